/*
 * Parses the text of a page into invoice data. The constructor first cuts out the invoice section
 * with one regular expression and reads the number, original value and net value from label/value
 * pairs in it. It then cuts out the installments section and groups its values three at a time
 * into Duplicata objects. Each step catches its own exceptions and shows a message box, so a
 * failed or empty step leaves default empty strings or an empty or partial list instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Quarezo.Recursos.Web.NEe.Estruturas;
using Quarezo.Recursos.Web.NEe.Rotinas;

namespace Quarezo.Recursos.Web.NEe.Classes
{
    /// <summary>
    /// Classe para manipular os dados da fatura
    /// </summary>
    public class DadosFatura
    {
        #region "Variáveis da classe"
        /// <summary>
        /// Filled only by ObterDadosDuplicatas, in match order, and holds only records that
        /// received all three fields.
        /// </summary>
        private List<Duplicata> _listaDuplicatas;

        /// <summary>
        /// These start as empty strings and stay so when the page has no matching label, so callers
        /// get "" rather than null unless a setter assigns null.
        /// </summary>
        private string _numero = "";
        private string _valorOriginal = "";
        private string _valorLiquido = "";
        #endregion

        #region "Construtores da classe"
        /// <summary>
        /// The list must exist before parsing because ObterDadosDuplicatas adds to it. Both
        /// sections are cut from the same page text independently, so a missing invoice section
        /// does not stop the installments from being read.
        /// </summary>
        public DadosFatura(string site)
        {
            // Instanciar o List com os dados das duplicatas
            _listaDuplicatas = new List<Duplicata>();

            // Obter dados da fatura
            ObterDadosFatura(SepararInformacoesDadosFatura(site));

            // Obter dados da duplicata
            ObterDadosDuplicatas(SepararInformacoesDadosDuplicatas(site));
        }

        #endregion

        #region "Propriedades da classe"
        
        /// <summary>
        /// Propriedade de acesso a Numero
        /// </summary>
        public string Numero
        {
            get { return _numero; }
            set { _numero = value; }
        }

        /// <summary>
        /// Propriedade de acesso a ValorOriginal
        /// </summary>
        public string ValorOriginal
        {
            get { return _valorOriginal; }
            set { _valorOriginal = value; }
        }

        /// <summary>
        /// Propriedade de acesso a ValorLiquido
        /// </summary>
        public string ValorLiquido
        {
            get { return _valorLiquido; }
            set { _valorLiquido = value; }
        }

        /// <summary>
        /// Propriedade de acesso a Lista de Duplicatas
        /// </summary>
        public List<Duplicata> Duplicatas
        {
            // Returns the internal list itself, so additions or removals by callers change this
            // object's data.
            get { return _listaDuplicatas; }
        }

        #endregion

        #region "Métodos da classe"

        private string SepararInformacoesDadosFatura(string site)
        {
            try
            {
                string dados = "";

                Regex regex = new Regex(RegexPadroes.SepararInfDadosFatura);

                MatchCollection matches = regex.Matches(site);

                // Only the last match survives the loop: with two matching sections the second is
                // used, and with none the empty string is returned, so the next step finds
                // nothing.
                foreach (Match m in matches)
                {
                    dados = m.Groups[0].Value.Trim();
                }

                return dados;

            }
            catch (Exception ex)
            {
                // On an exception the user is told and an empty string is returned, which leaves
                // every invoice field at its default.
                MessageBox.Show("Erro: " + ex.Message, "Informações da Fatura");
                return "";
            }
        }

        private void ObterDadosFatura(string dados)
        {
            try
            {
                string valorExtraido = "";

                Regex regex = new Regex(RegexPadroes.ObterInfDadosFatura);

                MatchCollection matches = regex.Matches(dados);

                foreach (Match m in matches)
                {
                    valorExtraido = HTMLParaASCII.Converter(m.Groups[2].Value.Trim());

                    // Group 1 is the label and group 2 the value. Labels other than these three
                    // are ignored, and a repeated label overwrites the earlier value.
                    switch (m.Groups[1].Value.Trim())
                    {
                        case "Número":
                            _numero = m.Groups[2].Value.Trim();
                            break;
                        case "Valor Original":
                            _valorOriginal = m.Groups[2].Value.Trim();
                            break;
                        case "Valor Líquido":
                            _valorLiquido = m.Groups[2].Value.Trim();
                            break;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro: " + ex.Message, "Dados da Fatura");
            }
        }

        private string SepararInformacoesDadosDuplicatas(string site)
        {
            try
            {
                string dados = "";

                Regex regex = new Regex(RegexPadroes.SepararInfDadosDuplicatas);

                MatchCollection matches = regex.Matches(site);

                // As with the invoice section, only the last matching block is kept.
                foreach (Match m in matches)
                {
                    dados = m.Groups[0].Value.Trim();
                }

                return dados;

            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro: " + ex.Message, "Informações das Duplicatas");
                return "";
            }
        }

        private void ObterDadosDuplicatas(string dados)
        {
            try
            {
                string valorExtraido = "";
                int codigoCampo = 0;

                Regex regex = new Regex(RegexPadroes.ObterInfDadosDuplicatas);

                MatchCollection matches = regex.Matches(dados);

                Duplicata duplicata = new Duplicata();

                // Matches form a flat sequence of values, so which record a value belongs to
                // depends only on its position. For example, seven matches give two duplicatas,
                // from values 1–3 and 4–6, while the seventh stays in an unfinished object that is
                // never added.
                foreach (Match m in matches)
                {
                    // Only group 1 is read, and it is decoded from HTML entities before being
                    // stored.
                    valorExtraido = HTMLParaASCII.Converter(m.Groups[1].Value.Trim());

                    // Código do campo
                    codigoCampo++;

                    switch (codigoCampo)
                    {
                        case 1:
                            duplicata.Numero = valorExtraido;
                            break;
                        case 2:
                            duplicata.Vencimento = valorExtraido;
                            break;
                        case 3:
                            duplicata.Valor = valorExtraido;

                            // Como o for não sabe que esse registro será finalizado
                            // há necessidade de rotinas internas para finalizar o registro
                            codigoCampo = 0;
                            // The finished object is added and then replaced rather than reused,
                            // so each list entry is a separate instance.
                            _listaDuplicatas.Add(duplicata);
                            duplicata = new Duplicata();

                            break;
                    }
                }

            }
            catch (Exception ex)
            {
                // An exception here keeps in the list the duplicatas already completed before it.
                MessageBox.Show("Erro: " + ex.Message, "Dados das Duplicatas");
            }
        }

        #endregion
    }
}
