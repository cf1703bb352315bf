using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace WebStandIn
{
    /// <summary>
    /// Cotacao do dolar (cotacao.republicavirtual.com.br/web_cotacao.php): o XML com os oito
    /// valores lidos de dados/dolar/cotacao.txt (linhas nome=valor).
    /// </summary>
    public static class Cotacao
    {
        public static Resposta Atender(Requisicao req)
        {
            if (req.Caminho != "/web_cotacao.php")
                return null;
            var cotacao = new XElement("webservicecotacao",
                File.ReadAllLines(Path.Combine(Servidor.PastaDados, "dolar", "cotacao.txt"))
                    .Where(l => l.Contains("="))
                    .Select(l => new XElement(l.Split('=')[0].Trim(), l.Split('=')[1].Trim())));
            return Resposta.Texto(new XDocument(new XDeclaration("1.0", "utf-8", null), cotacao).ToString(), "text/xml; charset=utf-8");
        }
    }
}
