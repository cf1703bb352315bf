/*
 * Holds one NF-e item as a flat set of string properties, grouped by product, ICMS, IPI and
 * PIS/COFINS, with no behavior of its own. Each property starts as "" and has a public setter, so
 * whatever fills it sets what it found and every untouched field reads as empty rather than null.
 */
namespace Quarezo.Recursos.Web.NEe.Estruturas
{
    /// <summary>
    /// Um item (produto e impostos) da NF-e, como lido da página da NF-e (DadosItens) e gravado no
    /// XML (ArquivoXML). Os valores ficam em texto, no formato da página; os não encontrados, "".
    /// </summary>
    public class ItemNF
    {
        #region "Produto"
        /// <summary>
        /// Quantities and money values are strings here too, so any arithmetic or comparison needs
        /// a conversion by the caller; compared as text, "10" sorts before "2".
        /// </summary>
        public string Numero { get; set; } = "";
        public string CodigoProduto { get; set; } = "";
        public string CodigoEANComercial { get; set; } = "";
        public string Descricao { get; set; } = "";
        public string CodigoNCM { get; set; } = "";
        public string Cfop { get; set; } = "";
        public string Unidade { get; set; } = "";
        public string Quantidade { get; set; } = "";
        public string ValorUnitarioComercial { get; set; } = "";
        public string Valor { get; set; } = "";
        public string CodigoEANTributavel { get; set; } = "";
        public string UnidadeTributavel { get; set; } = "";
        public string QuantidadeTributavel { get; set; } = "";
        public string ValorUnitarioTributavel { get; set; } = "";
        public string ValorDesconto { get; set; } = "";
        public string IndicadorValorNF { get; set; } = "";
        #endregion

        #region "ICMS"
        /// <summary>
        /// The base, rate and value of ICMS and of ICMS ST are separate strings, and nothing here
        /// checks that they agree with each other.
        /// </summary>
        public string OrigemMercadoria { get; set; } = "";
        public string TributacaoICMS { get; set; } = "";
        public string Csosn { get; set; } = "";
        public string ModalidadeBaseICMS { get; set; } = "";
        public string BaseCalculoICMS { get; set; } = "";
        public string pRedBC { get; set; } = "";
        public string AliquotaICMS { get; set; } = "";
        public string ValorICMS { get; set; } = "";
        public string ModalidadeBaseICMSST { get; set; } = "";
        public string AliquotaMvaICMSST { get; set; } = "";
        public string AliquotaReducaoICMSST { get; set; } = "";
        public string BaseCalculoICMSST { get; set; } = "";
        public string AliquotaICMSST { get; set; } = "";
        public string ValorICMSST { get; set; } = "";
        public string BaseCalculoICMSSTRetido { get; set; } = "";
        public string ValorICMSSTRetido { get; set; } = "";
        public string AliquotaCretidoICMS { get; set; } = "";
        public string ValorCreditoICMS { get; set; } = "";
        #endregion

        #region "IPI"
        /// <summary>
        /// The IPI fields follow the same pattern: independent strings with no link between base,
        /// rate and value.
        /// </summary>
        public string CodigoEnquadramento { get; set; } = "";
        public string CstIPI { get; set; } = "";
        public string BaseCalculoIPI { get; set; } = "";
        public string AliquotaIPI { get; set; } = "";
        public string ValorIPI { get; set; } = "";
        #endregion

        #region "PIS e COFINS"
        /// <summary>
        /// PIS and COFINS each keep a CST, base, rate and value, in parallel order.
        /// </summary>
        public string CstPIS { get; set; } = "";
        public string BaseCalculoPIS { get; set; } = "";
        public string AliquotaPIS { get; set; } = "";
        public string ValorPIS { get; set; } = "";
        public string CstCOFINS { get; set; } = "";
        public string BaseCalculoCOFINS { get; set; } = "";
        public string AliquotaCOFINS { get; set; } = "";
        public string ValorCOFINS { get; set; } = "";
        #endregion
    }
}
