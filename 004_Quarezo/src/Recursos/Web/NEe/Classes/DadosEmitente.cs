using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Quarezo.Recursos.Web.NEe.Rotinas;

namespace Quarezo.Recursos.Web.NEe.Classes
{
    /// <summary>
    /// Dados do emitente lidos da página da NF-e. Os valores ficam como a página os mostra
    /// (CNPJ formatado, endereço "rua, número, complemento", município "código - nome", regime
    /// "código - descrição"); um rótulo não encontrado deixa o valor "".
    /// </summary>
    public class DadosEmitente
    {
        public DadosEmitente(string site)
        {
            ObterDadosEmitente(SepararInformacoes(site));
        }

        public string CpfCnpj { get; private set; } = "";
        public string NomeRazaoSocial { get; private set; } = "";
        public string NomeFantasia { get; private set; } = "";
        public string Endereco { get; private set; } = "";
        public string Bairro { get; private set; } = "";
        public string Municipio { get; private set; } = "";
        public string MunicipioICMS { get; private set; } = "";
        public string Uf { get; private set; } = "";
        public string Cep { get; private set; } = "";
        public string Pais { get; private set; } = "";
        public string FoneFax { get; private set; } = "";
        public string InscricaoEstadual { get; private set; } = "";
        public string Regime { get; private set; } = "";

        private string SepararInformacoes(string site)
        {
            try
            {
                string retorno = "";
                foreach (Match m in new Regex(RegexPadroes.SepararInfDadosEmitente).Matches(site))
                {
                    retorno = m.Groups[0].Value.Trim();
                }
                return retorno;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro: " + ex.Message, "Informações do Emitente");
                return "";
            }
        }

        private void ObterDadosEmitente(string dados)
        {
            try
            {
                foreach (Match m in new Regex(RegexPadroes.ObterInfDadosEmitente).Matches(dados))
                {
                    string valor = HTMLParaASCII.Converter(m.Groups[2].Value.Trim());
                    switch (m.Groups[1].Value.Trim())
                    {
                        case "CNPJ":
                        case "CPF":
                            CpfCnpj = valor;
                            break;
                        case "Nome / Razão Social":
                            NomeRazaoSocial = valor;
                            break;
                        case "Nome Fantasia":
                            NomeFantasia = valor;
                            break;
                        case "Endereço":
                            Endereco = valor;
                            break;
                        case "Bairro / Distrito":
                            Bairro = valor;
                            break;
                        case "Município":
                            Municipio = valor;
                            break;
                        case "Município da Ocorrência do Fato Gerador do ICMS":
                            MunicipioICMS = valor;
                            break;
                        case "UF":
                            Uf = valor;
                            break;
                        case "CEP":
                            Cep = valor;
                            break;
                        case "País":
                            Pais = valor;
                            break;
                        case "Telefone":
                            FoneFax = valor;
                            break;
                        case "Inscrição Estadual":
                            InscricaoEstadual = valor;
                            break;
                        case "Código de Regime Tributário":
                            Regime = valor;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro: " + ex.Message, "Dados do Emitente");
            }
        }
    }
}
