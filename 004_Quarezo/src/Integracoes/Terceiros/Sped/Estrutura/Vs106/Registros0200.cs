/*
 * Shared static list of Registro0200 objects, created before first access, never cleared here.
 */
using System.Collections.Generic;

namespace Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106
{
    public static class Registros0200
    {
        public static List<Registro0200> Registros = new List<Registro0200>();
    }
}
