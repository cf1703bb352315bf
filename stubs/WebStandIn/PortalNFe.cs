// Stand-in do portal da NF-e (www.nfe.fazenda.gov.br): captcha por sessao e consulta da nota pela
// chave de acesso. As notas sao os XML em dados/portalnfe/ cujo nome comeca pela chave; cada pagina
// do portal e montada a partir deles pelo seu proprio arquivo (ConsultaNFe.cs).
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace WebStandIn
{
    public static class PortalNFe
    {
        public static readonly XNamespace Ns = "http://www.portalfiscal.inf.br/nfe";

        public static Resposta Tratar(Requisicao req)
        {
            switch (req.Caminho)
            {
                case "/scripts/srf/intercepta/captcha.aspx":
                    return Captcha.Imagem(req);
                case "/portal/consulta.aspx":
                    if (!Captcha.Conferir(req, req.Campo("captcha")))
                        return Resposta.Html(Aviso("Código da imagem inválido. Tente novamente."));
                    var nota = Nota(req.Campo("chave"));
                    return Resposta.Html(nota == null ? Aviso("NF-e inexistente na base nacional.") : ConsultaNFe.Pagina(nota));
            }
            return null;
        }

        /// <summary>O infNFe da nota com a chave dada, ou null se nao houver arquivo para ela.</summary>
        public static XElement Nota(string chave)
        {
            if (string.IsNullOrEmpty(chave) || !chave.All(char.IsDigit))
                return null;
            var arquivo = Directory.GetFiles(Path.Combine(Servidor.PastaDados, "portalnfe"), chave + "*.xml").FirstOrDefault();
            return arquivo == null ? null : XDocument.Load(arquivo).Descendants(Ns + "infNFe").First();
        }

        public static string Aviso(string texto) => "<html><body><form><span class=erro>" + texto + "</span></form></body></html>";
    }
}
