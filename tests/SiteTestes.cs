using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ionic.Zip;
using MySql.Data.MySqlClient;
using Quarezo.Recursos.Aplicativos.BackupRestore;
using Quarezo.Recursos.Web.Site;
using Xunit;

namespace Quarezo.Testes
{
    /// <summary>
    /// Site (webdados.php no stand-in e o MariaDB local de 004_Quarezo/sql/iniciar.sh) e backup.
    /// </summary>
    public class SiteTestes
    {
        private const string Cnpj = "12.345.678/0001-95";
        private static readonly int Ano = DateTime.Now.Year;

        private static readonly Dictionary<string, string> Banco = File.ReadAllLines(PastaTemporaria.Dados("site/banco.txt"))
            .Where(l => l.Contains("=")).ToDictionary(l => l.Split('=')[0], l => l.Split('=')[1]);

        private static MySqlConnection Conexao()
        {
            var conexao = new MySqlConnection("SERVER=" + Banco["servidor"] + ";DATABASE=" + Banco["banco"] + ";UID=" + Banco["usuario"] + ";PASSWORD=" + Banco["senha"] + ";");
            conexao.Open();
            return conexao;
        }

        private static void Executar(string sql, int cliente)
        {
            using (var conexao = Conexao())
            using (var comando = new MySqlCommand(sql, conexao))
            {
                comando.Parameters.AddWithValue("@cliente", cliente);
                comando.Parameters.AddWithValue("@cnpj", Cnpj);
                comando.Parameters.AddWithValue("@ano", Ano);
                comando.ExecuteNonQuery();
            }
        }

        /// <summary>Cliente sem parcelas, ou com marco (pago) e abril (em aberto, com link da NFS-e).</summary>
        private static void PrepararCliente(int cliente, bool comParcelas)
        {
            Executar("DELETE FROM parcelas WHERE empresa = 1 AND cliente = @cliente; DELETE FROM clientes WHERE empresa = 1 AND codigo = @cliente;" +
                     "INSERT INTO clientes (empresa, codigo, razao_social, cnpj, cpf) VALUES (1, @cliente, 'CLIENTE TESTE LTDA', @cnpj, '')", cliente);
            if (comParcelas)
                Executar("INSERT INTO parcelas (empresa, cliente, ano, mes, vencimento, valor, pagamento, senha_contabil, senha_empresarial, link_nfse) VALUES " +
                         "(1, @cliente, @ano, 3, CONCAT(@ano, '-03-10'), 150.00, CONCAT(@ano, '-03-08'), 'CONT0003', 'EMPR0003', '')," +
                         "(1, @cliente, @ano, 4, CONCAT(@ano, '-04-10'), 155.50, NULL, 'CONT0004', 'EMPR0004', 'http://nfse.example/nota?n=4')", cliente);
        }

        private static Dictionary<string, object> Parcela(int cliente, int mes)
        {
            using (var conexao = Conexao())
            using (var comando = new MySqlCommand("SELECT * FROM parcelas WHERE empresa = 1 AND cliente = @cliente AND ano = @ano AND mes = @mes", conexao))
            {
                comando.Parameters.AddWithValue("@cliente", cliente);
                comando.Parameters.AddWithValue("@ano", Ano);
                comando.Parameters.AddWithValue("@mes", mes);
                using (var leitor = comando.ExecuteReader())
                    return leitor.Read() ? Enumerable.Range(0, leitor.FieldCount).ToDictionary(leitor.GetName, leitor.GetValue) : null;
            }
        }

        /// <summary>
        /// Fecha, a partir do teste, as caixas de mensagem (contando-as) e, quando ha leitor, a
        /// janela de situacao do cliente, entregando-a antes ao leitor.
        /// </summary>
        private sealed class FecharJanelas : IDisposable
        {
            private readonly Timer _relogio = new Timer { Interval = 200 };
            public int Mensagens;

            public FecharJanelas(Action<SituacaoClientes> leitor = null)
            {
                _relogio.Tick += (s, e) =>
                {
                    foreach (var janela in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                    {
                        if (janela.GetType().Name.Contains("MessageBox"))
                            Mensagens++;
                        else if (leitor != null && janela is SituacaoClientes)
                            leitor((SituacaoClientes)janela);
                        else
                            continue;
                        janela.Close();
                    }
                };
                _relogio.Start();
            }

            public void Dispose() => _relogio.Dispose();
        }

