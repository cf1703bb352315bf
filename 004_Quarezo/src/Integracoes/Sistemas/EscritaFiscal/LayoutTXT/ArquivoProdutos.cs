/*
 * Writes the records in Produtos.Registros to a text file: a "PRO" header line, then one
 * pipe-separated line per product, sorted by Descricao. The first column is the product Codigo;
 * unlike the other files, there is no company column. Text fields are set to width with
 * Rotinas.FixarTamanhoString. The five rate fields go through FixarTamanhoDecimal: Aliquota with
 * width 7 and 4 decimals, and the four ICMS ST, IPI, PIS and COFINS rates with width 6 and 3.
 * After the file is closed, Produtos.Registros is cleared.
 */
using Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura;
using System.IO;
using System.Linq;
using System.Text;

namespace Quarezo.Integracoes.Sistemas.EscritaFiscal.LayoutTXT
{
    public static class ArquivoProdutos
    {
        public static void Gerar(string arquivo)
        {
            string arquivoTxt = arquivo;

            // Deletes any earlier output at this path, so the new file holds only this run's
            // products.
            if (File.Exists(arquivoTxt))
            {
                File.Delete(arquivoTxt);
            }

            // Encoding.Default, the platform's default encoding, as in the other export writers.
            StreamWriter Texto = new StreamWriter(arquivoTxt, false, Encoding.Default);

            Texto.WriteLine("PRO");

            // Products with the same Descricao keep their insertion order, because OrderBy is
            // stable.
            foreach (var item in Produtos.Registros.OrderBy(s => s.Descricao))
            {
                // Twenty-five fields in a fixed order and fixed widths, beginning with Codigo at
                // 14 characters. Reordering the calls changes the column positions in the file.
                Texto.WriteLine(
                Rotinas.FixarTamanhoString(item.Codigo, 14) + "|" +
                Rotinas.FixarTamanhoString(item.Descricao, 50) + "|" +
                Rotinas.FixarTamanhoString(item.UnidadeMedida, 5) + "|" +
                Rotinas.FixarTamanhoDecimal(item.Aliquota, 7, 4) + "|" +
                Rotinas.FixarTamanhoString(item.Cst, 3) + "|" +
                Rotinas.FixarTamanhoString(item.Nbm, 8) + "|" +
                Rotinas.FixarTamanhoString(item.Ncm, 8) + "|" +
                Rotinas.FixarTamanhoString(item.CodigoBarras, 13) + "|" +
                Rotinas.FixarTamanhoString(item.CodigoAnterior, 14) + "|" +
                Rotinas.FixarTamanhoString(item.TipoItem, 2) + "|" +
                Rotinas.FixarTamanhoString(item.ExIpi, 3) + "|" +
                Rotinas.FixarTamanhoString(item.CodigoGenero, 2) + "|" +
                Rotinas.FixarTamanhoString(item.CodigoListaServico, 4) + "|" +
                Rotinas.FixarTamanhoString(item.CombustivelSolvente, 1) + "|" +
                Rotinas.FixarTamanhoString(item.CodigoAnp, 10) + "|" +
                Rotinas.FixarTamanhoString(item.CodigoStIpi, 2) + "|" +
                Rotinas.FixarTamanhoString(item.CodigoEnquadamentoIpi, 3) + "|" +
                Rotinas.FixarTamanhoString(item.CodigoStCofins, 2) + "|" +
                Rotinas.FixarTamanhoString(item.CodigoStPis, 2) + "|" +
                Rotinas.FixarTamanhoDecimal(item.AliquotaStIcms, 6, 3) + "|" +
                Rotinas.FixarTamanhoDecimal(item.AliquotaIpi, 6, 3) + "|" +
                Rotinas.FixarTamanhoDecimal(item.AliquotaPis, 6, 3) + "|" +
                Rotinas.FixarTamanhoDecimal(item.AliquotaCofins, 6, 3) + "|" +
                Rotinas.FixarTamanhoString(item.Dacon, 9) + "|" +
                Rotinas.FixarTamanhoString(item.CodNatReceita, 9));
            }

            // Only reached when every product line was written. A failing write leaves the file
            // open and the list full.
            Texto.Close();

            // Clearing the shared list means each loaded batch of products is exported only once.
            Produtos.Registros.Clear();
        }
    }
}
