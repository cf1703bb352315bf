using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Ionic.Zip;
using MySql.Data.MySqlClient;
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

        [Fact]
        public void BaixarParcelaNovoInsereOMesESenhaAtualizaAsSenhas()
        {
            using (new ServidorWeb())
            {
                PrepararCliente(811, false);

                var site = new Clarion.Site();
                site.BaixarParcela(811, Ano, 5, Ano + "-05-10", "150.00", "", "", "http://nfse.example/5", "Novo", "EMPR0005", "CONT0005");
                site.BaixarParcela(811, Ano, 5, Ano + "-05-10", "150.00", "", "", "", "Senha", "EMPRNOVA", "CONTNOVA");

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

                var clarion = new Clarion();
                Assert.Equal("CONT0004EMPR0004", clarion.SiteInformacoes("Senha", "812", Cnpj, Ano.ToString(), "4"));
                Assert.Equal("http://nfse.example/nota?n=4", clarion.SiteInformacoes("NFSe", "812", Cnpj, Ano.ToString(), "4"));
                Assert.Equal("Bloqueado", clarion.SiteInformacoes("NFSe", "812", Cnpj, Ano.ToString(), "3"));
            }
        }

        [Fact]
        public void SiteInformacoesComCpfQueNaoEDoClienteAvisaEDevolveErro()
        {
            using (new ServidorWeb())
            using (var mensagens = new CaixasDeMensagem())
            {
                PrepararCliente(813, true);

                Assert.Equal("Erro", new Clarion().SiteInformacoes("Senha", "813", "123.456.789-09", Ano.ToString(), "4"));
                Assert.Single(mensagens.Textos);
            }
        }

        [Fact]
        public void SituacaoClienteMostraAsParcelasDoAno()
        {
            using (new ServidorWeb())
            {
                PrepararCliente(814, true);
                var textos = new Dictionary<string, string>();
                using (var mensagens = new CaixasDeMensagem(f =>
                {
                    foreach (var nome in new[] { "lblTitulo", "lblDocumento", "lblVencimento03", "lblValor03", "lblSenhaContabil03", "lblVencimento04", "lblValor04", "lblSenhaEmpresarial04", "lblVencimento05" })
                        textos[nome] = f.Controls.Find(nome, true)[0].Text;
                }))
                {
                    new Clarion().SituacaoCliente("814", Cnpj);
                    Assert.Empty(mensagens.Textos);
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
        public void SituacaoClienteSemOSiteAvisaEAbreAJanela()
        {
            // Nada ouve na porta 1: o webdados.php nao responde.
            System.Net.WebRequest.DefaultWebProxy = new System.Net.WebProxy("http://127.0.0.1:1");
            var abriu = false;
            using (var mensagens = new CaixasDeMensagem(f => abriu = true))
            {
                new Clarion().SituacaoCliente("814", Cnpj);
                // Um aviso quando o construtor poe o ano atual e outro no Load.
                Assert.Equal(2, mensagens.Textos.Count);
                Assert.All(mensagens.Textos, texto => Assert.StartsWith("Impossível obter as informações de conexão do Site", texto));
            }
            Assert.True(abriu);
        }

        [Fact]
        public void BackupGravaZipComOBancoEOsArquivosEscolhidos()
        {
            using (var pasta = new PastaTemporaria())
            using (var mensagens = new CaixasDeMensagem())
            {
                PrepararCliente(815, true);
                Directory.CreateDirectory("dados/sub");
                File.WriteAllText("avulso.txt", "avulso");
                File.WriteAllText("dados/a.tps", "a");
                File.WriteAllText("dados/b.txt", "b");
                File.WriteAllText("dados/sub/c.tps", "c");
                var clarion = new Clarion();
                clarion.BackupAdicionarArquivo("avulso.txt");
                clarion.BackupAdicionarDiretorio("dados", "*.tps", true);
                clarion.BackupExecutar(Banco["servidor"], Banco["banco"], Banco["usuario"], Banco["senha"], "backup.zip");

                Assert.StartsWith("Backup concluído com sucesso", Assert.Single(mensagens.Textos));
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
