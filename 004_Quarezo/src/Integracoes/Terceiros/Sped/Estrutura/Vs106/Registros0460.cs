/*
 * Shared static list of Registro0460 objects, created before first access, never cleared here.
 */
using System.Collections.Generic;

namespace Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106
{
    public static class Registros0460
    {
        public static List<Registro0460> Registros = new List<Registro0460>();
    }
}
