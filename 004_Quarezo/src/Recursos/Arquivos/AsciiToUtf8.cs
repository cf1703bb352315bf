using System.IO;
using System.Text;

namespace Quarezo.Recursos.Arquivos
{
    /// <summary>
    /// Converte um arquivo texto ANSI (Windows-1252) para UTF-8.
    /// </summary>
    public static class AsciiToUtf8
    {
        public static void Converter(string origem, string destino)
        {
            File.WriteAllText(destino, File.ReadAllText(origem, Encoding.GetEncoding(1252)), Encoding.UTF8);
        }
    }
}
