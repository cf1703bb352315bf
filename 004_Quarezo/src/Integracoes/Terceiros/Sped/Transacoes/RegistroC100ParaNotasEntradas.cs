/*
 * Converts SPED C100 document records into NotaEntrada rows for the fiscal bookkeeping structures,
 * producing one note for each calculation base that MontarNotasPorCfop builds. Transferir empties
 * the shared BasesCalculos list, runs the builder, then walks the bases sorted by participant,
 * document and CFOP. For each base it looks up the matching C100 header and 0150 participant and
 * appends a filled note to NotasEntradas.Registros. A document with several bases yields numbered
 * splits, and only split "0" carries PIS/COFINS credits and document-level totals. DistribuirBases
 * copies the base's ICMS groups into the note and returns their sum, which feeds ValorDocumento.
 */
namespace Quarezo.Integracoes.Terceiros.Sped.Transacoes
{
    using Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura;
    using Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106;
    using System;
    using System.Linq;

    public static class RegistroC100ParaNotasEntradas
    {
        public static void Transferir()
        {
            // Emptying the shared list before the builder runs keeps bases left from an earlier
            // run out of the loop below, which reads BasesCalculos.Registros after the call.
            BasesCalculos.Registros.Clear();
            MontarNotasPorCfop.Executar("0");

            // These three values carry the document being split from one iteration to the next;
            // the split numbering is correct only because the ordering below places all bases of
            // one document next to each other.
            int desdobramento = 0;
            string codpart = "";
            string numdoc = "";

            // Sorting by participant, then document, then CFOP groups each document's bases
            // together and numbers its splits in CFOP order, so the first CFOP of a document
            // becomes split "0".
            var basesordenadas = from s in BasesCalculos.Registros orderby s.COD_PART, s.NUM_DOC, s.CFOP select s;

            foreach (BaseCalculo basecalculo in basesordenadas)
            {
                // The header is matched on participant and document number, and the first match is
                // used; the lines below read it without a null check, so every base needs a
                // matching C100 and a matching 0150.
                var RegistroC100 = RegistrosC100.Registros.FirstOrDefault(s => s.COD_PART == basecalculo.COD_PART && s.NUM_DOC == basecalculo.NUM_DOC);
                var Registro0150 = Registros0150.Registros.FirstOrDefault(s => s.COD_PART == basecalculo.COD_PART);
                NotaEntrada notaentrada = new NotaEntrada();
                notaentrada.CodigoDaEmpresa = "";
                // DT_E_S is read as day, month and four-digit year in eight characters and
                // rejoined with slashes, turning ddMMyyyy into dd/MM/yyyy; a shorter string makes
                // Substring throw.
                notaentrada.DataDeEntrada = RegistroC100.DT_E_S.Substring(0, 2) + "/" + RegistroC100.DT_E_S.Substring(2, 2) + "/" + RegistroC100.DT_E_S.Substring(4, 4);
                // The round trip through int drops any leading zeros before padding to nine
                // digits, so "00123" becomes "000000123"; a non-numeric NUM_DOC throws a
                // FormatException here.
                int i = Convert.ToInt32(RegistroC100.NUM_DOC);
                notaentrada.Documento = i.ToString().PadLeft(9, '0');

                // More than one base for the same participant and document means the document is
                // split; for a document with CFOPs 1102 and 2102 the first note gets Desdobramento
                // "0" and the second "1".
                if (BasesCalculos.Registros.Count(s => s.COD_PART == basecalculo.COD_PART && s.NUM_DOC == basecalculo.NUM_DOC) > 1)
                {
                    // The first split document met seeds the tracked keys so the check below does
                    // not reset the counter on its first base.
                    if (codpart == "")
                    {
                        codpart = basecalculo.COD_PART;
                        numdoc = basecalculo.NUM_DOC;
                    }

                    // A different participant or document starts a new split group, so the counter
                    // restarts and the group's first note is numbered "0" again.
                    if (codpart != basecalculo.COD_PART || numdoc != basecalculo.NUM_DOC)
                    {
                        codpart = basecalculo.COD_PART;
                        numdoc = basecalculo.NUM_DOC;
                        desdobramento = 0;
                    }
                    desdobramento++;
                    notaentrada.Desdobramento = (desdobramento - 1).ToString();
                }
                else
                {
                    notaentrada.Desdobramento = "0";
                }

                // Model "55" is written as species "NFE"; every other model code becomes "NF".
                if (RegistroC100.COD_MOD == "55")
                {
                    notaentrada.Especie = "NFE";
                }
                else
                {
                    notaentrada.Especie = "NF";
                }

                notaentrada.Serie = RegistroC100.SER;
                notaentrada.DataDocumento = RegistroC100.DT_DOC.Substring(0, 2) + "/" + RegistroC100.DT_DOC.Substring(2, 2) + "/" + RegistroC100.DT_DOC.Substring(4, 4);
                // CNPJ and CPF are trimmed and joined, padded to 14 digits with zeros, and cut to
                // the first six characters; an 11-digit CPF with an empty CNPJ gains three leading
                // zeros, so the code is "000" plus the CPF's first three digits.
                notaentrada.Fornecedor = (Registro0150.CNPJ.Trim() + Registro0150.CPF.Trim()).PadLeft(14, '0').Substring(0,6);
                // The state abbreviation is derived from the participant's municipality code by
                // Rotinas.PegarSiglaUF.
                notaentrada.UF = Rotinas.PegarSiglaUF(Registro0150.COD_MUN);
                notaentrada.CodigoContabil = "";
                // A four-digit CFOP is reformatted with a leading zero and dots, so "1102" becomes
                // "01.10.2"; this formatted value is what the repasse check compares against
                // "02.94.9".
                notaentrada.CodigoFiscal = "0" + basecalculo.CFOP.Substring(0, 1) + "." + basecalculo.CFOP.Substring(1, 2) + "." + basecalculo.CFOP.Substring(3, 1);

                // IND_PGTO "0" fills the cash value and "1" the term value from VL_DOC; any other
                // indicator leaves both untouched.
                if (RegistroC100.IND_PGTO == "0")
                {
                    notaentrada.ValorVendaVista = RegistroC100.VL_DOC;
                }

                if (RegistroC100.IND_PGTO == "1")
                {
                    notaentrada.ValorVendaPrazo = RegistroC100.VL_DOC;
                }

                notaentrada.ValorVendaVarejo = RegistroC100.VL_DESC;
                notaentrada.ValorSubstTribut = basecalculo.ValorICMSST.ToString();

                // The substitution rate is value over base times 100, worked out only when both
                // are positive to avoid dividing by zero; a value of 18 on a base of 100 gives 18.
                if (basecalculo.ValorICMSST > 0 && basecalculo.BaseCalculoICMSST > 0)
                {
                    notaentrada.AliquotaICMSSubs = ((basecalculo.ValorICMSST / basecalculo.BaseCalculoICMSST) * 100).ToString();
                }
                else
                {
                    notaentrada.AliquotaICMSSubs = "0";
                }

                notaentrada.ICMSRetido = "";

                // Besides returning the total, this call fills the numbered ICMS group fields that
                // the repasse block below reads, so it must run before that block.
                decimal vlcalculado = DistribuirBases(notaentrada, basecalculo);

                // A zero total, as when the base has no ICMS groups or all are zero, falls back to
                // the document total VL_DOC parsed from the header.
                if (vlcalculado == 0)
                {
                    vlcalculado = Convert.ToDecimal(RegistroC100.VL_DOC);
                }
                // The document value adds substitution ICMS and IPI to the ICMS total; groups
                // summing to 1000 with ST 50 and IPI 100 give 1150.
                notaentrada.ValorDocumento = (vlcalculado + basecalculo.ValorICMSST + basecalculo.ValorIPI).ToString();

                // Repasse fields are filled only when the declarant's state is "SP", the
                // participant's municipality code does not start with "35", and the formatted CFOP
                // is not "02.94.9"; all other notes get zeros in the else branch.
                if (Registro0000Fixo.Registro.UF == "SP" && Registro0150.COD_MUN.Substring(0, 2) != "35" && notaentrada.CodigoFiscal != "02.94.9")
                {
                    // Each of the five groups follows the same rule: a nonzero ICMS base copies
                    // base, rate and credited ICMS, while a zero base uses exempt plus other
                    // values as the base with zero rate and ICMS, so exempt 300 and other 200 give
                    // a repasse base of 500.
                    if (Convert.ToDecimal(notaentrada.BaseCalculoICMS) != 0)
                    {
                        notaentrada.BaseCalculoRepasse1 = notaentrada.BaseCalculoICMS;
                        notaentrada.PerceBaseRepasse1 = notaentrada.AliquotaICMS;
                        notaentrada.ICMSRepasse1 = notaentrada.ValorICMSCreditado;
                    }
                    else
                    {
                        notaentrada.BaseCalculoRepasse1 = (Convert.ToDecimal(notaentrada.ValorIsentaICMS) + Convert.ToDecimal(notaentrada.ValorOutrasICMS)).ToString();
                        notaentrada.PerceBaseRepasse1 = "0";
                        notaentrada.ICMSRepasse1 = "0";
                    }

                    // The group fields are parsed with Convert.ToDecimal, so they must hold
                    // numbers even when the base had fewer groups than five.
                    if (Convert.ToDecimal(notaentrada.BaseCalculoICMS2) != 0)
                    {
                        notaentrada.BaseCalculoRepasse2 = notaentrada.BaseCalculoICMS2;
                        notaentrada.PerceBaseRepasse2 = notaentrada.AliquotaICMS2;
                        notaentrada.ICMSRepasse2 = notaentrada.ValorICMSCreditado2;
                    }
                    else
                    {
                        notaentrada.BaseCalculoRepasse2 = (Convert.ToDecimal(notaentrada.ValorIsentaICMS2) + Convert.ToDecimal(notaentrada.ValorOutrasICMS2)).ToString();
                        notaentrada.PerceBaseRepasse2 = "0";
                        notaentrada.ICMSRepasse2 = "0";
                    }

                    if (Convert.ToDecimal(notaentrada.BaseCalculoICMS3) != 0)
                    {
                        notaentrada.BaseCalculoRepasse3 = notaentrada.BaseCalculoICMS3;
                        notaentrada.PerceBaseRepasse3 = notaentrada.AliquotaICMS3;
                        notaentrada.ICMSRepasse3 = notaentrada.ValorICMSCreditado3;
                    }
                    else
                    {
                        notaentrada.BaseCalculoRepasse3 = (Convert.ToDecimal(notaentrada.ValorIsentaICMS3) + Convert.ToDecimal(notaentrada.ValorOutrasICMS3)).ToString();
                        notaentrada.PerceBaseRepasse3 = "0";
                        notaentrada.ICMSRepasse3 = "0";
                    }

                    if (Convert.ToDecimal(notaentrada.BaseCalculoICMS4) != 0)
                    {
                        notaentrada.BaseCalculoRepasse4 = notaentrada.BaseCalculoICMS4;
                        notaentrada.PerceBaseRepasse4 = notaentrada.AliquotaICMS4;
                        notaentrada.ICMSRepasse4 = notaentrada.ValorICMSCreditado4;
                    }
                    else
                    {
                        notaentrada.BaseCalculoRepasse4 = (Convert.ToDecimal(notaentrada.ValorIsentaICMS4) + Convert.ToDecimal(notaentrada.ValorOutrasICMS4)).ToString();
                        notaentrada.PerceBaseRepasse4 = "0";
                        notaentrada.ICMSRepasse4 = "0";
                    }

                    if (Convert.ToDecimal(notaentrada.BaseCalculoICMS5) != 0)
                    {
                        notaentrada.BaseCalculoRepasse5 = notaentrada.BaseCalculoICMS5;
                        notaentrada.PerceBaseRepasse5 = notaentrada.AliquotaICMS5;
                        notaentrada.ICMSRepasse5 = notaentrada.ValorICMSCreditado5;
                    }
                    else
                    {
                        notaentrada.BaseCalculoRepasse5 = (Convert.ToDecimal(notaentrada.ValorIsentaICMS5) + Convert.ToDecimal(notaentrada.ValorOutrasICMS5)).ToString();
                        notaentrada.PerceBaseRepasse5 = "0";
                        notaentrada.ICMSRepasse5 = "0";
                    }
                }
                else
                {
                    // Notes outside the repasse case get every repasse base, rate and value set to
                    // "0".
                    notaentrada.BaseCalculoRepasse1 = "0";
                    notaentrada.BaseCalculoRepasse2 = "0";
                    notaentrada.BaseCalculoRepasse3 = "0";
                    notaentrada.BaseCalculoRepasse4 = "0";
                    notaentrada.BaseCalculoRepasse5 = "0";
                    notaentrada.PerceBaseRepasse1 = "0";
                    notaentrada.PerceBaseRepasse2 = "0";
                    notaentrada.PerceBaseRepasse3 = "0";
                    notaentrada.PerceBaseRepasse4 = "0";
                    notaentrada.PerceBaseRepasse5 = "0";
                    notaentrada.ICMSRepasse1 = "0";
                    notaentrada.ICMSRepasse2 = "0";
                    notaentrada.ICMSRepasse3 = "0";
                    notaentrada.ICMSRepasse4 = "0";
                    notaentrada.ICMSRepasse5 = "0";
                }


                // The R rate, credit and value fields are always written as "0", whatever the base
                // holds.
                notaentrada.AliquotaICMSR = "0";
                notaentrada.AliquotaICMSR2 = "0";
                notaentrada.AliquotaICMSR3 = "0";
                notaentrada.AliquotaICMSR4 = "0";
                notaentrada.AliquotaICMSR5 = "0";
                notaentrada.ValorICMSCreditadoR = "0";
                notaentrada.ValorICMSCreditadoR2 = "0";
                notaentrada.ValorICMSCreditadoR3 = "0";
                notaentrada.ValorICMSCreditadoR4 = "0";
                notaentrada.ValorICMSCreditadoR5 = "0";
                notaentrada.VrIcmsR1 = "0";
                notaentrada.VrIcmsR2 = "0";
                notaentrada.VrIcmsR3 = "0";
                notaentrada.VrIcmsR4 = "0";
                notaentrada.VrIcmsR5 = "0";
                
                // IPI base, rate and credit are written only when the IPI rate is positive; exempt
                // and other IPI values are written in every case.
                if (basecalculo.PercentualIPI > 0)
                {
                    notaentrada.BasedeCalculoIPI = basecalculo.BaseCalculoIPI.ToString();
                    notaentrada.AliquotaIPI = basecalculo.PercentualIPI.ToString();
                    notaentrada.ValorIPICreditado = basecalculo.ValorIPI.ToString();
                }
                notaentrada.ValorIsentaIPI = basecalculo.ValorIsentasIPI.ToString();
                notaentrada.ValorOutrasIPI = basecalculo.ValorOutrasIPI.ToString();
                notaentrada.ExportarCaixaCTB = "S";
                notaentrada.Observacao = "";
                // A seven-digit municipality code is split into its first two digits and the
                // remaining five with a dot, so "1234567" becomes "12.34567"; fewer than seven
                // characters makes Substring throw.
                notaentrada.CdMunicipio = Registro0150.COD_MUN.Substring(0, 2) + "." + Registro0150.COD_MUN.Substring(2, 5);
                notaentrada.BaseFunrural = "";
                notaentrada.Lote = "";
                notaentrada.InformarEmBranco = "";
                notaentrada.CodigoDIPAM = "";
                notaentrada.ValorDIPAM = "0";

                decimal vl_pis = 0;
                decimal vl_cofins = 0;

                // PIS and COFINS are summed from the C170 items of the same participant and
                // document only on split "0", so a split document's credit lands on one note
                // instead of being repeated on each split.
                if (notaentrada.Desdobramento == "0")
                {
                    // Only items whose parsed value is positive enter the sum, and every item's
                    // VL_PIS must parse as a decimal for the filter to run.
                    var s1 = from s in RegistrosC170.Registros where s.COD_PART == RegistroC100.COD_PART && s.NUM_DOC == RegistroC100.NUM_DOC && Convert.ToDecimal(s.VL_PIS) > 0 select s;
                    foreach (var item in s1)
                    {
                        vl_pis += Convert.ToDecimal(item.VL_PIS);
                    }

                    var s2 = from s in RegistrosC170.Registros where s.COD_PART == RegistroC100.COD_PART && s.NUM_DOC == RegistroC100.NUM_DOC && Convert.ToDecimal(s.VL_COFINS) > 0 select s;
                    foreach (var item in s2)
                    {
                        vl_cofins += Convert.ToDecimal(item.VL_COFINS);
                    }

                    notaentrada.CreditoPIS = vl_pis.ToString();
                    notaentrada.CreditoCOFINS = vl_cofins.ToString();
                }
                else
                {
                    notaentrada.CreditoPIS = "0";
                    notaentrada.CreditoCOFINS = "0";
                }

                notaentrada.OrdeCadas = "";
                // The full 14-digit padded identifier is kept here, unlike the six-character
                // prefix stored in Fornecedor.
                notaentrada.CnpjCpfFornecedor = (Registro0150.CNPJ.Trim() + Registro0150.CPF.Trim()).PadLeft(14, '0');
                notaentrada.Modelo = RegistroC100.COD_MOD;
                notaentrada.SubSerie = "";
                notaentrada.ModalidadeFrete = "";
                notaentrada.Frete = RegistroC100.VL_FRT;
                notaentrada.Seguro = RegistroC100.VL_SEG;
                notaentrada.Despesas = RegistroC100.VL_OUT_DA;
                notaentrada.PesoBruto = "0";
                notaentrada.PesoLiquido = "0";
                notaentrada.ViaTransporte = "";
                notaentrada.CNPJTomador = "";
                notaentrada.UFTomador = "";
                notaentrada.IETomador = "";
                notaentrada.Placa1 = "";
                notaentrada.UFPlaca1 = "";
                notaentrada.Placa2 = "";
                notaentrada.UFPlaca2 = "";
                notaentrada.Placa3 = "";
                notaentrada.UFPlaca3 = "";
                notaentrada.IESubstituicao = "";
                notaentrada.QuantidadeVolume = "";
                notaentrada.EspecieVolume = "";
                notaentrada.TipoSaida = "";
                notaentrada.CNPJSsaida = "";
                notaentrada.UFSaida = "";
                notaentrada.IESaida = "";
                notaentrada.TipoRecebimento = "";
                notaentrada.CNPJRecebimento = "";
                notaentrada.UFRecebimento = "";
                notaentrada.IERecebimento = "";
                // Situation codes "02" through "05" mark the note as cancelled; every other code,
                // including an empty one, gives "Normal".
                switch (RegistroC100.COD_SIT)
                {
                    case "02":
                    case "03":
                    case "04":
                    case "05":
                        notaentrada.SituacaoNF = "Cancelada";
                        break;
                    default:
                        notaentrada.SituacaoNF = "Normal";
                        break;
                }

                notaentrada.CifFob = RegistroC100.IND_FRT;
                notaentrada.VrTotalItens = RegistroC100.VL_MERC;
                notaentrada.ValorSeguro = RegistroC100.VL_SEG;
                notaentrada.VL_BC_ICMS_ST = RegistroC100.VL_BC_ICMS_ST;

                // Document-level totals (items, sale values, tax-substitution value and rate,
                // freight, insurance and other expenses) are kept only on split "0" and zeroed on
                // the rest for the same reason. ValorDocumento is not reset here.
                if (notaentrada.Desdobramento != "0")
                {
                    notaentrada.VrTotalItens = "0";
                    notaentrada.Frete = "0";
                    notaentrada.Seguro = "0";
                    notaentrada.Despesas = "0";
                    notaentrada.ValorSeguro = "0";
                    notaentrada.VL_BC_ICMS_ST = "0";
                    notaentrada.ValorVendaVista = "0";
                    notaentrada.ValorVendaPrazo = "0";
                    notaentrada.ValorVendaVarejo = "0";
                    notaentrada.ValorSubstTribut = "0";
                    notaentrada.AliquotaICMSSubs = "0";
                    notaentrada.ICMSRetido = "0";
                }

                notaentrada.TipoExporNFP = "(I) = Inclusão";
                notaentrada.NrMatriculaVeiculo = "";
                notaentrada.DataSaidaTransporte = "";
                notaentrada.CodigoNBM = "";
                notaentrada.CodSitu = RegistroC100.COD_SIT;
                // Emitter indicator "0" means own issue; any other value is treated as issued by
                // third parties.
                if (RegistroC100.IND_EMIT == "0")
                {
                    notaentrada.TipoEmissao = "Própria";
                }
                else
                {
                    notaentrada.TipoEmissao = "Terceiros";
                }
                notaentrada.CHV_NFE = RegistroC100.CHV_NFE;
                notaentrada.VL_ABAT_NT = "0";
                notaentrada.Inform_Comple = "";

                // Each base produces exactly one note, appended in the sorted order of the bases.
                NotasEntradas.Registros.Add(notaentrada);
            }
            // The shared list is emptied again so the bases built for this transfer do not stay
            // behind for later users of BasesCalculos.
            BasesCalculos.Registros.Clear();
        }

