/*
 * Writes the records in Fornecedores.Registros to a text file: a "FOR" header line, then one
 * pipe-separated line per record, sorted by Nome. Each value is written at a set width through
 * Rotinas.FixarTamanhoString, or through FixarTamanhoDecimal for the two credit rates. The layout
 * looks like the client file but is not the same: CodigoContabil moves to the third column, Fone
 * and CodigoMunicipio swap places, and Contribuinte is dropped. In its place come the PIS and
 * COFINS credit rates, TipoEnquadramento and BeneficioFiscal. The shared list is cleared once the
 * file is closed.
 */
using Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura;
using System.IO;
using System.Linq;
using System.Text;

namespace Quarezo.Integracoes.Sistemas.EscritaFiscal.LayoutTXT
{
    public static class ArquivoFornecedores
    {
        public static void Gerar(string arquivo)
        {
            string arquivoTxt = arquivo;

            // Deletes any earlier file at this path, so the output holds only this batch.
            if (File.Exists(arquivoTxt))
            {
                File.Delete(arquivoTxt);
            }

            // Encoding.Default is the platform's default encoding, the same one the other export
            // files use.
            StreamWriter Texto = new StreamWriter(arquivoTxt, false, Encoding.Default);

            Texto.WriteLine("FOR");

            // Suppliers with the same Nome keep their insertion order, because OrderBy is stable.
            foreach (var item in Fornecedores.Registros.OrderBy(s => s.Nome))
            {
                // Twenty-three fields. The credit rates are text properties, so they go through
                // FixarTamanhoDecimal with width 7 and 3 decimals instead of string padding.
                Texto.WriteLine(
                Rotinas.FixarTamanhoString(item.Empresa, 6) + "|" +
                Rotinas.FixarTamanhoString(item.Codigo, 14) + "|" +
                Rotinas.FixarTamanhoString(item.CodigoContabil, 6) + "|" +
                Rotinas.FixarTamanhoString(item.TipoPessoa, 1) + "|" +
                Rotinas.FixarTamanhoString(item.Nome, 50) + "|" +
                Rotinas.FixarTamanhoString(item.Endereco, 40) + "|" +
                Rotinas.FixarTamanhoString(item.Bairro, 30) + "|" +
                Rotinas.FixarTamanhoString(item.Cep, 8) + "|" +
                Rotinas.FixarTamanhoString(item.Cidade, 30) + "|" +
                Rotinas.FixarTamanhoString(item.Uf, 2) + "|" +
                Rotinas.FixarTamanhoString(item.CpfCnpj, 14) + "|" +
                Rotinas.FixarTamanhoString(item.Ie, 25) + "|" +
                Rotinas.FixarTamanhoString(item.Fone, 17) + "|" +
                Rotinas.FixarTamanhoString(item.CodigoMunicipio, 7) + "|" +
                Rotinas.FixarTamanhoDecimal(item.AliquotaCreditoPis, 7, 3) + "|" +
                Rotinas.FixarTamanhoDecimal(item.AliquotaCreditoCofins, 7, 3) + "|" +
                Rotinas.FixarTamanhoString(item.TipoEnquadramento, 3) + "|" +
                Rotinas.FixarTamanhoString(item.BeneficioFiscal, 3) + "|" +
                Rotinas.FixarTamanhoString(item.Registro0150, 2) + "|" +
                Rotinas.FixarTamanhoString(item.Suframa, 9) + "|" +
                Rotinas.FixarTamanhoString(item.CodigoPais, 5) + "|" +
                Rotinas.FixarTamanhoString(item.Numero, 8) + "|" +
                Rotinas.FixarTamanhoString(item.Complemento, 60));
            }

            // Flushes and closes the file. It is skipped if a write throws, and then the list
            // below is not cleared either.
            Texto.Close();

            // Clearing the list means the next export starts empty unless Fornecedores.Registros
            // is filled again.
            Fornecedores.Registros.Clear();
        }
    }
}
