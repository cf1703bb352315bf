/*
 * Static list of RegistroC130 objects, independent of each RegistroC100.RegistrosC130 list.
 */
using System.Collections.Generic;

namespace Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106
{
    public static class RegistrosC130
    {
        public static List<RegistroC130> Registros = new List<RegistroC130>();
    }
}
