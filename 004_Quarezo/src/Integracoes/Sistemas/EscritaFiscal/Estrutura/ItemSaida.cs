/*
 * Holds item records as plain text values and keeps them in one list shared across the process.
 * Each public property on ItemSaida reads and writes exactly one private string field, with no
 * parsing, trimming or validation, so a value comes back exactly as it was stored.
 * ItensSaidas.Registros is where code that fills in items can add them and where other code can
 * read them back. The list accepts any number of items in any order, including duplicates and
 * nulls.
 */
using System.Collections.Generic;

namespace Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura
{
    /// <summary>
    /// A mutable record with no constructor logic and no behavior beyond its properties. Its values
    /// do not depend on each other: setting one property never changes another, and nothing checks
    /// that related values, such as a base, a rate and an amount, agree.
    /// </summary>
    public class ItemSaida
    {
        /// <summary>
        /// Every backing field is a string and none has an initializer, so on a new instance each
        /// getter returns null, not an empty string. Code that reads a value it never set must
        /// handle null.
        /// </summary>
        string empresa;
        string documentoInicial;
        string documentoFinal;
        string destinatario;
        string cstIcms;
        string numeroItem;
        string codigoProduto;
        string qtdeProduto;
        string valorProduto;
        string valorDesconto;
        string bcIcms;
        string bcIcmsSt;
        string valorIpi;
        string aliquotaIcms;
        string descricaoProduto;
        string codigoNcm;
        string unidadeMedida;
        string aliquotaIpi;
        string aliquotaReducaoIcms;
        string crfcbt;
        string bcIcmsStRepasse;

        /// <summary>
        /// Amounts, rates and quantities are kept as text in this group and throughout the class.
        /// For example, setting ValorProduto to "10,50" and setting it to "10.50" store two
        /// different strings. The class never turns either into a number, so the decimal separator
        /// and format are decided entirely by whoever writes and reads the value.
        /// </summary>
        string bcIcmsStComp;
        string parcelaImpRetido;
        string baseImpRetido;
        string codigoSefaz;
        string vrUnitario;
        string tipoReceita;
        string cfop;
        string codNatuOperacao;
        string codgoAnp;
        string codStIpi;
        string codeEnquaIpi;
        string codStCofins;
        string codStPis;
        string descComplementar;
        string valorIcms;
        string aliquotaStIcms;
        string valorIcmsSt;
        string indApur;
        string vlBcIpi;
        string vlBcPis;
        string aliqPis;
        string quantBcPis;
        string aliqPisR;
        string vlPis;
        string vlBcCofins;
        string aliqCofins;

        /// <summary>
        /// Field names here and their properties must be used as they stand. Any code that maps
        /// properties by name, such as a column mapper or reflection, has to match these exact
        /// spellings.
        /// </summary>
        string quartBcCofins;
        string aliqCofinsR;
        string vlCofins;
        string codCta;
        string indMov;
        string servico;
        string codModUltE;
        string numDocUltE;
        string serUltE;
        string dtUltE;
        string codPartUltE;
        string quantUltE;
        string vlUnitUltE;
        string vlUnitBcSt;
        string codSeloIpi;
        string qtSeloIpi;
        string clEnq;
        string vlUnid;
        string quantPad;
        string bcStOrigDest;
        string icmsStRep;
        string icmsStCompl;
        string bcRet;
        string icmsRet;
        string vlBcIssqn;
        string aliqIssqn;
        string vlIssqn;
        /// <summary>
        /// The fields from here to the end are handled like the rest: each has one property that
        /// reads and writes it, and nothing else in the class touches them.
        /// </summary>
        string participante;
        string codTotPat;
        string modeloNota;
        string serieNota;
        string codigoFiscalItem;
        string prestServico;
        string tabelaBaseCalculodoCredito;

        /// <summary>
        /// Each property is a plain pass-through to its field. Assigning null, an empty string or
        /// any text is accepted and returned unchanged, and assigning twice keeps only the last
        /// value.
        /// </summary>
        public string Empresa
        {
            get { return empresa; }
            set { empresa = value; }
        }

        public string DocumentoInicial
        {
            get { return documentoInicial; }
            set { documentoInicial = value; }
        }

        public string DocumentoFinal
        {
            get { return documentoFinal; }
            set { documentoFinal = value; }
        }

        public string Destinatario
        {
            get { return destinatario; }
            set { destinatario = value; }
        }

        /// <summary>
        /// Property names do not follow one casing style. Some use PascalCase, some are all
        /// capitals and some use underscores, while every backing field is camelCase. Any
        /// name-based lookup therefore has to use the property name exactly, not the field name.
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

        public string TipoReceita
        {
            get { return tipoReceita; }
            set { tipoReceita = value; }
        }

