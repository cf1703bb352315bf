using System.IO;
using Xunit;

namespace Quarezo.Testes
{
    public class NFe2TXTTestes
    {
        private const string Chave = "35100512345678000195550010000012341123456780";

        private static void PrepararPastaXml(PastaTemporaria pasta, string nome)
        {
            Directory.CreateDirectory(Path.Combine(pasta.Caminho, "xml"));
            File.Copy(PastaTemporaria.Dados("nfe/" + Chave + "-nfe.xml"), Path.Combine(pasta.Caminho, "xml", nome));
        }

        [Fact]
        public void ConverteNotaDeSaidaNosArquivosTxt()
        {
            using (var pasta = new PastaTemporaria())
            {
                PrepararPastaXml(pasta, Chave + "-nfe.xml");
                File.WriteAllText(Path.Combine(pasta.Caminho, @"C:\QUAREZO\OUTROS\NFE-CONTROLE.TXT"), "");

                var console = pasta.Executar("NFe2TXT.exe", "1 000123 xml");

                Assert.DoesNotContain("[ERRO]", console);
                var saida = pasta.Ler(@"C:\QUAREZO\Outros\saida.txt").Split('\n')[1];
                Assert.StartsWith("0001|12/05/2010|000001234|", saida);
                Assert.Contains("|11/05/2010|00000000205,25|000123|06.10.1|", saida);
                Assert.Contains(Chave, saida);

                var itens = pasta.Ler(@"C:\QUAREZO\Outros\itemsaida.txt").Trim().Split('\n');
                Assert.Equal(3, itens.Length);
                Assert.Contains("|P001          |00010,0000|00000105,00|", itens[1]);
                Assert.Contains("|041|000002|P002          |00002,0000|00000095,00|", itens[2]);

                var duplicatas = pasta.Ler(@"C:\QUAREZO\Outros\dupsaida.txt");
                Assert.Contains("|10/06/2010|0000000102,62|", duplicatas);
                Assert.Contains("|10/07/2010|0000000102,63|", duplicatas);
                Assert.True(File.Exists(Path.Combine(pasta.Caminho, @"xml\Importados\" + Chave + "-nfe.xml")));
            }
        }

        [Fact]
        public void ListaDeChavesPulaArquivoComNomeCurto()
        {
            using (var pasta = new PastaTemporaria())
            {
                PrepararPastaXml(pasta, Chave + "-nfe.xml");
                PrepararPastaXml(pasta, "curta.xml");
                File.WriteAllText(Path.Combine(pasta.Caminho, @"C:\QUAREZO\OUTROS\NFE-CONTROLE.TXT"), Chave + "\r\n");

                var console = pasta.Executar("NFe2TXT.exe", "1 000123 xml");

                Assert.Contains("[ERRO]", console);
                Assert.Contains(Chave, pasta.Ler(@"C:\QUAREZO\Outros\saida.txt"));
                Assert.True(File.Exists(Path.Combine(pasta.Caminho, "xml", "curta.xml")));
            }
        }
    }
}
