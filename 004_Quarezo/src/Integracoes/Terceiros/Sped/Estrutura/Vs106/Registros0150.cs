/*
 * Keeps one process-wide list of Registro0150 entries, which grows until a caller clears it.
 */
using System.Collections.Generic;

namespace Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106
{
    public static class Registros0150
    {
        public static List<Registro0150> Registros = new List<Registro0150>();
    }
}
