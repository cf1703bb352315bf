/*
 * Keeps one process-wide Registro0000, created when the class is first used, which every caller
 * shares.
 */
namespace Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106
{
    public static class Registro0000Fixo
    {
        public static Registro0000 Registro = new Registro0000();
    }
}
