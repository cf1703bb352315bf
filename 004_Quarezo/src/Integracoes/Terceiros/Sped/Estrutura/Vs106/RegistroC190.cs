using System;
using System.Collections.Generic;

namespace Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106
{
    /// <summary>
    /// One C190 per-tax summary, one per CST_ICMS, CFOP and ICMS rate combination; this class does
    /// not check that combinations are unique or that the totals match the items.
    /// </summary>
    public class RegistroC190
    {
        private String FRegistro; //Texto fixo contendo "C190".
        private String FCstIcms;     //Código da Situação Tributária referente ao ICMS, conforme a Tabela indicada
        private String FCfop;         //Código Fiscal de Operação e Prestação, conforme Laudo Estadual.
        /// <summary>
        /// With a reduced calculation base the full rate goes here, and the reduced part goes in
        /// VL_RED_BC.
        /// </summary>
        private String FAliqIcms;//Alíquota do ICMS, nas operações com redução de base de cálculo, informar a alíquota cheia
        /// <summary>
        /// Its comment links this total to the C170 item values; the caller has to sum them,
        /// because nothing is derived here.
        /// </summary>
        private String FVlOpr;        //Valor da operação na combinação considerada (CST_ICMS, CFOP e alíquota do ICMS), correspondente ao campo 02 somado ao campo 28 do Reg C170.
        private String FVlBcIcms;    //Parcela da base de cálculo do ICMS correspondente à combinação de CST_ICMS, CFOP e alíquota do ICMS.
        private String FVlIcms;       //Parcela do valor total do débito ou crédito de ICMS, correspondente à combinação de CST_ICMS, CFOP e alíquota do ICMS
        private String FVlBcIcmsSt;  //Parcela da base de cálculo do ICMS referente à substituição tributária pertencente à combinação de CST_ICMS, CFOP e alíquota do ICMS
        private String FVlIcmsSt;     //Parcela do valor do ICMS creditado/debitado referente à substituição tributária pertencente à combinação de CST_ICMS, CFOP e alíquota do ICMS
        private String FVlRedBc;     //Parcela não tributada do ICMS Origem da diferença de base de cálculo do imposto pertencente à combinação de CST_ICM, CFOP e alíquota do ICMS.
        /// <summary>
        /// The comment speaks of the accounting value, although the property name is VL_IPI.
        /// </summary>
        private String FVlIpi;        //Parcela correspondente ao “Valor Contábil”, referente à combinação de CST_ICMS, CFOP e alíquota do ICMS
        private String FCodObs;       //Código de observação do lançamento fiscal(campo 02 do Reg. 0460)
        private String FCodPart;       //Código do participante pessoa física ou jurídica
        private String FNumDoc;   //Número do documento emitido pessoa física ou jurídica

        public String REG { get { return FRegistro; } set { FRegistro = value; } }

        public String CST_ICMS { get { return FCstIcms; } set { FCstIcms = value; } }

        public String CFOP { get { return FCfop; } set { FCfop = value; } }

        public String ALIQ_ICMS { get { return FAliqIcms; } set { FAliqIcms = value; } }

        public String VL_OPR { get { return FVlOpr; } set { FVlOpr = value; } }

        public String VL_BC_ICMS { get { return FVlBcIcms; } set { FVlBcIcms = value; } }

        public String VL_ICMS { get { return FVlIcms; } set { FVlIcms = value; } }

        public String VL_BC_ICMS_ST { get { return FVlBcIcmsSt; } set { FVlBcIcmsSt = value; } }

        public String VL_ICMS_ST { get { return FVlIcmsSt; } set { FVlIcmsSt = value; } }

        public String VL_RED_BC { get { return FVlRedBc; } set { FVlRedBc = value; } }

        public String VL_IPI { get { return FVlIpi; } set { FVlIpi = value; } }

        public String COD_OBS { get { return FCodObs; } set { FCodObs = value; } }

        public String COD_PART { get { return FCodPart; } set { FCodPart = value; } }

        public String NUM_DOC { get { return FNumDoc; } set { FNumDoc = value; } }
    }

    /// <summary>
    /// Shared list of C190 summaries that lives for the whole process and is only emptied by the
    /// caller.
    /// </summary>
    public static class RegistrosC190
    {
        public static List<RegistroC190> Registros = new List<RegistroC190>();
    }

}
