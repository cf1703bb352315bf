/*
 * Holds one C470 record as string properties, one per field, and keeps such records in a static
 * list that every caller shares. Values stay as text, so any number formatting must happen before
 * they are assigned.
 */
using System.Collections.Generic;

namespace Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106
{
    public class RegistroC470
    {
        public string REG { get; set; }
        public string COD_ITEM { get; set; }
        public string QTD { get; set; }
        public string QTD_CANC { get; set; }
        public string UNID { get; set; }
        public string VL_ITEM { get; set; }
        public string CST_ICMS { get; set; }
        public string CFOP { get; set; }
        public string ALIQ_ICMS { get; set; }
        public string VL_PIS { get; set; }
        public string VL_COFINS { get; set; }

        public string NUM_DOC { get; set; }
        public string NRSERIEECF { get; set; }

        public string NR_TOT { get; set; }
    }

    public static class RegistrosC470
    {
        /// <summary>
        /// Public mutable field: callers can replace the list itself, not only change its contents.
        /// </summary>
        public static List<RegistroC470> Registros = new List<RegistroC470>();
    }
}
