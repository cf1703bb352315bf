/*
 * Flat static list of RegistroC100 objects, separate from any nested child lists.
 */
using System.Collections.Generic;

namespace Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106
{
    public static class RegistrosC100
    {
        public static List<RegistroC100> Registros = new List<RegistroC100>();
    }
}
