using System;
using System.IO;
using System.Xml.Serialization;

namespace Quarezo.Integracoes.Terceiros.eSocial
{
    /// <summary>
    /// Partes comuns a todos os eventos do eSocial: os dados do envio, a validação de CPF/CNPJ
    /// e a gravação do arquivo XML assinado.
    /// </summary>
    public static class Comum
    {
        /// <summary>
        /// Dados do envio: Tipo de Envio, Id, Versão, Ambiente, Processo de Emissão, Segmento,
        /// Versão do Processo, Tipo e Número de Inscrição do Empregador
        /// </summary>
        public class DadosEnvio
        {
            public DadosEnvio()
            {
            }

            public string tipoEnvio { get; set; }
            public string id { get; set; }
            public string versao { get; set; }
            public int tpAmb { get; set; }
            public int procEmi { get; set; }
            public int indSegmento { get; set; }
            public string verProc { get; set; }
            public int tpInscricao { get; set; }
            public string nrInscricao { get; set; }
        }

        /// <summary>
        /// Confere os dois dígitos verificadores do CPF (11 dígitos)
        /// </summary>
        public static bool ValidarCpf(string cpf)
        {
            string numeros = cpf.Substring(0, 9);
            numeros += DigitoModulo11(numeros, 11);
            numeros += DigitoModulo11(numeros, 11);
            return numeros == cpf;
        }

        /// <summary>
        /// Confere os dois dígitos verificadores do CNPJ (14 dígitos)
        /// </summary>
        public static bool ValidarCnpj(string cnpj)
        {
            string numeros = cnpj.Substring(0, 12);
            numeros += DigitoModulo11(numeros, 9);
            numeros += DigitoModulo11(numeros, 9);
            return numeros == cnpj;
        }

        /// <summary>
        /// Dígito do módulo 11: pesos de 2 até pesoMaximo, da direita para a esquerda, recomeçando em 2
        /// </summary>
        private static int DigitoModulo11(string numeros, int pesoMaximo)
        {
            int soma = 0;
            int peso = 2;
            for (int i = numeros.Length - 1; i >= 0; i--)
            {
                soma += (numeros[i] - '0') * peso;
                peso = peso == pesoMaximo ? 2 : peso + 1;
            }
            int resto = soma % 11;
            return resto < 2 ? 0 : 11 - resto;
        }

        /// <summary>
        /// Grava o evento no arquivo XML e o assina com o certificado digital escolhido
        /// </summary>
        /// <param name="nomeArquivo">Nome do Arquivo XML: caso já exista, será atualizado</param>
        /// <param name="raiz">Objeto raiz do evento (eSocial)</param>
        /// <param name="tagEvento">Nome da tag do evento, cujo Id a assinatura referencia</param>
        /// <returns>TRUE, caso o XML tenha sido gravado e assinado. Em caso de problema na assinatura, gera uma exceção com a mensagem</returns>
        public static bool eSocialGerarXml(string nomeArquivo, object raiz, string tagEvento)
        {
            XmlSerializer serializador = new XmlSerializer(raiz.GetType());
            using (StreamWriter arquivo = new StreamWriter(nomeArquivo))
            {
                serializador.Serialize(arquivo, raiz);
            }

            Assinatura assinatura = new Assinatura();
            string xmlAssinado = assinatura.AssinarXML(nomeArquivo, tagEvento, null);
            if (xmlAssinado == "")
            {
                throw new Exception(assinatura.Mensagem);
            }
            File.WriteAllText(nomeArquivo, xmlAssinado);
            return true;
        }
    }
}
