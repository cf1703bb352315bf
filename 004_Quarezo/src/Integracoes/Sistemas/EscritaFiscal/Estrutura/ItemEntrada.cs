/*
 * Holds one item of an entry document as text fields, each wrapped by a property that stores and
 * returns the value unchanged. No member computes, parses or checks anything, so all fields start
 * null. Any relation between fields, such as a product value equal to quantity times unit price,
 * holds only if the caller sets it that way. Filled instances can be gathered in the shared static
 * list ItensEntradas.Registros, a plain List that accepts duplicates and null entries.
 */
namespace Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura
{
    public class ItemEntrada
    {
        /// <summary>
        /// No key is built from Empresa, Documento, Desdobramento, Fornecedor and NumeroItem, and
        /// the class does not override Equals or GetHashCode. Two items with identical values
        /// therefore compare unequal and can both sit in ItensEntradas.Registros.
        /// </summary>
        private string empresa;
        private string documento;
        private string desdobramento;
        private string fornecedor;
        private string cstIcms;
        private string numeroItem;
        private string codigoProduto;
        /// <summary>
        /// QtdeProduto, ValorProduto, ValorDesconto and VrUnitario are independent strings: setting
        /// QtdeProduto to "2" and VrUnitario to "10,00" leaves ValorProduto null until it is set
        /// itself.
        /// </summary>
        private string qtdeProduto;
        private string valorProduto;
        private string valorDesconto;
        /// <summary>
        /// BcICMS, AliquotaICMS and VALORICMS, and likewise BcICMSSt, ALIQUOTA_ST_ICMS and
        /// VALOR_ICMS_ST, are stored side by side; the class never derives one from the others.
        /// </summary>
        private string bcIcms;
        private string bcIcmsSt;
        private string valorIpi;
        private string aliquotaIcms;
        private string descricaoProduto;
        private string codigoNcm;
        private string unidadeMedida;
        private string aliquotaIpi;
        private string aliquotaReducaoIcms;
        private string crfcbt;
        private string bcIcmsStRepasse;
        private string bcIcmsStComp;
        private string parcelaImpRetido;
        private string baseImpRetido;
        private string codigoSefaz;
        private string vrUnitario;
        /// <summary>
        /// CFOP and CODNATUOPERACAO are kept separately, with no check that they agree.
        /// </summary>
        private string cfop;
        private string codNatuOperacao;
        private string anp;
        private string codStIpi;
        private string codEnquaIpi;
        private string codStCofins;
        private string codStPis;
        private string descComplementar;
        private string valorIcms;
        private string aliquotaStIcms;
        private string valorIcmsSt;
        private string indApur;
        /// <summary>
        /// The PIS block (VL_BC_PIS, ALIQ_PIS, QUANT_BC_PIS, ALIQ_PIS_R, VL_PIS) and the COFINS
        /// block after it each hold a base, rates and a value. Nothing here picks between the
        /// rate-based and quantity-based fields or computes VL_PIS or VL_COFINS.
        /// </summary>
        private string vlBcIpi;
        private string vlBcPis;
        private string aliqPis;
        private string quantBcPis;
        private string aliqPisR;
        private string vlPis;
        private string vlBcCofins;
        private string aliqCofins;
        /// <summary>
        /// This field and its property use the spelling quartBcCofins and QUART_BC_COFINS rather
        /// than the QUANT form of the PIS block, so callers must use that exact property name.
        /// </summary>
        private string quartBcCofins;
        private string aliqCofinsR;
        private string vlCofins;
        private string codCta;
        private string indMov;
        /// <summary>
        /// The ULT_E fields, from COD_MOD_ULT_E through VL_UNIT_ULT_E, form one group of plain
        /// text. DT_ULT_E has no date format enforced, and QUANT_ULT_E and VL_UNIT_ULT_E are not
        /// parsed.
        /// </summary>
        private string codModUltE;
        private string numDocUltE;
        private string serUltE;
        private string dtUltE;
        private string codPartUltE;
        private string quantUltE;
        private string vlUnitUltE;
        private string vlUnitBcSt;
        /// <summary>
        /// Modelo, Serie and CodigoFiscal are distinct from COD_MOD_ULT_E and SER_ULT_E; the class
        /// copies nothing between the two groups.
        /// </summary>
        private string modelo;
        private string serie;
        private string codigoFiscal;
        /// <summary>
        /// BaseCalculoCredito, IdentificacaoAtivoImob, UtilizacaoAtivoImob, ParcOperNaoBCCred,
        /// NumeroParcelas and TipoCredPisCofins are free text; NumeroParcelas is not checked to be
        /// a positive number.
        /// </summary>
        private string baseCalculoCredito;
        private string identificacaoAtivoImob;
        private string utilizacaoAtivoImob;
        private string parcOperNaoBCCred;
        private string numeroParcelas;
        private string tipoCredPisCofins;

