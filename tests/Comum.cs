using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Quarezo.Testes
{
    /// <summary>
    /// Pasta de trabalho temporaria: os programas gravam C:\QUAREZO\... relativos a pasta corrente.
    /// </summary>
    public sealed class PastaTemporaria : IDisposable
    {
        private readonly string _anterior = Environment.CurrentDirectory;
        public string Caminho { get; } = Path.Combine(Path.GetTempPath(), "quarezo-" + Guid.NewGuid().ToString("N"));

        public PastaTemporaria()
        {
            Directory.CreateDirectory(Caminho);
            Environment.CurrentDirectory = Caminho;
        }

        public static string Dados(string nome) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dados", nome);

        public string Ler(string nome) => File.ReadAllText(Path.Combine(Caminho, nome), Encoding.Default);

        /// <summary>Roda com o mono um programa da pasta dos testes nesta pasta e devolve o que ele escreveu.</summary>
        public string Executar(string programa, string argumentos)
        {
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, programa);
            var inicio = new ProcessStartInfo("mono", "\"" + exe + "\" " + argumentos)
            {
                WorkingDirectory = Caminho,
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            using (var p = Process.Start(inicio))
            {
                var saida = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return saida;
            }
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = _anterior;
            try { Directory.Delete(Caminho, true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// Inicia o stand-in web (stubs/WebStandIn) com captcha fixo e aponta o proxy deste processo
    /// e dos filhos para ele.
    /// </summary>
    public sealed class ServidorWeb : IDisposable
    {
        public const string CaptchaFixo = "ABC123";
        private readonly Process _processo;

        public ServidorWeb()
        {
            var ouvinte = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            ouvinte.Start();
            var porta = ((System.Net.IPEndPoint)ouvinte.LocalEndpoint).Port;
            ouvinte.Stop();
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebStandIn.exe");
            _processo = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + porta + " " + CaptchaFixo)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            _processo.StandardOutput.ReadLine();
            var proxy = "http://127.0.0.1:" + porta;
            Environment.SetEnvironmentVariable("http_proxy", proxy);
            System.Net.WebRequest.DefaultWebProxy = new System.Net.WebProxy(proxy);
        }

        /// <summary>Quando a janela do captcha (NetUtils.Form1) abre, digita o captcha fixo e clica OK.</summary>
        public static Timer ResponderCaptcha()
        {
            var relogio = new Timer { Interval = 100 };
            relogio.Tick += (s, e) =>
            {
                var janela = Application.OpenForms.OfType<NetUtils.Form1>().FirstOrDefault(f => f.Visible && f.Modal);
                if (janela == null)
                    return;
                relogio.Stop();
                janela.Controls.OfType<TextBox>().First().Text = CaptchaFixo;
                janela.Controls.OfType<Button>().First().PerformClick();
            };
            relogio.Start();
            return relogio;
        }

        public void Dispose()
        {
            try { _processo.Kill(); } catch (InvalidOperationException) { }
            _processo.Dispose();
        }
    }

    /// <summary>
    /// Fecha, como o usuario clicando OK, as caixas de mensagem que o codigo abre e guarda o texto
    /// de cada uma; quando ha leitor, as outras janelas visiveis passam por ele e sao fechadas.
    /// </summary>
    public sealed class CaixasDeMensagem : IDisposable
    {
        private readonly Timer _relogio = new Timer { Interval = 100 };
        public readonly List<string> Textos = new List<string>();

        public CaixasDeMensagem(Action<Form> leitor = null)
        {
            _relogio.Tick += (s, e) =>
            {
                foreach (var janela in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                {
                    if (janela.GetType().Name == "MessageBoxForm")
                        Textos.Add((string)janela.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(janela));
                    else if (leitor != null)
                        leitor(janela);
                    else
                        continue;
                    janela.Close();
                }
            };
            _relogio.Start();
        }

        public void Dispose() => _relogio.Dispose();
    }
}
