using System;

namespace Quarezo.Integracoes.Terceiros.NFe.Transacoes
{
    public static partial class TagDetParaItensEntradas
    {
        private static string TrocarPontoDecimalParaVirgula(dynamic texto)
        {
            string valor;

            if (texto == null)
            {
                valor = new string('0', 1);
            }
            else
            {
                // The cast to string is resolved at run time; a non-string value without a string
                // conversion throws.
                valor = (string)texto;
            }

            // Only dots are swapped, so "1234.56" becomes "1234,56".
            return valor.Replace('.', ',');
        }
    }
}