        public string Empresa
        {
            // Each getter returns the stored reference as is, so an unset property reads as null
            // rather than an empty string, and readers that build output must handle null.
            get { return empresa; }
            set { empresa = value; }
        }

        public string Documento
        {
            get { return documento; }
            set { documento = value; }
        }

        public string Desdobramento
        {
            get { return desdobramento; }
            set { desdobramento = value; }
        }

        public string Fornecedor
        {
            get { return fornecedor; }
            set { fornecedor = value; }
        }

        /// <summary>
        /// Property names mix styles (CSTICMS, BcICMS, CODST_IPI, VL_BC_PIS) and differ from their
        /// camelCase fields. Callers depend on the property name, so renaming a property breaks
        /// them, while renaming a private field does not.
        /// </summary>
        public string CSTICMS
        {
            get { return cstIcms; }
            set { cstIcms = value; }
        }

        public string NumeroItem
        {
            get { return numeroItem; }
            set { numeroItem = value; }
        }

        public string CodigoProduto
        {
            get { return codigoProduto; }
            set { codigoProduto = value; }
        }

        public string QtdeProduto
        {
            get { return qtdeProduto; }
            set { qtdeProduto = value; }
        }

        public string ValorProduto
        {
            get { return valorProduto; }
            set { valorProduto = value; }
        }

        public string ValorDesconto
        {
            get { return valorDesconto; }
            set { valorDesconto = value; }
        }

        public string BcICMS
        {
            get { return bcIcms; }
            set { bcIcms = value; }
        }

        public string BcICMSSt
        {
            get { return bcIcmsSt; }
            set { bcIcmsSt = value; }
        }

        public string ValorIPI
        {
            get { return valorIpi; }
            set { valorIpi = value; }
        }

        public string AliquotaICMS
        {
            get { return aliquotaIcms; }
            set { aliquotaIcms = value; }
        }

        public string DescricaoProduto
        {
            get { return descricaoProduto; }
            set { descricaoProduto = value; }
        }

        public string CodigoNCM
        {
            get { return codigoNcm; }
            set { codigoNcm = value; }
        }

        public string UnidadeMedida
        {
            get { return unidadeMedida; }
            set { unidadeMedida = value; }
        }

        public string AliquotaIPI
        {
            get { return aliquotaIpi; }
            set { aliquotaIpi = value; }
        }

        public string AliquotaReducaoICMS
        {
            get { return aliquotaReducaoIcms; }
            set { aliquotaReducaoIcms = value; }
        }

        public string CRFCBT
        {
            get { return crfcbt; }
            set { crfcbt = value; }
        }

        public string BcICMSStRepasse
        {
            get { return bcIcmsStRepasse; }
            set { bcIcmsStRepasse = value; }
        }

        public string BcICMSStComp
        {
            get { return bcIcmsStComp; }
            set { bcIcmsStComp = value; }
        }

        public string ParcelaImpRetido
        {
            get { return parcelaImpRetido; }
            set { parcelaImpRetido = value; }
        }

        public string BaseImpRetido
        {
            get { return baseImpRetido; }
            set { baseImpRetido = value; }
        }

        public string CodigoSEFAZ
        {
            get { return codigoSefaz; }
            set { codigoSefaz = value; }
        }

        public string VrUnitario
        {
            get { return vrUnitario; }
            set { vrUnitario = value; }
        }

        public string CFOP
        {
            get { return cfop; }
            set { cfop = value; }
        }

        public string CODNATUOPERACAO
        {
            get { return codNatuOperacao; }
            set { codNatuOperacao = value; }
        }

        public string ANP
        {
            get { return anp; }
            set { anp = value; }
        }

        public string CODST_IPI
        {
            get { return codStIpi; }
            set { codStIpi = value; }
        }

        public string CODENQUAIPI
        {
            get { return codEnquaIpi; }
            set { codEnquaIpi = value; }
        }

