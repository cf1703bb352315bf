/*
 * Declares the single record store for the EFD ICMS/IPI, Layout.Registros, which every bloco class
 * in this namespace fills through Incluir and IncluirFilho. GerarArquivo then hands that store a
 * file name through Gerar. The key table built here lets a child call name its parent by field
 * values rather than by a reference: each entry says which stored fields of a parent record form
 * its key.
 */
using System.Collections.Generic;

namespace Quarezo.Sped.Fiscal
{
    /// <summary>
    /// Leiaute do arquivo da EFD ICMS/IPI (SPED Fiscal): blocos 0, C, D, E, G, H, K, 1 e 9, e as chaves pelas quais os filhos acham o pai.
    /// </summary>
    public static class Layout
    {
        /// <summary>
        /// Each entry maps a record code to zero-based positions among the values passed to Incluir
        /// after the code. For example, C800 stores COD_MOD, COD_SIT, NUM_CFE and DT_DOC first,
        /// with NR_SAT at position 8, so {1, 2, 8, 3} yields COD_SIT, NUM_CFE, NR_SAT and DT_DOC,
        /// the order RegistroC850 passes. A child's key array lists the keys of each ancestor in
        /// turn: C171 sends the seven C100 values, then the C170 NUM_ITEM. Changing a position here
        /// means changing every IncluirFilho call that names that parent.
        /// </summary>
        internal static readonly Arquivo Registros = new Arquivo("0CDEGHK1", new Dictionary<string, int[]>
            {
                { "0150", new[] { 0 } },
                { "0200", new[] { 0 } },
                { "1100", new[] { 1, 4, 6 } },
                { "1105", new[] { 0, 1, 2, 3, 5 } },
                { "1200", new[] { 0 } },
                { "1300", new[] { 0, 1 } },
                { "1310", new[] { 0 } },
                { "1350", new[] { 0, 2 } },
                { "1390", new[] { 0 } },
                { "1500", new[] { 0, 1, 2, 3, 4, 5, 6, 8, 9 } },
                { "1700", new[] { 0, 1, 2, 3, 4, 5, 6 } },
                { "1900", new[] { 0 } },
                { "1910", new[] { 0, 1 } },
                { "1921", new[] { 0 } },
                { "C100", new[] { 0, 1, 2, 3, 4, 5, 6 } },
                { "C110", new[] { 0 } },
                { "C170", new[] { 0 } },
                { "C195", new[] { 0 } },
                { "C300", new[] { 0, 1, 2, 3, 4 } },
                { "C320", new[] { 0, 1, 2 } },
                { "C350", new[] { 0, 1, 2 } },
                { "C400", new[] { 0, 1, 2 } },
                { "C405", new[] { 0 } },
                { "C420", new[] { 0 } },
                { "C460", new[] { 0, 1, 2 } },
                { "C500", new[] { 0, 1, 2, 5, 6, 8, 9 } },
                { "C600", new[] { 0, 1, 4 } },
                { "C700", new[] { 1, 2, 3 } },
                { "C790", new[] { 0, 1, 2 } },
                { "C800", new[] { 1, 2, 8, 3 } },
                { "C860", new[] { 0, 1, 3, 4 } },
                { "D100", new[] { 1, 7, 3, 5, 6, 2 } },
                { "D110", new[] { 0 } },
                { "D160", new[] { 0 } },
                { "D195", new[] { 0 } },
                { "D300", new[] { 0, 1, 2, 3, 4 } },
                { "D350", new[] { 0, 1, 2, 3 } },
                { "D355", new[] { 0, 1, 2 } },
                { "D400", new[] { 0, 3, 5, 6 } },
                { "D410", new[] { 0, 1, 2, 3, 4, 6, 7, 8 } },
                { "D500", new[] { 0, 1, 2, 5, 6, 7, 8 } },
                { "D600", new[] { 0, 1, 2, 3, 4, 6 } },
                { "D695", new[] { 0, 1, 2, 3 } },
                { "D696", new[] { 0, 1, 2 } },
                { "E100", new[] { 0, 1 } },
                { "E111", new[] { 0 } },
                { "E200", new[] { 0, 1, 2 } },
                { "E220", new[] { 0 } },
                { "E500", new[] { 0, 1, 2 } },
                { "G110", new[] { 0, 1 } },
                { "G125", new[] { 0, 2 } },
                { "G130", new[] { 1, 2, 3, 4, 5 } },
                { "H005", new[] { 0, 2 } },
                { "H010", new[] { 0 } },
                { "K100", new[] { 0, 1 } },
                { "K230", new[] { 0, 1, 2, 3 } },
                { "K250", new[] { 0, 1 } },
                { "0300", new[] { 0 } },
            });

        /// <summary>
        /// Grava no arquivo nome todos os registros recebidos e os descarta.
        /// </summary>
        public static void GerarArquivo(string nome)
        {
            // Registros is static, so the records stored by all the bloco classes accumulate in
            // it, and this one call writes them into the file named by nome.
            Registros.Gerar(nome);
        }
    }
}
