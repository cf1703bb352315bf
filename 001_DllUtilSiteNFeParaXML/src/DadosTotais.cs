/*
 * Pulls the totals block out of the page text passed to the constructor and fills read-only string
 * properties from it. The constructor runs two regex passes in order: SepararImformacoesTotais
 * cuts the block out of the whole text, then ObterDadosTotais scans that block for label and value
 * pairs and stores each value in the field whose label matches. Values stay as converted text and
 * are never parsed as numbers. Any label that is not found leaves its property as an empty string,
 * and errors in either pass go to a message box instead of being thrown.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using Quarezo.Recursos.Web.NEe.Rotinas;

namespace Quarezo.Recursos.Web.NEe.Classes
{
    public class DadosTotais
    {
        /// <summary>
        /// The output of the first pass is the input of the second. If the first pass finds nothing
        /// or fails, it yields "", the second pass then matches nothing, and every property stays
        /// "".
        /// </summary>
        public DadosTotais(string site)
        {
            ObterDadosTotais(SepararImformacoesTotais(site));
        }

        /// <summary>
        /// Every backing field starts as "" rather than null, so reading a total whose label was
        /// absent gives an empty string.
        /// </summary>
        private string _baseCalculoICMS = "";
        public string BaseCalculoICMS
        {
            get { return _baseCalculoICMS; }
        }

        private string _valorICMS = "";
        public string ValorICMS
        {
            get { return _valorICMS; }
        }

        private string _baseCalculoICMSST = "";
        public string BaseCalculoICMSST
        {
            get { return _baseCalculoICMSST; }
        }

        private string _valorICMSST = "";
        public string ValorICMSST
        {
            get { return _valorICMSST; }
        }

        private string _valorTotalProdutos = "";
        public string ValorTotalProdutos
        {
            get { return _valorTotalProdutos; }
        }

        private string _valorFrete = "";
        public string ValorFrete
        {
            get { return _valorFrete; }
        }

        private string _valorSeguro = "";
        public string ValorSeguro
        {
            get { return _valorSeguro; }
        }

        private string _valorOutrasDespesas = "";
        public string ValorOutrasDespesas
        {
            get { return _valorOutrasDespesas; }
        }

        private string _valorTotalIPI = "";
        public string ValorTotalIPI
        {
            get { return _valorTotalIPI; }
        }

        private string _valorTotalNF = "";
        public string ValorTotalNF
        {
            get { return _valorTotalNF; }
        }

        private string _valorTotalDescontos = "";
        public string ValorTotalDescontos
        {
            get { return _valorTotalDescontos; }
        }

        private string _valorTotalII = "";
        public string ValorTotalII
        {
            get { return _valorTotalII; }
        }

        private string _valorPIS = "";
        public string ValorPIS
        {
            get { return _valorPIS; }
        }

        private string _valorCOFINS = "";
        public string ValorCOFINS
        {
            get { return _valorCOFINS; }
        }

        /// <summary>
        /// Keeps the whole match (group 0), trimmed. The loop overwrites retorno on each match, so
        /// only the last match is kept: with three matches, the third is returned. With no match
        /// the result is "".
        /// </summary>
        private string SepararImformacoesTotais(string site)
        {
            try
            {
                string retorno = "";

                Regex regex = new Regex(RegexPadroes.SepararInfDadosTotais);
                MatchCollection matches = regex.Matches(site);

                foreach (Match m in matches)
                {
                    retorno = m.Groups[0].Value.Trim();
                }

                return retorno;
            }
            catch (Exception ex)
            {
                // Returns "" after the message, so the constructor still goes on to the second
                // pass, which then leaves all fields empty.
                MessageBox.Show("Erro: " + ex.Message, "Informações dos Totais");

                return "";
            }
        }

        /// <summary>
        /// Relies on the pattern giving the label in group 1 and the value in group 2.
        /// </summary>
        private void ObterDadosTotais(string dados)
        {
            try
            {
                string valor = "";

                Regex regex = new Regex(RegexPadroes.ObterInfDadosTotais);
                MatchCollection matches = regex.Matches(dados);

                foreach (Match m in matches)
                {
                    // The value is converted before the label is checked, so the conversion also
                    // runs for labels that no case uses.
                    valor = HTMLParaASCII.Converter(m.Groups[2].Value.Trim());

                    // The switch compares whole trimmed strings exactly, including case and
                    // accents. So "Base de Cálculo ICMS ST" never falls into the "Base de Cálculo
                    // ICMS" case. Labels that match no case are ignored, and a label that repeats
                    // keeps its later value.
                    switch (m.Groups[1].Value.Trim())
                    {
                        case "Base de Cálculo ICMS":
                            this._baseCalculoICMS = valor;
                            break;
                        case "Valor do ICMS":
                            this._valorICMS = valor;
                            break;
                        case "Base de Cálculo ICMS ST":
                            this._baseCalculoICMSST = valor;
                            break;
                        case "Valor ICMS Substituição":
                            this._valorICMSST = valor;
                            break;
                        case "Valor Total dos Produtos":
                            this._valorTotalProdutos = valor;
                            break;
                        case "Valor do Frete":
                            this._valorFrete = valor;
                            break;
                        case "Valor do Seguro":
                            this._valorSeguro = valor;
                            break;
                        case "Outras Despesas Acessórias":
                            this._valorOutrasDespesas = valor;
                            break;
                        case "Valor Total do IPI":
                            this._valorTotalIPI = valor;
                            break;
                        case "Valor Total da NFe":
                            this._valorTotalNF = valor;
                            break;
                        case "Valor Total dos Descontos":
                            this._valorTotalDescontos = valor;
                            break;
                        case "Valor Total do II":
                            this._valorTotalII = valor;
                            break;
                        case "Valor do PIS":
                            this._valorPIS = valor;
                            break;
                        case "Valor da COFINS":
                            this._valorCOFINS = valor;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Fields assigned before the exception keep their values, and the rest stay "", so
                // a failure can leave the totals only partly filled.
                MessageBox.Show("Erro: " + ex.Message, "Dados dos Totais");
            }
        }
    }
}
