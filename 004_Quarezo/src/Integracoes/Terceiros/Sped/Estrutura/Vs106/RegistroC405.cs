using System;
using System.Collections.Generic;

namespace Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106
{
    /// <summary>
    /// One C405 daily reduction (Redução Z) record; ECF_FAB is the link to its C400 printer.
    /// </summary>
    public class RegistroC405
    {
        private String FRegistro; //Texto fixo contendo "C405"
        /// <summary>
        /// Text in DDMMAAAA form; no date parsing is done, so a malformed date is stored unchanged.
        /// </summary>
        private String FDtDoc;//Data do movimento a que se refere a Redução Z (formato DDMMAAAA). 
        private String FCro;// Posição do Contador de Reinício de Operação
        private String FCrz;// Posição do Contador de Redução Z
        private String FNumCooFin;// Número do COO relativo ao final do período
        /// <summary>
        /// Totals are kept as text, so the decimal format has to be produced by the caller.
        /// </summary>
        private String FGtFin;//Valor do Grande Total final
        private String FVlBrt;//Valor da venda bruta
        private String FEcfFab; // Número de Fabricação do ECF
        public String REG { get { return FRegistro; } set { FRegistro = value; } }

        public String DT_DOC { get { return FDtDoc; } set { FDtDoc = value; } }

        public String CRO { get { return FCro; } set { FCro = value; } }

        public String CRZ { get { return FCrz; } set { FCrz = value; } }

        public String NUM_COO_FIN { get { return FNumCooFin; } set { FNumCooFin = value; } }

        public String GT_FIN { get { return FGtFin; } set { FGtFin = value; } }

        public String VL_BRT { get { return FVlBrt; } set { FVlBrt = value; } }

        public String ECF_FAB { get { return FEcfFab; } set { FEcfFab = value; } }
    }

    /// <summary>
    /// Process-wide list of reductions; nothing ties an entry to a printer except the ECF_FAB text.
    /// </summary>
    public static class RegistrosC405
    {
        public static List<RegistroC405> Registros = new List<RegistroC405>();
    }

}
