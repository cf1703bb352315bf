/*
 * Converts a dynamic value, possibly null, into text with commas in place of decimal points.
 */
using System;
using System.Xml.XPath;

using System.Windows.Forms;

using Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura;

namespace Quarezo.Integracoes.Terceiros.NFe.Transacoes
{
    public partial class TagNFeParaNotasEntradas
    {
        private static string TocarPontoDecimalParaVirgula(dynamic texto)
        {
            // Null yields "0"; "12.50" becomes "12,50", and every dot is replaced, not just the
            // first.
            return (texto == null ? "0" : (string)texto).Replace('.', ',');
        }
    }

}
