using System.Drawing;

namespace Quarezo.Properties
{
    /// <summary>
    /// Imagens do projeto, embutidas a partir de Resources/*.png (a arte original falta: sao imagens
    /// 16x16 em branco no lugar dela)
    /// </summary>
    internal class Resources
    {
        internal static Bitmap Confirmar16x16 => Imagem("Confirmar16x16");
        internal static Bitmap Impressora16x16 => Imagem("Impressora16x16");
        internal static Bitmap Cancelar16x16 => Imagem("Cancelar16x16");

        private static Bitmap Imagem(string nome)
        {
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("Quarezo.Resources." + nome + ".png"));
        }
    }
}
