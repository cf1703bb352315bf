/*
 * Turns ECF coupon records into output sale-note records, one note per calculation base, so a
 * coupon carrying several CFOPs becomes several notes. Transferir first empties
 * BasesCalculos.Registros and then runs MontarCupomPorCfop.Executar, whose results the loop reads.
 * Each base is matched to its C460 header by participant and document number. The note is filled
 * from that header, the base's ICMS and IPI values, the company data in Registro0000Fixo and the
 * C470 item values, and then appended to NotasSaidas.Registros. All of this data lives in static
 * collections shared across the integration.
 */
using System;
using System.Linq;
using Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura;
using Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106;
using System.Windows.Forms;

namespace Quarezo.Integracoes.Terceiros.Sped.Transacoes
{
    public static class RegistroC460ParaNotasSaidas
    {
        public static void Transferir()
        {
            // Clearing before Executar keeps bases from an earlier call out of this run, which
            // would otherwise produce duplicate notes.
            BasesCalculos.Registros.Clear();
            MontarCupomPorCfop.Executar();

            int sequencia1 = 0;
            string codigo1 = "";
            string numero1 = "";

            // Sorting by participant, then document, then CFOP keeps the bases of one coupon next
            // to each other. The DocumentoFinal counter below depends on that, because it resets
            // only when the key changes.
            foreach (BaseCalculo baseCalculo in BasesCalculos.Registros.OrderBy(s => s.COD_PART).ThenBy(s => s.NUM_DOC).ThenBy(s => s.CFOP))
            {
                // The base's COD_PART is compared with the header's CPF_CNPJ. Every base of the
                // same coupon uses the first matching header.
                var registroC460 = RegistrosC460.Registros.FirstOrDefault(s => s.CPF_CNPJ == baseCalculo.COD_PART && s.NUM_DOC == baseCalculo.NUM_DOC);

                NotaSaida notaSaida = new NotaSaida();
                notaSaida.CodigoDaEmpresa = "";


                // DT_DOC is read as eight characters and split 2/2/4 with slashes between the
                // parts. The same text is written again to DataDocumento.
                notaSaida.DataDeSaida = registroC460.DT_DOC.Substring(0, 2) + "/" + registroC460.DT_DOC.Substring(2, 2) + "/" + registroC460.DT_DOC.Substring(4, 4);


                // Parsing to int drops any leading zeros, and padding then restores a fixed width:
                // "0123" becomes 123, which becomes "000000123". A non-numeric NUM_DOC makes
                // Convert.ToInt32 throw.
                int inteiro = Convert.ToInt32(registroC460.NUM_DOC);
                notaSaida.DocumentoInicial = inteiro.ToString().PadLeft(9, '0');


                // A coupon with more than one CFOP has several bases under the same participant
                // and document. Those bases are numbered 0, 1, 2… in DocumentoFinal in CFOP order,
                // while a single-base coupon gets "0".
                if (BasesCalculos.Registros.Count(s => s.COD_PART == baseCalculo.COD_PART && s.NUM_DOC == baseCalculo.NUM_DOC) > 1)
                {
                    if (codigo1 == "")
                    {
                        codigo1 = baseCalculo.COD_PART;
                        numero1 = baseCalculo.NUM_DOC;
                    }

                    if (codigo1 != baseCalculo.COD_PART || numero1 != baseCalculo.NUM_DOC)
                    {
                        codigo1 = baseCalculo.COD_PART;
                        numero1 = baseCalculo.NUM_DOC;
                        // A new coupon key restarts the count. For example, bases with CFOPs 5102
                        // and 5405 on the same document get "0" and "1", and the next split coupon
                        // starts again at "0".
                        sequencia1 = 0;
                    }

                    sequencia1++;
                    notaSaida.DocumentoFinal = (sequencia1 - 1).ToString();
                }
                else
                {
                    notaSaida.DocumentoFinal = "0";
                }


                notaSaida.Especie = "CUP";
                notaSaida.Serie = "1";
                notaSaida.DataDocumento = registroC460.DT_DOC.Substring(0, 2) + "/" + registroC460.DT_DOC.Substring(2, 2) + "/" + registroC460.DT_DOC.Substring(4, 4);


                if (registroC460.CPF_CNPJ != "")
                {
                    // The customer code is the first six characters of the document padded to 14
                    // digits. An 11-digit CPF gains three leading zeros, so only its first three
                    // digits show up after "000".
                    notaSaida.Destinatario = registroC460.CPF_CNPJ.Trim().PadLeft(14, '0').Substring(0, 6);
                }
                else
                {
                    notaSaida.Destinatario = "000001";
                }

                // A document whose padded first six digits are all zeros, or one that is only
                // whitespace, would give "000000". That value is replaced by the same default used
                // for an empty document.
                if (notaSaida.Destinatario == "000000")
                {
                    notaSaida.Destinatario = "000001";
                }

                notaSaida.UF = Registro0000Fixo.Registro.UF;
                notaSaida.CodigoContabil = "";
                notaSaida.Contribuinte = "N";
                // CFOP "5102" is formatted as "05.10.2". The CFOP needs at least four characters,
                // or Substring throws.
                notaSaida.CodigoFiscal = "0" + baseCalculo.CFOP.Substring(0, 1) + "." + baseCalculo.CFOP.Substring(1, 2) + "." + baseCalculo.CFOP.Substring(3, 1);
                notaSaida.ValorVendaVista = registroC460.VL_DOC;
                notaSaida.ValorVendaPrazo = "0";
                notaSaida.ValorVendaVarejo = "0";
                notaSaida.ValorSubstTribut = baseCalculo.ValorICMSST.ToString();
                notaSaida.ICMSRETIDO = "0";


                int sequencia = 0;
                decimal vltotalnota = 0;
                // Each ICMS base adds its base, exempt and other amounts to the running total.
                // Only the first five bases are written to the numbered slots, so any further base
                // still counts toward the total but has no slot.
                foreach (BasesICMS basesICMS in baseCalculo.BASES)
                {
                    vltotalnota += basesICMS.ValorBaseCalculo + basesICMS.ValorIsentas + basesICMS.ValorOutras;
                    sequencia++;

                    switch (sequencia)
                    {
                        case 1:
                            notaSaida.PerceBaseReduz1 = basesICMS.PercentualReducao.ToString();
                            notaSaida.BaseCalculoICMS = basesICMS.ValorBaseCalculo.ToString();
                            notaSaida.AliquotaICMS = basesICMS.PercentualICMS.ToString();
                            notaSaida.ValorICMSDEBITADO = basesICMS.ValorICMS.ToString();
                            notaSaida.ValorIsentasICMS = basesICMS.ValorIsentas.ToString();
                            notaSaida.ValorOutrasICMS = basesICMS.ValorOutras.ToString();
                            break;
                        case 2:
                            notaSaida.PerceBaseReduz2 = basesICMS.PercentualReducao.ToString();
                            notaSaida.BaseCalculoICMS2 = basesICMS.ValorBaseCalculo.ToString();
                            notaSaida.AliquotaICMS2 = basesICMS.PercentualICMS.ToString();
                            notaSaida.ValorICMSDEBITADO2 = basesICMS.ValorICMS.ToString();
                            notaSaida.ValorIsentasICMS2 = basesICMS.ValorIsentas.ToString();
                            notaSaida.ValorOutrasICMS2 = basesICMS.ValorOutras.ToString();
                            break;
                        case 3:
                            notaSaida.PerceBaseReduz3 = basesICMS.PercentualReducao.ToString();
                            notaSaida.BaseCalculoICMS3 = basesICMS.ValorBaseCalculo.ToString();
                            notaSaida.AliquotaICMS3 = basesICMS.PercentualICMS.ToString();
                            notaSaida.ValorICMSDEBITADO3 = basesICMS.ValorICMS.ToString();
                            notaSaida.ValorIsentasICMS3 = basesICMS.ValorIsentas.ToString();
                            notaSaida.ValorOutrasICMS3 = basesICMS.ValorOutras.ToString();
                            break;
                        case 4:
                            notaSaida.PerceBaseReduz4 = basesICMS.PercentualReducao.ToString();
                            notaSaida.BaseCalculoICMS4 = basesICMS.ValorBaseCalculo.ToString();
                            notaSaida.AliquotaICMS4 = basesICMS.PercentualICMS.ToString();
                            notaSaida.ValorICMSDEBITADO4 = basesICMS.ValorICMS.ToString();
                            notaSaida.ValorIsentasICMS4 = basesICMS.ValorIsentas.ToString();
                            notaSaida.ValorOutrasICMS4 = basesICMS.ValorOutras.ToString();
                            break;
                        case 5:
                            notaSaida.PerceBaseReduz5 = basesICMS.PercentualReducao.ToString();
                            notaSaida.BaseCalculoICMS5 = basesICMS.ValorBaseCalculo.ToString();
                            notaSaida.AliquotaICMS5 = basesICMS.PercentualICMS.ToString();
                            notaSaida.ValorICMSDEBITADO5 = basesICMS.ValorICMS.ToString();
                            notaSaida.ValorIsentasICMS5 = basesICMS.ValorIsentas.ToString();
                            notaSaida.ValorOutrasICMS5 = basesICMS.ValorOutras.ToString();
                            break;
                    }
                }

                // Only a zero total reaches this fallback. Status "08" rebuilds the total from the
                // five slots plus ICMS-ST and IPI, and any other status uses the header's VL_DOC.
                if (vltotalnota == 0)
                {
                    if (registroC460.COD_SIT == "08")
                    {
                        vltotalnota = Convert.ToDecimal(notaSaida.BaseCalculoICMS) + Convert.ToDecimal(notaSaida.BaseCalculoICMS2) + Convert.ToDecimal(notaSaida.BaseCalculoICMS3) + Convert.ToDecimal(notaSaida.BaseCalculoICMS4) + Convert.ToDecimal(notaSaida.BaseCalculoICMS5) +
                                      Convert.ToDecimal(notaSaida.ValorIsentasICMS) + Convert.ToDecimal(notaSaida.ValorIsentasICMS2) + Convert.ToDecimal(notaSaida.ValorIsentasICMS3) + Convert.ToDecimal(notaSaida.ValorIsentasICMS4) + Convert.ToDecimal(notaSaida.ValorIsentasICMS5) +
                                      Convert.ToDecimal(notaSaida.ValorOutrasICMS) + Convert.ToDecimal(notaSaida.ValorOutrasICMS2) + Convert.ToDecimal(notaSaida.ValorOutrasICMS3) + Convert.ToDecimal(notaSaida.ValorOutrasICMS4) + Convert.ToDecimal(notaSaida.ValorOutrasICMS5) + baseCalculo.ValorICMSST + baseCalculo.ValorIPI;
                    }
                    else
                    {
                        vltotalnota = Convert.ToDecimal(registroC460.VL_DOC);
                    }
                }
                // The document value is the total plus ICMS-ST and IPI. For example, a base of 100
                // with no exempt or other amount, ST of 5 and IPI of 0 gives "105". Decimal
                // ToString follows the current culture.
                notaSaida.ValorDocumento = (vltotalnota + baseCalculo.ValorICMSST + baseCalculo.ValorIPI).ToString();


                // The IPI base, rate and value are written only when the rate is positive. The
                // exempt and other IPI amounts below are written in every case.
                if (baseCalculo.PercentualIPI > 0)
                {
                    notaSaida.BaseCalculoIPI = baseCalculo.BaseCalculoIPI.ToString();
                    notaSaida.AliquotaIPI = baseCalculo.PercentualIPI.ToString();
                    notaSaida.ValorIPIDEBITADO = baseCalculo.ValorIPI.ToString();
                }

                notaSaida.ValorInsentasIPI = baseCalculo.ValorIsentasIPI.ToString();
                notaSaida.ValorOutrasIPI = baseCalculo.ValorOutrasIPI.ToString();
                notaSaida.ExportarCaixaCTB = "S";
                notaSaida.Observacao = "";
                // COD_MUN is split into two and five characters, so "1234567" becomes "12.34567".
                // It needs at least seven characters.
                notaSaida.CdMunicipio = Registro0000Fixo.Registro.COD_MUN.Substring(0, 2) + "." + Registro0000Fixo.Registro.COD_MUN.Substring(2, 5);


                notaSaida.Lote = "";
                notaSaida.CodigoDIPAM = "";
                notaSaida.ValorDIPAM = "0";
                notaSaida.PrestServ = "Não";
                if (registroC460.CPF_CNPJ != "")
                {
                    // The full 14-digit padded document is used here, with "00000000000001" when
                    // the header has none.
                    notaSaida.CNPJ_CPF_Cliente = registroC460.CPF_CNPJ.Trim().PadLeft(14, '0');
                }
                else
                {
                    notaSaida.CNPJ_CPF_Cliente = "00000000000001";
                }
                notaSaida.Modelo = registroC460.COD_MOD;
                notaSaida.SubSerie = "";
                notaSaida.ModalidadeFrete = "";
                notaSaida.Frete = "0";
                notaSaida.Seguro = "0";
                notaSaida.Despesas = "0";
                notaSaida.PesoBruto = "0";
                notaSaida.PesoLiquido = "0";
                notaSaida.ViaTransporte = "";
                notaSaida.CNPJTomador = "";
                notaSaida.UFTomador = "";
                notaSaida.IETomador = "";
                notaSaida.Placa1 = "";
                notaSaida.UFPlaca1 = "";
                notaSaida.Placa2 = "";
                notaSaida.UFPlaca2 = "";
                notaSaida.Placa3 = "";
                notaSaida.UFPlaca3 = "";
                notaSaida.IESubstituicao = "";
                notaSaida.QuantidadeVolume = "";
                notaSaida.EspecieVolume = "";
                notaSaida.TipoSaida = "";
                notaSaida.CNPJSsaida = "";
                notaSaida.UFSaida = "";
                notaSaida.IESaida = "";
                notaSaida.TipoRecebimento = "";
                notaSaida.CNPJRecebimento = "";
                notaSaida.UFRecebimento = "";
                notaSaida.IERecebimento = "";


                // Statuses "02" to "05" mark the note as cancelled. Every other status, "08"
                // included, is written as normal.
                switch (registroC460.COD_SIT)
                {
                    case "02":
                    case "03":
                    case "04":
                    case "05":
                        notaSaida.SituacaoNF = "Cancelada";
                        break;

                    default:
                        notaSaida.SituacaoNF = "Normal";
                        break;
                }

                notaSaida.CIF_FOB = "";
                decimal vlTotalItens = 0;
                // Items are matched on document number and ECF serial, not on participant.
                foreach (RegistroC470 itens in RegistrosC470.Registros.Where(s => s.NUM_DOC == registroC460.NUM_DOC && s.NRSERIEECF == registroC460.NRSERIEECF))
                {
                    // Every entry of a split coupon sums the same items, which is why later
                    // entries are zeroed below.
                    vlTotalItens += Convert.ToDecimal(itens.VL_ITEM);
                }
                notaSaida.VrTotalItens = vlTotalItens.ToString();
                // Only the first entry of a split document (DocumentoFinal "0") keeps the item
                // total and the sale value, so they are counted once across the group.
                if (notaSaida.DocumentoFinal != "0")
                {
                    notaSaida.VrTotalItens = "0";
                    notaSaida.ValorVendaVista = "0";
                }
                notaSaida.NRSERIEECF = registroC460.NRSERIEECF;
                notaSaida.TipoExporNFP = "Não Exportar";
                notaSaida.NrMatriculaVeiculo = "";
                notaSaida.DataSaidaTransporte = "";
                notaSaida.CodigoNBM = "";
                notaSaida.CodSitu = registroC460.COD_SIT;
                notaSaida.TipoEmissao = "Própria";
                notaSaida.CHV_NFE = "";
                notaSaida.VL_ABAT_NT = "0";
                notaSaida.ValorSeguro = "0";
                notaSaida.VL_BC_ICMS_ST = "0";
                notaSaida.Inform_Comple = "";
                notaSaida.IND_CARGA = "";
                notaSaida.CPFSaida = "";
                notaSaida.CodMunicipioColeta = "";
                notaSaida.CPFEntrega = "";
                notaSaida.CodMunicipioEntraga = "";
                notaSaida.VlrBaseIRRF = "";
                notaSaida.VlrBaseRetINSS = "";
                notaSaida.VlrRetINSS = "";
                notaSaida.FornecedorFretes = "";
                notaSaida.CodInfAdPadrao = "";
                notaSaida.LocalGerador = "";
                notaSaida.ValorLancado = "";
                notaSaida.Escrita = "";
                // Notes are only appended here. NotasSaidas.Registros is not cleared by this
                // method.
                NotasSaidas.Registros.Add(notaSaida);
            }
        }
    }
}
