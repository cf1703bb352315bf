/*
 * Converts coupon items from SPED C470 records into ItemSaida rows, appended to
 * ItensSaidas.Registros. The coupon header comes from the matching C460, the description, NCM and
 * unit from the 0200 item, and the tax codes from an existing Produto when one is found. It also
 * adds a Cliente for each buyer document not yet in Clientes.Registros, and a ProdutoFavorecido
 * for every item. Item numbers follow the order of the C470 collection, and C470 records whose
 * C460 cannot be found are skipped entirely.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106;
using Quarezo.Integracoes.Terceiros.Sped.Estrutura;
using Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura;

namespace Quarezo.Integracoes.Terceiros.Sped.Transacoes
{
    public static class RegistroC470ParaItensSaidas
    {
        public static void Transferir()
        {
            // vNum_Docto holds the document number of the previously processed item, and vItem
            // holds its running item count. Both persist across the whole loop.
            string vNum_Docto = "";
            int vItem = 0;

            foreach (Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106.RegistroC470 registroC470 in RegistrosC470.Registros)
            {
                // The header is found by coupon number plus ECF serial, and the first match is
                // taken.
                RegistroC460 registroC460 = RegistrosC460.Registros.FirstOrDefault(x => x.NUM_DOC == registroC470.NUM_DOC && x.NRSERIEECF == registroC470.NRSERIEECF);

                if (registroC460 != null)
                {
                    // An empty buyer document is replaced by "1" on the shared C460 object itself.
                    // The change therefore persists in RegistrosC460 for later items of the same
                    // coupon.
                    if (registroC460.CPF_CNPJ == "")
                    {
                        registroC460.CPF_CNPJ = "1";
                    }

                    // Clients are matched on the unpadded CpfCnpj, so at most one Cliente per
                    // distinct document value is added here. That includes the anonymous buyer
                    // stored under "1".
                    Cliente favorecido = Clientes.Registros.FirstOrDefault(x => x.CpfCnpj == registroC460.CPF_CNPJ);

                    if (favorecido == null)
                    {
                        Cliente registro = new Cliente();

                        registro.TipoPessoa = "C";
                        registro.Nome = registroC460.NOM_ADQ;
                        registro.CpfCnpj = registroC460.CPF_CNPJ;
                        registro.Contribuinte = "N";
                        // The new client's municipality is COD_MUN from the fixed 0000 record, not
                        // anything taken from the buyer. The UF is derived from that code.
                        registro.CodigoMunicipio = Registro0000Fixo.Registro.COD_MUN;
                        registro.Uf = Rotinas.PegarSiglaUF(registro.CodigoMunicipio);
                        registro.CodigoContabil = "";

                        Clientes.Registros.Add(registro);
                    }

                    // The 0200 item is looked up by the full, untruncated COD_ITEM, taking the
                    // first match.
                    Registro0200 registro0200 = Registros0200.Registros.FirstOrDefault(x => x.COD_ITEM == registroC470.COD_ITEM);

                    ItemSaida itemSaida = new ItemSaida();

                    itemSaida.Empresa = "";
                    itemSaida.DocumentoInicial = Convert.ToInt32(registroC460.NUM_DOC).ToString().PadLeft(9, '0');
                    itemSaida.DocumentoFinal = "0";

                    if (registroC460.CPF_CNPJ != "")
                    {
                        // Padding with zeros to 14 characters turns the anonymous "1" into
                        // "00000000000001". An 11-digit CPF gets three leading zeros.
                        itemSaida.Destinatario = registroC460.CPF_CNPJ.PadLeft(14, '0');
                    }
                    else
                    {
                        itemSaida.Destinatario = "1";
                    }

                    itemSaida.CSTICMS = registroC470.CST_ICMS;

                    if (vNum_Docto == "")
                    {
                        vNum_Docto = registroC460.NUM_DOC;
                    }

                    // Numbering resets only when consecutive items differ in NUM_DOC, so items
                    // ordered A, A, B, A are numbered 1, 2, 1, 1. The ECF serial is not part of
                    // this comparison.
                    if (vNum_Docto != registroC460.NUM_DOC)
                    {
                        vItem = 0;
                        vNum_Docto = registroC460.NUM_DOC;
                    }

                    vItem = vItem + 1;
                    itemSaida.NumeroItem = vItem.ToString();

                    // Codes longer than 14 characters keep only their last 14, so a 16-character
                    // code is cut from index 2. The shortened code is also the key for the Produto
                    // lookup below.
                    if (registroC470.COD_ITEM.Length > 14)
                    {
                        int vInicio = registroC470.COD_ITEM.Length - 14;
                        itemSaida.CodigoProduto = registroC470.COD_ITEM.Substring(vInicio, 14);
                    }
                    else
                    {
                        itemSaida.CodigoProduto = registroC470.COD_ITEM;
                    }

                    Produto registroProduto = Produtos.Registros.FirstOrDefault(x => x.Codigo == itemSaida.CodigoProduto);
                    itemSaida.QtdeProduto = registroC470.QTD;
                    itemSaida.ValorProduto = registroC470.VL_ITEM;
                    itemSaida.ValorDesconto = "";

                    // Only CST "000" gets a base equal to the item value. Every other CST leaves
                    // both the ICMS base and the ICMS value empty.
                    if (itemSaida.CSTICMS == "000")
                    {
                        itemSaida.BcICMS = registroC470.VL_ITEM;
                    }
                    else
                    {
                        itemSaida.BcICMS = "";
                    }

                    itemSaida.BcICMSSt = "";
                    itemSaida.ValorIPI = "";
                    itemSaida.AliquotaICMS = registroC470.ALIQ_ICMS;
                    itemSaida.DescricaoProduto = registro0200.DESCR_ITEM;
                    itemSaida.CodigoNCM = registro0200.COD_NCM;
                    itemSaida.UnidadeMedida = registro0200.UNID_INV;
                    itemSaida.AliquotaIPI = "";
                    itemSaida.AliquotaReducaoICMS = "0";
                    itemSaida.CRFCBT = "N";
                    itemSaida.BcICMSStRepasse = "0";
                    itemSaida.BcICMSStComp = "0";
                    itemSaida.ParcelaImpRetido = "0";
                    itemSaida.BaseImpRetido = "0";
                    itemSaida.CodigoSEFAZ = "";

                    // Convert.ToDecimal parses with the current culture. A quantity of zero or
                    // less skips the division and copies the item value. Otherwise an item value
                    // of 10.00 with quantity 4 gives 2.5.
                    if (Convert.ToDecimal(registroC470.QTD) > 0)
                    {
                        itemSaida.VrUnitario = (Convert.ToDecimal(registroC470.VL_ITEM) / Convert.ToDecimal(registroC470.QTD)).ToString();
                    }
                    else
                    {
                        itemSaida.VrUnitario = registroC470.VL_ITEM;
                    }

                    itemSaida.TipoReceita = "1 = Revenda de Mercadoria";
                    itemSaida.CFOP = registroC470.CFOP;
                    itemSaida.CODNATUOPERACAO = "";

                    if(registroProduto != null)
                    {
                        itemSaida.CODGOANP = registroProduto.CodigoAnp;
                        itemSaida.COD_ST_IPI = registroProduto.CodigoStIpi;
                        itemSaida.CODE_ENQUA_IPI = registroProduto.CodigoEnquadamentoIpi;
                        itemSaida.CODST_COFINS = registroProduto.CodigoStCofins;
                        itemSaida.CODST_PIS = registroProduto.CodigoStPis;
                    }
                    else
                    {
                        itemSaida.CODGOANP = "";
                        itemSaida.COD_ST_IPI = "";
                        itemSaida.CODE_ENQUA_IPI = "";
                        itemSaida.CODST_COFINS = "";
                        itemSaida.CODST_PIS = "";
                    }
                    
                    itemSaida.DESC_COMPLEMENTAR = "";
                    
                    if (itemSaida.CSTICMS == "000")
                    {
                        // ICMS is the item value times the rate divided by 100, so an item value
                        // of 200 at rate 18 gives 36.
                        itemSaida.VALORICMS = (Convert.ToDecimal(registroC470.VL_ITEM) * Convert.ToDecimal(registroC470.ALIQ_ICMS) / 100).ToString();
                    }
                    else
                    {
                        itemSaida.VALORICMS = "";
                    }

                    itemSaida.ALIQUOTA_ST_ICMS = "";
                    itemSaida.VALOR_ICMS_ST = "";
                    itemSaida.IND_APUR = "";
                    itemSaida.VL_BC_IPI = "";
                    itemSaida.VL_BC_PIS = "";
                    itemSaida.ALIQ_PIS = "";
                    itemSaida.QUANT_BC_PIS = "";
                    itemSaida.ALIQ_PIS_R = "";
                    itemSaida.VL_PIS = registroC470.VL_PIS;
                    itemSaida.VL_BC_COFINS = "";
                    itemSaida.ALIQ_COFINS = "";
                    itemSaida.QUART_BC_COFINS = "";
                    itemSaida.ALIQ_COFINS_R = "";
                    itemSaida.VL_COFINS = registroC470.VL_COFINS;
                    itemSaida.COD_CTA = "";
                    itemSaida.IND_MOV = "";
                    itemSaida.SERVICO = "N";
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
                    itemSaida.CL_ENQ = "";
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

                    if (registroC460.CPF_CNPJ != "")
                    {
                        itemSaida.Participante = registroC460.CPF_CNPJ.PadLeft(14, '0');
                    }
                    else
                    {
                        itemSaida.Participante = "1";
                    }

                    itemSaida.CodTotPat = registroC470.NR_TOT;
                    itemSaida.Modelo_Nota = registroC460.COD_MOD;
                    itemSaida.Serie_Nota = "1";
                    // This lookup is keyed by the padded participant value and tagged "CUPOM". The
                    // C140 duplicates use the raw COD_PART with "SPED" instead.
                    itemSaida.Codigo_Fiscal_Item = PrimeiroCFOPItens.Pegar(itemSaida.Participante, registroC460.NUM_DOC, "CUPOM");
                    itemSaida.Prest_Serviço = "Não";
                    itemSaida.TabelaBaseCalculodoCredito = "";

                    ItensSaidas.Registros.Add(itemSaida);

                    // A ProdutoFavorecido is added for every item, even when the same product and
                    // buyer pair repeats. It is keyed by the padded Destinatario and the shortened
                    // product code.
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
