/*
 * Writes the records in Inventarios.Registros to a text file: an "INV" header line, then one
 * pipe-separated line per item, sorted by DescricaoMercadoria. Text columns go through
 * Rotinas.FixarTamanhoString. Quantities, values and rates go through FixarTamanhoDecimal with a
 * width and a decimal count that differ between fields, for example 10 and 4 for Qtde and 5 and 2
 * for IVA_ST. Unlike the client and supplier files, Empresa is written four characters wide here
 * instead of six. The shared list is cleared after the file is closed.
 */
using Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura;
using System.IO;
using System.Linq;
using System.Text;

namespace Quarezo.Integracoes.Sistemas.EscritaFiscal.LayoutTXT
{
    public static class ArquivoInventario
    {
        public static void Gerar(string arquivo)
        {
            string arquivoTxt = arquivo;

            // Removes any earlier file at this path before the writer is opened.
            if (File.Exists(arquivoTxt))
            {
                File.Delete(arquivoTxt);
            }

            // Written with Encoding.Default, like the other export files, so all of them share one
            // encoding.
            StreamWriter Texto = new StreamWriter(arquivoTxt, false, Encoding.Default);

            Texto.WriteLine("INV");

            // Items that share a DescricaoMercadoria stay in their insertion order, because
            // OrderBy is stable.
            foreach (var item in Inventarios.Registros.OrderBy(s => s.DescricaoMercadoria))
            {
                // Twenty-five fields. Money fields use four decimals, except PrecoFinalConsumidor
                // and BaseReducao, which use two, and the IPI and reduction percentages use three.
                Texto.WriteLine(
                Rotinas.FixarTamanhoString(item.Empresa, 4) + "|" +
                Rotinas.FixarTamanhoString(item.GrupoMercadoria, 3) + "|" +
                Rotinas.FixarTamanhoString(item.Sequencia, 14) + "|" +
                Rotinas.FixarTamanhoString(item.AnoRef, 4) + "|" +
                Rotinas.FixarTamanhoString(item.DescricaoMercadoria, 50) + "|" +
                Rotinas.FixarTamanhoString(item.Unidade, 5) + "|" +
                Rotinas.FixarTamanhoDecimal(item.Qtde, 10, 4) + "|" +
                Rotinas.FixarTamanhoDecimal(item.ValorUnitario, 13, 4) + "|" +
                Rotinas.FixarTamanhoDecimal(item.ValorParcial, 13, 4) + "|" +
                Rotinas.FixarTamanhoDecimal(item.Aliquota, 7, 4) + "|" +
                Rotinas.FixarTamanhoDecimal(item.ValorTributo, 13, 4) + "|" +
                Rotinas.FixarTamanhoDecimal(item.ValorLiquido, 13, 4) + "|" +
                Rotinas.FixarTamanhoString(item.CLASSIFICACAO, 20) + "|" +
                Rotinas.FixarTamanhoString(item.DataInventario, 10) + "|" +
                Rotinas.FixarTamanhoString(item.CodPosse, 3) + "|" +
                Rotinas.FixarTamanhoDecimal(item.IVA_ST, 5, 2) + "|" +
                Rotinas.FixarTamanhoDecimal(item.PrecoFinalConsumidor, 7, 2) + "|" +
                Rotinas.FixarTamanhoString(item.CodTipoMercadoria, 3) + "|" +
                Rotinas.FixarTamanhoDecimal(item.PercIPI, 12, 3) + "|" +
                Rotinas.FixarTamanhoDecimal(item.PercReducao, 12, 3) + "|" +
                Rotinas.FixarTamanhoDecimal(item.BaseReducao, 12, 2) + "|" +
                Rotinas.FixarTamanhoString(item.CST, 3) + "|" +
                Rotinas.FixarTamanhoString(item.CodNCM, 15) + "|" +
                Rotinas.FixarTamanhoString(item.CodCli, 19) + "|" +
                Rotinas.FixarTamanhoString(item.CodFor, 19));
            }

            // Close flushes everything to disk. If a write in the loop throws, the writer stays
            // open and the list is kept.
            Texto.Close();

            // Empties the shared list, so calling again without loading data writes only the "INV"
            // header.
            Inventarios.Registros.Clear();
        }
    }
}
