/*
 * Keeps one process-wide list of Registro0175 entries, which grows until a caller clears it.
 */
using System.Collections.Generic;

namespace Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106
{
    public static class Registros0175
    {
        public static List<Registro0175> Registros = new List<Registro0175>();
    }
}
