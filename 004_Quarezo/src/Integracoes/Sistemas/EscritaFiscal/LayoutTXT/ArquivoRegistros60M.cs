/*
 * Exports the static Registros60m.Registros list as a text file. Any existing file is deleted and
 * an "S60M" header is written, followed by one "|"-separated line per record ordered by N_SERIE.
 * The list is cleared once the file is closed.
 */
using Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura;
using System.IO;
using System.Text;
using System.Linq;

namespace Quarezo.Integracoes.Sistemas.EscritaFiscal.LayoutTXT
{
    public static class ArquivoRegistros60m
    {
        public static void Gerar(string arquivo)
        {
            if (File.Exists(arquivo))
            {
                File.Delete(arquivo);
            }

            var sw = new StreamWriter(arquivo, false, Encoding.Default);

            sw.WriteLine("S60M");

            // N_SERIE is the eighth column, and records sharing a serial keep their insertion
            // order because OrderBy is stable.
            foreach (var registro in Registros60m.Registros.OrderBy(s => s.N_SERIE))
            {
                // There are eighteen positional fields. Only TOTAL_GERAL_INICIO and
                // TOTAL_GERAL_FINAL use FixarTamanhoDecimal, with 10 and 2, while the counters go
                // through FixarTamanhoString.
                sw.WriteLine(registro.CODIGO.FixarTamanhoString(6) + "|" +
                            registro.VENDA.FixarTamanhoString(12) + "|" +
                            registro.CODIGOEMPRESA.FixarTamanhoString(8) + "|" +
                            registro.TIPO.FixarTamanhoString(3) + "|" +
                            registro.MESTRE_ANALITICO.FixarTamanhoString(1) + "|" +
                            registro.DT_EMISSAO.FixarTamanhoString(10) + "|" +
                            registro.M_REG.FixarTamanhoString(3) + "|" +
                            registro.N_SERIE.FixarTamanhoString(20) + "|" +
                            registro.MODELO.FixarTamanhoString(2) + "|" +
                            registro.CONTADOR_INICIO.FixarTamanhoString(6) + "|" +
                            registro.CONTADOR_FINAL.FixarTamanhoString(6) + "|" +
                            registro.CONTADOR_Z.FixarTamanhoString(6) + "|" +
                            registro.TOTAL_GERAL_INICIO.FixarTamanhoDecimal(10, 2) + "|" +
                            registro.TOTAL_GERAL_FINAL.FixarTamanhoDecimal(10, 2) + "|" +
                            registro.BRANCOS.FixarTamanhoString(45) + "|" +
                            registro.STATUS.FixarTamanhoString(3) + "|" +
                            registro.ContadorReinicio.FixarTamanhoString(8) + "|" +
                            registro.ModeloECF.FixarTamanhoString(20));
            }

            // Close flushes the buffer so the last lines reach the file.
            sw.Close();

            // This runs only after a complete write, so a second call without refilling the list
            // produces a file with just "S60M".
            Registros60m.Registros.Clear();
        }
    }
}
