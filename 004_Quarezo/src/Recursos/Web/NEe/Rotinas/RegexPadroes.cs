/*
 * Holds the regular-expression patterns for pulling data out of the HTML of an NF-e page, as
 * static strings behind get-only properties. Most come in pairs. A Separar pattern captures in
 * group 1 the text between a section heading and a closing marker. The matching Obter pattern
 * captures a label in group 1 and its value in group 2. Every section pattern uses lazy .*? except
 * the key section. Under .NET defaults the dot stops at line breaks unless RegexOptions.Singleline
 * is set.
 */
using System.Windows.Forms;

namespace Quarezo.Recursos.Web.NEe.Rotinas
{
    public class RegexPadroes
    {
        //NF-E SITE SEFAZ
        private static string _separarInfSiteNFe = "Dados da NF-e(.*?)Série";
        /// <summary>
        /// Group 1 takes everything from the first "Dados da NF-e" to the next "Série". Matching is
        /// case-sensitive unless the caller sets IgnoreCase, so the accented heading must appear
        /// exactly as written.
        /// </summary>
        public static string SepararInfSiteNFe
        {
            get { return RegexPadroes._separarInfSiteNFe; }
        }

        /// <summary>
        /// Has no capture group: it is a literal marker, so a match only tells whether the emitter
        /// tab heading is present.
        /// </summary>
        private static string _obterInfSiteNFe = "titulo-aba-interna>Emitente";
        public static string ObterInfSiteNFe
        {
            get { return RegexPadroes._obterInfSiteNFe; }
        }

        /// <summary>
        /// Starts at the same heading as SepararInfSiteNFe but ends at the first upper-case
        /// "EMITENTE" instead of at "Série".
        /// </summary>
        private static string _separarInfDadosNFe = "Dados da NF-e(.*?)EMITENTE";
        public static string SepararInfDadosNFe
        {
            get { return RegexPadroes._separarInfDadosNFe; }
        }

        /// <summary>
        /// Group 1 is the label between "Negrito&gt;" and "&lt;BR&gt;". Group 2 is the value
        /// between the next "linha&gt;" and "&lt;/SPAN&gt;", and the non-capturing (?:.*?) skips
        /// the markup in between. For "Negrito&gt;Modelo&lt;BR&gt;&lt;/SPAN&gt;&lt;SPAN
        /// class=linha&gt;55&lt;/SPAN&gt;", group 1 is "Modelo" and group 2 is "55".
        /// </summary>
        private static string _obterInfDadosNFe = "Negrito>(.*?)<BR>(?:.*?)linha>(.*?)<\\/SPAN>";
        public static string ObterInfDadosNFe
        {
            get { return RegexPadroes._obterInfDadosNFe; }
        }

        /// <summary>
        /// This is the only section pattern with a greedy (.*). It runs to the last
        /// "&lt;/FIELDSET&gt;&lt;BR&gt;&lt;UL id=botoes_nft&gt;" in the input, not the first.
        /// </summary>
        private static string _separarInfDadosChave = "<TABLE id=tabelaSuperior>(.*)<\\/FIELDSET><BR><UL id=botoes_nft>";
        public static string SepararInfDadosChave
        {
            get { return RegexPadroes._separarInfDadosChave; }
        }

        /// <summary>
        /// The label ends at any "&lt;". After "linha&gt;" the pattern skips past one more "&gt;",
        /// so group 2 takes the text inside a tag nested in the value span rather than the span's
        /// own first characters.
        /// </summary>
        private static string _obterInfDadosChave = "Negrito>(.*?)<(?:.*?)linha>(?:.*?)>(.*?)<\\/SPAN>";
        public static string ObterInfDadosChave
        {
            get { return RegexPadroes._obterInfDadosChave; }
        }

        /// <summary>
        /// Starts at the upper-case, accented "EMISSÃO" and stops at the next "TituloAreaRestrita"
        /// class name.
        /// </summary>
        private static string _separarInfDadosEmissao = "EMISSÃO(.*?)TituloAreaRestrita";
        public static string SepararInfDadosEmissao
        {
            get { return RegexPadroes._separarInfDadosEmissao; }
        }

