/*
 * Reads one party block of the page. A constructor picks the section pattern, SepararInformacoes
 * keeps its last match, and ObterDados runs the shared pair pattern over it, passing each trimmed
 * label and converted value to the virtual Atribuir, which DadosEmitente extends.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Quarezo.Recursos.Web.NEe.Rotinas;

namespace Quarezo.Recursos.Web.NEe.Classes
{
    /// <summary>
    /// Dados do destinatário lidos da página da NF-e. Os valores ficam como a página os mostra
    /// (CNPJ formatado, endereço "rua, número, complemento", município "código - nome"); um
    /// rótulo não encontrado deixa o valor "". DadosEmitente lê o bloco do emitente do mesmo modo.
    /// </summary>
    public class DadosDestinatario
    {
        /// <summary>
        /// The public constructor fixes the recipient section; the protected one lets a subclass
        /// pass its own section pattern and reuse the same parsing.
        /// </summary>
        public DadosDestinatario(string site) : this(site, RegexPadroes.SepararInfDadosDestinatario)
        {
        }

        protected DadosDestinatario(string site, string padraoBloco)
        {
            // Atribuir is virtual and is called from here, so a subclass override already runs
            // during this constructor. C# runs the subclass's property initializers before this
            // body, so their empty defaults do not overwrite values set here.
            ObterDados(SepararInformacoes(site, padraoBloco));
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

        private string SepararInformacoes(string site, string padraoBloco)
        {
            try
            {
                string retorno = "";
                foreach (Match m in new Regex(padraoBloco).Matches(site))
                {
                    // Later matches overwrite earlier ones, so only the last occurrence of the
                    // section is parsed; with no occurrence the result is an empty string and
                    // yields no pairs.
                    retorno = m.Groups[0].Value.Trim();
                }
                return retorno;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro: " + ex.Message, "Informações do Emitente/Destinatário");
                return "";
            }
        }

        private void ObterDados(string dados)
        {
            try
            {
                foreach (Match m in new Regex(RegexPadroes.ObterInfDadosDestinatario).Matches(dados))
                {
                    // Only the value goes through HTMLParaASCII; the label is compared as the page
                    // gives it, after trimming.
                    Atribuir(m.Groups[1].Value.Trim(), HTMLParaASCII.Converter(m.Groups[2].Value.Trim()));
                }
            }
            catch (Exception ex)
            {
                // An exception stops the pair loop, so properties set before it keep their values
                // and the rest stay empty.
                MessageBox.Show("Erro: " + ex.Message, "Dados do Emitente/Destinatário");
            }
        }

        /// <summary>
        /// Guarda o valor conforme o rótulo; rótulos de fora da lista são ignorados.
        /// </summary>
        protected virtual void Atribuir(string rotulo, string valor)
        {
            switch (rotulo)
            {
                // CPF and CNPJ both fill one property, so whichever label the page shows sets it.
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
}
