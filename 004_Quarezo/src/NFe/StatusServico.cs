using System;
using System.Xml.Linq;
using Quarezo.NFe.Envio;

namespace Quarezo.NFe.Consulta
{
    /// <summary>
    /// Asks the transmitter program whether the tax authority's service is up: a consStatServ
    /// request (layout 3.10) goes to pastaEnvio as &lt;stamp&gt;-ped-sta.xml, and the answer
    /// &lt;stamp&gt;-sta.xml (or &lt;stamp&gt;-sta.err) is awaited in pastaRetorno for up to tempo
    /// seconds. Returns "cStat - xMotivo".
    /// </summary>
    public static class StatusServico
    {
        public static string Consultar(string tpAmb, string cUf, string xServ, string pastaEnvio, string pastaRetorno, string manterArquivo, int tempo)
        {
            XElement pedido = new XElement(NFeXml.Ns + "consStatServ", new XAttribute("versao", "3.10"),
                                           new XElement(NFeXml.Ns + "tpAmb", tpAmb), new XElement(NFeXml.Ns + "cUF", cUf), new XElement(NFeXml.Ns + "xServ", xServ));
            string carimbo = DateTime.Now.ToString("yyyyMMddTHHmmssfff");
            return NFeXml.Transmitir(pedido, pastaEnvio, carimbo + "-ped-sta.xml", pastaRetorno, carimbo + "-sta.xml", carimbo + "-sta.err", manterArquivo, tempo);
        }
    }
}
