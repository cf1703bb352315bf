/*
 * Reads an NF-e's series and issue date out of a page's text in two regex passes. The constructor
 * first cuts one block out of the page, then scans that block for label/value pairs and keeps only
 * the two labels it knows. An error in either pass shows a message box instead of propagating, and
 * any property not yet found stays "".
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Quarezo.Recursos.Web.NEe.Rotinas;

namespace Quarezo.Recursos.Web.NEe.Classes
{
    /// <summary>
    /// Dados da NF-e (série e data de emissão) lidos da página da NF-e; "" quando não encontrados.
    /// </summary>
    public class DadosNFe
    {
        public DadosNFe(string site)
        {
            ObterDadosNFe(SepararInformacoes(site));
        }

        public string Serie { get; private set; } = "";
        public string DataEmissao { get; private set; } = "";

        private string SepararInformacoes(string site)
        {
            try
            {
                string retorno = "";
                // Only the last match survives the loop, so if the pattern occurs more than once
                // the earlier blocks are ignored; with no match the result is "".
                foreach (Match m in new Regex(RegexPadroes.SepararInfDadosNFe).Matches(site))
                {
                    retorno = m.Groups[0].Value.Trim();
                }
                return retorno;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro: " + ex.Message, "Informações da NF-e");
                return "";
            }
        }

        private void ObterDadosNFe(string dados)
        {
            try
            {
                foreach (Match m in new Regex(RegexPadroes.ObterInfDadosNFe).Matches(dados))
                {
                    string valor = HTMLParaASCII.Converter(m.Groups[2].Value.Trim());
                    // Labels are compared exactly after trimming, so any other label is skipped
                    // and a repeated label overwrites the earlier value.
                    switch (m.Groups[1].Value.Trim())
                    {
                        case "Série":
                            Serie = valor;
                            break;
                        case "Data de Emissão":
                            DataEmissao = valor;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro: " + ex.Message, "Dados da NF-e");
            }
        }
    }
}
