using System;
using System.Diagnostics;
using System.IO;
using System.Text;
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

        public void Dispose()
        {
            try { _processo.Kill(); } catch (InvalidOperationException) { }
            _processo.Dispose();
        }
    }
}
