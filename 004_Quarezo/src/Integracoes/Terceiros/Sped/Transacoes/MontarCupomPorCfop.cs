/*
 * Turns the fiscal-printer receipt records in RegistrosC460.Registros and RegistrosC470.Registros
 * into ICMS bases, one BasesICMS per item. For each C460 receipt it collects the C470 items with
 * the same NUM_DOC and NRSERIEECF. It walks them in ascending CFOP order and picks the ICMS
 * figures from CST_ICMS. Each result goes to BasesNotasFiscais.InsertUpdate under the receipt's
 * CPF_CNPJ. Both collections must be filled before Executar runs, and the class keeps no state of
 * its own.
 */
using System;
using System.Linq;
using Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura;
using Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106;
using Vs106 = Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106;

namespace Quarezo.Integracoes.Terceiros.Sped.Transacoes
{
    public static class MontarCupomPorCfop
    {
        public static void Executar()
        {
            // A receipt with no matching C470 items produces no InsertUpdate call, and C470 items
            // that match no receipt are never visited here.
            foreach (Vs106.RegistroC460 registrosC460 in RegistrosC460.Registros)
            {
                // Every C470 item whose NUM_DOC and ECF serial equal this C460's, grouped by CFOP
                // in ascending order.
                var registrosC470Agrupados = ((from s in RegistrosC470.Registros
                                               where s.NUM_DOC == registrosC460.NUM_DOC && s.NRSERIEECF == registrosC460.NRSERIEECF
                                               group s by new { s.CFOP } into grupo
                                               orderby grupo.Key.CFOP
                                               select grupo).ToList());

                // Grouping only orders the work: every item in every group is handled one by one,
                // so the effect is all matching items visited in ascending CFOP order.
                foreach (var grupoRegistros in registrosC470Agrupados)
                {
                    foreach (Vs106.RegistroC470 registroC470 in grupoRegistros)
                    {
                        BasesICMS basesICMS = new BasesICMS();
                        // BaseCalculoOriginal always holds the full item value; the cases below
                        // place it in the taxed base, in ValorIsentas or in ValorOutras.
                        basesICMS.BaseCalculoOriginal = Convert.ToDecimal(registroC470.VL_ITEM);
                        basesICMS.PercentualICMS = 0;

                        // The characters at index 1 and 2 of CST_ICMS pick the case, so "060"
                        // lands on "60". A CST shorter than three characters makes Substring
                        // throw. A code matching no case leaves the other fields as the new
                        // BasesICMS set them.
                        switch (registroC470.CST_ICMS.Substring(1, 2))
                        {
                            case "00":
                                basesICMS.PercentualReducao = 0;
                                basesICMS.ValorBaseCalculo = Convert.ToDecimal(registroC470.VL_ITEM);
                                basesICMS.PercentualICMS = Convert.ToDecimal(registroC470.ALIQ_ICMS);
                                // Tax is computed here rather than read from the item: VL_ITEM 100
                                // with ALIQ_ICMS 18 gives ValorICMS 18. At a zero rate ValorICMS
                                // is not assigned.
                                if (basesICMS.PercentualICMS > 0)
                                    basesICMS.ValorICMS = ((basesICMS.ValorBaseCalculo * basesICMS.PercentualICMS) / 100);
                                basesICMS.ValorIsentas = 0;
                                basesICMS.ValorOutras = 0;
                                break;
                            case "10":
                                basesICMS.PercentualReducao = 0;
                                basesICMS.ValorBaseCalculo = Convert.ToDecimal(registroC470.VL_ITEM);
                                basesICMS.PercentualICMS = Convert.ToDecimal(registroC470.ALIQ_ICMS);
                                if (basesICMS.PercentualICMS > 0)
                                    basesICMS.ValorICMS = ((basesICMS.ValorBaseCalculo * basesICMS.PercentualICMS) / 100);
                                basesICMS.ValorIsentas = 0;
                                basesICMS.ValorOutras = 0;
                                break;
                            // No reduction percentage is derived on this path: the full VL_ITEM
                            // becomes the base and PercentualReducao stays 0, unlike the C170
                            // branch of MontarNotasPorCfop.
                            case "20":
                            case "70":
                                basesICMS.ValorBaseCalculo = Convert.ToDecimal(registroC470.VL_ITEM);
                                basesICMS.PercentualReducao = 0;
                                basesICMS.PercentualICMS = Convert.ToDecimal(registroC470.ALIQ_ICMS);
                                if (basesICMS.PercentualICMS > 0)
                                    basesICMS.ValorICMS = ((basesICMS.ValorBaseCalculo * basesICMS.PercentualICMS) / 100);
                                basesICMS.ValorIsentas = 0;
                                basesICMS.ValorOutras = 0;
                                break;
                            // These codes move the whole item value to ValorIsentas, with base,
                            // rate and tax set to zero.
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

                        // The first argument is the receipt's CPF_CNPJ taken from C460, where the
                        // invoice path passes a COD_PART. The seven trailing arguments are fixed
                        // strings, because no ST or IPI figure is read from these items.
                        BasesNotasFiscais.InsertUpdate(registrosC460.CPF_CNPJ, registroC470.NUM_DOC, registroC470.CFOP, basesICMS, "0", "0", "0", "0", "0", "0", "0");
                    }
                }
            }
        }
    }
}