        [Fact]
        public void BaixarParcelaNovoInsereOMesESenhaAtualizaAsSenhas()
        {
            using (new ServidorWeb())
            {
                PrepararCliente(811, false);

                new AdmSite().BaixarParcela(811, Ano, 5, Ano + "-05-10", "150.00", "", "", "http://nfse.example/5", "Novo", "EMPR0005", "CONT0005");
                new AdmSite().BaixarParcela(811, Ano, 5, Ano + "-05-10", "150.00", "", "", "", "Senha", "EMPRNOVA", "CONTNOVA");

                var parcela = Parcela(811, 5);
                Assert.Equal(new DateTime(Ano, 5, 10), parcela["vencimento"]);
                Assert.Equal(150.00m, parcela["valor"]);
                Assert.Equal("http://nfse.example/5", parcela["link_nfse"]);
                Assert.Equal("CONTNOVA", parcela["senha_contabil"]);
                Assert.Equal("EMPRNOVA", parcela["senha_empresarial"]);
            }
        }

        [Fact]
        public void SiteInformacoesDevolveAsSenhasOuOLinkDaNFSe()
        {
            using (new ServidorWeb())
            {
                PrepararCliente(812, true);

                Assert.Equal("CONT0004EMPR0004", new Informacoes().Obter("Senha", "812", Cnpj, Ano.ToString(), "4"));
                Assert.Equal("http://nfse.example/nota?n=4", new Informacoes().Obter("NFSe", "812", Cnpj, Ano.ToString(), "4"));
                Assert.Equal("Bloqueado", new Informacoes().Obter("NFSe", "812", Cnpj, Ano.ToString(), "3"));
            }
        }

        [Fact]
        public void SiteInformacoesComCpfQueNaoEDoClienteAvisaEDevolveErro()
        {
            using (new ServidorWeb())
            using (var janelas = new FecharJanelas())
            {
                PrepararCliente(813, true);

                Assert.Equal("Erro", new Informacoes().Obter("Senha", "813", "123.456.789-09", Ano.ToString(), "4"));
                Assert.Equal(1, janelas.Mensagens);
            }
        }

        [Fact]
        public void SituacaoClienteMostraAsParcelasDoAno()
        {
            using (new ServidorWeb())
            {
                PrepararCliente(814, true);
                var textos = new Dictionary<string, string>();
                using (var janelas = new FecharJanelas(f =>
                {
                    foreach (var nome in new[] { "lblTitulo", "lblDocumento", "lblVencimento03", "lblValor03", "lblSenhaContabil03", "lblVencimento04", "lblValor04", "lblSenhaEmpresarial04", "lblVencimento05" })
                        textos[nome] = f.Controls.Find(nome, true)[0].Text;
                }))
                {
                    new SituacaoClientes("814", Cnpj).ShowDialog();
                    Assert.Equal(0, janelas.Mensagens);
                }

                Assert.Equal("CLIENTE TESTE LTDA", textos["lblTitulo"]);
                Assert.Equal("CNPJ: " + Cnpj, textos["lblDocumento"]);
                Assert.Equal("10/03/" + Ano, textos["lblVencimento03"]);
                Assert.Equal("150,00", textos["lblValor03"]);
                Assert.Equal("CONT0003", textos["lblSenhaContabil03"]);
                Assert.Equal("10/04/" + Ano, textos["lblVencimento04"]);
                Assert.Equal("155,50", textos["lblValor04"]);
                Assert.Equal("EMPR0004", textos["lblSenhaEmpresarial04"]);
                Assert.Equal("", textos["lblVencimento05"]);
            }
        }

        [Fact]
        public void BackupGravaZipComOBancoEOsArquivosEscolhidos()
        {
            using (var pasta = new PastaTemporaria())
            using (var janelas = new FecharJanelas())
            {
                PrepararCliente(815, true);
                Directory.CreateDirectory("dados/sub");
                File.WriteAllText("avulso.txt", "avulso");
                File.WriteAllText("dados/a.tps", "a");
                File.WriteAllText("dados/b.txt", "b");
                File.WriteAllText("dados/sub/c.tps", "c");
                Arquivos.Nomes.Add("avulso.txt");
                Extensoes.Coringas.Add(new Extensao { Local = "dados", Coringa = "*.tps", SubPasta = true });

                new Backup(Banco["servidor"], Banco["banco"], Banco["usuario"], Banco["senha"], "backup.zip").ShowDialog();

                Assert.Equal(1, janelas.Mensagens);
                using (var zip = ZipFile.Read("backup.zip"))
                {
                    Assert.Equal(new[] { "avulso.txt", "dados/a.tps", "dados/sub/c.tps", Banco["banco"] + ".sql" }, zip.EntryFileNames.OrderBy(n => n, StringComparer.Ordinal));
                    using (var dump = new StreamReader(zip[Banco["banco"] + ".sql"].OpenReader()))
                        Assert.Contains("CONT0004", dump.ReadToEnd());
                }
            }
        }
    }
}
