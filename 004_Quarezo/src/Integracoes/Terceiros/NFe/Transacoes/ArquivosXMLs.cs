/*
 * Holds process-wide static state: one settable string and one shared string list, initialized
 * empty.
 */
using System.Collections.Generic;

namespace Quarezo.Integracoes.Terceiros.NFe.Transacoes
{
    public static class ArquivosXMLs
    {
        static string doctoEmpresa;
        /// <summary>
        /// Plain wrapper over the static field, which is null until first set.
        /// </summary>
        public static string DoctoEmpresa { get => doctoEmpresa; set => doctoEmpresa = value; }
        public static List<string> Arquivos = new List<string>();
    }
}
