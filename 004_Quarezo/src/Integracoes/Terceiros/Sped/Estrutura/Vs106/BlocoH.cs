/*
 * Models an H005 header and H010 item records, with every field stored as a string. The header
 * lives in one static instance and the items in a static list, so every caller shares the same
 * data.
 */
using System.Collections.Generic;

namespace Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106
{
    public class RegistroH005
    {
        public string REG { get; set; }
        public string DT_INV { get; set; }
        public string VL_INV { get; set; }
        public string MOT_INV { get; set; }
    }

    public static class RegistroH005Fixo
    {
        /// <summary>
        /// Created when the type is first used, with every property null until it is assigned.
        /// </summary>
        public static RegistroH005 Registro = new RegistroH005();
    }

    public class RegistroH010
    {
        public string REG { get; set; }
        public string COD_ITEM { get; set; }
        public string UNID { get; set; }
        public string QTD { get; set; }
        public string VL_UNIT { get; set; }
        public string VL_ITEM { get; set; }
        public string IND_PROP { get; set; }
        public string COD_PART { get; set; }
        public string TXT_COMP { get; set; }
        public string COD_CTA { get; set; }
    }

    public static class RegistrosH010
    {
        /// <summary>
        /// Nothing in these types links an item to the header instance.
        /// </summary>
        public static List<RegistroH010> Registros = new List<RegistroH010>();
    }
}
