/*
 * Writes the static Registros60a.Registros list to a text file headed "S60A", one "|"-separated
 * line per record ordered by MAQ_REG. It then clears the list after closing the file.
 */
using Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura;
using System.IO;
using System.Linq;
using System.Text;

namespace Quarezo.Integracoes.Sistemas.EscritaFiscal.LayoutTXT
{
    public static class ArquivoRegistros60a
    {
        public static void Gerar(string arquivo)
        {
            if (File.Exists(arquivo))
            {
                File.Delete(arquivo);
            }

            var sw = new StreamWriter(arquivo, false, Encoding.Default);

            sw.WriteLine("S60A");

            // MAQ_REG is the sixth column, and records with equal values keep insertion order
            // since OrderBy is stable.
            foreach (var registro in Registros60a.Registros.OrderBy(s => s.MAQ_REG))
            {
                // There are thirteen positional fields. VALOR_TOTAL_PARCIAL is the only one
                // formatted by FixarTamanhoDecimal, with 12 and 2.
                sw.WriteLine(registro.CODIGO60M.FixarTamanhoString(6) + "|" +
                            registro.CODIGOEMPRESA.FixarTamanhoString(8) + "|" +
                            registro.TIPO.FixarTamanhoString(3) + "|" +
                            registro.MESTRE_ANALITICO.FixarTamanhoString(1) + "|" +
                            registro.DT_EMISSAO.FixarTamanhoString(10) + "|" +
                            registro.MAQ_REG.FixarTamanhoString(3) + "|" +
                            registro.SIT_TRIB.FixarTamanhoString(4) + "|" +
                            registro.VALOR_TOTAL_PARCIAL.FixarTamanhoDecimal(12, 2) + "|" +
                            registro.BRANCOS.FixarTamanhoString(96) + "|" +
                            registro.STATUS.FixarTamanhoString(3) + "|" +
                            registro.COD_TOT_PAR.FixarTamanhoString(7) + "|" +
                            registro.NR_TOT.FixarTamanhoString(4) + "|" +
                            registro.DESCR_NR_TOT.FixarTamanhoString(60));
            }

            sw.Close();

            // An exception before this line leaves the records in place. Otherwise, a repeat call
            // without new records writes only the header.
            Registros60a.Registros.Clear();
        }
    }
}
