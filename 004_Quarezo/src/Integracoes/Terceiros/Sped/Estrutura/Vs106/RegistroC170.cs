using System;
using System.Collections.Generic;

namespace Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106
{
    /// <summary>
    /// One C170 invoice item record; all fields are plain text with no parsing or checks, so codes,
    /// quantities and rates must already be in file format when set.
    /// </summary>
    public class RegistroC170
    {
        private String FRegistro; //Texto fixo contendo "C170"
        /// <summary>
        /// Nothing here keeps item numbers sequential or unique; the code filling the list has to
        /// assign them in order.
        /// </summary>
        private String FNumItem; //Número sequencial do item
        /// <summary>
        /// This text is expected to match a code already held in the 0200 item records; no lookup
        /// is done here.
        /// </summary>
        private String FCodItem; //Código do item (campo 02 do Reg 0200)
        private String FDescrCompl; //Descrição complementar do item como adotado no documento fiscal
        private String FQtd; //Quantidade do item
        /// <summary>
        /// Same as the item code, this unit must match a 0190 entry, and this class does not check
        /// that.
        /// </summary>
        private String FUnid; //Unidade do item (campo 02 do Reg 0190)
        private String FVlItem; //Valor total do item (mercadoria ou serviço)
        private String FVlDesc; //Valor do desconto comercial
        /// <summary>
        /// Kept as text, so any value other than the 0 or 1 named in the comment is stored as
        /// given.
        /// </summary>
        private String FIndMov; //Movimentação física do ITEM/PRODUTO:0 - SIM 1 - NÃO
        private String FCstIcms; //Código da Situação Tributária referente ao ICMS
        private String FCfop; //Código Fiscal de Operação e Prestação
        private String FCodNat; //Código da natureza da operação (campo 02 do Reg 0400)
        private String FVlBcIcms; //Valor da base de cálculo do ICMS
        private String FAliqIcms; //Alíquota do ICMS
        private String FVlIcms; //Valor do ICMS creditado/debitado
        private String FVlBcIcmsSt; //Valor da base de cálculo referente à substituição tributária
        private String FAliqSt; //Alíquota do ICMS da substituição tributária na unidade da federação de destino
        private String FVlIcmsSt; //Valor do ICMS referente à substituição tributária
        private String FIndApur; //Indicador de período de apuração do IPI:0 - Mensal 1 - Decendial
        private String FCstIpi; //Código da Situação Tributária referente ao IPI
        private String FCodEnq; //Código de enquadramento legal do IPI
        private String FVlBcIpi; //Valor da base de cálculo do IPI
        private String FAliqIpi; //Valor da alíquota do IPI
        private String FVlIpi; //Valor do IPI creditado/debitado
        private String FCstPis; //Código da Situação Tributária referente ao PIS
        private String FVlBcPis; //Valor da base de cálculo do PIS
        /// <summary>
        /// PIS and COFINS each have a percentage rate and a per-quantity rate; the ALIQ_PIS2 and
        /// ALIQ_COFINS2 fields carry the per-quantity form together with the QUANT_BC fields.
        /// </summary>
        private String FAliqPis; //Alíquota do PIS (em percentual)
        private String FQuantBcPis; //Quantidade - Base de cálculo PIS
        private String FAliqPis2; //Alíquota do PIS (em reais)
        private String FVlPis; //Valor do PIS
        private String FCstCofins; //Código da Situação Tributária referente ao COFINS
        private String FVlBcCofins; //Valor da Base de Cálculo da contribuição do COFINS
        private String FAliqCofins; //Alíquota do COFINS (em percentual)
        private String FQuantBcCofins; //Quantidade - Base de Cálculo COFINS
        private String FAliqCofins2; //Alíquota do COFINS (em reais)
        private String FVlCofins; //Valor do COFINS
        private String FCodCta; //Código da Conta Analítica Contábil debitada/creditada
        private String FCodPart; //Código do participante pessoa física ou jurídica
        private String FNumDoc;//Número do documento emitido pesssoa física ou jurídica

        public String REG { get { return FRegistro; } set { FRegistro = value; } }

        public String NUM_ITEM { get { return FNumItem; } set { FNumItem = value; } }

        public String COD_ITEM { get { return FCodItem; } set { FCodItem = value; } }

