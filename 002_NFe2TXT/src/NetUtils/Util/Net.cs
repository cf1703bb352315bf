using System.IO;
using System.Net;
using System.Text;

namespace NetUtils.Util
{
    /// <summary>
    /// Requisições GET e POST que guardam os cookies da sessão entre uma chamada e outra
    /// </summary>
    public class Net
    {
        /// <summary>
        /// Cookies da sessão aberta na página de consulta, reenviados com o captcha e o formulário
        /// </summary>
        public CookieContainer cookieJar = new CookieContainer();

        /// <summary>
        /// Baixa a resposta da url: GET quando postData é nulo, senão POST de formulário com postData no corpo
        /// </summary>
        public static byte[] DownloadData(string url, CookieContainer jar, string postData)
        {
            HttpWebRequest requisicao = (HttpWebRequest)WebRequest.Create(url);
            requisicao.CookieContainer = jar;
            if (postData != null)
            {
                byte[] corpo = Encoding.Default.GetBytes(postData);
                requisicao.Method = "POST";
                requisicao.ContentType = "application/x-www-form-urlencoded";
                requisicao.ContentLength = corpo.Length;
                using (Stream envio = requisicao.GetRequestStream())
                    envio.Write(corpo, 0, corpo.Length);
            }
            using (WebResponse resposta = requisicao.GetResponse())
            using (Stream leitura = resposta.GetResponseStream())
            using (MemoryStream dados = new MemoryStream())
            {
                leitura.CopyTo(dados);
                return dados.ToArray();
            }
        }
    }
}
