using System;
using System.Collections.Generic;

namespace Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106
{
    /// <summary>
    /// One C420 totalizer from a reduction; the printer and reduction it belongs to are found only
    /// through ECF_FAB, DT_DOC and ECF_CX, since it holds no reference to them.
    /// </summary>
    public class RegistroC420
    {
        private String FRegistro; //Texto fixo contendo "C420"
        private String FCodTotPar;//Código do totalizador parcial da redução Z
        /// <summary>
        /// Two decimals are expected, but no formatting is applied here; the string is stored
        /// exactly as given.
        /// </summary>
        private String FVlrAcumTot;//Valor acumulado no totalizador, relativo à respectiva operação, com 2 decimais
        private String FNrTot;//Número de ordem do totalizador - total geral
        private String FDescrNrTot;//Descrição do Totalizador, relativo à respectiva operação
        private String FEcfFab;  //Número de Série de Fabricação do ECF
        /// <summary>
        /// This date and the serial have to match the C405 entry for the same Redução Z, or the
        /// totalizer cannot be matched to it.
        /// </summary>
        private String FDtDoc;//Data do movimento a que se refere a Redução Z (formato DDMMAAAA)
        private String FEcfCx;// Número do caixa atribuído ao ECF
        public String REG { get { return FRegistro; } set { FRegistro = value; } }

        public String COD_TOT_PAR { get { return FCodTotPar; } set { FCodTotPar = value; } }

        public String VLR_ACUM_TOT { get { return FVlrAcumTot; } set { FVlrAcumTot = value; } }

        public String NR_TOT { get { return FNrTot; } set { FNrTot = value; } }

        public String DESCR_NR_TOT { get { return FDescrNrTot; } set { FDescrNrTot = value; } }

        public String ECF_FAB { get { return FEcfFab; } set { FEcfFab = value; } }

        public String DT_DOC { get { return FDtDoc; } set { FDtDoc = value; } }

        public String ECF_CX { get { return FEcfCx; } set { FEcfCx = value; } }
    }

    /// <summary>
    /// Static list shared by every export; entries are removed only when the caller clears it.
    /// </summary>
    public static class RegistrosC420
    {
        public static List<RegistroC420> Registros = new List<RegistroC420>();
    }

}
