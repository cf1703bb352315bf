/*
 * Writes the static DuplicatasEntradas.Registros list to a text file as a "DUPE" header line
 * followed by one pipe-separated line per record, ordered by Documento. Each field passes through
 * FixarTamanhoString or FixarTamanhoDecimal with the numbers given before joining, and the list is
 * emptied after the file is closed.
 */
using Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura;
using System.IO;
using System.Linq;
using System.Text;

namespace Quarezo.Integracoes.Sistemas.EscritaFiscal.LayoutTXT
{
    public static class ArquivoDuplicatasEntradas
    {
        public static void Gerar(string arquivo)
        {
            if (File.Exists(arquivo))
            {
                File.Delete(arquivo);
            }

            var sw = new StreamWriter(arquivo, false, Encoding.Default);

            sw.WriteLine("DUPE");

            foreach (var registro in DuplicatasEntradas.Registros.OrderBy(s => s.Documento))
            {
                // There are thirteen fields with twelve "|" separators and none at the end.
                // Columns are identified only by position, so reordering these lines changes the
                // layout.
                sw.WriteLine(registro.CodigoDaEmpresa.FixarTamanhoString(6) + "|" +
                            registro.Documento.FixarTamanhoString(9) + "|" +
                            registro.Desdobramento.FixarTamanhoString(7) + "|" +
                            registro.DataVencimento.FixarTamanhoString(10) + "|" +
                            registro.ValorDuplicata.FixarTamanhoDecimal(13, 2) + "|" +
                            registro.Forneced.FixarTamanhoString(14) + "|" +
                            registro.ExportarCaixa.FixarTamanhoString(1) + "|" +
                            registro.Observacao.FixarTamanhoString(50) + "|" +
                            registro.TipoTitulo.FixarTamanhoString(2) + "|" +
                            registro.DesdobramentoDUP.FixarTamanhoString(3) + "|" +
                            registro.Modelo.FixarTamanhoString(2) + "|" +
                            registro.Serie.FixarTamanhoString(2) + "|" +
                            registro.CodigoFiscal.FixarTamanhoString(4));
            }

            sw.Close();

            // This is reached only when writing succeeds, so calling Gerar again without adding
            // records produces a file holding just the "DUPE" header.
            DuplicatasEntradas.Registros.Clear();
        }
    }
}
