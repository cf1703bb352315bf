using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Quarezo.Recursos.Web.NEe.Rotinas;

namespace Quarezo.Recursos.Web.NEe.Classes
{
    /// <summary>
    /// Dados do destinatário lidos da página da NF-e, como a página os mostra (ver
    /// DadosEmitente); um rótulo não encontrado deixa o valor "".
    /// </summary>
    public class DadosDestinatario
    {
        public DadosDestinatario(string site)
        {
            ObterDadosDestinatario(SepararInformacoes(site));
        }

        public string CpfCnpj { get; private set; } = "";
        public string NomeRazaoSocial { get; private set; } = "";
        public string Endereco { get; private set; } = "";
        public string Bairro { get; private set; } = "";
        public string Municipio { get; private set; } = "";
        public string Uf { get; private set; } = "";
        public string Cep { get; private set; } = "";
        public string Pais { get; private set; } = "";
        public string FoneFax { get; private set; } = "";
        public string InscricaoEstadual { get; private set; } = "";
        public string Email { get; private set; } = "";

        private string SepararInformacoes(string site)
        {
            try
            {
                string retorno = "";
                foreach (Match m in new Regex(RegexPadroes.SepararInfDadosDestinatario).Matches(site))
                {
                    retorno = m.Groups[0].Value.Trim();
                }
                return retorno;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro: " + ex.Message, "Informações do Destinatário");
                return "";
            }
        }

        private void ObterDadosDestinatario(string dados)
        {
            try
            {
                foreach (Match m in new Regex(RegexPadroes.ObterInfDadosDestinatario).Matches(dados))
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
                        case "Endereço":
                            Endereco = valor;
                            break;
                        case "Bairro / Distrito":
                            Bairro = valor;
                            break;
                        case "Município":
                            Municipio = valor;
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
                        case "E-mail":
                            Email = valor;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro: " + ex.Message, "Dados do Destinatário");
            }
        }
    }
}
