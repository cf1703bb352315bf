/*
 * Turns a dynamic value into text with every dot replaced by a comma, and null into "0".
 */
using System;

namespace Quarezo.Integracoes.Terceiros.NFe.Transacoes
{
    public static partial class TagDetParaItensSaidas
    {
        /// <summary>
        /// Values that are not strings fail the string cast at runtime.
        /// </summary>
        internal static string TocarPontoDecimalParaVirgula(dynamic texto) =>
            (texto == null ? "0" : (string)texto).Replace('.', ',');

    }
}
