/*
 * Reads the key header in two passes. The last match of the section pattern is cut out of the
 * page, and then each label/value pair found inside it fills the property its label names.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Quarezo.Recursos.Web.NEe.Rotinas;

namespace Quarezo.Recursos.Web.NEe.Classes
{
    /// <summary>
    /// Dados do cabeçalho da página da NF-e (Dados Gerais): chave de acesso, número e versão.
    /// Um valor cujo rótulo não está na página fica "".
    /// </summary>
    public class DadosChave
    {
        public DadosChave(string site)
        {
            ObterDadosChave(SepararInformacoes(site));
        }

        public string ChaveAcesso { get; private set; } = "";
        public string NumeroNF { get; private set; } = "";
        public string Versao { get; private set; } = "";

        private string SepararInformacoes(string site)
        {
            try
            {
                string retorno = "";
                foreach (Match m in new Regex(RegexPadroes.SepararInfDadosChave).Matches(site))
                {
                    // Each match overwrites the previous one, so the last section on the page
                    // wins; with no match the section is an empty string and every property stays
                    // empty.
                    retorno = m.Groups[0].Value.Trim();
                }
                return retorno;
            }
            catch (Exception ex)
            {
                // A regex failure is shown to the user and treated as an empty section, so the
                // rest of the page parse goes on.
                MessageBox.Show("Erro: " + ex.Message, "Informações da Chave");
                return "";
            }
        }

        private void ObterDadosChave(string dados)
        {
            try
            {
                foreach (Match m in new Regex(RegexPadroes.ObterInfDadosChave).Matches(dados))
                {
                    string valor = HTMLParaASCII.Converter(m.Groups[2].Value.Trim());
                    // Labels must match exactly, accents included. Unknown labels are skipped, and
                    // a repeated label keeps its last value.
                    switch (m.Groups[1].Value.Trim())
                    {
                        case "Chave de Acesso":
                            ChaveAcesso = valor;
                            break;
                        case "Número NF-e":
                            NumeroNF = valor;
                            break;
                        case "Versão XML":
                            Versao = valor;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro: " + ex.Message, "Dados da Chave");
            }
        }
    }
}