        /// <summary>
        /// Same text as ObterInfDadosTotais, ObterInfDadosInfAdinionais and
        /// ObterInfDadosComplementares: the label ends at the first "&lt;" of any tag rather than
        /// at "&lt;BR&gt;".
        /// </summary>
        private static string _obterInfDadosEmissao = "Negrito>(.*?)<(?:.*?)linha>(.*?)<\\/SPAN>";
        public static string ObterInfDadosEmissao
        {
            get { return RegexPadroes._obterInfDadosEmissao; }
        }

        /// <summary>
        /// Each party block runs from its own heading to the next block's heading. Emitente ends
        /// where "Dados do Destinatário" begins, and the recipient block below ends where the
        /// products begin.
        /// </summary>
        private static string _separarInfDadosEmitente = "Dados do Emitente(.*?)Dados do Destinatário";
        public static string SepararInfDadosEmitente
        {
            get { return RegexPadroes._separarInfDadosEmitente; }
        }

        /// <summary>
        /// ObterInfDadosNFe, ObterInfDadosEmitente, ObterInfDadosDestinatario,
        /// ObterInfDadosTrasporte and ObterInfDadosFatura all hold this exact text, with the label
        /// ending at "&lt;BR&gt;".
        /// </summary>
        private static string _obterInfDadosEmitente = "Negrito>(.*?)<BR>(?:.*?)linha>(.*?)<\\/SPAN>";
        public static string ObterInfDadosEmitente
        {
            get { return RegexPadroes._obterInfDadosEmitente; }
        }

        private static string _separarInfDadosDestinatario = "Dados do Destinatário(.*?)Dados dos Produtos e Serviços";
        public static string SepararInfDadosDestinatario
        {
            get { return RegexPadroes._separarInfDadosDestinatario; }
        }

        private static string _obterInfDadosDestinatario = "Negrito>(.*?)<BR>(?:.*?)linha>(.*?)<\\/SPAN>";
        public static string ObterInfDadosDestinatario
        {
            get { return RegexPadroes._obterInfDadosDestinatario; }
        }

        /// <summary>
        /// Covers the whole product list, from its heading up to "&gt;Totais&lt;/STRONG&gt;".
        /// </summary>
        private static string _separarInfDadosItensGeral = "Dados dos Produtos e Serviços(.*?)>Totais<\\/STRONG>";
        public static string SepararInfDadosItensGeral
        {
            get { return RegexPadroes._separarInfDadosItensGeral; }
        }

        /// <summary>
        /// The escaped \( \) and \$ match the literal "Valor(R$)" heading, because those characters
        /// are regex metacharacters. Group 1 runs to the first close of two nested tables.
        /// SepararInfItem holds the same text.
        /// </summary>
        private static string _separarInfDadosItemIndividual = "Valor\\(R\\$\\)<BR>(.*?)<\\/TABLE><\\/TD><\\/TR><\\/TBODY><\\/TABLE>";
        public static string SepararInfDadosItemIndividual
        {
            get { return RegexPadroes._separarInfDadosItemIndividual; }
        }

        /// <summary>
        /// Same start as the item patterns, but stops at "Código do Produto", so group 1 holds only
        /// the text before that label.
        /// </summary>
        private static string _separarInfProduto = "Valor\\(R\\$\\)<BR>(.*?)Código do Produto";
        public static string SepararInfProduto
        {
            get { return RegexPadroes._separarInfProduto; }
        }

        /// <summary>
        /// Single group holding each value span with no label, so only their order tells the values
        /// apart. ObterInfICMS and ObterInfIPI use the same text.
        /// </summary>
        private static string _obterInfProduto = "linha>(.*?)<\\/SPAN>";
        public static string ObterInfProduto
        {
            get { return RegexPadroes._obterInfProduto; }
        }

        /// <summary>
        /// The three ICMS patterns start at the same "ICMS NORMAL e ST" heading and differ only in
        /// the end marker. This one ends at a TituloAreaRestrita2 cell, SepararInfICMS1 at the
        /// close of two nested tables, and SepararInfICMS2 at an empty white-background row.
        /// </summary>
        private static string _separarInfICMS = "ICMS NORMAL e ST(.*?)<TD class=TituloAreaRestrita2>";
        public static string SepararInfICMS
        {
            get { return RegexPadroes._separarInfICMS; }
        }

