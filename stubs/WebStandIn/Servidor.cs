// Stand-in dos servidores web que o produto consulta (Receita Federal, portal da NF-e, Google,
// cotacao do dolar, webdados.php do fornecedor). Servidor HTTP pequeno em 127.0.0.1, alcancado
// pelos programas atraves do proxy (http_proxy=http://127.0.0.1:<porta>): cada requisicao chega
// com a URL absoluta e e respondida pelo tratador do seu host, a partir da requisicao e dos
// arquivos em dados/.
// Uso: WebStandIn.exe [porta] [captcha fixo]   (porta padrao 8123)
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace WebStandIn
{
    public class Requisicao
    {
        public string Metodo;
        public Uri Url;
        public Dictionary<string, string> Cabecalhos = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public string Corpo = "";

        public string Caminho => Url.AbsolutePath;

        /// <summary>Campos do formulario (corpo) ou da query string.</summary>
        public string Campo(string nome)
        {
            foreach (var fonte in new[] { Corpo, Url.Query.TrimStart('?') })
                foreach (var par in fonte.Split('&'))
                {
                    var i = par.IndexOf('=');
                    if (i > 0 && Uri.UnescapeDataString(par.Substring(0, i)) == nome)
                        return Uri.UnescapeDataString(par.Substring(i + 1).Replace('+', ' '));
                }
            return null;
        }

        public string Cookie(string nome)
        {
            if (!Cabecalhos.TryGetValue("Cookie", out var cookies))
                return null;
            foreach (var c in cookies.Split(';'))
            {
                var par = c.Trim().Split(new[] { '=' }, 2);
                if (par.Length == 2 && par[0] == nome)
                    return par[1];
            }
            return null;
        }
    }

    public class Resposta
    {
        public int Status = 200;
        public string Tipo = "text/html; charset=iso-8859-1";
        public byte[] Corpo = new byte[0];
        public List<string> Cabecalhos = new List<string>();

        public static readonly Encoding Latin1 = Encoding.GetEncoding("iso-8859-1");

        public static Resposta Html(string html) => new Resposta { Corpo = Latin1.GetBytes(html) };

        public static Resposta Texto(string texto, string tipo) => new Resposta { Tipo = tipo, Corpo = Encoding.UTF8.GetBytes(texto) };

        public static Resposta NaoEncontrado() => new Resposta { Status = 404, Corpo = Latin1.GetBytes("nao encontrado") };
    }

    public static partial class Servidor
    {
        public static string PastaDados = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dados");

        /// <summary>Tratadores por host; cada area do stand-in registra os seus.</summary>
        public static readonly Dictionary<string, Func<Requisicao, Resposta>> Hosts = new Dictionary<string, Func<Requisicao, Resposta>>(StringComparer.OrdinalIgnoreCase);

        static int Main(string[] args)
        {
            var porta = args.Length > 0 ? int.Parse(args[0]) : 8123;
            // With a second argument the captcha text is fixed, so a test can type it; a real site
            // draws a new image for each session.
            if (args.Length > 1)
                Captcha.TextoFixo = args[1];
            RegistrarHosts();
            var ouvinte = new TcpListener(IPAddress.Loopback, porta);
            ouvinte.Start();
            Console.WriteLine("WebStandIn em http://127.0.0.1:{0}", porta);
            while (true)
            {
                var cliente = ouvinte.AcceptTcpClient();
                new Thread(() => Atender(cliente)) { IsBackground = true }.Start();
            }
        }

        private static void Atender(TcpClient cliente)
        {
            using (cliente)
            using (var fluxo = cliente.GetStream())
            {
                try
                {
                    var req = Ler(fluxo);
                    if (req == null)
                        return;
                    Resposta resp;
                    try
                    {
                        // A host with no registered tratador, or a tratador that returns null,
                        // gets a 404 here, whereas a real proxy would forward the request to that
                        // host.
                        resp = Hosts.TryGetValue(req.Url.Host, out var tratador) ? tratador(req) ?? Resposta.NaoEncontrado() : Resposta.NaoEncontrado();
                    }
                    catch (Exception ex)
                    {
                        resp = new Resposta { Status = 500, Corpo = Encoding.UTF8.GetBytes(ex.ToString()) };
                    }
                    Console.WriteLine("{0} {1} -> {2}", req.Metodo, req.Url, resp.Status);
                    Escrever(fluxo, resp);
                }
                catch (IOException) { }
            }
        }

        private static Requisicao Ler(NetworkStream fluxo)
        {
            var cabecalho = new StringBuilder();
            int b;
            while ((b = fluxo.ReadByte()) >= 0)
            {
                cabecalho.Append((char)b);
                if (cabecalho.Length >= 4 && cabecalho.ToString(cabecalho.Length - 4, 4) == "\r\n\r\n")
                    break;
            }
            var linhas = cabecalho.ToString().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            if (linhas.Length == 0)
                return null;
            var primeira = linhas[0].Split(' ');
            var req = new Requisicao { Metodo = primeira[0] };
            for (var i = 1; i < linhas.Length; i++)
            {
                var p = linhas[i].IndexOf(':');
                if (p > 0)
                    req.Cabecalhos[linhas[i].Substring(0, p).Trim()] = linhas[i].Substring(p + 1).Trim();
            }
            req.Url = primeira[1].StartsWith("http") ? new Uri(primeira[1]) : new Uri("http://" + req.Cabecalhos["Host"] + primeira[1]);
            if (req.Cabecalhos.TryGetValue("Content-Length", out var tamanho))
            {
                var corpo = new byte[int.Parse(tamanho)];
                var lidos = 0;
                while (lidos < corpo.Length)
                    lidos += fluxo.Read(corpo, lidos, corpo.Length - lidos);
                req.Corpo = Resposta.Latin1.GetString(corpo);
            }
            return req;
        }

        private static void Escrever(NetworkStream fluxo, Resposta resp)
        {
            var cab = new StringBuilder();
            // Any status other than 200 goes out with the reason phrase Erro, where real servers
            // send the standard phrase, such as Not Found.
            cab.AppendFormat("HTTP/1.1 {0} {1}\r\n", resp.Status, resp.Status == 200 ? "OK" : "Erro");
            // Pelo proxy, o HttpWebRequest do Mono le o Proxy-Connection, e nao o Connection, para
            // saber se reaproveita a conexao; sem ele mandava o pedido seguinte na conexao que este
            // servidor fecha, e recebia ReceiveFailure
            cab.AppendFormat("Content-Type: {0}\r\nContent-Length: {1}\r\nConnection: close\r\nProxy-Connection: close\r\n", resp.Tipo, resp.Corpo.Length);
            foreach (var c in resp.Cabecalhos)
                cab.Append(c).Append("\r\n");
            cab.Append("\r\n");
            var bytes = Encoding.ASCII.GetBytes(cab.ToString());
            fluxo.Write(bytes, 0, bytes.Length);
            fluxo.Write(resp.Corpo, 0, resp.Corpo.Length);
        }

        /// <summary>Uma linha por area: host -> tratador.</summary>
        private static void RegistrarHosts()
        {
            Hosts["www.quarezo.example"] = Site.Atender;
            Hosts["www.receita.fazenda.gov.br"] = Receita.Tratar;
            Hosts["www.nfe.fazenda.gov.br"] = PortalNFe.Tratar;
            var portal = Hosts["www.nfe.fazenda.gov.br"];
            Hosts["www.nfe.fazenda.gov.br"] = r => portal(r) ?? PortalNFeConsulta.Atender(r);
            Hosts["maps.googleapis.com"] = Google.Atender;
            Hosts["cotacao.republicavirtual.com.br"] = Cotacao.Atender;
        }
    }
}
