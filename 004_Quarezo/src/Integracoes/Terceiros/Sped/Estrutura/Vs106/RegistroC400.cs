using System;
using System.Collections.Generic;

namespace Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106
{
    /// <summary>
    /// One C400 fiscal printer (ECF) record; all fields are text and nothing here checks them.
    /// </summary>
    public class RegistroC400
    {
        private String FRegistro; //Texto fixo contendo "C400"
        private String FCodMod;// Código 02 do tipo de equipamento ECF:（Tabela 5.4)
        private String FEcfMod;//Modelo do equipamento
        /// <summary>
        /// The serial number also appears in C405 and C420 and is what links those records back to
        /// this printer.
        /// </summary>
        private String FEcfFab;// Número de Fabricação do ECF
        private String FEcfCx;// Número do caixa atribuído ao ECF

        public String REG { get { return FRegistro; } set { FRegistro = value; } }

        public String COD_MOD { get { return FCodMod; } set { FCodMod = value; } }

        public String ECF_MOD { get { return FEcfMod; } set { FEcfMod = value; } }

        public String ECF_FAB { get { return FEcfFab; } set { FEcfFab = value; } }

        public String ECF_CX { get { return FEcfCx; } set { FEcfCx = value; } }
    }

    /// <summary>
    /// Static list of printers shared by the whole process; it stays filled between exports.
    /// </summary>
    public static class RegistrosC400
    {
        public static List<RegistroC400> Registros = new List<RegistroC400>();
    }

}
