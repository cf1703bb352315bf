/*
 * One shared list of Registro0450 objects for all callers, never cleared here.
 */
using System.Collections.Generic;

namespace Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106
{
    public static class Registros0450
    {
        public static List<Registro0450> Registros = new List<Registro0450>();
    }
}
