/*
 * Static list of RegistroC110 objects, independent of each RegistroC100.RegistrosC110 list.
 */
using System.Collections.Generic;

namespace Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106
{
    public static class RegistrosC110
    {
        public static List<RegistroC110> Registros = new List<RegistroC110>();
    }
}
