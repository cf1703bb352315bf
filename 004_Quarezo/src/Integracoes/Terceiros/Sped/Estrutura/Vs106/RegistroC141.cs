using System;
using System.Collections.Generic;

namespace Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106
{
    /// <summary>
    /// One C141 installment record; its fields are plain text, so the DDMMAAAA date and the value
    /// are expected already formatted by the caller.
    /// </summary>
    public class RegistroC141
    {
        private String FRegistro; //Texto fixo contendo "C141" 
        private String FNumParc;    //Número da parcela a ser paga/recebida
        private String FDtVcto;   //Data do vencimento da parcela DDMMAAAA
        private String FVlParc;   //Valor da parcela
        private String FCodPart;   //Código do participante pessoa física ou jurídica
        private String FNumDoc;   //Número do documento emitido pela pessoa física ou jurídica quando preenchido

        public String REG { get { return FRegistro; } set { FRegistro = value; } }
        public String NUM_PARC { get { return FNumParc; } set { FNumParc = value; } }
        public String DT_VCTO { get { return FDtVcto; } set { FDtVcto = value; } }
        public String VL_PARC { get { return FVlParc; } set { FVlParc = value; } }
        public String COD_PART { get { return FCodPart; } set { FCodPart = value; } }
        public String NUM_DOC { get { return FNumDoc; } set { FNumDoc = value; } }

        public RegistroC141()
        {
        }
    }
    /// <summary>
    /// Static list shared by the whole process; C141 entries pile up across runs unless the caller
    /// clears it.
    /// </summary>
    public static class RegistrosC141
    {
        public static List<RegistroC141> Registros = new List<RegistroC141>();
    }
}
