/*
 * Builds Registro60a partial-totalizer records from SPED C420 records, grouping them under each
 * C405 reduction Z by matching ECF serial and date. Each emitted record copies the register
 * number, the accumulated value and the totalizer codes, and leaves the remaining fields empty.
 */
using System.Linq;
using System.Windows.Forms;
using Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106;
using Quarezo.Integracoes.Terceiros.Sped.Estrutura;
using Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura;

namespace Quarezo.Integracoes.Terceiros.Sped.Transacoes
{
    public static class RegistroC420ParaRegistro60a
    {
        public static void Transferir()
        {
            foreach (RegistroC405 registroC405 in RegistrosC405.Registros)
            {
                // A C420 is emitted once for every C405 that shares its ECF_FAB and DT_DOC. One
                // with no such C405 is skipped, and one matched by two C405 records appears twice.
                // The whole C420 list is scanned once per C405.
                foreach (RegistroC420 registroC420 in RegistrosC420.Registros.Where(s => s.ECF_FAB == registroC405.ECF_FAB && s.DT_DOC == registroC405.DT_DOC))
                {
                    Registro60a registro = new Registro60a();

                    registro.CODIGO60M = "";
                    registro.CODIGOEMPRESA = "";
                    registro.TIPO = "";
                    registro.MESTRE_ANALITICO = "";
                    registro.DT_EMISSAO = registroC420.DT_DOC.Substring(0, 2) + "/" + registroC420.DT_DOC.Substring(2, 2) + "/" + registroC420.DT_DOC.Substring(4, 4);
                    registro.MAQ_REG = registroC420.ECF_CX;
                    registro.SIT_TRIB = "";
                    registro.VALOR_TOTAL_PARCIAL = registroC420.VLR_ACUM_TOT;
                    registro.BRANCOS = "";
                    registro.STATUS = "";
                    registro.COD_TOT_PAR = registroC420.COD_TOT_PAR;
                    registro.NR_TOT = registroC420.NR_TOT;
                    registro.DESCR_NR_TOT = registroC420.DESCR_NR_TOT;

                    Registros60a.Registros.Add(registro);
                }
            }
        }
    }
}
