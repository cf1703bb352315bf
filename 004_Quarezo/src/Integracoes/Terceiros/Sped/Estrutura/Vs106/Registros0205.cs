/*
 * Process-wide list of Registro0205 objects; entries remain until some caller removes them.
 */
using System.Collections.Generic;

namespace Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106
{
    public static class Registros0205
    {
        public static List<Registro0205> Registros = new List<Registro0205>();
    }
}
