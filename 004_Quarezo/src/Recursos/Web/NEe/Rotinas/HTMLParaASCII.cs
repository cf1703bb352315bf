/*
 * Turns an HTML-encoded fragment into plain text by upper-casing it first, so each entity is
 * matched in its upper-case spelling. It then replaces a fixed set of entities and trims the ends,
 * which means the result is always upper case.
 */
using System;
using System.Windows.Forms;

namespace Quarezo.Recursos.Web.NEe.Rotinas
{
    public class HTMLParaASCII
    {
        public static string Converter(string texto)
        {
            texto = texto.ToUpper();
            texto = texto.Replace("&AMP;", "&");
            texto = texto.Replace("&APOS;", "'");
            texto = texto.Replace("&#X22;", "\"");
            texto = texto.Replace("&#X2039;", "<");
            texto = texto.Replace("&#X203A;", ">");
            texto = texto.Replace("&GT;", ">");
            texto = texto.Replace("&LT;", "<");
            texto = texto.Replace("&NBSP;", " ");
            return texto.Trim();
        }
    }
}
