/*
 * Static list of RegistroC111 objects, independent of each RegistroC110.RegistrosC111 list.
 */
using System.Collections.Generic;

namespace Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106
{
    public static class RegistrosC111
    {
        public static List<RegistroC111> Registros = new List<RegistroC111>();
    }
}
