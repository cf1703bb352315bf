using System.Collections.Generic;

namespace Quarezo.Recursos.Aplicativos.BackupRestore
{
    /// <summary>
    /// Arquivos avulsos que entram no backup
    /// </summary>
    public static class Arquivos
    {
        public static List<string> Nomes = new List<string>();
    }
}
