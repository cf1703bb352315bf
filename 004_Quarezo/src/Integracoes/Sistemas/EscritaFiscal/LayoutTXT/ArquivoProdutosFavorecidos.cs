/*
 * Writes the accumulated favored-products list to a text file: first a "PROF" header line, then
 * one pipe-separated line per product, ordered by CpfCnpj. The in-memory list is emptied
 * afterwards, so each export starts from an empty set.
 */
using System.Linq;
using System.Text;
using System.IO;
using Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura;

namespace Quarezo.Integracoes.Sistemas.EscritaFiscal.LayoutTXT
{
    /// <summary>
    /// Realiza a geração do arquivo de produtos.
    /// </summary>
    public static class ArquivoProdutosFavorecidos
    {

        /// <summary>
        /// Realiza a criação do arquivo.
        /// </summary>
        /// <param name="arquivo">Nome do arquivo</param>
        public static void Gerar(string arquivo)
        {

            string local = arquivo;

            if (File.Exists(local))
            {
                File.Delete(local);
            }



            StreamWriter stw =
                new StreamWriter(local, false, Encoding.Default);

            stw.WriteLine("PROF");

            var prodFavorecidos = from s in ProdutosFavorecidos.Registros orderby s.CpfCnpj select s;

            foreach (var item in prodFavorecidos)
            {
                // Fields pass through Rotinas.FixarTamanhoString with widths 14, 20, 60, 1, 20 and
                // 20, in the order written.
                stw.WriteLine(
                    Rotinas.FixarTamanhoString(item.CpfCnpj, 14) +
                     "|" + Rotinas.FixarTamanhoString(item.Produto, 20) +
                     "|" + Rotinas.FixarTamanhoString(item.Descricao, 60) +
                     "|" + Rotinas.FixarTamanhoString(item.TipoNf, 1) +
                     "|" + Rotinas.FixarTamanhoString(item.Ean, 20) +
                     "|" + Rotinas.FixarTamanhoString(item.EanTrib, 20)
                    );
            }
            // Closing flushes the buffered lines. Registros is cleared only after this, so a
            // failure while writing leaves the products in memory.
            stw.Close();

            // Realiza limpeza dos produtos...
            ProdutosFavorecidos.Registros.Clear();
        }
    }
}
