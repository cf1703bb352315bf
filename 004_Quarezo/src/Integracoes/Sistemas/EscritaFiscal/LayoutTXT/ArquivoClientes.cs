/*
 * Writes the records in Clientes.Registros to a text file: a "CLI" header line, then one
 * pipe-separated line per record, sorted by Nome. Each value goes through
 * Rotinas.FixarTamanhoString with the width written beside it, so the order of the calls and their
 * widths set the column layout. After the file is closed the shared list is cleared, so a batch is
 * written only once. The list must be filled again before the next call.
 */
using Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura;
using System.IO;
using System.Linq;
using System.Text;

namespace Quarezo.Integracoes.Sistemas.EscritaFiscal.LayoutTXT
{
    public static class ArquivoClientes
    {
        public static void Gerar(string arquivo)
        {
            string arquivoTxt = arquivo;

            // Any earlier file at this path is removed before writing, so a call never leaves old
            // lines behind.
            if (File.Exists(arquivoTxt))
            {
                File.Delete(arquivoTxt);
            }

            // Opened in overwrite mode with Encoding.Default, the platform's default encoding, so
            // characters outside that encoding may not survive.
            StreamWriter Texto = new StreamWriter(arquivoTxt, false, Encoding.Default);

            Texto.WriteLine("CLI");

            // OrderBy is a stable sort, so clients with equal Nome keep the order in which they
            // were added to the list.
            foreach (var item in Clientes.Registros.OrderBy(s => s.Nome))
            {
                // Twenty fields joined by "|". Changing a width or swapping two calls changes the
                // file layout for anything that reads it.
                Texto.WriteLine(
                Rotinas.FixarTamanhoString(item.Empresa, 6) + "|" +
                Rotinas.FixarTamanhoString(item.Codigo, 14) + "|" +
                Rotinas.FixarTamanhoString(item.TipoPessoa, 1) + "|" +
                Rotinas.FixarTamanhoString(item.Nome, 50) + "|" +
                Rotinas.FixarTamanhoString(item.Endereco, 40) + "|" +
                Rotinas.FixarTamanhoString(item.Bairro, 30) + "|" +
                Rotinas.FixarTamanhoString(item.Cep, 8) + "|" +
                Rotinas.FixarTamanhoString(item.Cidade, 30) + "|" +
                Rotinas.FixarTamanhoString(item.Uf, 2) + "|" +
                Rotinas.FixarTamanhoString(item.CpfCnpj, 14) + "|" +
                Rotinas.FixarTamanhoString(item.Ie, 25) + "|" +
                Rotinas.FixarTamanhoString(item.CodigoMunicipio, 7) + "|" +
                Rotinas.FixarTamanhoString(item.Fone, 17) + "|" +
                Rotinas.FixarTamanhoString(item.CodigoContabil, 6) + "|" +
                Rotinas.FixarTamanhoString(item.Contribuinte, 1) + "|" +
                Rotinas.FixarTamanhoString(item.Registro0150, 2) + "|" +
                Rotinas.FixarTamanhoString(item.Suframa, 9) + "|" +
                Rotinas.FixarTamanhoString(item.CodigoPais, 5) + "|" +
                Rotinas.FixarTamanhoString(item.Numero, 8) + "|" +
                Rotinas.FixarTamanhoString(item.Complemento, 60));
            }

            // Close flushes the buffered text. It is only reached when every line was written, so
            // an exception in the loop leaves the list uncleared.
            Texto.Close();

            // Empties the shared list, so a second call with no new loading writes a file that has
            // only the "CLI" header.
            Clientes.Registros.Clear();
        }
    }
}
