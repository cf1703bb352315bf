/*
 * Builds ICMS bases per CFOP for the C100 documents whose IND_OPER equals tipoNota. For each
 * document it looks for C170 item lines with the same COD_PART and NUM_DOC. If there are any, it
 * derives one BasesICMS per item from two characters of its CST_ICMS. If there are none, it uses
 * the document's C190 lines instead and switches on the whole CST_ICMS string. Either path makes
 * one BasesNotasFiscais.InsertUpdate call per record, passing participant, document number, CFOP,
 * the ICMS bases and ST and IPI figures. The C100, C170 and C190 collections must be filled before
 * Executar runs.
 */
using System;
using System.Linq;
using Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura;
using Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106;
using Vs106 = Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106;

namespace Quarezo.Integracoes.Terceiros.Sped.Transacoes
{
    public static class MontarNotasPorCfop
    {
        /// <summary>
        /// tipoNota is compared with IND_OPER by plain string equality, so a value that no C100
        /// record carries leads to no calls at all.
        /// </summary>
        public static void Executar(string tipoNota)
        {
            // The query is lazy: RegistrosC100.Registros is read when the loop below enumerates
            // it, not at this line.
            var registrosC100Filtrados = (from s in RegistrosC100.Registros
                                          where s.IND_OPER == tipoNota
                                          select s);

            foreach (var registrosC100 in registrosC100Filtrados)
            {
                // Only COD_PART and NUM_DOC link an item line to its document; no other C100 field
                // takes part in the match.
                var registrosC170Agrupados = ((from s in RegistrosC170.Registros
                                               where s.COD_PART == registrosC100.COD_PART
                                                     && s.NUM_DOC == registrosC100.NUM_DOC
                                               group s by new { s.CFOP } into grupo
                                               orderby grupo.Key.CFOP
                                               select grupo).ToList());

                // Item lines take precedence. C190 lines are read only for a document with no C170
                // lines, so a document never contributes from both.
                if (registrosC170Agrupados.Count() == 0)
                {
                    var registrosC190Agrupados = ((from s in RegistrosC190.Registros
                                                   where s.COD_PART == registrosC100.COD_PART
                                                         && s.NUM_DOC == registrosC100.NUM_DOC
                                                   group s by new { s.CFOP } into grupo
                                                   orderby grupo.Key.CFOP
                                                   select grupo).ToList());

                    foreach (var grupoRegistrosC190 in registrosC190Agrupados)
                    {
                        // Each group is queried again from RegistrosC190.Registros with the same
                        // filters plus the group's CFOP, which yields the records the group
                        // already holds; the visiting order stays ascending by CFOP.
                        var registrosC190 = RegistrosC190.Registros.Where(s => s.COD_PART == registrosC100.COD_PART 
                                                                               && s.NUM_DOC == registrosC100.NUM_DOC
                                                                               && s.CFOP == grupoRegistrosC190.Key.CFOP);

                        foreach (Vs106.RegistroC190 registroC190 in registrosC190)
                        {
                            BasesICMS basesICMS = new BasesICMS();
                            // VL_OPR is the full amount on this path. Base, rate and tax are
                            // copied from VL_BC_ICMS, ALIQ_ICMS and VL_ICMS, not computed.
                            basesICMS.BaseCalculoOriginal = Convert.ToDecimal(registroC190.VL_OPR);
                            basesICMS.PercentualICMS = 0;

                            // The whole CST_ICMS string is matched, so both "060" and "102" have
                            // their own case labels. A null or unlisted code falls through with no
                            // match and leaves every field but BaseCalculoOriginal and
                            // PercentualICMS as the new BasesICMS set them.
                            switch (registroC190.CST_ICMS)
                            {
                                // This group and the next assign the same fields: the recorded
                                // base is used as is, with no reduction percentage.
                                case "000":
                                case "100":
                                case "200":
                                case "101":
                                    basesICMS.PercentualReducao = 0;
                                    basesICMS.ValorBaseCalculo = Convert.ToDecimal(registroC190.VL_BC_ICMS);
                                    basesICMS.PercentualICMS = Convert.ToDecimal(registroC190.ALIQ_ICMS);
                                    basesICMS.ValorICMS = Convert.ToDecimal(registroC190.VL_ICMS);
                                    basesICMS.ValorIsentas = 0;
                                    basesICMS.ValorOutras = 0;
                                    break;
                                case "010":
                                case "110":
                                case "210":
                                case "201":
                                case "202":
                                    basesICMS.PercentualReducao = 0;
                                    basesICMS.ValorBaseCalculo = Convert.ToDecimal(registroC190.VL_BC_ICMS);
                                    basesICMS.PercentualICMS = Convert.ToDecimal(registroC190.ALIQ_ICMS);
                                    basesICMS.ValorICMS = Convert.ToDecimal(registroC190.VL_ICMS);
                                    basesICMS.ValorIsentas = 0;
                                    basesICMS.ValorOutras = 0;
                                    break;
                                case "020":
                                case "120":
                                case "220":
                                case "070":
                                case "170":
                                case "270":
                                    basesICMS.ValorBaseCalculo = Convert.ToDecimal(registroC190.VL_BC_ICMS);
                                    // Reduction comes from the ratio of recorded base to operation
                                    // value. For example, VL_OPR 200 and VL_BC_ICMS 150 give
                                    // PercentualReducao 100 - 75 = 25 and ValorOutras 200 - 150 =
                                    // 50. A zero VL_OPR makes this decimal division throw
                                    // DivideByZeroException.
                                    basesICMS.PercentualReducao = 100 - ((basesICMS.ValorBaseCalculo / basesICMS.BaseCalculoOriginal) * 100);
                                    basesICMS.PercentualICMS = Convert.ToDecimal(registroC190.ALIQ_ICMS);
                                    basesICMS.ValorICMS = Convert.ToDecimal(registroC190.VL_ICMS);
                                    basesICMS.ValorIsentas = 0;
                                    basesICMS.ValorOutras = basesICMS.BaseCalculoOriginal - basesICMS.ValorBaseCalculo;
                                    break;
                                // These codes move the whole operation value to ValorIsentas, with
                                // base, rate and tax set to zero.
                                case "030":
                                case "130":
                                case "230":
                                case "203":
                                case "040":
                                case "140":
                                case "240":
                                case "103":
                                    basesICMS.ValorBaseCalculo = 0;
                                    basesICMS.PercentualReducao = 0;
                                    basesICMS.PercentualICMS = 0;
                                    basesICMS.ValorICMS = 0;
                                    basesICMS.ValorIsentas = basesICMS.BaseCalculoOriginal;
                                    basesICMS.ValorOutras = 0;
                                    break;
                                // These codes move the whole operation value to ValorOutras, with
                                // base, rate and tax set to zero.
                                case "041":
                                case "141":
                                case "241":
                                case "102":
                                case "300":
                                case "400":
                                case "050":
                                case "150":
                                case "250":
                                case "051":
                                case "151":
                                case "251":
                                case "060":
                                case "160":
                                case "260":
                                case "500":
                                case "090":
                                case "190":
                                case "290":
                                case "900":
                                    basesICMS.ValorBaseCalculo = 0;
                                    basesICMS.PercentualReducao = 0;
                                    basesICMS.PercentualICMS = 0;
                                    basesICMS.ValorICMS = 0;
                                    basesICMS.ValorIsentas = 0;
                                    basesICMS.ValorOutras = basesICMS.BaseCalculoOriginal;
                                    break;
                            }

                            // No CST_IPI, IPI base or IPI rate is read from C190 here, so those
                            // positions receive "" and "0". ST base, ST tax and VL_IPI pass
                            // through. The argument order lines up with the C170 call below.
                            BasesNotasFiscais.InsertUpdate(registroC190.COD_PART, registroC190.NUM_DOC, registroC190.CFOP, basesICMS, registroC190.VL_BC_ICMS_ST, registroC190.VL_ICMS_ST, "", "0", registroC190.VL_IPI, "0", "0");
                        }
                    }
                }
                else
                {
                    // Grouping only orders the work here as well: every C170 line in each group
                    // gets its own BasesICMS and its own InsertUpdate call.
                    foreach (var grupoRegistros in registrosC170Agrupados)
                    {
                        foreach (Vs106.RegistroC170 registroC170 in grupoRegistros)
                        {

                            BasesICMS basesICMS = new BasesICMS();
                            // On this path VL_ITEM is the full amount the cases split up, while
                            // base, rate and tax still come from the item's own VL_BC_ICMS,
                            // ALIQ_ICMS and VL_ICMS.
                            basesICMS.BaseCalculoOriginal = Convert.ToDecimal(registroC170.VL_ITEM);
                            basesICMS.PercentualICMS = 0;

                            // The case is picked the same way as for receipts, from the characters
                            // at index 1 and 2 of CST_ICMS. A CST shorter than three characters
                            // throws, and an unlisted pair matches no case.
                            switch (registroC170.CST_ICMS.Substring(1, 2))
                            {
                                case "00":
                                    basesICMS.PercentualReducao = 0;
                                    basesICMS.ValorBaseCalculo = Convert.ToDecimal(registroC170.VL_BC_ICMS);
                                    basesICMS.PercentualICMS = Convert.ToDecimal(registroC170.ALIQ_ICMS);
                                    basesICMS.ValorICMS = Convert.ToDecimal(registroC170.VL_ICMS);
                                    basesICMS.ValorIsentas = 0;
                                    basesICMS.ValorOutras = 0;
                                    break;
                                // Case "10" sets exactly the same fields as "00".
                                case "10":
                                    basesICMS.PercentualReducao = 0;
                                    basesICMS.ValorBaseCalculo = Convert.ToDecimal(registroC170.VL_BC_ICMS);
                                    basesICMS.PercentualICMS = Convert.ToDecimal(registroC170.ALIQ_ICMS);
                                    basesICMS.ValorICMS = Convert.ToDecimal(registroC170.VL_ICMS);
                                    basesICMS.ValorIsentas = 0;
                                    basesICMS.ValorOutras = 0;
                                    break;
                                case "20":
                                case "70":
                                    basesICMS.ValorBaseCalculo = Convert.ToDecimal(registroC170.VL_BC_ICMS);
                                    // This is the same ratio as on the C190 path. VL_ITEM 80 with
                                    // VL_BC_ICMS 60 gives PercentualReducao 100 - 75 = 25 and
                                    // ValorOutras 20, and a zero VL_ITEM throws.
                                    basesICMS.PercentualReducao = 100 - ((basesICMS.ValorBaseCalculo / basesICMS.BaseCalculoOriginal) * 100);
                                    basesICMS.PercentualICMS = Convert.ToDecimal(registroC170.ALIQ_ICMS);
                                    basesICMS.ValorICMS = Convert.ToDecimal(registroC170.VL_ICMS);
                                    basesICMS.ValorIsentas = 0;
                                    basesICMS.ValorOutras = basesICMS.BaseCalculoOriginal - basesICMS.ValorBaseCalculo;
                                    break;
                                // These codes move the whole item value to ValorIsentas, with
                                // base, rate and tax set to zero.
                                case "30":
                                case "40":
                                    basesICMS.ValorBaseCalculo = 0;
                                    basesICMS.PercentualReducao = 0;
                                    basesICMS.PercentualICMS = 0;
                                    basesICMS.ValorICMS = 0;
                                    basesICMS.ValorIsentas = basesICMS.BaseCalculoOriginal;
                                    basesICMS.ValorOutras = 0;
                                    break;
                                // These codes move the whole item value to ValorOutras, with base,
                                // rate and tax set to zero.
                                case "41":
                                case "50":
                                case "51":
                                case "60":
                                case "90":
                                    basesICMS.ValorBaseCalculo = 0;
                                    basesICMS.PercentualReducao = 0;
                                    basesICMS.PercentualICMS = 0;
                                    basesICMS.ValorICMS = 0;
                                    basesICMS.ValorIsentas = 0;
                                    basesICMS.ValorOutras = basesICMS.BaseCalculoOriginal;
                                    break;
                            }

                            // Unlike the C190 call, IPI status, base, value and rate all come from
                            // the item line; only the last argument is a fixed "0".
                            BasesNotasFiscais.InsertUpdate(registroC170.COD_PART, registroC170.NUM_DOC, registroC170.CFOP, basesICMS, registroC170.VL_BC_ICMS_ST, registroC170.VL_ICMS_ST, registroC170.CST_IPI, registroC170.VL_BC_IPI, registroC170.VL_IPI, registroC170.ALIQ_IPI, "0");
                        }
                    }
                }
            }
        }
    }
}
