/*
 * Defines the single Arquivo that holds the EFD-Contribuicoes records between calls. It sets the
 * order in which blocks are written and, for each parent register, which of its fields the
 * children repeat to find it. RegistrosBloco0 and RegistrosBloco1 fill it through Incluir and
 * IncluirFilho, and GerarArquivo writes it out and empties it. A Registro0000 call also empties it
 * first.
 */
using System.Collections.Generic;

namespace Quarezo.Sped.Contribuicoes
{
    /// <summary>
    /// Leiaute do arquivo da EFD-Contribuicoes: blocos 0, A, C, D, F, I, M, P, 1 e 9, e as chaves pelas quais os filhos acham o pai.
    /// </summary>
    public static class Layout
    {
        /// <summary>
        /// Block 9 is not in the string, because Gerar appends it after the listed blocks. The
        /// positions index a record's fields after its code, and a record's key is its parent's key
        /// followed by these fields in array order. For example, 1100 {0,1,2,3} gives perApuCred,
        /// origCred, cnpjSuc and codCred. A 1101 adds its own fields 0-5 and 9, so a 1102 must pass
        /// 11 values. A register missing here, such as 1300, gets only its parent's key.
        /// </summary>
        internal static readonly Arquivo Registros = new Arquivo("0ACDFIMP1", new Dictionary<string, int[]>
            {
                { "0140", new[] { 2 } },
                { "0200", new[] { 0 } },
                { "1100", new[] { 0, 1, 2, 3 } },
                { "1101", new[] { 0, 1, 2, 3, 4, 5, 9 } },
                { "1200", new[] { 0, 1, 9 } },
                { "1500", new[] { 0, 1, 2, 3 } },
                { "1501", new[] { 0, 1, 2, 3, 4, 5, 9 } },
                { "1600", new[] { 0, 1, 9 } },
                { "1800", new[] { 0, 6, 7 } },
                { "A010", new[] { 0 } },
                { "A100", new[] { 0, 1, 2, 3, 4, 5, 6 } },
                { "C010", new[] { 0 } },
                { "C100", new[] { 0, 1, 2, 3, 4, 5, 6 } },
                { "C180", new[] { 0, 1, 2, 3 } },
                { "C190", new[] { 0, 1, 2, 3 } },
                { "C380", new[] { 0, 1, 2, 3, 4 } },
                { "C395", new[] { 0, 1, 2, 3, 4 } },
                { "C400", new[] { 0, 1, 2, 3 } },
                { "C405", new[] { 0, 1, 2 } },
                { "C490", new[] { 0, 1, 2 } },
                { "C500", new[] { 0, 1, 2, 3, 4, 5 } },
                { "C600", new[] { 0, 1, 2, 3, 4 } },
                { "C800", new[] { 0, 1, 2 } },
                { "C860", new[] { 0, 1, 3, 4 } },
                { "D010", new[] { 0 } },
                { "D100", new[] { 0, 1, 2, 3, 4, 5, 6, 7 } },
                { "D200", new[] { 0, 1, 2, 3, 4, 5, 6 } },
                { "D300", new[] { 0, 1, 2, 3, 4, 5 } },
                { "D350", new[] { 0, 1, 2, 3, 4, 5 } },
                { "D500", new[] { 0, 1, 2, 3, 4, 5, 6, 7 } },
                { "D600", new[] { 0, 1, 2, 3, 4, 6, 7 } },
                { "F010", new[] { 0 } },
                { "F100", new[] { 0, 1, 2, 3 } },
                { "F120", new[] { 0, 1, 2, 3 } },
                { "F130", new[] { 0, 1, 2, 3, 4 } },
                { "F200", new[] { 0, 1, 2, 4, 5, 6 } },
                { "F500", new[] { 11, 12, 1, 6 } },
                { "F510", new[] { 11, 12, 1, 6 } },
                { "F550", new[] { 11, 12, 1, 6 } },
                { "F560", new[] { 11, 12, 1, 6 } },
                { "I010", new[] { 0 } },
                { "I100", new[] { 1 } },
                { "I200", new[] { 0, 1 } },
                { "I300", new[] { 0 } },
                { "M100", new[] { 0 } },
                { "M110", new[] { 0, 2, 3, 5 } },
                { "M210", new[] { 0 } },
                { "M220", new[] { 0, 2, 3, 5 } },
                { "M400", new[] { 0 } },
                { "M500", new[] { 0, 1 } },
                { "M510", new[] { 0, 2, 3, 5 } },
                { "M610", new[] { 0 } },
                { "M620", new[] { 0, 2, 3, 5 } },
                { "M800", new[] { 0 } },
                { "P010", new[] { 0 } },
                { "P100", new[] { 0, 1, 3 } },
                { "P200", new[] { 0, 5 } },
            });

        /// <summary>
        /// Grava no arquivo nome todos os registros recebidos e os descarta.
        /// </summary>
        public static void GerarArquivo(string nome)
        {
            // If Gerar throws, for example on the file write, the records stay stored; after a
            // successful write the next file starts empty.
            Registros.Gerar(nome);
        }
    }
}
