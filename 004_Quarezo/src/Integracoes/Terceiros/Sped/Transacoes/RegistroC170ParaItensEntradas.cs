/*
 * Builds one ItemEntrada and one ProdutoFavorecido for every C170 item row whose C100 document,
 * matched on participant and number, has IND_OPER "0", the SPED entry indicator. Both records are
 * appended to the shared ItensEntradas and ProdutosFavorecidos lists. The product description and
 * NCM come from the 0200 row with the same COD_ITEM, the supplier comes from the 0150 participant
 * row, and most tax fields are copied straight across. The C100, C170, 0150 and 0200 lists must be
 * filled before Transferir runs. Nothing here clears the target lists, so each call appends again.
 */
using System;
using System.Linq;

using Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106;
using Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura;

namespace Quarezo.Integracoes.Terceiros.Sped.Transacoes
{
    public static class RegistroC170ParaItensEntradas
    {
        public static void Transferir()
        {
            foreach (var registroC170 in Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106.RegistrosC170.Registros)
            {
                var registroC100 = Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106.RegistrosC100.Registros
                .FirstOrDefault(x => x.COD_PART == registroC170.COD_PART &&
                                     x.NUM_DOC == registroC170.NUM_DOC &&
                                     x.IND_OPER == "0");

                if (registroC100 != null)
                {
                    // Matched on COD_ITEM alone; if several 0200 rows share the code, the first
                    // one wins.
                    var registro0200 = Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106.Registros0200.Registros
                    .FirstOrDefault(x => x.COD_ITEM == registroC170.COD_ITEM);

                    var registro0150 = Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106.Registros0150.Registros
                    .FirstOrDefault(x => x.COD_PART == registroC100.COD_PART);

                    var registro = new ItemEntrada();

                    registro.Empresa = "";
                    // NUM_DOC is parsed as an Int32 and padded back to nine digits; for example,
                    // "45" gives "000000045".
                    registro.Documento = Convert.ToInt32(registroC170.NUM_DOC).ToString().PadLeft(9, '0');
                    registro.Desdobramento = "0";
                    registro.NumeroItem = registroC170.NUM_ITEM;
                    // Codes longer than 14 characters keep only their last 14, so a 20-character
                    // code keeps characters 6 through 19.
                    if (registroC170.COD_ITEM.Length > 14)
                    {
                        var pos = registroC170.COD_ITEM.Length - 14;
                        registro.CodigoProduto = registroC170.COD_ITEM.Substring(pos,14);
                    }
                    else
                    {
                        registro.CodigoProduto = registroC170.COD_ITEM;
                    }
                    registro.QtdeProduto = registroC170.QTD;
                    registro.ValorProduto = registroC170.VL_ITEM;
                    registro.ValorDesconto = registroC170.VL_DESC;
                    registro.BcICMS = registroC170.VL_BC_ICMS;
                    registro.BcICMSSt = registroC170.VL_BC_ICMS_ST;
                    registro.ValorIPI = registroC170.VL_IPI;
                    registro.AliquotaICMS = registroC170.ALIQ_ICMS;
                    // Every COD_ITEM needs a matching 0200 row; otherwise registro0200 is null
                    // here and a NullReferenceException is thrown.
                    registro.DescricaoProduto = registro0200.DESCR_ITEM;
                    registro.CodigoNCM = registro0200.COD_NCM;
                    registro.UnidadeMedida = registroC170.UNID;
                    registro.AliquotaIPI = registroC170.ALIQ_IPI;
                    // These fields get fixed values instead of values read from the C170 row.
                    registro.AliquotaReducaoICMS = "0";
                    registro.CRFCBT = "S";
                    registro.BcICMSStRepasse = "0";
                    registro.BcICMSStComp = "0";
                    registro.ParcelaImpRetido = "0";
                    registro.BaseImpRetido = "0";
                    registro.CodigoSEFAZ = "";
                    // QTD and VL_ITEM are parsed by Convert.ToDecimal under the current culture.
                    // With QTD 4 and VL_ITEM 100 the unit value is 25. When QTD is zero or
                    // negative, the item total is copied unchanged, which also avoids dividing by
                    // zero.
                    if (Convert.ToDecimal(registroC170.QTD) > 0)
                    {
                        registro.VrUnitario = (Convert.ToDecimal(registroC170.VL_ITEM) / Convert.ToDecimal(registroC170.QTD)).ToString();
                    }
                    else
                    {
                        registro.VrUnitario = registroC170.VL_ITEM;
                    }
                    registro.CFOP = registroC170.CFOP;
                    registro.CODNATUOPERACAO = registroC170.COD_NAT;
                    registro.CODST_IPI = registroC170.CST_IPI;
                    registro.CODENQUAIPI = registroC170.COD_ENQ;
                    registro.CODST_COFINS = registroC170.CST_COFINS;
                    registro.CODST_PIS = registroC170.CST_PIS;
                    registro.DESC_COMPLEMENTAR = registroC170.DESCR_COMPL;
                    registro.VALORICMS = registroC170.VL_ICMS;
                    registro.ALIQUOTA_ST_ICMS = registroC170.ALIQ_ST;
                    registro.VALOR_ICMS_ST = registroC170.VL_ICMS_ST;
                    registro.IND_APUR = registroC170.IND_APUR;
                    registro.VL_BC_IPI = registroC170.VL_BC_IPI;
                    registro.VL_BC_PIS = registroC170.VL_BC_PIS;
                    registro.ALIQ_PIS = registroC170.ALIQ_PIS;
                    registro.QUANT_BC_PIS = registroC170.QUANT_BC_PIS;
                    registro.ALIQ_PIS_R = registroC170.ALIQ_PIS2;
                    registro.VL_PIS = registroC170.VL_PIS;
                    registro.VL_BC_COFINS = registroC170.VL_BC_COFINS;
                    registro.ALIQ_COFINS = registroC170.ALIQ_COFINS;
                    registro.QUART_BC_COFINS = registroC170.QUANT_BC_COFINS;
                    registro.ALIQ_COFINS_R = registroC170.ALIQ_COFINS2;
                    registro.VL_COFINS = registroC170.VL_COFINS;
                    registro.COD_CTA = registroC170.COD_CTA;
                    registro.IND_MOV = registroC170.IND_MOV;
                    // The last-entry fields have no source in the C170 row, so they are left empty
                    // or set to zero.
                    registro.COD_MOD_ULT_E = "";
                    registro.NUM_DOC_ULT_E = "";
                    registro.SER_ULT_E = "";
                    registro.DT_ULT_E = "";
                    registro.COD_PART_ULT_E = "";
                    registro.QUANT_ULT_E = "0";
                    registro.VL_UNIT_ULT_E = "0";
                    registro.VL_UNIT_BC_ST = "0";
                    // Uses the same key as the installment mapping: CNPJ plus CPF, trimmed, joined
                    // and zero-padded to 14. It is reused below as the ProdutoFavorecido key.
                    registro.Fornecedor = (registro0150.CNPJ.Trim() + registro0150.CPF.Trim()).PadLeft(14,'0');
                    registro.Modelo = registroC100.COD_MOD;
                    registro.Serie = registroC100.SER;
                    // Holds the lowest CFOP among all C170 rows of the document, which can differ
                    // from this item's own CFOP set above.
                    registro.CodigoFiscal = PrimeiroCFOPItens.Pegar(registroC100.COD_PART, registroC100.NUM_DOC, "SPED");
                    registro.CSTICMS = registroC170.CST_ICMS;
                    registro.BaseCalculoCredito = "";
                    registro.IdentificacaoAtivoImob = "";
                    registro.UtilizacaoAtivoImob = "";
                    registro.ParcOperNaoBCCred = "";
                    registro.NumeroParcelas = "";
                    registro.TipoCredPisCofins = "";

                    ItensEntradas.Registros.Add(registro);

                    // One product-supplier link is appended per item row with no duplicate check,
                    // so a product bought twice from one supplier yields two entries.
                    var registro1 = new ProdutoFavorecido();
                    registro1.CpfCnpj = registro.Fornecedor;
                    registro1.Produto = registro.CodigoProduto;
                    registro1.Descricao = registro.DescricaoProduto;
                    registro1.TipoNf = "0";
                    registro1.Ean = "";
                    registro1.EanTrib = "";

                    ProdutosFavorecidos.Registros.Add(registro1);
                }
            }
        }
    }
}