        private static string _separarInfICMS1 = "ICMS NORMAL e ST(.*?)<\\/TD><\\/TR><\\/TBODY><\\/TABLE><\\/TD><\\/TR><\\/TBODY><\\/TABLE>";
        public static string SepararInfICMS1
        {
            get { return RegexPadroes._separarInfICMS1; }
        }

        private static string _separarInfICMS2 = "ICMS NORMAL e ST(.*?)<TR class=TextoFundoBranco><\\/TR>";
        public static string SepararInfICMS2
        {
            get { return RegexPadroes._separarInfICMS2; }
        }

        private static string _obterInfICMS = "linha>(.*?)<\\/SPAN>";
        public static string ObterInfICMS
        {
            get { return RegexPadroes._obterInfICMS; }
        }

        /// <summary>
        /// Written with a plain "/" where the others use "\/". In .NET patterns both forms match a
        /// literal slash.
        /// </summary>
        private static string _separarInfIPI = "IMPOSTO SOBRE PRODUTOS INDUSTRIALIZADOS(.*?)</TABLE></TD></TR></TBODY></TABLE>";
        public static string SepararInfIPI
        {
            get { return RegexPadroes._separarInfIPI; }
        }

        private static string _obterInfIPI = "linha>(.*?)<\\/SPAN>";
        public static string ObterInfIPI
        {
            get { return RegexPadroes._obterInfIPI; }
        }

        private static string _separarInfItem = "Valor\\(R\\$\\)<BR>(.*?)<\\/TABLE><\\/TD><\\/TR><\\/TBODY><\\/TABLE>";
        public static string SepararInfItem
        {
            get { return RegexPadroes._separarInfItem; }
        }

        /// <summary>
        /// The label must follow the full class name "TextoFundoBrancoNegrito&gt;" and ends at
        /// "&lt;BR&gt;".
        /// </summary>
        private static string _obterInfItem = "TextoFundoBrancoNegrito>(.*?)<BR>(?:.*?)linha>(.*?)<\\/SPAN>";
        public static string ObterInfItem
        {
            get { return RegexPadroes._obterInfItem; }
        }

        /// <summary>
        /// Starts after the "Totais&lt;/STRONG&gt;" heading and ends at the close of the span,
        /// table and DIV that follow it.
        /// </summary>
        private static string _separarInfDadosTotais = "Totais<\\/STRONG>(.*?)<\\/SPAN><\\/TD><\\/TR><\\/TBODY><\\/TABLE><\\/DIV>";
        public static string SepararInfDadosTotais
        {
            get { return RegexPadroes._separarInfDadosTotais; }
        }

        private static string _obterInfDadosTotais = "Negrito>(.*?)<(?:.*?)linha>(.*?)<\\/SPAN>";
        public static string ObterInfDadosTotais
        {
            get { return RegexPadroes._obterInfDadosTotais; }
        }

        /// <summary>
        /// Ends at the first table close followed by "&lt;BR&gt;" after the transport heading.
        /// </summary>
        private static string _separarInfDadosTrasporte = "Dados do Transporte(.*?)<\\/SPAN><\\/TD><\\/TR><\\/TBODY><\\/TABLE><BR>";
        public static string SepararInfDadosTrasporte
        {
            get { return RegexPadroes._separarInfDadosTrasporte; }
        }

        private static string _obterInfDadosTrasporte = "Negrito>(.*?)<BR>(?:.*?)linha>(.*?)<\\/SPAN>";
        public static string ObterInfDadosTrasporte
        {
            get { return RegexPadroes._obterInfDadosTrasporte; }
        }

        /// <summary>
        /// Runs from the upper-case "VOLUMES" heading to the close of its table body and DIV.
        /// SepararInfDadosVeiculo does the same from "VEÍCULO".
        /// </summary>
        private static string _separarInfDadosVolumes = "VOLUMES(.*?)<\\/TBODY><\\/TABLE><\\/DIV>";
        public static string SepararInfDadosVolumes
        {
            get { return RegexPadroes._separarInfDadosVolumes; }
        }

