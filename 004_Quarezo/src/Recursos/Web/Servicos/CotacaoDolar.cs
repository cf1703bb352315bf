/*
 * Fetches current dollar and euro quotes as XML and returns them as one fixed-width string of
 * eight values, each right-aligned in ten characters. PadLeft never truncates, so a value longer
 * than ten characters widens its slot. Any failure, including a missing element, which throws a
 * null reference, returns eight "0,00" fields instead.
 */
using System;
using System.Xml.Linq;
using System.Net;
using System.Xml.XPath;

namespace Quarezo.Recursos.Web.Servicos
{
    // Via Web Service República Virtual
    public static class CotacaoDolar
    {
        public static string RepublicaVirtual()
        {
            try
            {
                string resultado = "";
                using (WebClient x = new WebClient())
                {
                    resultado = x.DownloadString("http://cotacao.republicavirtual.com.br/web_cotacao.php?formato=xml");
                }

                XDocument xml = XDocument.Parse(resultado, LoadOptions.PreserveWhitespace);

                resultado = "";

                // Each matching element rebuilds resultado from scratch, so the last one wins.
                // With no match, an empty string is returned.
                foreach (XElement D in xml.XPathSelectElements("//webservicecotacao"))
                {
                    resultado = D.Element("dolar_comercial_compra").Value.PadLeft(10, ' ');
                    resultado = resultado + D.Element("dolar_comercial_venda").Value.PadLeft(10, ' ');
                    resultado = resultado + D.Element("dolar_paralelo_compra").Value.PadLeft(10, ' ');
                    resultado = resultado + D.Element("dolar_paralelo_venda").Value.PadLeft(10, ' ');
                    resultado = resultado + D.Element("euro_dolar_compra").Value.PadLeft(10, ' ');
                    resultado = resultado + D.Element("euro_dolar_venda").Value.PadLeft(10, ' ');
                    resultado = resultado + D.Element("euro_real_compra").Value.PadLeft(10, ' ');
                    resultado = resultado + D.Element("euro_real_venda").Value.PadLeft(10, ' ');
                }

                return resultado;
            }
            catch (Exception)
            {
                return "      0,00      0,00      0,00      0,00      0,00      0,00      0,00      0,00";
            }
        }
    }
}
