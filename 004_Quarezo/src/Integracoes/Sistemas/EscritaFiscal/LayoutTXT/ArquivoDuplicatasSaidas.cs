/*
 * Exports the static DuplicatasSaidas.Registros list to a text file. It writes a "DUPS" header and
 * then one pipe-separated line per record, ordered by DocumentoInicial. It then clears the list so
 * the same records are not written twice.
 */
using Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura;
using System.IO;
using System.Linq;
using System.Text;

namespace Quarezo.Integracoes.Sistemas.EscritaFiscal.LayoutTXT
{
    public static class ArquivoDuplicatasSaidas
    {
        public static void Gerar(string arquivo)
        {
            // Any existing file is deleted first. File.Delete throws if that file is read-only or
            // held open elsewhere, which stops Gerar before anything is written.
            if (File.Exists(arquivo))
            {
                File.Delete(arquivo);
            }

            var sw = new StreamWriter(arquivo, false, Encoding.Default);

            sw.WriteLine("DUPS");

            foreach (var registro in DuplicatasSaidas.Registros.OrderBy(s => s.DocumentoInicial))
            {
                // There are fourteen fields, and PrestServ is the last column with no trailing
                // separator.
                sw.WriteLine(registro.CodigoDaEmpresa.FixarTamanhoString(6) + "|" +
                            registro.DocumentoInicial.FixarTamanhoString(9) + "|" +
                            registro.DocumentoFinal.FixarTamanhoString(7) + "|" +
                            registro.DataVencimento.FixarTamanhoString(10) + "|" +
                            registro.ValorDuplicata.FixarTamanhoDecimal(13, 2) + "|" +
                            registro.Destinatario.FixarTamanhoString(14) + "|" +
                            registro.ExportarCaixa.FixarTamanhoString(1) + "|" +
                            registro.Observacao.FixarTamanhoString(50) + "|" +
                            registro.TipoTitulo.FixarTamanhoString(2) + "|" +
                            registro.Desdobramento.FixarTamanhoString(3) + "|" +
                            registro.Modelo.FixarTamanhoString(2) + "|" +
                            registro.Serie.FixarTamanhoString(2) + "|" +
                            registro.CodigoFiscal.FixarTamanhoString(4) + "|" +
                            registro.PrestServ.FixarTamanhoString(3));
            }

            sw.Close();

            // If writing throws before this point, the records stay in the list for a retry.
            DuplicatasSaidas.Registros.Clear();
        }
    }
}