        public String DESCR_COMPL { get { return FDescrCompl; } set { FDescrCompl = value; } }

        public String QTD { get { return FQtd; } set { FQtd = value; } }

        public String UNID { get { return FUnid; } set { FUnid = value; } }

        public String VL_ITEM { get { return FVlItem; } set { FVlItem = value; } }

        public String VL_DESC { get { return FVlDesc; } set { FVlDesc = value; } }

        public String IND_MOV { get { return FIndMov; } set { FIndMov = value; } }

        public String CST_ICMS { get { return FCstIcms; } set { FCstIcms = value; } }

        public String CFOP { get { return FCfop; } set { FCfop = value; } }

        public String COD_NAT { get { return FCodNat; } set { FCodNat = value; } }

        public String VL_BC_ICMS { get { return FVlBcIcms; } set { FVlBcIcms = value; } }

        public String ALIQ_ICMS { get { return FAliqIcms; } set { FAliqIcms = value; } }

        public String VL_ICMS { get { return FVlIcms; } set { FVlIcms = value; } }

        public String VL_BC_ICMS_ST { get { return FVlBcIcmsSt; } set { FVlBcIcmsSt = value; } }

        public String ALIQ_ST { get { return FAliqSt; } set { FAliqSt = value; } }

        public String VL_ICMS_ST { get { return FVlIcmsSt; } set { FVlIcmsSt = value; } }

        public String IND_APUR { get { return FIndApur; } set { FIndApur = value; } }

        public String CST_IPI { get { return FCstIpi; } set { FCstIpi = value; } }

        public String COD_ENQ { get { return FCodEnq; } set { FCodEnq = value; } }

        public String VL_BC_IPI { get { return FVlBcIpi; } set { FVlBcIpi = value; } }

        public String ALIQ_IPI { get { return FAliqIpi; } set { FAliqIpi = value; } }

        public String VL_IPI { get { return FVlIpi; } set { FVlIpi = value; } }

        public String CST_PIS { get { return FCstPis; } set { FCstPis = value; } }

        public String VL_BC_PIS { get { return FVlBcPis; } set { FVlBcPis = value; } }

        public String ALIQ_PIS { get { return FAliqPis; } set { FAliqPis = value; } }

        public String QUANT_BC_PIS { get { return FQuantBcPis; } set { FQuantBcPis = value; } }

        /// <summary>
        /// The 2 suffix marks the rate in reais, which pairs with QUANT_BC_PIS; ALIQ_PIS holds the
        /// percentage rate.
        /// </summary>
        public String ALIQ_PIS2 { get { return FAliqPis2; } set { FAliqPis2 = value; } }

        public String VL_PIS { get { return FVlPis; } set { FVlPis = value; } }

        public String CST_COFINS { get { return FCstCofins; } set { FCstCofins = value; } }

        public String VL_BC_COFINS { get { return FVlBcCofins; } set { FVlBcCofins = value; } }

        public String ALIQ_COFINS { get { return FAliqCofins; } set { FAliqCofins = value; } }

        public String QUANT_BC_COFINS { get { return FQuantBcCofins; } set { FQuantBcCofins = value; } }

        /// <summary>
        /// Rate in reais pairs with QUANT_BC_COFINS, while ALIQ_COFINS holds the percentage rate.
        /// </summary>
        public String ALIQ_COFINS2 { get { return FAliqCofins2; } set { FAliqCofins2 = value; } }

        public String VL_COFINS { get { return FVlCofins; } set { FVlCofins = value; } }

        public String COD_CTA { get { return FCodCta; } set { FCodCta = value; } }
        
        /// <summary>
        /// COD_PART and NUM_DOC are not C170 field names in the comments above them; they appear on
        /// every record type here, so they most likely tie each line to its participant document.
        /// </summary>
        public String COD_PART { get { return FCodPart; } set { FCodPart = value; } }

        public String NUM_DOC { get { return FNumDoc; } set { FNumDoc = value; } }
    }

    /// <summary>
    /// Process-wide list of C170 items; nothing groups items by document, so the caller has to keep
    /// the order when writing the file.
    /// </summary>
    public static class RegistrosC170
    {
        /// <summary>
        /// Static and public, so entries remain between exports until the list is cleared.
        /// </summary>
        public static List<RegistroC170> Registros = new List<RegistroC170>();
    }
}
