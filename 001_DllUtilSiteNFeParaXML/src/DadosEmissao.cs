/*
 * Reads the emission data from an HTML page and exposes each item as a read-only string property.
 * The constructor runs two regex passes in a fixed order. The first pass cuts the emission block
 * out of the page. The second pass reads label/value pairs from that block, converts each value
 * with HTMLParaASCII.Converter, and stores it in the field that matches the label. Errors are
 * shown in a message box instead of being thrown, so construction always finishes and any value
 * not found stays "".
 */
using Quarezo.Recursos.Web.NEe.Rotinas;
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Quarezo.Recursos.Web.NEe.Classes
{
    public class DadosEmissao
    {
        /// <summary>
        /// Each field starts as "" and is written only when the second pass finds its exact label,
        /// so callers never get null.
        /// </summary>
        private string _processo = "";
        private string _versaoProcesso = "";
        private string _tipoEmissao = "";
        private string _finalidade = "";
        private string _naturezaOperacao = "";
        private string _tipoOperacao = "";
        private string _formaPagamento = "";

        /// <summary>
        /// Construtor da classe
        /// </summary>
        /// <param name="site">Site da SEFAZ em HTML</param>
        public DadosEmissao(string site)
        {
            // The order is required because the label pass searches only the block that the first
            // pass returns. If that pass fails or finds nothing, it yields "", the label pass then
            // finds no matches, and every property stays "".
            ObterDadosEmissao(SepararImformacoes(site));
        }

        public string Processo
        {
            get
            {
                return _processo;
            }
        }

        public string VersaoProcesso
        {
            get
            {
                return _versaoProcesso;
            }
        }

        public string TipoEmissao
        {
            get
            {
                return _tipoEmissao;
            }
        }

        public string Finalidade
        {
            get
            {
                return _finalidade;
            }
        }

        public string NaturezaOperacao
        {
            get
            {
                return _naturezaOperacao;
            }
        }

        public string TipoOperacao
        {
            get
            {
                return _tipoOperacao;
            }
        }

        public string FormaPagamento
        {
            get
            {
                return _formaPagamento;
            }
        }

        /// <summary>
        /// Método para separar as informações da emissão
        /// </summary>
        /// <param name="site">Site da SEFAZ em HTML</param>
        /// <returns>Somente as informações da emissão</returns>
        private string SepararImformacoes(string site)
        {
            try
            {
                string retorno = "";
                Regex regExp = new Regex(RegexPadroes.SepararInfDadosEmissao);
                MatchCollection m = regExp.Matches(site);

                // If the pattern matches more than once, each match overwrites retorno, so the
                // whole text (group 0) of the last match is kept.
                foreach (Match mtc in m)
                {
                    retorno = mtc.Groups[0].Value.Trim();
                }

                return retorno;
            }
            catch (Exception Ex)
            {
                // The exception is reported and swallowed, and returning "" lets the constructor
                // go on to a label pass that will find nothing.
                MessageBox.Show("Erro: " + Ex.Message, "Informações da Emissão");
                return "";
            }
        }

        /// <summary>
        /// Método para obter as informações da emissão
        /// </summary>
        /// <param name="dados">Somente as informações da emissão</param>
        private void ObterDadosEmissao(string dados)
        {
            try
            {
                string resultado = "";

                Regex regExp = new Regex(RegexPadroes.ObterInfDadosEmissao);
                MatchCollection m = regExp.Matches(dados);

                // In each match, group 1 holds the label and group 2 holds the value. Both are
                // trimmed before use.
                foreach (Match mtc in m)
                {
                    // The value is converted before its label is checked, so conversion also runs
                    // for labels that the switch then ignores.
                    resultado = HTMLParaASCII.Converter(mtc.Groups[2].Value.Trim());

                    // Labels must match exactly, including case and accents. For example, "Tipo de
                    // Emissão" sets TipoEmissao, but "Tipo de Emissao" falls to default and is
                    // skipped. A label that appears twice keeps its later value.
                    switch (mtc.Groups[1].Value.Trim())
                    {
                        case "Processo":
                            _processo = resultado;
                            break;
                        case "Versão do Processo":
                            _versaoProcesso = resultado;
                            break;
                        case "Tipo de Emissão":
                            _tipoEmissao = resultado;
                            break;
                        case "Finalidade":
                            _finalidade = resultado;
                            break;
                        case "Natureza da Operação":
                            _naturezaOperacao = resultado;
                            break;
                        case "Tipo da Operação":
                            _tipoOperacao = resultado;
                            break;
                        case "Forma de Pagamento":
                            _formaPagamento = resultado;
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception Ex)
            {
                // If an exception stops the loop partway, fields set by earlier matches keep their
                // values and the rest stay "".
                MessageBox.Show("Erro: " + Ex.Message, "Dados da Emissão");
            }
        }
    }
}
