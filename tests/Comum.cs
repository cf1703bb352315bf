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
}
