/*
 * Turns each ECF reduction Z record C405 into one Registro60m and appends it to
 * Registros60m.Registros. The register number, serial and models come from the first C400 with the
 * same ECF_FAB serial. Fields that neither SPED record supplies are set to empty strings.
 */
using System.Linq;
using System.Windows.Forms;
using Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106;
using Quarezo.Integracoes.Terceiros.Sped.Estrutura;
using Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura;

namespace Quarezo.Integracoes.Terceiros.Sped.Transacoes
{
    public static class RegistroC400ParaRegistro60m
    {
        public static void Transferir()
        {
            foreach (RegistroC405 registroC405 in RegistrosC405.Registros)
            {
                // The join uses ECF_FAB alone, so when several C400 records share a serial, the
                // first one wins.
                RegistroC400 registroC400 = RegistrosC400.Registros.FirstOrDefault(x => x.ECF_FAB == registroC405.ECF_FAB);
                Registro60m registro = new Registro60m();

                registro.CODIGO = "";
                registro.VENDA = "";
                registro.CODIGOEMPRESA = "";
                registro.TIPO = "";
                registro.MESTRE_ANALITICO = "";
                // DT_DOC is read as eight characters in day, month, year order and reformatted
                // with slashes.
                registro.DT_EMISSAO = registroC405.DT_DOC.Substring(0, 2) + "/" + registroC405.DT_DOC.Substring(2, 2) + "/" + registroC405.DT_DOC.Substring(4, 4);
                registro.M_REG = registroC400.ECF_CX;
                registro.N_SERIE = registroC400.ECF_FAB;
                registro.MODELO = registroC400.COD_MOD;
                registro.CONTADOR_INICIO = "";
                registro.CONTADOR_FINAL = registroC405.NUM_COO_FIN;
                registro.CONTADOR_Z = registroC405.CRZ;
                registro.TOTAL_GERAL_INICIO = "";
                registro.TOTAL_GERAL_FINAL = registroC405.GT_FIN;
                registro.BRANCOS = "";
                registro.STATUS = "";
                registro.ContadorReinicio = registroC405.CRO;
                registro.ModeloECF = registroC400.ECF_MOD;

                Registros60m.Registros.Add(registro);
            }
        }
    }
}