        public string CFOP
        {
            get { return cfop; }
            set { cfop = value; }
        }

        /// <summary>
        /// Because the property name and the field name differ here only in casing and underscores,
        /// a case-sensitive name lookup on this class works only with the property name exactly as
        /// declared.
        /// </summary>
        public string CODNATUOPERACAO
        {
            get { return codNatuOperacao; }
            set { codNatuOperacao = value; }
        }

        public string CODGOANP
        {
            get { return codgoAnp; }
            set { codgoAnp = value; }
        }

        public string COD_ST_IPI
        {
            get { return codStIpi; }
            set { codStIpi = value; }
        }

        public string CODE_ENQUA_IPI
        {
            get { return codeEnquaIpi; }
            set { codeEnquaIpi = value; }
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

        /// <summary>
        /// The name QUART_BC_COFINS is kept as written. Renaming it would break any caller or
        /// name-based mapping that refers to it.
        /// </summary>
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

        public string SERVICO
        {
            get { return servico; }
            set { servico = value; }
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

        public string COD_SELO_IPI
        {
            get { return codSeloIpi; }
            set { codSeloIpi = value; }
        }

        public string QT_SELO_IPI
        {
            get { return qtSeloIpi; }
            set { qtSeloIpi = value; }
        }

        public string CL_ENQ
        {
            get { return clEnq; }
            set { clEnq = value; }
        }

        public string VL_UNID
        {
            get { return vlUnid; }
            set { vlUnid = value; }
        }

        public string QUANT_PAD
        {
            get { return quantPad; }
            set { quantPad = value; }
        }

        public string BC_ST_ORIG_DEST
        {
            get { return bcStOrigDest; }
            set { bcStOrigDest = value; }
        }

        public string ICMS_ST_REP
        {
            get { return icmsStRep; }
            set { icmsStRep = value; }
        }

        public string ICMS_ST_COMPL
        {
            get { return icmsStCompl; }
            set { icmsStCompl = value; }
        }

        public string BC_RET
        {
            get { return bcRet; }
            set { bcRet = value; }
        }

        public string ICMS_RET
        {
            get { return icmsRet; }
            set { icmsRet = value; }
        }

        public string VL_BC_ISSQN
        {
            get { return vlBcIssqn; }
            set { vlBcIssqn = value; }
        }

        public string ALIQ_ISSQN
        {
            get { return aliqIssqn; }
            set { aliqIssqn = value; }
        }

        public string VL_ISSQN
        {
            get { return vlIssqn; }
            set { vlIssqn = value; }
        }

        public string Participante
        {
            get { return participante; }
            set { participante = value; }
        }

        public string CodTotPat
        {
            get { return codTotPat; }
            set { codTotPat = value; }
        }

        /// <summary>
        /// These properties use Pascal_Snake style, unlike the others. A serializer or mapper that
        /// relies on naming conventions will see them under these exact names.
        /// </summary>
        public string Modelo_Nota
        {
            get { return modeloNota; }
            set { modeloNota = value; }
        }

        public string Serie_Nota
        {
            get { return serieNota; }
            set { serieNota = value; }
        }

        public string Codigo_Fiscal_Item
        {
            get { return codigoFiscalItem; }
            set { codigoFiscalItem = value; }
        }

        /// <summary>
        /// This identifier contains the non-ASCII letter ç. Any text, file or reflection code that
        /// refers to the property by name has to use the same character and encoding, or the lookup
        /// will not find it.
        /// </summary>
        public string Prest_Serviço
        {
            get { return prestServico; }
            set { prestServico = value; }
        }

        /// <summary>
        /// This is the last property. Like all the others, it stores and returns the string
        /// unchanged and has no default beyond null.
        /// </summary>
        public string TabelaBaseCalculodoCredito
        {
            get { return tabelaBaseCalculodoCredito; }
            set { tabelaBaseCalculodoCredito = value; }
        }
    }

    /// <summary>
    /// A static holder with no instance state and one member. Whatever it holds lasts for the
    /// lifetime of the application domain and is seen by every caller.
    /// </summary>
    public static class ItensSaidas
    {
        /// <summary>
        /// The list is created once when the type is first used and starts empty. Because it is a
        /// public, non-readonly field, callers can add, remove or clear items, and can also assign
        /// a whole new list. Code that saved the earlier reference keeps that old list and will not
        /// see items added to the new one. List&lt;T&gt; does not synchronize access, so callers
        /// that add or enumerate from several threads at once must lock around it. Changing the
        /// list while enumerating it throws InvalidOperationException.
        /// </summary>
        public static List<ItemSaida> Registros = new List<ItemSaida>();
    }
}
