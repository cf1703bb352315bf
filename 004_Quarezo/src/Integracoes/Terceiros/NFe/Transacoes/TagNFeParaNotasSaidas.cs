/*
 * Turns one parsed NF-e, read dynamically through upper-cased tag names, into fiscal exit-note
 * records, one NotaSaida for each tax base already gathered in BasesCalculos.Registros. The
 * header, recipient and totals tags are read once. Each base then gets its own record, numbered by
 * a running split counter, and RegistroC100ParaNotasSaidas.DistribuirBases fills its
 * base-dependent values. The item processing that fills BasesCalculos must run before Transferir.
 * Every record is appended to NotasSaidas.Registros.
 */
#region Namespaces

using System;
using System.Linq;
using Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura;

#endregion

namespace Quarezo.Integracoes.Terceiros.NFe.Transacoes
{
    public partial class TagNFeParaNotasSaidas
    {
        private static Func<Sistemas.EscritaFiscal.Estrutura.BaseCalculo, string> BaseParaTextoPrimeiro;
        private static Func<Sistemas.EscritaFiscal.Estrutura.BaseCalculo, string> BaseParaTextoSegundo;
        private static Func<Sistemas.EscritaFiscal.Estrutura.BaseCalculo, string> BaseParaTextoTerceiro;

