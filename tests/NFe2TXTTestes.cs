/*
 * Tests that run NFe2TXT.exe inside a PastaTemporaria and check the pipe-separated text files it
 * writes: saida.txt, itemsaida.txt, dupsaida.txt and cliente.txt. Each test follows the same
 * order: copy a nota XML into the "xml" subfolder, write NFE-CONTROLE.TXT, run the exe with "1
 * 000123 xml", then assert on fields by substring or by index after Split('|').
 * ConferirNotaDoisCfops is public and static so that NetUtilsTestes can apply the same checks to
 * the same nota after it is downloaded.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Quarezo.Testes
{
    public class NFe2TXTTestes
    {
        private const string Chave = "35100512345678000195550010000012341123456780";
        public const string ChaveDoisCfops = "35100611222333000181550010000000771876543212";

        /// <summary>
        /// Directory.CreateDirectory does nothing when the folder already exists, so the method can
        /// be called twice for one folder. The name parameter lets a test store the copy under a
        /// name that is not a key, such as "curta.xml".
        /// </summary>
        private static void PrepararPastaXml(PastaTemporaria pasta, string nome, string origem = "nfe/" + Chave + "-nfe.xml")
        {
            Directory.CreateDirectory(Path.Combine(pasta.Caminho, "xml"));
            File.Copy(PastaTemporaria.Dados(origem), Path.Combine(pasta.Caminho, "xml", nome));
        }

        /// <summary>
        /// Nota do stand-in do portal: 5102 com bases a 18% e 12%, IPI de 10% e um item isento, depois 5405
        /// com um item ICMS 60 (ST retido), cliente com CEP 01310-100. Igual pelo XML (J1) e pela pagina do portal (J3).
        /// </summary>
        public static void ConferirNotaDoisCfops(PastaTemporaria pasta)
        {
            // Keeps only the lines of nota number 77. The checks below assume two such lines, one
            // per CFOP, in the order the exe writes them.
            var saidas = pasta.Ler(@"C:\QUAREZO\Outros\saida.txt").Split('\n').Where(l => l.Contains("|000000077|")).ToArray();
            Assert.Contains("|00000000252,00|000123|05.10.2|", saidas[0]);
            var primeiro = saidas[0].Split('|');
            // Indexes come from Split('|'), so index 0 is the text before the first pipe.
            Assert.Equal("00000000075,00", primeiro[34]);
            Assert.Equal("00010,0000", primeiro[45]);
            var segundo = saidas[1].Split('|');
            Assert.Equal("00000000050,00", segundo[11]);
            // Fields 19 to 34 and 44 to 45 of the second CFOP line must all parse to zero, so no
            // base or tax value from the first line carries over into it.
            Assert.All(segundo.Skip(19).Take(16).Concat(segundo.Skip(44).Take(2)), campo => Assert.Equal(0m, decimal.Parse(campo)));

            // Single fails unless exactly one item line contains "|M030 ".
            var itemSt = pasta.Ler(@"C:\QUAREZO\Outros\itemsaida.txt").Split('\n').Single(l => l.Contains("|M030 "));
            Assert.Contains("|00000000,00|00000040,00|", itemSt);
            Assert.Contains("|00000007,20|", itemSt);
            Assert.Contains("|CENTRO                        |01310100|", pasta.Ler(@"C:\QUAREZO\Outros\cliente.txt"));
        }

        [Fact]
        public void ConverteNotaDeSaidaNosArquivosTxt()
        {
            using (var pasta = new PastaTemporaria())
            {
                PrepararPastaXml(pasta, Chave + "-nfe.xml");
                // The second argument is rooted, so Path.Combine returns it unchanged and the file
                // written is C:\QUAREZO\OUTROS\NFE-CONTROLE.TXT itself. Here it is written empty;
                // ListaDeChavesPulaArquivoComNomeCurto puts a key in it instead.
                File.WriteAllText(Path.Combine(pasta.Caminho, @"C:\QUAREZO\OUTROS\NFE-CONTROLE.TXT"), "");

                // The second argument, 000123, comes back as a field of the saida line checked
                // below.
                var console = pasta.Executar("NFe2TXT.exe", "1 000123 xml");

                Assert.DoesNotContain("[ERRO]", console);
                // Index 1 skips the first line of saida.txt.
                var saida = pasta.Ler(@"C:\QUAREZO\Outros\saida.txt").Split('\n')[1];
                Assert.StartsWith("0001|12/05/2010|000001234|", saida);
                Assert.Contains("|11/05/2010|00000000205,25|000123|06.10.1|", saida);
                Assert.Contains(Chave, saida);

                var itens = pasta.Ler(@"C:\QUAREZO\Outros\itemsaida.txt").Trim().Split('\n');
                Assert.Equal(3, itens.Length);
                Assert.Contains("|P001          |00010,0000|00000105,00|", itens[1]);
                Assert.Contains("|041|000002|P002          |00002,0000|00000095,00|", itens[2]);

                var duplicatas = pasta.Ler(@"C:\QUAREZO\Outros\dupsaida.txt");
                // The two installments add up to the nota total: 102,62 + 102,63 = 205,25, the
                // value asserted in saida.txt.
                Assert.Contains("|10/06/2010|0000000102,62|", duplicatas);
                Assert.Contains("|10/07/2010|0000000102,63|", duplicatas);
                // After conversion the source XML is found under xml\Importados.
                Assert.True(File.Exists(Path.Combine(pasta.Caminho, @"xml\Importados\" + Chave + "-nfe.xml")));
            }
        }

        [Fact]
        public void DesdobramentoSemBaseNaoRepeteIcmsDoAnterior()
        {
            using (var pasta = new PastaTemporaria())
            {
                PrepararPastaXml(pasta, ChaveDoisCfops + "-nfe.xml", "portalnfe/" + ChaveDoisCfops + "-nfe.xml");
                File.WriteAllText(Path.Combine(pasta.Caminho, @"C:\QUAREZO\OUTROS\NFE-CONTROLE.TXT"), "");

                Assert.DoesNotContain("[ERRO]", pasta.Executar("NFe2TXT.exe", "1 000123 xml"));
                ConferirNotaDoisCfops(pasta);
            }
        }

        [Fact]
        public void StDoSegundoCfopFicaNoSeuDesdobramento()
        {
            using (var pasta = new PastaTemporaria())
            {
                PrepararPastaXml(pasta, ChaveDoisCfops + "-nfe.xml", "portalnfe/" + ChaveDoisCfops + "-nfe.xml");
                var xml = Path.Combine(pasta.Caminho, "xml", ChaveDoisCfops + "-nfe.xml");
                // The non-greedy pattern swaps the ICMS60 block for an ICMS10 block with vICMSST
                // 1.80. Without RegexOptions.Singleline, "." does not match a line break, so the
                // block must sit on one line.
                File.WriteAllText(xml, Regex.Replace(File.ReadAllText(xml), "<ICMS60>.*?</ICMS60>", "<ICMS10><orig>0</orig><CST>10</CST><modBC>3</modBC><vBC>50.00</vBC>"
                    + "<pICMS>18.00</pICMS><vICMS>9.00</vICMS><modBCST>4</modBCST><vBCST>60.00</vBCST><pICMSST>18.00</pICMSST><vICMSST>1.80</vICMSST></ICMS10>"));
                File.WriteAllText(Path.Combine(pasta.Caminho, @"C:\QUAREZO\OUTROS\NFE-CONTROLE.TXT"), "");

                Assert.DoesNotContain("[ERRO]", pasta.Executar("NFe2TXT.exe", "1 000123 xml"));
                var segundo = pasta.Ler(@"C:\QUAREZO\Outros\saida.txt").Split('\n').Where(l => l.Contains("|000000077|")).ElementAt(1).Split('|');
                // 50,00 from ConferirNotaDoisCfops plus the 1,80 of ST gives 51,80, so the ST is
                // added to the second CFOP line and not to the first.
                Assert.Equal("00000000051,80", segundo[11]);
                Assert.Equal("00000000001,80", segundo[17]);
            }
        }

        [Fact]
        public void ListaDeChavesPulaArquivoComNomeCurto()
        {
            using (var pasta = new PastaTemporaria())
            {
                PrepararPastaXml(pasta, Chave + "-nfe.xml");
                // The same XML is copied a second time under a name too short for a key. The run
                // prints [ERRO], yet it still converts the keyed file and leaves curta.xml in
                // place.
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
