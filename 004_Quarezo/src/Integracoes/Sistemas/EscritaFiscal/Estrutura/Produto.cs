/*
 * Describes one product as plain string properties: description, unit, classification codes such
 * as NCM, NBM and barcode, and ICMS, IPI, PIS and COFINS tax settings. Rates are kept as text, and
 * ArquivoProdutos passes them through Rotinas.FixarTamanhoDecimal when it writes each line.
 */
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura
{
    public class Produto
    {
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public string UnidadeMedida { get; set; }
        /// <summary>
        /// ArquivoProdutos writes this with width 7 and 4 decimals, while the four rates below use
        /// width 6 and 3 decimals.
        /// </summary>
        public string Aliquota { get; set; }
        public string Cst { get; set; }
        public string Nbm { get; set; }
        public string Ncm { get; set; }
        public string CodigoBarras { get; set; }
        public string CodigoAnterior { get; set; }
        public string TipoItem { get; set; }
        public string ExIpi { get; set; }
        public string CodigoGenero { get; set; }
        public string CodigoListaServico { get; set; }
        public string CombustivelSolvente { get; set; }
        public string CodigoAnp { get; set; }
        public string CodigoStIpi { get; set; }
        public string CodigoEnquadamentoIpi { get; set; }
        public string CodigoStCofins { get; set; }
        public string CodigoStPis { get; set; }
        /// <summary>
        /// The four rates from here down are each written by ArquivoProdutos as
        /// FixarTamanhoDecimal(value, 6, 3).
        /// </summary>
        public string AliquotaStIcms { get; set; }
        public string AliquotaIpi { get; set; }
        public string AliquotaPis { get; set; }
        public string AliquotaCofins { get; set; }
        public string Dacon { get; set; }
        public string CodNatReceita { get; set; }


    }
}
