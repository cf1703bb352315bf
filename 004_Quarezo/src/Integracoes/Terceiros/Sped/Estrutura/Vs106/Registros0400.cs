/*
 * Static list of Registro0400 objects; the public field may be replaced outright.
 */
using System.Collections.Generic;

namespace Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106
{
    public static class Registros0400
    {
        public static List<Registro0400> Registros = new List<Registro0400>();
    }
}
