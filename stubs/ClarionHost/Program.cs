// Stand-in do programa Clarion (fora deste repositorio) que cria as classes COM por nome.
// Le um roteiro com linhas "Classe.Metodo|arg1|arg2|..." ('#' inicia comentario), mantem uma
// instancia por classe durante toda a execucao, converte cada argumento para o tipo do parametro
// (int, decimal com '.', DateTime yyyy-MM-dd, bool 1/0, string como escrita) e imprime
// "Classe.Metodo -> retorno" para cada chamada, ou a mensagem da excecao. Como o usuario do
// programa Clarion, le cada MessageBox que a biblioteca mostrar e clica no botao padrao
// (impresso como "MessageBox: titulo: texto -> botao").
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ClarionHost
{
    static class Program
    {
        private static readonly Assembly[] Assemblies = { typeof(NFe2TXT.WriteLayout).Assembly, typeof(Quarezo.Rotinas).Assembly };
        private static readonly Dictionary<string, object> Instancias = new Dictionary<string, object>();

        [STAThread]
        static int Main(string[] args)
        {
            // Sem tela (Linux sem DISPLAY) nao ha caixa de mensagem a confirmar
            if (Environment.OSVersion.Platform != PlatformID.Unix || Environment.GetEnvironmentVariable("DISPLAY") != null)
            {
                var relogio = new Timer { Interval = 200 };
                relogio.Tick += (s, e) => ConfirmarMensagens();
                relogio.Start();
            }
            var roteiro = args.Length > 0 ? File.ReadAllLines(args[0]) : Console.In.ReadToEnd().Split('\n');
            foreach (var bruta in roteiro)
            {
                var linha = bruta.Trim();
                if (linha.Length == 0 || linha.StartsWith("#"))
                    continue;
                var partes = linha.Split('|');
                var nome = partes[0];
                try
                {
                    var ponto = nome.LastIndexOf('.');
                    var objeto = Instancia(nome.Substring(0, ponto));
                    var valores = partes.Skip(1).ToArray();
                    var metodo = (objeto as Type ?? objeto.GetType()).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static)
                        .FirstOrDefault(m => m.Name == nome.Substring(ponto + 1) && m.GetParameters().Length == valores.Length)
                        ?? throw new MissingMethodException(nome + " com " + valores.Length + " argumento(s)");
                    var parametros = metodo.GetParameters();
                    var argumentos = valores.Select((v, i) => Converter(v, parametros[i].ParameterType)).ToArray();
                    var retorno = metodo.Invoke(metodo.IsStatic ? null : objeto, argumentos);
                    Console.WriteLine("{0} -> {1}", nome, metodo.ReturnType == typeof(void) ? "" : Convert.ToString(retorno, CultureInfo.InvariantCulture));
                }
                catch (Exception ex)
                {
                    while (ex is TargetInvocationException && ex.InnerException != null)
                        ex = ex.InnerException;
                    Console.WriteLine("{0} -> {1}: {2}", nome, ex.GetType().Name, ex.Message);
                }
            }
            return 0;
        }

        private static void ConfirmarMensagens()
        {
            foreach (var janela in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                var campos = BindingFlags.Instance | BindingFlags.NonPublic;
                var texto = janela.GetType().GetField("msgbox_text", campos)?.GetValue(janela);
                var botao = (janela.GetType().GetField("buttons", campos)?.GetValue(janela) as Button[])?.FirstOrDefault(b => b != null);
                Console.WriteLine("MessageBox: {0}: {1} -> {2}", janela.Text, texto, botao?.Text);
                if (botao != null)
                    botao.PerformClick();
                else
                    janela.Close();
            }
        }

        /// <summary>Instancia unica da classe; para classe estatica, o proprio tipo.</summary>
        private static object Instancia(string classe)
        {
            if (!Instancias.TryGetValue(classe, out var objeto))
            {
                var tipo = Assemblies.SelectMany(a => a.GetTypes())
                    .FirstOrDefault(t => t.FullName.Replace('+', '.') == classe || t.FullName.Replace('+', '.').EndsWith("." + classe))
                    ?? throw new TypeLoadException("Classe " + classe + " nao encontrada");
                objeto = tipo.IsAbstract && tipo.IsSealed ? tipo : Activator.CreateInstance(tipo);
                Instancias[classe] = objeto;
            }
            return objeto;
        }

        private static object Converter(string valor, Type tipo)
        {
            if (tipo == typeof(string)) return valor;
            if (tipo == typeof(bool)) return valor == "1";
            if (tipo == typeof(DateTime)) return DateTime.ParseExact(valor, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            return Convert.ChangeType(valor, tipo, CultureInfo.InvariantCulture);
        }
    }
}