        public string CODST_COFINS
        {
            get { return codStCofins; }
            set { codStCofins = value; }
        }

        public string CODST_PIS
        {
            get { return codStPis; }
            set { codStPis = value; }
        }

        public string DESC_COMPLEMENTAR
        {
            get { return descComplementar; }
            set { descComplementar = value; }
        }

        public string VALORICMS
        {
            get { return valorIcms; }
            set { valorIcms = value; }
        }

        public string ALIQUOTA_ST_ICMS
        {
            get { return aliquotaStIcms; }
            set { aliquotaStIcms = value; }
        }

        public string VALOR_ICMS_ST
        {
            get { return valorIcmsSt; }
            set { valorIcmsSt = value; }
        }

        public string IND_APUR
        {
            get { return indApur; }
            set { indApur = value; }
        }

        public string VL_BC_IPI
        {
            get { return vlBcIpi; }
            set { vlBcIpi = value; }
        }

        public string VL_BC_PIS
        {
            get { return vlBcPis; }
            set { vlBcPis = value; }
        }

        public string ALIQ_PIS
        {
            get { return aliqPis; }
            set { aliqPis = value; }
        }

        public string QUANT_BC_PIS
        {
            get { return quantBcPis; }
            set { quantBcPis = value; }
        }

        public string ALIQ_PIS_R
        {
            get { return aliqPisR; }
            set { aliqPisR = value; }
        }

        public string VL_PIS
        {
            get { return vlPis; }
            set { vlPis = value; }
        }

        public string VL_BC_COFINS
        {
            get { return vlBcCofins; }
            set { vlBcCofins = value; }
        }

        public string ALIQ_COFINS
        {
            get { return aliqCofins; }
            set { aliqCofins = value; }
        }

        public string QUART_BC_COFINS
        {
            get { return quartBcCofins; }
            set { quartBcCofins = value; }
        }

        public string ALIQ_COFINS_R
        {
            get { return aliqCofinsR; }
            set { aliqCofinsR = value; }
        }

        public string VL_COFINS
        {
            get { return vlCofins; }
            set { vlCofins = value; }
        }

        public string COD_CTA
        {
            get { return codCta; }
            set { codCta = value; }
        }

        public string IND_MOV
        {
            get { return indMov; }
            set { indMov = value; }
        }

        public string COD_MOD_ULT_E
        {
            get { return codModUltE; }
            set { codModUltE = value; }
        }

        public string NUM_DOC_ULT_E
        {
            get { return numDocUltE; }
            set { numDocUltE = value; }
        }

        public string SER_ULT_E
        {
            get { return serUltE; }
            set { serUltE = value; }
        }

        public string DT_ULT_E
        {
            get { return dtUltE; }
            set { dtUltE = value; }
        }

        public string COD_PART_ULT_E
        {
            get { return codPartUltE; }
            set { codPartUltE = value; }
        }

        public string QUANT_ULT_E
        {
            get { return quantUltE; }
            set { quantUltE = value; }
        }

        public string VL_UNIT_ULT_E
        {
            get { return vlUnitUltE; }
            set { vlUnitUltE = value; }
        }

        public string VL_UNIT_BC_ST
        {
            get { return vlUnitBcSt; }
            set { vlUnitBcSt = value; }
        }

        public string Modelo
        {
            get { return modelo; }
            set { modelo = value; }
        }

        public string Serie
        {
            get { return serie; }
            set { serie = value; }
        }

        public string CodigoFiscal
        {
            get { return codigoFiscal; }
            set { codigoFiscal = value; }
        }

        public string BaseCalculoCredito
        {
            get { return baseCalculoCredito; }
            set { baseCalculoCredito = value; }
        }

        public string IdentificacaoAtivoImob
        {
            get { return identificacaoAtivoImob; }
            set { identificacaoAtivoImob = value; }
        }

        public string UtilizacaoAtivoImob
        {
            get { return utilizacaoAtivoImob; }
            set { utilizacaoAtivoImob = value; }
        }

        public string ParcOperNaoBCCred
        {
            get { return parcOperNaoBCCred; }
            set { parcOperNaoBCCred = value; }
        }

        public string NumeroParcelas
        {
            get { return numeroParcelas; }
            set { numeroParcelas = value; }
        }

        public string TipoCredPisCofins
        {
            get { return tipoCredPisCofins; }
            set { tipoCredPisCofins = value; }
        }
    }
}
