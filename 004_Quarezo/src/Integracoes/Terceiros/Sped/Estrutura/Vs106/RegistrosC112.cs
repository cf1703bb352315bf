/*
 * Static list of RegistroC112 objects, independent of each RegistroC110.RegistrosC112 list.
 */
using System.Collections.Generic;

namespace Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106
{
    public static class RegistrosC112
    {
        public static List<RegistroC112> Registros = new List<RegistroC112>();
    }
}