        /// <summary>
        /// The \w forces the label to start with a letter, digit or underscore. A label span that
        /// is empty or starts with a space or a tag fails, and the search moves on to the next
        /// "Negrito&gt;". ObterInfDadosVeiculo has the same text.
        /// </summary>
        private static string _obterInfDadosVolumes = "Negrito>(\\w.*?)<\\/SPAN>(?:.*?)linha>(.*?)<\\/SPAN>";
        public static string ObterInfDadosVolumes
        {
            get { return RegexPadroes._obterInfDadosVolumes; }
        }

        private static string _separarInfDadosVeiculo = "VEÍCULO(.*?)<\\/TBODY><\\/TABLE><\\/DIV>";
        public static string SepararInfDadosVeiculo
        {
            get { return RegexPadroes._separarInfDadosVeiculo; }
        }

        private static string _obterInfDadosVeiculo = "Negrito>(\\w.*?)<\\/SPAN>(?:.*?)linha>(.*?)<\\/SPAN>";
        public static string ObterInfDadosVeiculo
        {
            get { return RegexPadroes._obterInfDadosVeiculo; }
        }

        /// <summary>
        /// The invoice block ends at the word "DUPLICATAS", which is where
        /// SepararInfDadosDuplicatas starts.
        /// </summary>
        private static string _separarInfDadosFatura = "FATURA(.*?)DUPLICATAS";
        public static string SepararInfDadosFatura
        {
            get { return RegexPadroes._separarInfDadosFatura; }
        }

        private static string _obterInfDadosFatura = "Negrito>(.*?)<BR>(?:.*?)linha>(.*?)<\\/SPAN>";
        public static string ObterInfDadosFatura
        {
            get { return RegexPadroes._obterInfDadosFatura; }
        }

        private static string _separarInfDadosDuplicatas = "DUPLICATAS(.*?)<\\/SPAN><\\/TD><\\/TR><\\/TBODY><\\/TABLE>";
        public static string SepararInfDadosDuplicatas
        {
            get { return RegexPadroes._separarInfDadosDuplicatas; }
        }

        /// <summary>
        /// One group: the value runs from "linha&gt;" to the next "&lt;" of any tag, not only
        /// "&lt;/SPAN&gt;".
        /// </summary>
        private static string _obterInfDadosDuplicatas = "linha>(.*?)<";
        public static string ObterInfDadosDuplicatas
        {
            get { return RegexPadroes._obterInfDadosDuplicatas; }
        }

        /// <summary>
        /// Runs from "Informações Adicionais" to the first close of a table nested in a cell.
        /// </summary>
        private static string _separarInfDadosInfAdinionais = "Informações Adicionais(.*?)<\\/TD><\\/TR><\\/TBODY><\\/TABLE><\\/TD>";
        public static string SepararInfDadosInfAdinionais
        {
            get { return RegexPadroes._separarInfDadosInfAdinionais; }
        }

        private static string _obterInfDadosInfAdinionais = "Negrito>(.*?)<(?:.*?)linha>(.*?)<\\/SPAN>";
        public static string ObterInfDadosInfAdinionais
        {
            get { return RegexPadroes._obterInfDadosInfAdinionais; }
        }

        /// <summary>
        /// The end marker includes "&lt;TR&gt;&lt;/TR&gt;" between the cell close and the table
        /// close, so it matches only markup with that empty row.
        /// </summary>
        private static string _separarInfDadosComplementares = "INTERESSE DO CONTRIBUINTE(.*?)<\\/SPAN><\\/TD><TR><\\/TR><\\/TBODY><\\/TABLE>";
        public static string SepararInfDadosComplementares
        {
            get { return RegexPadroes._separarInfDadosComplementares; }
        }

        private static string _obterInfDadosComplementares = "Negrito>(.*?)<(?:.*?)linha>(.*?)<\\/SPAN>";
        public static string ObterInfDadosComplementares
        {
            get { return RegexPadroes._obterInfDadosComplementares; }
        }
    }
}
