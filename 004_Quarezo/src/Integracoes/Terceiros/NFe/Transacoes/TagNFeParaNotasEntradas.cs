/*
 * Converts one parsed NF-e, read through a dynamic tree of upper-case tags, into entry-note
 * records, one for each entry that item processing left in BasesCalculos.Registros, and appends
 * them to NotasEntradas.Registros. Header, total and participant values are read once before the
 * loop, and each base supplies its CFOP, IPI and ICMS-ST values. The share of the value for each
 * base comes from the SPED routine DistribuirBases. If BasesCalculos is empty, nothing is added.
 */
using System;
using System.Linq;
using Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura;

namespace Quarezo.Integracoes.Terceiros.NFe.Transacoes {
    public partial class TagNFeParaNotasEntradas {
        private static Func<BaseCalculo, string> baseCalculoCodigoSelector;
        private static Func<BaseCalculo, string> baseCalculoDescricaoSelector;
        private static Func<BaseCalculo, string> baseCalculoCstSelector;
        private static Func<BaseCalculo, decimal> baseCalculoValorSelector;

        /// <summary>
        /// Uma NotaEntrada por base de cálculo que os itens da nota deixaram em BasesCalculos,
        /// como RegistroC100ParaNotasEntradas faz para o SPED; as bases de outro CFOP da mesma nota
        /// são os desdobramentos "1", "2"... tipoEmissao "0" toma o emitente como fornecedor.
        /// </summary>
        public static void Transferir(dynamic conteudoDinamico, string tipoEmissao)
        {
            dynamic infNFe = conteudoDinamico.NFE.INFNFE;
            dynamic ide = infNFe.IDE;
            dynamic total = infNFe.TOTAL.ICMSTOT;
            // When tipoEmissao is not "0", the recipient and its address supply the supplier, UF
            // and municipality fields instead of the emitter.
            dynamic parte = tipoEmissao == "0" ? infNFe.EMIT : infNFe.DEST;
            dynamic endereco = tipoEmissao == "0" ? parte.ENDEREMIT : parte.ENDERDEST;
            string codigoMunicipio = endereco.CMUN;
            // Compared later with ArquivosXMLs.DoctoEmpresa to choose "Própria" or "Terceiros", so
            // a CPF emitter is matched by its CPF.
            string emitente = infNFe.EMIT.CNPJ != null ? infNFe.EMIT.CNPJ : infNFe.EMIT.CPF;
            // Sem a tag indPag (versão 4.00) a nota com duplicatas é a prazo.
            string indicadorPagamento = ide.INDPAG != null ? ide.INDPAG : (infNFe.COBR != null ? "1" : "0");
            int desdobramento = 0;

            // Sorting by CFOP fixes which base gets desdobramento "0": the lowest CFOP, so "1102"
            // comes before "2102" and receives the note totals.
            foreach (BaseCalculo basecalculo in BasesCalculos.Registros.OrderBy(s => s.CFOP))
            {
                NotaEntrada notaentrada = new NotaEntrada();

                notaentrada.CodigoDaEmpresa = "";
                // The first tag present wins, in this order: dhSaiEnt, dSaiEnt, dhEmi, dEmi.
                notaentrada.DataDeEntrada = TagDetParaItens.Data(ide.DHSAIENT ?? ide.DSAIENT ?? ide.DHEMI ?? ide.DEMI);
                // Left-padded to nine digits, so nNF "123" becomes "000000123".
                notaentrada.Documento = ((string)ide.NNF).PadLeft(9, '0');
                // Post-increment makes the first base "0", the next "1", and so on.
                notaentrada.Desdobramento = (desdobramento++).ToString();
                notaentrada.Especie = ide.MOD == "55" ? "NFE" : "NF";
                notaentrada.Serie = ide.SERIE;
                notaentrada.DataDocumento = TagDetParaItens.Data(ide.DHEMI ?? ide.DEMI);
                // Takes only the first six characters, so a shorter participant string makes
                // Substring throw.
                notaentrada.Fornecedor = TagDetParaItens.Participante(parte).Substring(0, 6);
                notaentrada.UF = endereco.UF;
                notaentrada.CodigoContabil = "";
                // O mesmo formato do SPED, "1102" vira "01.10.2"; as duplicatas tiram dele o CFOP.
                notaentrada.CodigoFiscal = "0" + basecalculo.CFOP.Substring(0, 1) + "." + basecalculo.CFOP.Substring(1, 2) + "." + basecalculo.CFOP.Substring(3, 1);

                decimal vlcalculado = Sped.Transacoes.RegistroC100ParaNotasEntradas.DistribuirBases(notaentrada, basecalculo);

                if (vlcalculado == 0)
                {
                    // A zero from DistribuirBases falls back to the note's full vNF for this base.
                    vlcalculado = Convert.ToDecimal(TocarPontoDecimalParaVirgula(total.VNF));
                }
                // For example, 100 from the base plus 10 of ICMS-ST and 5 of IPI gives a document
                // value of 115.
                notaentrada.ValorDocumento = (vlcalculado + basecalculo.ValorICMSST + basecalculo.ValorIPI).ToString();

                // The IPI base, rate and credit are filled only when a rate exists, but the exempt
                // and other IPI values below are always written.
                if (basecalculo.PercentualIPI > 0)
                {
                    notaentrada.BasedeCalculoIPI = basecalculo.BaseCalculoIPI.ToString();
                    notaentrada.AliquotaIPI = basecalculo.PercentualIPI.ToString();
                    notaentrada.ValorIPICreditado = basecalculo.ValorIPI.ToString();
                }
                notaentrada.ValorIsentaIPI = basecalculo.ValorIsentasIPI.ToString();
                notaentrada.ValorOutrasIPI = basecalculo.ValorOutrasIPI.ToString();

                // Os totais da nota vão só no desdobramento "0", para não contar duas vezes.
                if (notaentrada.Desdobramento == "0")
                {
                    // With indicadorPagamento "0" the whole vNF goes to cash and prazo gets "0";
                    // with "1" it is the other way round.
                    notaentrada.ValorVendaVista = indicadorPagamento == "0" ? TocarPontoDecimalParaVirgula(total.VNF) : "0";
                    notaentrada.ValorVendaPrazo = indicadorPagamento == "1" ? TocarPontoDecimalParaVirgula(total.VNF) : "0";
                    notaentrada.ValorVendaVarejo = TocarPontoDecimalParaVirgula(total.VDESC);
                    notaentrada.ValorSubstTribut = basecalculo.ValorICMSST.ToString();
                    if (basecalculo.ValorICMSST > 0 && basecalculo.BaseCalculoICMSST > 0)
                    {
                        // The rate is derived from the values, so 18 of ST over a base of 100
                        // gives 18. Checking both values first avoids dividing by zero.
                        notaentrada.AliquotaICMSSubs = ((basecalculo.ValorICMSST / basecalculo.BaseCalculoICMSST) * 100).ToString();
                    }
                    notaentrada.CreditoPIS = TocarPontoDecimalParaVirgula(total.VPIS);
                    notaentrada.CreditoCOFINS = TocarPontoDecimalParaVirgula(total.VCOFINS);
                    notaentrada.Frete = TocarPontoDecimalParaVirgula(total.VFRETE);
                    notaentrada.Seguro = TocarPontoDecimalParaVirgula(total.VSEG);
                    notaentrada.Despesas = TocarPontoDecimalParaVirgula(total.VOUTRO);
                    notaentrada.VrTotalItens = TocarPontoDecimalParaVirgula(total.VPROD);
                    notaentrada.ValorSeguro = notaentrada.Seguro;
                    notaentrada.VL_BC_ICMS_ST = TocarPontoDecimalParaVirgula(total.VBCST);
                }

                notaentrada.ExportarCaixaCTB = "S";
                // A seven-digit IBGE code such as "3550308" becomes "35.50308". Shorter codes make
                // Substring throw.
                notaentrada.CdMunicipio = codigoMunicipio.Substring(0, 2) + "." + codigoMunicipio.Substring(2, 5);
                notaentrada.CnpjCpfFornecedor = TagDetParaItens.Participante(parte);
                notaentrada.Modelo = ide.MOD;
                notaentrada.ModalidadeFrete = infNFe.TRANSP.MODFRETE;
                // CifFob copies the same modFrete code.
                notaentrada.CifFob = notaentrada.ModalidadeFrete;
                notaentrada.SituacaoNF = "Normal";
                notaentrada.TipoExporNFP = "(I) = Inclusão";
                notaentrada.CodSitu = "00";
                notaentrada.TipoEmissao = emitente == ArquivosXMLs.DoctoEmpresa ? "Própria" : "Terceiros";
                // Drops the three-character prefix of the Id attribute (such as "NFe") and keeps
                // the access key.
                notaentrada.CHV_NFE = ((string)infNFe["@ID"]).Substring(3);
                // When infAdic is missing the field is an empty string. When it is present, infCpl
                // is used as read.
                notaentrada.Inform_Comple = infNFe.INFADIC == null ? "" : infNFe.INFADIC.INFCPL;

                NotasEntradas.Registros.Add(notaentrada);
            }
        }
    }
}