        /// <summary>
        /// Preenche os grupos numerados de ICMS da nota com as bases e devolve o total das bases.
        /// </summary>
        internal static decimal DistribuirBases(NotaEntrada notaentrada, BaseCalculo basecalculo)
        {
            // id numbers the groups from 1 to 5 in the order of BASES; a sixth or later group
            // still adds to the returned total but matches no case, so its values are written to
            // no field.
            int id = 0;
            decimal vlcalculado = 0;

            foreach (var item in basecalculo.BASES)
            {
                // The sum is taken before the switch so every group counts toward the total; a
                // group with base 800, exempt 100 and other 100 adds 1000.
                vlcalculado += item.ValorBaseCalculo + item.ValorIsentas + item.ValorOutras;

                id += 1;
                switch (id)
                {
                    case 1:
                        notaentrada.PerceBaseReduz1 = item.PercentualReducao.ToString();
                        notaentrada.BaseCalculoICMS = item.ValorBaseCalculo.ToString();
                        notaentrada.AliquotaICMS = item.PercentualICMS.ToString();
                        notaentrada.ValorICMSCreditado = item.ValorICMS.ToString();
                        notaentrada.ValorIsentaICMS = item.ValorIsentas.ToString();
                        notaentrada.ValorOutrasICMS = item.ValorOutras.ToString();
                        break;
                    case 2:
                        notaentrada.PerceBaseReduz2 = item.PercentualReducao.ToString();
                        notaentrada.BaseCalculoICMS2 = item.ValorBaseCalculo.ToString();
                        notaentrada.AliquotaICMS2 = item.PercentualICMS.ToString();
                        notaentrada.ValorICMSCreditado2 = item.ValorICMS.ToString();
                        notaentrada.ValorIsentaICMS2 = item.ValorIsentas.ToString();
                        notaentrada.ValorOutrasICMS2 = item.ValorOutras.ToString();
                        break;
                    case 3:
                        notaentrada.PerceBaseReduz3 = item.PercentualReducao.ToString();
                        notaentrada.BaseCalculoICMS3 = item.ValorBaseCalculo.ToString();
                        notaentrada.AliquotaICMS3 = item.PercentualICMS.ToString();
                        notaentrada.ValorICMSCreditado3 = item.ValorICMS.ToString();
                        notaentrada.ValorIsentaICMS3 = item.ValorIsentas.ToString();
                        notaentrada.ValorOutrasICMS3 = item.ValorOutras.ToString();
                        break;
                    case 4:
                        notaentrada.PerceBaseReduz4 = item.PercentualReducao.ToString();
                        notaentrada.BaseCalculoICMS4 = item.ValorBaseCalculo.ToString();
                        notaentrada.AliquotaICMS4 = item.PercentualICMS.ToString();
                        notaentrada.ValorICMSCreditado4 = item.ValorICMS.ToString();
                        notaentrada.ValorIsentaICMS4 = item.ValorIsentas.ToString();
                        notaentrada.ValorOutrasICMS4 = item.ValorOutras.ToString();
                        break;
                    case 5:
                        notaentrada.PerceBaseReduz5 = item.PercentualReducao.ToString();
                        notaentrada.BaseCalculoICMS5 = item.ValorBaseCalculo.ToString();
                        notaentrada.AliquotaICMS5 = item.PercentualICMS.ToString();
                        notaentrada.ValorICMSCreditado5 = item.ValorICMS.ToString();
                        notaentrada.ValorIsentaICMS5 = item.ValorIsentas.ToString();
                        notaentrada.ValorOutrasICMS5 = item.ValorOutras.ToString();
                        break;
                }
            }

            return vlcalculado;
        }
    }
}
