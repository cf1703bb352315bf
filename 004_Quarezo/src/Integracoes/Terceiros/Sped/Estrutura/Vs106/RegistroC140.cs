using System;
using System.Collections.Generic;

namespace Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106
{
    /// <summary>
    /// Holds one C140 record for a credit title; every field is kept as text, so any formatting or
    /// padding is done before assignment and nothing is validated here.
    /// </summary>
    public class RegistroC140
    {
        private String FRegistro; //Texto fixo contendo "C140"
        private String FIndEmit; //Indicador do emitente do título de crédito 
        private String FIndTit; //Indicador do tipo de título de crédito
        private String FDescTit; //Descrição complementar do tipo de título quando no campo 05 for "99" - outros
        private String FNumTit; //Número do título de crédito
        private String FQtdParc; //Quantidade de parcelas a serem pagas/recebidas
        private String FVlTit; //Valor total do título de crédito
        private String FCodPart; //Código do participante pessoa física ou jurídica do título. Campo 02 = "0"
        private String FNumDoc;//Número do documento emitido pela pesssoa física ou jurídica quando no campo 02 igual a "1"

        public String REG { get { return FRegistro; } set { FRegistro = value; } }

        public String IND_EMIT { get { return FIndEmit; } set { FIndEmit = value; } }

        public String IND_TIT { get { return FIndTit; } set { FIndTit = value; } }

        public String DESC_TIT { get { return FDescTit; } set { FDescTit = value; } }

        public String NUM_TIT { get { return FNumTit; } set { FNumTit = value; } }

        public String QTD_PARC { get { return FQtdParc; } set { FQtdParc = value; } }

        public String VL_TIT { get { return FVlTit; } set { FVlTit = value; } }

        public String COD_PART { get { return FCodPart; } set { FCodPart = value; } }

        public String NUM_DOC { get { return FNumDoc; } set { FNumDoc = value; } }
    }

    /// <summary>
    /// Shared collection of C140 records; it is static, so entries stay across exports until a
    /// caller clears the list.
    /// </summary>
    public static class RegistrosC140
    {
        /// <summary>
        /// Public mutable field: any code can add, remove or replace the list, and List&lt;T&gt;
        /// gives no protection against concurrent writers.
        /// </summary>
        public static List<RegistroC140> Registros = new List<RegistroC140>();
    }

}
