/*
 * Turns the CFOP groups held in BasesCalculos.Registros into NotaSaida records and appends them to
 * NotasSaidas.Registros. The list is cleared before MontarNotasPorCfop.Executar("1") runs, and the
 * loop then reads whatever that list holds. Each group takes its dates, model, series and
 * situation from the C100 header with the same participant and number, and its recipient, state
 * and municipality from the 0150 participant. DistribuirBases spreads the group's ICMS bases over
 * up to five numbered slots. When one document spans several groups, the document-level amounts
 * stay on its first note and the later notes zero them. Nothing is caught, so a group with no
 * matching C100 or 0150 throws when their fields are read.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106;
using Quarezo.Integracoes.Terceiros.Sped.Transacoes;
using Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura;

namespace Quarezo.Integracoes.Terceiros.Sped.Transacoes
{
    public static class RegistroC100ParaNotasSaidas
    {
        public static void Transferir()
        {
            BasesCalculos.Registros.Clear();
            MontarNotasPorCfop.Executar("1");

            // documento counts notes within a split document, and participante and documeto hold
            // the participant and number of the document currently being counted.
            int documento = 0;
            string participante = "";
            string documeto = "";

            // This ordering keeps every group of one participant and document next to each other,
            // which the counter reset below depends on.
            foreach (BaseCalculo basecalculo in BasesCalculos.Registros.OrderBy(s => s.COD_PART).ThenBy(s => s.NUM_DOC).ThenBy(s => s.CFOP))
            {
                // The match uses only participant and number, so series and model are not
                // compared.
                RegistroC100 registroC100 = RegistrosC100.Registros.FirstOrDefault(s => s.COD_PART == basecalculo.COD_PART && s.NUM_DOC == basecalculo.NUM_DOC);
                Registro0150 registro0150 = Registros0150.Registros.FirstOrDefault(s=>s.COD_PART==basecalculo.COD_PART);

                NotaSaida ns = new NotaSaida();

                ns.CodigoDaEmpresa = "";
                // DT_E_S is read positionally: characters 0-1, 2-3 and 4-7 are joined with
                // slashes. A value shorter than 8 characters throws.
                ns.DataDeSaida = registroC100.DT_E_S.Substring(0, 2) + "/" + registroC100.DT_E_S.Substring(2, 2) + "/" + registroC100.DT_E_S.Substring(4, 4);

                // The number is parsed and then padded to nine digits: "00123" becomes 123 and
                // then "000000123". Non-numeric text throws.
                int iDocumentoInicial = Convert.ToInt32(registroC100.NUM_DOC);
                ns.DocumentoInicial = iDocumentoInicial.ToString().PadLeft(9, '0');

                // A document that has several CFOP groups gets DocumentoFinal "0", "1", "2" and so
                // on, in CFOP order. A document with one group gets "0". Later steps treat "0" as
                // the first or only note of a document.
                if (BasesCalculos.Registros.Count(s => s.COD_PART == basecalculo.COD_PART && s.NUM_DOC == basecalculo.NUM_DOC) > 1)
                {
                    if (participante == "")
                    {
                        participante = basecalculo.COD_PART;
                        documeto = basecalculo.NUM_DOC;
                    }

                    // A new participant or number restarts the count. The key only changes inside
                    // this branch, so a single-group document in between does not disturb it.
                    if (participante != basecalculo.COD_PART || documeto != basecalculo.NUM_DOC)
                    {
                        participante = basecalculo.COD_PART;
                        documeto = basecalculo.NUM_DOC;
                        documento = 0;
                    }

                    // Incrementing before subtracting one makes the first note of each split
                    // document "0".
                    documento++;
                    ns.DocumentoFinal = (documento - 1).ToString();
                }
                else
                {
                    ns.DocumentoFinal = "0";
                }

                if (registroC100.COD_MOD == "55")
                {
                    ns.Especie = "NFE";
                }
                else
                {
                    ns.Especie = "NF";
                }

                ns.Serie = registroC100.SER;
                ns.DataDocumento = registroC100.DT_DOC.Substring(0, 2) + "/" + registroC100.DT_DOC.Substring(2, 2) + "/" + registroC100.DT_DOC.Substring(4, 4);
                // CNPJ and CPF are concatenated, padded to 14 with zeros and cut to the first six
                // characters. For example, CPF "12345678901" becomes "00012345678901" and then
                // "000123".
                ns.Destinatario = (registro0150.CNPJ.Trim() + registro0150.CPF.Trim()).PadLeft(14, '0').Substring(0, 6);
                ns.UF = Rotinas.PegarSiglaUF(registro0150.COD_MUN);
                ns.CodigoContabil = "";

                // Any non-empty IE marks the recipient as a contributor.
                if (registro0150.IE != null && registro0150.IE != "")
                {
                    ns.Contribuinte = "S";
                }
                else
                {
                    ns.Contribuinte = "N";
                }

                // The four-digit CFOP is reformatted, so "5102" becomes "05.10.2". A CFOP shorter
                // than four characters throws.
                ns.CodigoFiscal = "0" + basecalculo.CFOP.Substring(0, 1) + "." + basecalculo.CFOP.Substring(1, 2) + "." + basecalculo.CFOP.Substring(3, 1);

                // Only indicators "0" and "1" fill a sale value. Any other indicator leaves
                // both values unset.
                if (registroC100.IND_PGTO == "0")
                {
                    ns.ValorVendaVista = registroC100.VL_DOC;
                }

                if (registroC100.IND_PGTO == "1")
                {
                    ns.ValorVendaPrazo = registroC100.VL_DOC;
                }

                ns.ValorVendaVarejo = registroC100.VL_DESC;

                ns.ValorSubstTribut = basecalculo.ValorICMSST.ToString();
                ns.ICMSRETIDO = "0";

                // The return value is the sum of base, exempt and other values over every base,
                // including bases that get no slot.
                decimal vlBASECALCULO = DistribuirBases(ns, basecalculo);

                // When that sum is zero, situation "08" re-sums the slot strings already on the
                // note, where unset slots convert to 0. Every other situation falls back to the
                // header's VL_DOC.
                if (vlBASECALCULO == 0)
                {
                    if(registroC100.COD_SIT=="08")
                    {
                        vlBASECALCULO = Convert.ToDecimal(ns.BaseCalculoICMS) + Convert.ToDecimal(ns.BaseCalculoICMS2) + Convert.ToDecimal(ns.BaseCalculoICMS3) + Convert.ToDecimal(ns.BaseCalculoICMS4) + Convert.ToDecimal(ns.BaseCalculoICMS5) +
                                        Convert.ToDecimal(ns.ValorIsentasICMS) + Convert.ToDecimal(ns.ValorIsentasICMS2) + Convert.ToDecimal(ns.ValorIsentasICMS3) + Convert.ToDecimal(ns.ValorIsentasICMS4) + Convert.ToDecimal(ns.ValorIsentasICMS5) +
                                        Convert.ToDecimal(ns.ValorOutrasICMS) + Convert.ToDecimal(ns.ValorOutrasICMS2) + Convert.ToDecimal(ns.ValorOutrasICMS3) + Convert.ToDecimal(ns.ValorOutrasICMS4) + Convert.ToDecimal(ns.ValorOutrasICMS5);

                    }
                    else
                    {
                        vlBASECALCULO = Convert.ToDecimal(registroC100.VL_DOC);
                    }
                    

                }

                // The document value adds ICMS ST and IPI to the base total. For example, 100 + 10
                // + 5 gives "115".
                ns.ValorDocumento = (vlBASECALCULO + basecalculo.ValorICMSST + basecalculo.ValorIPI).ToString();

                // The IPI base, rate and value are filled only when the rate is positive. The
                // exempt and other IPI values below are always filled.
                if (basecalculo.PercentualIPI > 0)
                {
                    ns.BaseCalculoIPI = basecalculo.BaseCalculoIPI.ToString();
                    ns.AliquotaIPI = basecalculo.PercentualIPI.ToString();
                    ns.ValorIPIDEBITADO = basecalculo.ValorIPI.ToString();
                }

                ns.ValorInsentasIPI = basecalculo.ValorIsentasIPI.ToString();
                ns.ValorOutrasIPI = basecalculo.ValorOutrasIPI.ToString();

                ns.ExportarCaixaCTB = "S";
                ns.Observacao = "";
                // The municipality code is split after its first two characters, so "1234567"
                // becomes "12.34567". It needs at least seven characters.
                ns.CdMunicipio = registro0150.COD_MUN.Substring(0, 2) + "." + registro0150.COD_MUN.Substring(2, 5);
                ns.Lote = "";

                decimal vlrPIS = 0;
                decimal vlrCOFINS = 0;

                // PIS and COFINS are document totals taken from the C170 lines of this participant
                // and number. Only the first note of a document carries them, so a split document
                // counts them once.
                if (ns.DocumentoFinal == "0")
                {
                    // Only positive amounts are added. Convert.ToDecimal runs in the filter, so a
                    // non-numeric VL_PIS throws.
                    foreach (RegistroC170 item in RegistrosC170.Registros.Where(s => s.COD_PART == registroC100.COD_PART && s.NUM_DOC == registroC100.NUM_DOC && Convert.ToDecimal(s.VL_PIS)>0))
                    {
                        vlrPIS += Convert.ToDecimal(item.VL_PIS);
                    }

                    foreach (RegistroC170 item in RegistrosC170.Registros.Where(s => s.COD_PART == registroC100.COD_PART && s.NUM_DOC == registroC100.NUM_DOC && Convert.ToDecimal(s.VL_COFINS) > 0))
                    {
                        vlrCOFINS += Convert.ToDecimal(item.VL_COFINS);
                    }

                    ns.VrPIS = vlrPIS.ToString();
                    ns.VrCOFINS = vlrCOFINS.ToString();

                }
                else
                {
                    ns.VrPIS = "0";
                    ns.VrCOFINS = "0";
                }

                ns.CodigoDIPAM = "";
                ns.ValorDIPAM = "0";
                ns.PrestServ = "Não";
                ns.CNPJ_CPF_Cliente = (registro0150.CNPJ.Trim() + registro0150.CPF.Trim()).PadLeft(14, '0');

                ns.Modelo = registroC100.COD_MOD;
                ns.SubSerie = "";
                ns.ModalidadeFrete = "";

                // Freight, insurance and other expenses go only on the first note. Later notes
                // leave these fields unset.
                if (ns.DocumentoFinal == "0")
                {
                    ns.Frete = registroC100.VL_FRT;
                    ns.Seguro = registroC100.VL_SEG;
                    ns.Despesas = registroC100.VL_OUT_DA;
                }                    

                ns.PesoBruto = "0";
                ns.PesoLiquido = "0";
                ns.ViaTransporte = "";
                ns.CNPJTomador = "";
                ns.UFTomador = "";
                ns.IETomador = "";
                ns.Placa1 = "";
                ns.UFPlaca1 = "";
                ns.Placa2 = "";
                ns.UFPlaca2 = "";
                ns.Placa3 = "";
                ns.UFPlaca3 = "";
                ns.IESubstituicao = "";
                ns.QuantidadeVolume = "";
                ns.EspecieVolume = "";
                ns.TipoSaida = "";
                ns.CNPJSsaida = "";
                ns.UFSaida = "";
                ns.IESaida = "";
                ns.TipoRecebimento = "";
                ns.CNPJRecebimento = "";
                ns.UFRecebimento = "";
                ns.IERecebimento = "";

                // Situations "02" to "05" are cancelled. Every other code, "08" included, is
                // Normal.
                switch (registroC100.COD_SIT)
                {
                    case "02":
                    case "03":
                    case "04":
                    case "05":
                        ns.SituacaoNF = "Cancelada";
                        break;
                    default:
                        ns.SituacaoNF = "Normal";
                        break;
                }

                ns.CIF_FOB = registroC100.IND_FRT;
                ns.VrTotalItens = registroC100.VL_MERC;
                ns.TipoExporNFP = "(I) = Inclusão";
                ns.NrMatriculaVeiculo = "";

                ns.DataSaidaTransporte = "";
                ns.CodigoNBM = "";
                ns.CodSitu = registroC100.COD_SIT;

                // An IND_EMIT of "0" is the company's own issue. Any other value counts as
                // third-party.
                if (registroC100.IND_EMIT == "0")
                {
                    ns.TipoEmissao = "Própria";
                }
                else
                {
                    ns.TipoEmissao = "Terceiros";
                }

                ns.CHV_NFE = registroC100.CHV_NFE;
                ns.VL_ABAT_NT = "0";
                ns.ValorSeguro = registroC100.VL_SEG;

                ns.VL_BC_ICMS_ST = registroC100.VL_BC_ICMS_ST;

                // Continuation notes overwrite the header-level values set earlier, so the sale
                // values, ICMS ST, insurance and item total appear only on the document's first
                // note.
                if(ns.DocumentoFinal!="0")
                {
                    ns.ValorSeguro = "0";
                    ns.VL_BC_ICMS_ST = "0";
                    ns.ValorVendaVista = "0";
                    ns.ValorVendaPrazo = "0";
                    ns.ValorVendaVarejo = "0";
                    ns.ValorSubstTribut = "0";
                    ns.ICMSRETIDO = "0";
                    ns.VrTotalItens = "0";
                }
                

                ns.Inform_Comple = "";
                ns.IND_CARGA = "";
                ns.CPFSaida = "";
                ns.CodMunicipioColeta = "";
                ns.CPFEntrega = "";
                ns.CodMunicipioEntraga = "";
                ns.VlrBaseIRRF = "";
                ns.VlrBaseRetINSS = "";
                ns.VlrRetINSS = "";
                ns.FornecedorFretes = "";
                ns.CodInfAdPadrao = "";
                ns.LocalGerador = registro0150.COD_MUN;
                ns.ValorLancado = "";
                ns.Escrita = "";

                // NotasSaidas.Registros is not cleared here, so repeated calls append again.
                NotasSaidas.Registros.Add(ns);
            }
        }

        /// <summary>
        /// Preenche os grupos numerados de ICMS da nota com as bases e devolve o total das bases.
        /// </summary>
        internal static decimal DistribuirBases(NotaSaida ns, BaseCalculo basecalculo)
        {
            int x = 0;
            decimal vlBASECALCULO = 0;

            // Bases fill slots in list order, with x counting from 1. A sixth or later base still
            // adds to the total but has no slot. For example, bases of 100+20+0 and 50+0+30 fill
            // slots 1 and 2 and return 200.
            foreach (BasesICMS bases in basecalculo.BASES)
            {
                vlBASECALCULO += bases.ValorBaseCalculo + bases.ValorIsentas + bases.ValorOutras;

                x++;

                switch (x)
                {
                    case 1:
                        ns.PerceBaseReduz1 = bases.PercentualReducao.ToString();
                        ns.BaseCalculoICMS = bases.ValorBaseCalculo.ToString();
                        ns.AliquotaICMS = bases.PercentualICMS.ToString();
                        ns.ValorICMSDEBITADO = bases.ValorICMS.ToString();
                        ns.ValorIsentasICMS = bases.ValorIsentas.ToString();
                        ns.ValorOutrasICMS = bases.ValorOutras.ToString();
                        break;
                    case 2:
                        ns.PerceBaseReduz2 = bases.PercentualReducao.ToString();
                        ns.BaseCalculoICMS2 = bases.ValorBaseCalculo.ToString();
                        ns.AliquotaICMS2 = bases.PercentualICMS.ToString();
                        ns.ValorICMSDEBITADO2 = bases.ValorICMS.ToString();
                        ns.ValorIsentasICMS2 = bases.ValorIsentas.ToString();
                        ns.ValorOutrasICMS2 = bases.ValorOutras.ToString();
                        break;
                    case 3:
                        ns.PerceBaseReduz3 = bases.PercentualReducao.ToString();
                        ns.BaseCalculoICMS3 = bases.ValorBaseCalculo.ToString();
                        ns.AliquotaICMS3 = bases.PercentualICMS.ToString();
                        ns.ValorICMSDEBITADO3 = bases.ValorICMS.ToString();
                        ns.ValorIsentasICMS3 = bases.ValorIsentas.ToString();
                        ns.ValorOutrasICMS3 = bases.ValorOutras.ToString();
                        break;
                    case 4:
                        ns.PerceBaseReduz4 = bases.PercentualReducao.ToString();
                        ns.BaseCalculoICMS4 = bases.ValorBaseCalculo.ToString();
                        ns.AliquotaICMS4 = bases.PercentualICMS.ToString();
                        ns.ValorICMSDEBITADO4 = bases.ValorICMS.ToString();
                        ns.ValorIsentasICMS4 = bases.ValorIsentas.ToString();
                        ns.ValorOutrasICMS4 = bases.ValorOutras.ToString();
                        break;
                    case 5:
                        ns.PerceBaseReduz5 = bases.PercentualReducao.ToString();
                        ns.BaseCalculoICMS5 = bases.ValorBaseCalculo.ToString();
                        ns.AliquotaICMS5 = bases.PercentualICMS.ToString();
                        ns.ValorICMSDEBITADO5 = bases.ValorICMS.ToString();
                        ns.ValorIsentasICMS5 = bases.ValorIsentas.ToString();
                        ns.ValorOutrasICMS5 = bases.ValorOutras.ToString();
                        break;
                }

            }

            // With an empty BASES list the result is 0 and no slot on the note is touched.
            return vlBASECALCULO;
        }
    }
}
