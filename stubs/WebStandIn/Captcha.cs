using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace WebStandIn
{
    /// <summary>
    /// Sessoes por cookie e o captcha de cada uma: um texto aleatorio (ou o fixo dado na linha de
    /// comando) desenhado num PNG, conferido quando o formulario e enviado.
    /// </summary>
    public static class Captcha
    {
        public static string TextoFixo;
        private static readonly ConcurrentDictionary<string, string> Textos = new ConcurrentDictionary<string, string>();
        private static readonly Random Sorteio = new Random();
        private const string Cookie = "ASPSESSIONID";

        /// <summary>Devolve a sessao da requisicao, criando uma (com Set-Cookie na resposta) se nao houver.</summary>
        public static string Sessao(Requisicao req, Resposta resp)
        {
            var sessao = req.Cookie(Cookie);
            if (sessao == null || !Textos.ContainsKey(sessao))
            {
                sessao = Guid.NewGuid().ToString("N");
                Textos[sessao] = "";
                resp.Cabecalhos.Add("Set-Cookie: " + Cookie + "=" + sessao + "; path=/");
            }
            return sessao;
        }

        /// <summary>Sorteia o texto da sessao e devolve a imagem PNG com ele.</summary>
        public static Resposta Imagem(Requisicao req)
        {
            var resp = new Resposta { Tipo = "image/png" };
            string texto;
            lock (Sorteio)
                texto = TextoFixo ?? Sorteio.Next(100000, 999999).ToString("X");
            Textos[Sessao(req, resp)] = texto;
            using (var bmp = new Bitmap(180, 50))
            using (var g = Graphics.FromImage(bmp))
            using (var fonte = new Font(FontFamily.GenericSansSerif, 20, FontStyle.Bold))
            using (var ms = new MemoryStream())
            {
                g.Clear(Color.White);
                g.DrawString(texto, fonte, Brushes.Black, 10, 8);
                bmp.Save(ms, ImageFormat.Png);
                resp.Corpo = ms.ToArray();
            }
            return resp;
        }

        /// <summary>Confere o texto digitado contra o da sessao; cada captcha vale uma vez.</summary>
        public static bool Conferir(Requisicao req, string digitado)
        {
            var sessao = req.Cookie(Cookie);
            if (sessao == null || !Textos.TryGetValue(sessao, out var texto) || texto == "")
                return false;
            Textos[sessao] = "";
            return string.Equals(texto, digitado?.Trim(), StringComparison.OrdinalIgnoreCase);
        }
    }
}
