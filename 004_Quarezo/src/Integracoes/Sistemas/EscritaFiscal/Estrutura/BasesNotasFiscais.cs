/*
 * Accumulates per-invoice tax totals in the shared list BasesCalculos.Registros, keeping one
 * record per participant code, document number, CFOP and IPI percentage. Amount strings are
 * normalized: a null becomes "0" and a dot becomes a comma. They are then parsed with
 * Convert.ToDecimal under the current culture and either added to a matching record or used to
 * start a new one. The IPI value is filed as exempt, other or taxed according to CST_IPI. ICMS
 * bases sit in a sub-list inside each record, grouped by ICMS percentage. Errors go to a message
 * box and the method returns normally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura
{
    /// <summary>
    /// Classe para gerenciar as base de cálculo do ICMS, IPI das notas fiscais 
    /// emitidas e recebidas
    /// </summary>
    public static class BasesNotasFiscais
    {
        /// <summary>
        /// Método responsável por inserir as novas bases de cálculo.
        /// </summary>
        /// <param name="COD_PART">Codigo do participante/cliente/fornecedor</param>
        /// <param name="NUM_DOC">Número do documento</param>
        /// <param name="CFOP">CFOP</param>
        /// <param name="baseCalculoICMS">Instância do objeto de base de calculo ICMS.</param>
        /// <param name="VL_BC_ICMS_ST">Valor da base de cálculo do ICMS/ST</param>
        /// <param name="VL_ICMS_ST">Valor do ICMS/ST</param>
        /// <param name="CST_IPI">CST do IPI</param>
        /// <param name="VL_BC_IPI">Valor da Base de Cálculo IPI</param>
        /// <param name="VL_IPI">Valor do IPI</param>
        /// <param name="PE_IPI">Percentual do IPI</param>
        /// <param name="VL_DESC">Valor do desconto</param>
        public static void InsertUpdate(
            string COD_PART,
            string NUM_DOC,
            string CFOP,
            BasesICMS baseCalculoICMS,
            string VL_BC_ICMS_ST,
            string VL_ICMS_ST,
            string CST_IPI,
            string VL_BC_IPI,
            string VL_IPI,
            string PE_IPI,
            string VL_DESC)
        {

            try
            {

                // Each amount gets the same treatment, e.g. "1234.56" becomes "1234,56", so
                // Convert.ToDecimal reads 1234.56 under a culture whose decimal separator is the
                // comma, such as pt-BR; null becomes "0".
                if (VL_BC_ICMS_ST != null)
                {
                    VL_BC_ICMS_ST = VL_BC_ICMS_ST.Replace('.', ',');
                }
                else
                {
                    VL_BC_ICMS_ST = "0";
                }

                if (VL_ICMS_ST != null)
                {
                    VL_ICMS_ST = VL_ICMS_ST.Replace('.', ',');
                }
                else
                {
                    VL_ICMS_ST = "0";
                }

                if (VL_BC_IPI != null)
                {
                    VL_BC_IPI = VL_BC_IPI.Replace('.', ',');
                }
                else
                {
                    VL_BC_IPI = "0";
                }

                if (VL_IPI != null)
                {
                    VL_IPI = VL_IPI.Replace('.', ',');
                }
                else
                {
                    VL_IPI = "0";
                }

                if (PE_IPI != null)
                {
                    PE_IPI = PE_IPI.Replace('.',
                   ',');
                }
                else
                {
                    PE_IPI = "0";

                }


                // The IPI percentage is part of the record key, so lines of one document and CFOP
                // at 5% and 10% IPI accumulate in two separate records.
                BaseCalculo b = BasesCalculos.Registros.FirstOrDefault(s =>
                s.COD_PART == COD_PART && s.NUM_DOC == NUM_DOC &&
                 s.CFOP == CFOP && s.PercentualIPI == Convert.ToDecimal(PE_IPI));

                if (b != null)
                {
                    // An existing record only grows: every amount from this call is added to its
                    // running totals.
                    b.BaseCalculoICMSST += Convert.ToDecimal(VL_BC_ICMS_ST);
                    b.ValorICMSST += Convert.ToDecimal(VL_ICMS_ST);

                    // CST "" and "02" count the IPI value as exempt, "03", "04", "05" and "49"
                    // count it as other, and any other code adds both base and value; e.g.
                    // ValorIPI 10 plus VL_IPI "5.5" under CST "50" gives 15.5.
                    switch (CST_IPI)
                    {
                        case "":
                            b.ValorIsentasIPI += Convert.ToDecimal(VL_IPI);
                            break;
                        case "02":
                            b.ValorIsentasIPI += Convert.ToDecimal(VL_IPI);
                            break;

                        case "03":
                        case "04":
                        case "05":
                        case "49":
                            b.ValorOutrasIPI += Convert.ToDecimal(VL_IPI);
                            break;

                        default:
                            b.BaseCalculoIPI += Convert.ToDecimal(VL_BC_IPI);
                            b.ValorIPI += Convert.ToDecimal(VL_IPI);
                            // The record was matched on an equal PercentualIPI, so this assignment
                            // leaves the stored percentage unchanged.
                            if (b.BaseCalculoIPI > 0)
                            {
                                b.PercentualIPI = Convert.ToDecimal(PE_IPI);
                            }
                            break;
                    }

                    if (baseCalculoICMS != null)
                    {
                        // ICMS bases merge by rate: two 18% items sum into one entry, while a 12%
                        // item adds a second entry.
                        BasesICMS ba = b.BASES.FirstOrDefault(s =>
                            s.PercentualICMS == baseCalculoICMS.PercentualICMS);
                        if (ba != null)
                        {
                            ba.BaseCalculoOriginal += baseCalculoICMS.BaseCalculoOriginal;
                            ba.ValorBaseCalculo += baseCalculoICMS.ValorBaseCalculo;
                            ba.ValorICMS += baseCalculoICMS.ValorICMS;
                            ba.ValorIsentas +=
                                baseCalculoICMS.ValorIsentas;
                            ba.ValorOutras += baseCalculoICMS.ValorOutras;
                            ba.ValorDescontos += baseCalculoICMS.ValorDescontos;
                        }
                        else
                        { //adiciona o novo tipo
                            // The caller's object is stored as is, so later merges at the same
                            // rate add into that same instance.
                            b.BASES.Add(baseCalculoICMS);
                        }
                    }

                }
                else
                {

                    BaseCalculo c = new BaseCalculo();
                    c.BASES = new List<BasesICMS>();
                    c.COD_PART = COD_PART;
                    c.NUM_DOC = NUM_DOC;
                    c.CFOP = CFOP;
                    c.BaseCalculoICMSST = Convert.ToDecimal(VL_BC_ICMS_ST);
                    c.ValorICMSST = Convert.ToDecimal(VL_ICMS_ST);
                    switch (CST_IPI)
                    {
                        // Same CST routing as for an existing record, but the amounts are assigned
                        // rather than added. PercentualIPI is set only on the taxed path with a
                        // positive base.
                        case "":
                            c.ValorIsentasIPI = Convert.ToDecimal(VL_IPI);
                            break;
                        case "02":
                            c.ValorIsentasIPI = Convert.ToDecimal(VL_IPI);
                            break;

                        case "03":
                        case "04":
                        case "05":
                        case "49":
                            c.ValorOutrasIPI = Convert.ToDecimal(VL_IPI);
                            break;

                        default:
                            c.BaseCalculoIPI = Convert.ToDecimal(VL_BC_IPI);
                            c.ValorIPI = Convert.ToDecimal(VL_IPI);
                            if (c.BaseCalculoIPI > 0)
                            {
                                c.PercentualIPI = Convert.ToDecimal(PE_IPI);
                            }
                            break;
                    }

                    if (baseCalculoICMS != null)
                        c.BASES.Add(baseCalculoICMS);
                    // The record is added to the list only after every field parsed, so a parse
                    // failure here adds no partial record.
                    BasesCalculos.Registros.Add(c);
                }
            }
            catch (Exception ex)
            {
                // On an existing record, a failure part-way keeps the amounts already added, e.g.
                // the ICMS/ST totals when VL_IPI fails to parse.
                MessageBox.Show(ex.Message);
            }

        }
    }
}
