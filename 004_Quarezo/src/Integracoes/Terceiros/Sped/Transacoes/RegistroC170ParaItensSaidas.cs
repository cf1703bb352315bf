/*
 * Turns SPED item records (C170) from output documents into ItensSaidas entries, each paired with
 * a ProdutosFavorecidos entry. For each C170 it finds the matching C100 header, and skips items
 * that have none. It then looks up the product (0200) and the participant (0150), builds an
 * ItemSaida and appends both records to their shared static lists. Most fields are copied straight
 * from C170, and the rest get fixed defaults. The C100, C170, 0200 and 0150 collections must be
 * loaded before Transferir runs, and each call appends again because nothing is cleared here.
 */
using System;
using System.Linq;
using Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura;
using Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106;

namespace Quarezo.Integracoes.Terceiros.Sped.Transacoes
{
    public static class RegistroC170ParaItensSaidas
    {
        public static void Transferir()
        {
            foreach (RegistroC170 registroC170 in RegistrosC170.Registros)
            {
                // Headers are matched by participant and document number, and only headers with
                // IND_OPER "1" qualify. When several headers match, the first one wins.
                RegistroC100 registroC100 = RegistrosC100.Registros.FirstOrDefault(x => x.COD_PART == registroC170.COD_PART && x.NUM_DOC == registroC170.NUM_DOC && x.IND_OPER == "1");

                if (registroC100 != null)
                {
                    // The description and NCM below are read from this record, so every item code
                    // needs a 0200 entry.
                    Registro0200 registro0200 = Registros0200.Registros.FirstOrDefault(x => x.COD_ITEM == registroC170.COD_ITEM);

                    // Destinatario and Participante are built from this record, so the header's
                    // participant needs a 0150 entry.
                    Registro0150 registro0150 = Registros0150.Registros.FirstOrDefault(x => x.COD_PART == registroC100.COD_PART);

                    ItemSaida itemSaida = new ItemSaida();
                    itemSaida.Empresa = "";
                    // The round trip through int strips leading zeros before padding to nine
                    // digits. For example, "000123" becomes 123 and then "000000123". A number
                    // that is not numeric or is too large for int throws here.
                    int conversao = Convert.ToInt32(registroC100.NUM_DOC);
                    itemSaida.DocumentoInicial = conversao.ToString().PadLeft(9,'0');
                    itemSaida.DocumentoFinal = "0";
                    // Only one of CNPJ or CPF is expected to be filled, so the two are joined and
                    // left-padded to 14 digits. For example, CPF "12345678901" with an empty CNPJ
                    // gives "00012345678901". PadLeft never truncates, so longer values pass
                    // through unchanged.
                    itemSaida.Destinatario = (registro0150.CNPJ.Trim() + registro0150.CPF.Trim()).PadLeft(14, '0');
                    itemSaida.CSTICMS = registroC170.CST_ICMS;
                    itemSaida.NumeroItem = registroC170.NUM_ITEM;
                    // Codes longer than 14 characters keep their last 14. For example, a
                    // 16-character code gives ffim = 2 and Substring(2, 14).
                    if (registroC170.COD_ITEM.Length > 14)
                    {
                        int ffim = registroC170.COD_ITEM.Length - 14;
                        itemSaida.CodigoProduto = registroC170.COD_ITEM.Substring(ffim, 14);
                    }
                    else
                    {
                        itemSaida.CodigoProduto = registroC170.COD_ITEM;
                    }
                    itemSaida.QtdeProduto = registroC170.QTD;
                    itemSaida.ValorProduto = registroC170.VL_ITEM;
                    itemSaida.ValorDesconto = registroC170.VL_DESC;
                    itemSaida.BcICMS = registroC170.VL_BC_ICMS;
                    itemSaida.BcICMSSt = registroC170.VL_BC_ICMS_ST;
                    itemSaida.ValorIPI = registroC170.VL_IPI;
                    itemSaida.AliquotaICMS = registroC170.ALIQ_ICMS;
                    itemSaida.DescricaoProduto = registro0200.DESCR_ITEM;
                    itemSaida.CodigoNCM = registro0200.COD_NCM;
                    itemSaida.UnidadeMedida = registroC170.UNID;
                    itemSaida.AliquotaIPI = registroC170.ALIQ_IPI;
                    itemSaida.AliquotaReducaoICMS = "0";
                    itemSaida.CRFCBT = "N";
                    itemSaida.BcICMSStRepasse = "0";
                    itemSaida.BcICMSStComp = "0";
                    itemSaida.ParcelaImpRetido = "0";
                    itemSaida.BaseImpRetido = "0";
                    itemSaida.CodigoSEFAZ = "";
                    // Convert.ToDecimal parses with the current culture, so QTD and VL_ITEM must
                    // use its decimal separator.
                    if (Convert.ToDecimal(registroC170.QTD) > 0)
                    {
                        // The unit price is value divided by quantity. For example, VL_ITEM "10"
                        // and QTD "4" give "2.5", or "2,5" under a comma culture.
                        itemSaida.VrUnitario = (Convert.ToDecimal(registroC170.VL_ITEM) / Convert.ToDecimal(registroC170.QTD)).ToString();
                    }
                    else
                    {
                        // A zero or negative quantity copies the total value, which avoids
                        // dividing by zero.
                        itemSaida.VrUnitario = registroC170.VL_ITEM;
                    }
                    itemSaida.TipoReceita = "1 = Revenda de Mercadoria";
                    itemSaida.CFOP = registroC170.CFOP;
                    itemSaida.CODNATUOPERACAO = registroC170.COD_NAT;
                    itemSaida.CODGOANP = "";
                    itemSaida.COD_ST_IPI = registroC170.CST_IPI;
                    itemSaida.CODE_ENQUA_IPI = registroC170.COD_ENQ;
                    itemSaida.CODST_COFINS = registroC170.CST_COFINS;
                    itemSaida.CODST_PIS = registroC170.CST_PIS;
                    itemSaida.DESC_COMPLEMENTAR = registroC170.DESCR_COMPL;
                    itemSaida.VALORICMS = registroC170.VL_ICMS;
                    itemSaida.ALIQUOTA_ST_ICMS = registroC170.ALIQ_ST;
                    itemSaida.VALOR_ICMS_ST = registroC170.VL_ICMS_ST;
                    itemSaida.IND_APUR = registroC170.IND_APUR;
                    itemSaida.VL_BC_IPI = registroC170.VL_BC_IPI;
                    itemSaida.VL_BC_PIS = registroC170.VL_BC_PIS;
                    itemSaida.ALIQ_PIS = registroC170.ALIQ_PIS;
                    itemSaida.QUANT_BC_PIS = registroC170.QUANT_BC_PIS;
                    itemSaida.ALIQ_PIS_R = registroC170.ALIQ_PIS2;
                    itemSaida.VL_PIS = registroC170.VL_PIS;
                    itemSaida.VL_BC_COFINS = registroC170.VL_BC_COFINS;
                    itemSaida.ALIQ_COFINS = registroC170.ALIQ_COFINS;
                    itemSaida.QUART_BC_COFINS = registroC170.QUANT_BC_COFINS;
                    itemSaida.ALIQ_COFINS_R = registroC170.ALIQ_COFINS2;
                    itemSaida.VL_COFINS = registroC170.VL_COFINS;
                    itemSaida.COD_CTA = registroC170.COD_CTA;
                    itemSaida.IND_MOV = registroC170.IND_MOV;
                    itemSaida.SERVICO = "";
                    itemSaida.COD_MOD_ULT_E = "";
                    itemSaida.NUM_DOC_ULT_E = "";
                    itemSaida.SER_ULT_E = "";
                    itemSaida.DT_ULT_E = "";
                    itemSaida.COD_PART_ULT_E = "";
                    itemSaida.QUANT_ULT_E = "0";
                    itemSaida.VL_UNIT_ULT_E = "0";
                    itemSaida.VL_UNIT_BC_ST = "0";
                    itemSaida.COD_SELO_IPI = "";
                    itemSaida.QT_SELO_IPI = "";
                    // This receives the same COD_ENQ that is stored in CODE_ENQUA_IPI.
                    itemSaida.CL_ENQ = registroC170.COD_ENQ;
                    itemSaida.VL_UNID = "0";
                    itemSaida.QUANT_PAD = "0";
                    itemSaida.BC_ST_ORIG_DEST = "0";
                    itemSaida.ICMS_ST_REP = "0";
                    itemSaida.ICMS_ST_COMPL = "0";
                    itemSaida.BC_RET = "0";
                    itemSaida.ICMS_RET = "0";
                    itemSaida.VL_BC_ISSQN = "0";
                    itemSaida.ALIQ_ISSQN = "0";
                    itemSaida.VL_ISSQN = "0";
                    // This is the same padded CNPJ/CPF value as Destinatario.
                    itemSaida.Participante = (registro0150.CNPJ.Trim() + registro0150.CPF.Trim()).PadLeft(14,'0');
                    itemSaida.Modelo_Nota = registroC100.COD_MOD;
                    itemSaida.Serie_Nota = registroC100.SER;
                    // Only the header's participant and number are passed, so this value is per
                    // document and does not come from this item's CFOP.
                    itemSaida.Codigo_Fiscal_Item = PrimeiroCFOPItens.Pegar(registroC100.COD_PART, registroC100.NUM_DOC,"SPED");
                    itemSaida.Prest_Serviço = "Não";
                    itemSaida.TabelaBaseCalculodoCredito = "";
                    // The record is appended without any duplicate check.
                    ItensSaidas.Registros.Add(itemSaida);

                    // The pairing links the recipient to the product. It reuses the truncated
                    // product code and the 0200 description already set on itemSaida, so it must
                    // come after those assignments.
                    ProdutoFavorecido produtoFavorecido = new ProdutoFavorecido();
                    produtoFavorecido.CpfCnpj = itemSaida.Destinatario;
                    produtoFavorecido.Produto = itemSaida.CodigoProduto;
                    produtoFavorecido.Descricao = itemSaida.DescricaoProduto;
                    produtoFavorecido.TipoNf = "1";
                    produtoFavorecido.Ean = "";
                    produtoFavorecido.EanTrib = "";
                    ProdutosFavorecidos.Registros.Add(produtoFavorecido);
                }
            }
        }
    }
}
