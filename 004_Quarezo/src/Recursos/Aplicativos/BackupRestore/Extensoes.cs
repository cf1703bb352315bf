using System.Collections.Generic;

namespace Quarezo.Recursos.Aplicativos.BackupRestore
{
    /// <summary>
    /// Pastas que entram no backup, cada uma com o coringa dos seus arquivos
    /// </summary>
    public static class Extensoes
    {
        public static List<Extensao> Coringas = new List<Extensao>();
    }

    /// <summary>
    /// Pasta (Local), coringa dos arquivos (ex.: *.TPS) e se inclui as subpastas
    /// </summary>
    public class Extensao
    {
        public string Local { get; set; }
        public string Coringa { get; set; }
        public bool SubPasta { get; set; }
    }
}
