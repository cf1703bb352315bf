/*
 * Static list of RegistroC113 objects, independent of each RegistroC110.RegistrosC113 list.
 */
using System.Collections.Generic;

namespace Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106
{
    public static class RegistrosC113
    {
        public static List<RegistroC113> Registros = new List<RegistroC113>();
    }
}
