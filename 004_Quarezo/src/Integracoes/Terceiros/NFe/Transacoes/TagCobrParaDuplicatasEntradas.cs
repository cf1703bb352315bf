/*
 * Turns the billing group of a parsed invoice (the dynamic COBR.DUP node) into DuplicataEntrada
 * records and appends them to the shared DuplicatasEntradas.Registros list. Transferir walks each
 * installment and fills in the document number, the counterpart's tax id, the series and fixed
 * codes. It then copies the fiscal code from NotasEntradas.Registros, so the notes must already be
 * loaded when it runs. Due dates are normalized to dd/MM/yyyy, and values get comma decimals
 * through TocarPontoDecimalParaVirgula.
 */
using System;
using System.Linq;
using Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura;
using Newtonsoft.Json.Linq;

namespace Quarezo.Integracoes.Terceiros.NFe.Transacoes
{
    /// <summary>
    /// Classe que realiza a transferência dos dados da tag cobr de xml para a estrutura de duplicatas de entradas do Quarezo.Integracoes.Sistemas.EscritaFiscal
    /// </summary>
    public static class TagCobrParaDuplicatasEntradas
    {
        /// <summary>
        /// Transferência dos dados da tag cobr de xml para a estrutura de duplicatas de entradas do Quarezo.Integracoes.Sistemas.EscritaFiscal
        /// </summary>
        public static void Transferir(dynamic conteudoDinamico, string tipoEmissao)
        {
            // When COBR or DUP is absent the invoice has no installments and nothing is appended.
            if (conteudoDinamico.NFE.INFNFE.COBR != null)
            {
                if (conteudoDinamico.NFE.INFNFE.COBR.DUP != null)
                {
                    string dupTemp = conteudoDinamico.NFE.INFNFE.COBR.DUP.ToString();

                    // A single DUP arrives as an object rather than an array, so its JSON text is
                    // wrapped in brackets and one loop handles both cases, e.g. {...} becomes
                    // [{...}].
                    if (conteudoDinamico.NFE.INFNFE.COBR.DUP.GetType() != typeof(JArray))
                    {
                        dupTemp = "[" + dupTemp + "]";
                    }

                    JArray duplicatas = JArray.Parse(dupTemp);

                    // Installments are numbered from 1 in input order, and the number becomes
                    // DesdobramentoDUP, so the third DUP gets "3".
                    int numeroDuplicata = 0;

                    foreach (dynamic DPLM in duplicatas)
                    {
                        numeroDuplicata += 1;
                        Sistemas.EscritaFiscal.Estrutura.DuplicataEntrada duplicataEntrada = new Sistemas.EscritaFiscal.Estrutura.DuplicataEntrada();

                        duplicataEntrada.CodigoDaEmpresa = "";
                        duplicataEntrada.Documento = conteudoDinamico.NFE.INFNFE.IDE.NNF;

                        // Padding to nine digits turns NNF "1234" into "000001234", the form
                        // compared against the notes below.
                        duplicataEntrada.Documento = duplicataEntrada.Documento.PadLeft(9, '0');
                        duplicataEntrada.Desdobramento = "0";

                        // Emission type "0" takes the issuer as the counterpart; any other value
                        // takes the recipient. CNPJ is preferred and CPF is used only when CNPJ is
                        // absent; a CPF is padded to 14 digits, the key of the notes.
                        if (tipoEmissao == "0")
                        {

                            if (conteudoDinamico.NFE.INFNFE.EMIT.CNPJ != null)
                            {
                                duplicataEntrada.Forneced = conteudoDinamico.NFE.INFNFE.EMIT.CNPJ;
                            }
                            else
                            {
                                duplicataEntrada.Forneced = conteudoDinamico.NFE.INFNFE.EMIT.CPF;
                            }
                        }
                        else
                        {
                            if (conteudoDinamico.NFE.INFNFE.DEST.CNPJ != null)
                            {
                                duplicataEntrada.Forneced = conteudoDinamico.NFE.INFNFE.DEST.CNPJ;
                            }
                            else
                            {
                                duplicataEntrada.Forneced = conteudoDinamico.NFE.INFNFE.DEST.CPF;
                            }

                        }
                        // Trimming before padding keeps surrounding spaces from counting toward
                        // the 14 characters, and a 14-digit CNPJ passes through unchanged.
                        duplicataEntrada.Forneced = duplicataEntrada.Forneced.Trim().PadLeft(14, '0');

                        duplicataEntrada.ExportarCaixa = "S";
                        duplicataEntrada.Observacao = "";
                        duplicataEntrada.TipoTitulo = "00";
                        duplicataEntrada.DesdobramentoDUP = numeroDuplicata.ToString();
                        duplicataEntrada.Modelo = "55";
                        duplicataEntrada.Serie = conteudoDinamico.NFE.INFNFE.IDE.SERIE;

                        // The query is deferred and only runs in the loop below, and a note must
                        // match on all five key fields.
                        var NotasEntradas = from notaEntrada in Sistemas.EscritaFiscal.Estrutura.NotasEntradas.Registros
                                            where notaEntrada.CnpjCpfFornecedor == duplicataEntrada.Forneced &&
                                                  notaEntrada.Documento == duplicataEntrada.Documento &&
                                                  notaEntrada.Desdobramento == duplicataEntrada.Desdobramento &&
                                                  notaEntrada.Modelo == duplicataEntrada.Modelo &&
                                                  notaEntrada.Serie == duplicataEntrada.Serie
                                            select notaEntrada;

                        // If several notes match, the last one's code wins; if none match,
                        // CodigoFiscal stays unset.
                        foreach (var NotaEntrada in NotasEntradas)
                        {
                            // This removes the dots, then takes four characters starting at the
                            // second one, dropping the first character, so the cleaned code needs
                            // at least five characters.
                            duplicataEntrada.CodigoFiscal = NotaEntrada.CodigoFiscal.Replace(".", "").Substring(1, 4);
                        }

                        if (DPLM.DVENC != null)
                        {
                            string DVENC = DPLM.DVENC;
                            // A value that already contains a slash is kept as given. Otherwise it
                            // is parsed with Convert.ToDateTime under the current culture and
                            // rewritten, so 2024-03-15 becomes 15/03/2024. A missing DVENC leaves
                            // DataVencimento unset.
                            if (DVENC.IndexOf("/") != -1)
                            {
                                duplicataEntrada.DataVencimento = DPLM.DVENC;
                            }
                            else
                            {
                                DateTime data = Convert.ToDateTime(DPLM.DVENC);
                                duplicataEntrada.DataVencimento = data.ToString("dd/MM/yyyy");
                            }
                        }

                        // A missing VDUP is stored as "0".
                        duplicataEntrada.ValorDuplicata = TocarPontoDecimalParaVirgula(DPLM.VDUP);

                        Sistemas.EscritaFiscal.Estrutura.DuplicatasEntradas.Registros.Add(duplicataEntrada);

                    }
                }
            }

        }
        /// <summary>
        /// Substitui o ponto pela vírgula no caso de fração
        /// </summary>
        private static string TocarPontoDecimalParaVirgula(dynamic texto)
        {
            string retorno;

            // A null input yields "0", and any other value is converted to string and every dot
            // becomes a comma, so "123.45" becomes "123,45".
            if (texto == null)
            {
                retorno = "0";
            }
            else
            {
                retorno = texto;
            }

            return retorno.Replace('.', ',');
        }
    }
}