        /// <summary>
        /// Uma NotaSaida por base de cálculo que os itens da nota deixaram em BasesCalculos, como
        /// RegistroC100ParaNotasSaidas faz para o SPED; o destinatário é o cliente.
        /// </summary>
        public static void Transferir(dynamic conteudoDinamico)
        {
            dynamic infNFe = conteudoDinamico.NFE.INFNFE;
            dynamic ide = infNFe.IDE;
            dynamic total = infNFe.TOTAL.ICMSTOT;
            dynamic destinatario = infNFe.DEST;
            string codigoMunicipio = destinatario.ENDERDEST.CMUN;
            // Sem a tag indPag (versão 4.00) a nota com duplicatas é a prazo.
            string indicadorPagamento = ide.INDPAG != null ? ide.INDPAG : (infNFe.COBR != null ? "1" : "0");
            // Split counter: the first record gets "0", the next "1", and so on, because of the
            // post-increment below.
            int desdobramento = 0;

            // Ordering by CFOP fixes which base becomes split "0" and receives the note totals. An
            // empty BasesCalculos adds no record.
            foreach (BaseCalculo basecalculo in BasesCalculos.Registros.OrderBy(s => s.CFOP))
            {
                NotaSaida ns = new NotaSaida();

                ns.CodigoDaEmpresa = "";
                // Uses the departure date or date-time when the tag is present, and otherwise
                // falls back to the emission date.
                ns.DataDeSaida = TagDetParaItens.Data(ide.DHSAIENT ?? ide.DSAIENT ?? ide.DHEMI ?? ide.DEMI);
                // A note number "1234" becomes "000001234".
                ns.DocumentoInicial = ((string)ide.NNF).PadLeft(9, '0');
                ns.DocumentoFinal = (desdobramento++).ToString();
                ns.Especie = ide.MOD == "55" ? "NFE" : "NF";
                ns.Serie = ide.SERIE;
                ns.DataDocumento = TagDetParaItens.Data(ide.DHEMI ?? ide.DEMI);
                // Keeps only the first six characters of the participant text; a shorter value
                // throws here.
                ns.Destinatario = TagDetParaItens.Participante(destinatario).Substring(0, 6);
                ns.UF = destinatario.ENDERDEST.UF;
                ns.CodigoContabil = "";
                ns.Contribuinte = string.IsNullOrEmpty((string)destinatario.IE) ? "N" : "S";
                // O mesmo formato do SPED, "5102" vira "05.10.2"; as duplicatas tiram dele o CFOP.
                ns.CodigoFiscal = "0" + basecalculo.CFOP.Substring(0, 1) + "." + basecalculo.CFOP.Substring(1, 2) + "." + basecalculo.CFOP.Substring(3, 1);

                // DistribuirBases writes the base-specific fields onto ns and returns the base
                // value used for the document total.
                decimal vlBASECALCULO = Sped.Transacoes.RegistroC100ParaNotasSaidas.DistribuirBases(ns, basecalculo);

                // A base with zero value, such as one with exempt items only, falls back to the
                // whole note value VNF.
                if (vlBASECALCULO == 0)
                {
                    vlBASECALCULO = Convert.ToDecimal(TocarPontoDecimalParaVirgula(total.VNF));
                }
                // For example, a base of 100 with 10 of ICMS-ST and 5 of IPI gives a document
                // value of 115.
                ns.ValorDocumento = (vlBASECALCULO + basecalculo.ValorICMSST + basecalculo.ValorIPI).ToString();

                // IPI base, rate and debit are set only when the rate is positive; exempt and
                // other IPI values are always written.
                if (basecalculo.PercentualIPI > 0)
                {
                    ns.BaseCalculoIPI = basecalculo.BaseCalculoIPI.ToString();
                    ns.AliquotaIPI = basecalculo.PercentualIPI.ToString();
                    ns.ValorIPIDEBITADO = basecalculo.ValorIPI.ToString();
                }
                ns.ValorInsentasIPI = basecalculo.ValorIsentasIPI.ToString();
                ns.ValorOutrasIPI = basecalculo.ValorOutrasIPI.ToString();

                // Os totais da nota vão só no desdobramento "0", para não contar duas vezes.
                if (ns.DocumentoFinal == "0")
                {
                    // Cash and credit are exclusive. An indicator other than "0" or "1" leaves
                    // both at "0".
                    ns.ValorVendaVista = indicadorPagamento == "0" ? TocarPontoDecimalParaVirgula(total.VNF) : "0";
                    ns.ValorVendaPrazo = indicadorPagamento == "1" ? TocarPontoDecimalParaVirgula(total.VNF) : "0";
                    ns.ValorVendaVarejo = TocarPontoDecimalParaVirgula(total.VDESC);
                    // Uses the ST of the first base only, not a note total.
                    ns.ValorSubstTribut = basecalculo.ValorICMSST.ToString();
                    ns.VrPIS = TocarPontoDecimalParaVirgula(total.VPIS);
                    ns.VrCOFINS = TocarPontoDecimalParaVirgula(total.VCOFINS);
                    ns.Frete = TocarPontoDecimalParaVirgula(total.VFRETE);
                    ns.Seguro = TocarPontoDecimalParaVirgula(total.VSEG);
                    ns.Despesas = TocarPontoDecimalParaVirgula(total.VOUTRO);
                    ns.VrTotalItens = TocarPontoDecimalParaVirgula(total.VPROD);
                    ns.ValorSeguro = ns.Seguro;
                    ns.VL_BC_ICMS_ST = TocarPontoDecimalParaVirgula(total.VBCST);
                    ns.DESCONTONF = ns.ValorVendaVarejo;
                }

                ns.ExportarCaixaCTB = "S";
                // A seven-digit municipality code "3550308" becomes "35.50308"; a shorter code
                // throws.
                ns.CdMunicipio = codigoMunicipio.Substring(0, 2) + "." + codigoMunicipio.Substring(2, 5);
                ns.PrestServ = "Não";
                ns.CNPJ_CPF_Cliente = TagDetParaItens.Participante(destinatario);
                ns.Modelo = ide.MOD;
                ns.ModalidadeFrete = infNFe.TRANSP.MODFRETE;
                ns.CIF_FOB = ns.ModalidadeFrete;
                ns.SituacaoNF = "Normal";
                ns.TipoExporNFP = "(I) = Inclusão";
                ns.CodSitu = "00";
                ns.TipoEmissao = "Própria";
                // The Id attribute is "NFe" followed by the access key, so dropping three
                // characters leaves only the key.
                ns.CHV_NFE = ((string)infNFe["@ID"]).Substring(3);
                // Additional information is optional, so its absence gives an empty string.
                ns.Inform_Comple = infNFe.INFADIC == null ? "" : infNFe.INFADIC.INFCPL;
                ns.LocalGerador = codigoMunicipio;

                NotasSaidas.Registros.Add(ns);
            }
        }

        private static string TocarPontoDecimalParaVirgula(dynamic texto) => TagDetParaItensSaidas.TocarPontoDecimalParaVirgula(texto);
    }
}
