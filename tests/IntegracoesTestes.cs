/*
 * Tests for the Clarion class, covering the SPED import, the SAC client export and the NF-e XML
 * import. Each test works inside a PastaTemporaria, which makes a fresh temp folder the current
 * directory, so every C:\QUAREZO\OUTROS\ file the class writes lands there and is discarded
 * afterwards. CaixasDeMensagem closes each message box and keeps its text, so a test can assert on
 * warnings without blocking. Linhas reads an output file back as header plus records, and the
 * assertions pin row counts and fixed-width, pipe-separated fields.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Quarezo.Testes
{
    /// <summary>
    /// Os arquivos de importacao da escrita fiscal a partir do SPED, dos XMLs de NF-e e dos clientes
    /// do SAC, pelas chamadas do programa Clarion a Quarezo.Clarion.
    /// </summary>
    public class IntegracoesTestes
    {
        /// <summary>
        /// CNPJ of the company being imported; the other-company tests pass a different CNPJ to
        /// trigger rejection.
        /// </summary>
        private const string Empresa = "11222333000181";

        /// <summary>
        /// TrimEnd on the whole text drops the final newline so no empty last element appears, and
        /// TrimEnd('\r') makes CRLF and LF files split alike; element 0 is the header row, so [1]
        /// is the first record and Length is records plus one.
        /// </summary>
        private static string[] Linhas(PastaTemporaria pasta, string arquivo) =>
            pasta.Ler(@"C:\QUAREZO\OUTROS\" + arquivo).TrimEnd().Split('\n').Select(l => l.TrimEnd('\r')).ToArray();

        [Fact]
        public void SpedGeraOsArquivosDaEscritaFiscal()
        {
            using (var pasta = new PastaTemporaria())
            using (var mensagens = new CaixasDeMensagem())
            {
                // Duas vezes: as listas do SPED (C420 inclusive) comecam vazias a cada arquivo.
                var clarion = new Clarion();
                // Both calls reuse one instance, so any record carried over from the first run
                // would surface as extra rows in the counts below.
                Assert.True(clarion.SpedGerarArquivosQuarezo(PastaTemporaria.Dados("integracoes/sped.txt"), Empresa));
                Assert.True(clarion.SpedGerarArquivosQuarezo(PastaTemporaria.Dados("integracoes/sped.txt"), Empresa));

                // An empty list proves no warning, such as the other-company message, was raised.
                Assert.Empty(mensagens.Textos);
                // The CPF is left-padded with zeros to 14 digits, the same width as a CNPJ.
                Assert.Contains("|00012345678909|F|JOSE DA SILVA ", Linhas(pasta, "CLIENTE.TXT")[1]);
                Assert.Contains("|RJ|00012345678909|", Linhas(pasta, "CLIENTE.TXT")[1]);
                Assert.Contains("|44555666000199|      |J|FORNECEDORA DE PECAS SA ", Linhas(pasta, "FORNECEDOR.TXT")[1]);
                // Header plus three product records.
                Assert.Equal(4, Linhas(pasta, "PRODUTO.TXT").Length);
                Assert.Contains("|PRODUTOA000001|2024|PARAFUSO SEXTAVADO ", Linhas(pasta, "INVENTARIO.TXT")[1]);
                // Codigo com menos de 14 caracteres fica inteiro.
                Assert.Contains("|PRG018        |2024|PRESILHA ", Linhas(pasta, "INVENTARIO.TXT")[2]);

                // Aliquotas de PIS e COFINS em percentual (campos 26 e 32 do C170).
                var item = Linhas(pasta, "ITEMENTRADA.TXT")[1];
                // Quantity 100 is written as 00100.0000 and value 600 as 00000600.00, each at a
                // fixed width.
                Assert.StartsWith("      |000000123|0      |44555666000199|000|1     |PRODUTOA000001|00100.0000|00000600.00|", item);
                // PIS rate as a percentage with two integer and three decimal digits.
                Assert.Contains("|01.650|", item);
                // COFINS rate in the same format.
                Assert.Contains("|07.600|", item);
                // Header plus four sale item records.
                Assert.Equal(5, Linhas(pasta, "ITEMSAIDA.TXT").Length);

                // Base, aliquota e valor do IPI da nota vem do C170.
                var entradas = Linhas(pasta, "ENTRADA.TXT");
                // Row 1 is the first entry note; rows 2 and 3 are the two CFOP splits of the
                // second.
                var entrada = entradas[1];
                // The 1100.00 total matches the 1000.00 IPI base plus the 100.00 IPI value
                // asserted next.
                Assert.StartsWith("    |12/05/2024|000000123|0  |NFE |1   |10/05/2024|445556|0000001100.00|      |01.10.2|0000000000.00|0000001100.00|", entrada);
                Assert.Contains("|0000001000.00|10.0000|0000000100.00|", entrada);
                // Frete 40 e seguro 10 da entrada 4510 em dois CFOPs so no desdobramento 0.
                Assert.Contains("|000004510|0  |NFE |1   |10/05/2024|445556|0000000800.00|", entradas[2]);
                // Freight 40.00 and insurance 10.00 sit on split 0.
                Assert.Contains("|55|  |                    |000000040.00|000000010.00|", entradas[2]);
                // Split 1 carries 500.00 for the second CFOP, beside the 800.00 of split 0.
                Assert.Contains("|000004510|1  |NFE |1   |10/05/2024|445556|0000000500.00|", entradas[3]);
                // The same freight and insurance fields are zero on split 1, so the totals are not
                // counted twice.
                Assert.Contains("|55|  |                    |000000000.00|000000000.00|", entradas[3]);
                // The three trailing value fields of split 1 are zero.
                Assert.EndsWith("045107 |00000000000.00|00000000000.00|00000000000.00|", entradas[3].TrimEnd());

                // Valores do C100 com virgula decimal, sem multiplicar por 100.
                var saidas = Linhas(pasta, "SAIDA.TXT");
                // Total and accounting value are both 250.50.
                Assert.StartsWith("    |15/05/2024|000000456|0       |      |000123|N|RJ|NFE |1   |15/05/2024|00000000250.50|      |06.10.2|00000000250.50|", saidas[1]);
                // COD_SIT 08 cujas cinco bases somam zero (outras 100 na primeira, -100 na quinta):
                // a soma refeita dos campos tambem da zero.
                Assert.Contains("|000000457|0       |      |000123|N|RJ|NFE |1   |16/05/2024|00000000000.00|", saidas[2]);
                // O cupom de 120,00 em dois CFOPs leva o valor a vista so no desdobramento 0.
                Assert.Contains("|000000050|0       |      |000705|N|SP|CUP |1   |20/05/2024|00000000100.00|      |05.10.2|00000000120.00|", saidas[3]);
                // Split 1 holds the remaining 20.00 of the 120.00 coupon and 0.00 in the field
                // where split 0 has 120.00.
                Assert.Contains("|000000050|1       |      |000705|N|SP|CUP |1   |20/05/2024|00000000020.00|      |05.40.5|00000000000.00|", saidas[4]);

                // Duplicatas com o numero do documento como nas notas.
                Assert.Equal(new[] { "DUPE",
                    "      |000000123|0      |10/06/2024|0000000550.00|44555666000199|S|" + new string(' ', 50) + "|00|1  |55|1 |1102",
                    "      |000000123|0      |10/07/2024|0000000550.00|44555666000199|S|" + new string(' ', 50) + "|00|2  |55|1 |1102" },
                    Linhas(pasta, "DUPENTRADA.TXT"));
                // The sale duplicate carries the customer's CPF padded to 14 digits, as in
                // CLIENTE.TXT.
                Assert.StartsWith("      |000000456|0      |15/06/2024|0000000250.50|00012345678909|", Linhas(pasta, "DUPSAIDA.TXT")[1]);

                Assert.Contains("|20/05/2024|001|BE0123456789        |2D|", Linhas(pasta, "REGIS60m.TXT")[1]);
                // Header plus two records.
                Assert.Equal(3, Linhas(pasta, "REGIS60a.TXT").Length);
                // Header plus six records.
                Assert.Equal(7, Linhas(pasta, "PRODFAV.TXT").Length);
            }
        }

        [Fact]
        public void SpedCupomDeOutroEcfComOMesmoNumeroENota08ComSt()
        {
            // The SPED is edited in memory: a COD_SIT 08 C100 whose C190 has only the 50,00 ST
            // base and 5,00 ST value is placed before the first C400, and a second C400 block from
            // another ECF serial and participant, reusing coupon 000050, is placed before C990.
            using (var pasta = new PastaTemporaria())
            using (var mensagens = new CaixasDeMensagem())
            {
                // O cupom 000050 tambem num segundo ECF, de outro participante, e uma nota 08 sem bases com ST 5.
                var sped = File.ReadAllText(PastaTemporaria.Dados("integracoes/sped.txt"), System.Text.Encoding.Default)
                    .Replace("|C400|", "|C100|1|0|C001|55|08|1|458||17052024|17052024|0,00|0|0,00|0,00|0,00|0|0,00|0,00|0,00|0,00|0,00|0,00|0,00|0,00|0,00|0,00|0,00|0,00|\n"
                        + "|C190|090|6102|0,00|0,00|0,00|0,00|50,00|5,00|0,00|0,00||\n|C400|")
                    .Replace("|C990|", "|C400|2D|ECF-IF|XY9876543210|002|\n|C405|20052024|1|7|1234|5000,00|80,00|\n"
                        + "|C460|2D|00|000050|20052024|80,00|0,00|0,00|12345678909|JOSE DA SILVA|\n|C470|00PRODUTOA000001|1,000|0|UN|80,00|000|5102|18,00|0,00|0,00|\n|C990|");
                // Written with the same encoding it was read with, into the temp folder, which is
                // the current directory.
                File.WriteAllText("sped.txt", sped, System.Text.Encoding.Default);

                // A full path is needed because the edited file lives in the temp folder, not
                // under the test data folder.
                Assert.True(new Clarion().SpedGerarArquivosQuarezo(Path.Combine(pasta.Caminho, "sped.txt"), Empresa));

                var saidas = Linhas(pasta, "SAIDA.TXT");
                // With every other base zero, the 5,00 ST value becomes the value of note 458.
                Assert.Contains(saidas, l => l.Contains("|000000458|0       |      |000123|N|RJ|NFE |1   |17/05/2024|00000000005.00|"));
                // The coupon from the first ECF still yields its 100.00 split.
                Assert.Contains(saidas, l => l.Contains("|000000050|0       |      |000705|N|SP|CUP |1   |20/05/2024|00000000100.00|"));
                // The second ECF's coupon is told apart by participant 000123 instead of 000705;
                // Single also fails on a duplicate.
                var cupom = saidas.Single(l => l.Contains("|000000050|0       |      |000123|"));
                // A single 80.00 item under CFOP 5102 gives 80.00 in both the value and
                // accounting-value fields.
                Assert.Contains("|20/05/2024|00000000080.00|      |05.10.2|00000000080.00|00000000000.00|00000000000.00|00000000000.00|00000000000.00|00000000080.00|", cupom);
                // Index 106 counts the leading blank field as 0.
                Assert.Equal("0000000080.00", cupom.Split('|')[106]);
                // Two splits from the first ECF plus one line from the second.
                Assert.Equal(3, saidas.Count(l => l.Contains("|000000050|")));
            }
        }

        [Fact]
        public void SpedDeOutraEmpresaAvisaEApagaOsArquivos()
        {
            using (var pasta = new PastaTemporaria())
            using (var mensagens = new CaixasDeMensagem())
            {
                // Pre-seeded files, so the next asserts show that existing output is removed too.
                File.WriteAllText(@"C:\QUAREZO\OUTROS\CLIENTE.TXT", "CLI");
                File.WriteAllText(@"C:\QUAREZO\OUTROS\SAIDA.TXT", "SNFS");

                // The return value is not checked; only the message and the deletion are.
                new Clarion().SpedGerarArquivosQuarezo(PastaTemporaria.Dados("integracoes/sped.txt"), "99999999000199");

                // Single requires exactly one message, which names the company found in the SPED
                // file.
                Assert.Contains("O arquivo selecionado pertence a empresa:\nEMPRESA MODELO LTDA", Assert.Single(mensagens.Textos));
                // The input SPED sits in the test data folder, so the temp folder can end
                // completely empty.
                Assert.Empty(Directory.GetFiles(pasta.Caminho));
            }
        }

        [Fact]
        public void SacExportaUmaLinhaPorClienteAdicionado()
        {
            using (var pasta = new PastaTemporaria())
            using (var mensagens = new CaixasDeMensagem())
            {
                // Cada chamada cria o seu objeto: as linhas ficam fora dele.
                var clarion = new Clarion();
                // First client: a company, with a CNPJ and an empty last field.
                clarion.SacAdicionarEscritaClientes("1", "J", "CLIENTE UM", "RUA 1", "CENTRO", "01001000", "SAO PAULO", "SP", "11222333000181", "123",
                    "3550308", "1133334444", "000001", "S", "", "", "01058", "10", "");
                // Second client: a person, with a CPF, an empty phone and a complement.
                clarion.SacAdicionarEscritaClientes("1", "F", "CLIENTE DOIS", "RUA 2", "CENTRO", "01001000", "SAO PAULO", "SP", "12345678909", "",
                    "3550308", "", "000002", "N", "", "", "01058", "20", "SALA 3");
                // Nothing is written until this call.
                clarion.SacExportarEscritaClientes();

                // The only message is the count of clients exported.
                Assert.Equal(new[] { "2" }, mensagens.Textos);
                var linhas = Linhas(pasta, "CLIENTE.TXT");
                // Header plus the two added clients.
                Assert.Equal(3, linhas.Length);
                // The client added second is in row 1, and the first in row 2.
                Assert.StartsWith("1     |12345678909   |F|CLIENTE DOIS ", linhas[1]);
                // Empty optional fields stay as blank padding, so every column keeps its width.
                Assert.Contains("|SP|11222333000181|123                      |3550308|1133334444       |000001|S|  |         |01058|10      |", linhas[2]);
            }
        }

        [Fact]
        public void XmlNFeGeraOsArquivosDaEntradaEDaSaida()
        {
            using (var pasta = new PastaTemporaria())
            using (var mensagens = new CaixasDeMensagem())
            {
                var clarion = new Clarion();
                // The company is identified before any file is added.
                clarion.XmlNFe2TxtIdentificarEmpresa(Empresa);
                clarion.XmlNFe2TxtAdicionarArquivo(PastaTemporaria.Dados("integracoes/entrada-nfe.xml"));
                clarion.XmlNFe2TxtAdicionarArquivo(PastaTemporaria.Dados("integracoes/saida-nfe.xml"));
                clarion.XmlNFe2TxtGerarArquivos();
                // The single message shows the company's CNPJ.
                Assert.Equal(new[] { Empresa }, mensagens.Textos);

                // O emitente da entrada e o destinatario da saida.
                Assert.Contains("|44555666000199|      |J|FORNECEDORA DE PECAS SA ", Linhas(pasta, "FORNECEDOR.TXT")[1]);
                // The sale's recipient becomes a client.
                Assert.Contains("|99888777000166|J|COMERCIO CARIOCA LTDA ", Linhas(pasta, "CLIENTE.TXT")[1]);

                // CFOP 5102 do emitente entra como 1102; o segundo item tem base reduzida (CST 20).
                var itens = Linhas(pasta, "ITEMENTRADA.TXT");
                Assert.StartsWith("      |000000789|0      |44555666000199|000|1     |PA-01         |00100.0000|00000600.00|00000000.00|00000600.00|00000000.00|00000060.00|00000018.00|PARAFUSO SEXTAVADO ", itens[1]);
                // Quantity 2 written with nine decimal places.
                Assert.Contains("|000000002.000000000|1102|", itens[2]);
                Assert.Contains("|44555666000199|55|1   |1102|", itens[2]);

                // Uma nota por CFOP: base 800, outras 200 (reducao) e IPI 100 somam 1100.
                var entrada = Linhas(pasta, "ENTRADA.TXT");
                // Header plus one entry note.
                Assert.Equal(2, entrada.Length);
                Assert.StartsWith("    |20/05/2024|000000789|0  |NFE |1   |20/05/2024|445556|0000001100.00|      |01.10.2|0000000000.00|0000001100.00|", entrada[1]);
                Assert.Contains("|0000000800.00|", entrada[1]);
                Assert.Contains("|0000000200.00|", entrada[1]);
                Assert.Contains("|0000001000.00|10.0000|0000000100.00|", entrada[1]);
                // The 44-digit access key is padded with a trailing space to its column width.
                Assert.Contains("|35240544555666000199550010000007891000007895 |", entrada[1]);

                // Data de saida (dhSaiEnt) e CST 40 como isentas.
                var saida = Linhas(pasta, "SAIDA.TXT")[1];
                Assert.StartsWith("    |22/05/2024|000000457|0       |      |998887|S|RJ|NFE |1   |21/05/2024|00000000250.50|      |06.10.2|00000000000.00|00000000250.50|", saida);
                Assert.Contains("|00000000100.00|", saida);
                // Header plus two sale item records.
                Assert.Equal(3, Linhas(pasta, "ITEMSAIDA.TXT").Length);

                // As duplicatas acham a nota ja transferida e levam o CFOP dela.
                Assert.EndsWith("|00|2  |55|1 |1102", Linhas(pasta, "DUPENTRADA.TXT")[2]);
                Assert.StartsWith("      |000000457|0      |21/06/2024|0000000125.25|99888777000166|", Linhas(pasta, "DUPSAIDA.TXT")[1]);
                // Sale duplicates end with one more field than entry duplicates.
                Assert.EndsWith("|6102|Não", Linhas(pasta, "DUPSAIDA.TXT")[1]);

                // Header plus four product records.
                Assert.Equal(5, Linhas(pasta, "PRODUTO.TXT").Length);
                // Header plus four records.
                Assert.Equal(5, Linhas(pasta, "PRODFAV.TXT").Length);
            }
        }

        [Fact]
        public void XmlNFeComCpfEComEntradaEmitidaPelaEmpresa()
        {
            using (var pasta = new PastaTemporaria())
            using (var mensagens = new CaixasDeMensagem())
            {
                var clarion = new Clarion();
                clarion.XmlNFe2TxtIdentificarEmpresa(Empresa);
                // Files are added in this order: a CPF entry, a CPF sale, then an entry the
                // company issued itself.
                foreach (var nota in new[] { "entrada-cpf-nfe.xml", "saida-cpf-nfe.xml", "entrada-propria-nfe.xml" })
                    clarion.XmlNFe2TxtAdicionarArquivo(PastaTemporaria.Dados("integracoes/" + nota));
                clarion.XmlNFe2TxtGerarArquivos();
                // Still a single message, the CNPJ, for the three files.
                Assert.Equal(new[] { Empresa }, mensagens.Textos);

                // Fornecedores: o emitente com CPF da entrada 31 e o destinatario sem IE da devolucao 459
                // que a propria empresa emitiu (tpNF 0), nunca a empresa; chave com 14 digitos, como nas notas.
                var fornecedores = Linhas(pasta, "FORNECEDOR.TXT");
                // Header plus two suppliers; the company's own CNPJ never appears.
                Assert.Equal(3, fornecedores.Length);
                Assert.StartsWith("      |00052998224725|      |J|JOAO PRODUTOR ", fornecedores[1]);
                Assert.StartsWith("      |00070541986384|      |F|MARIA SOUZA ", fornecedores[2]);
                Assert.Contains("|14010070|RIBEIRAO PRETO                |SP|00070541986384|", fornecedores[2]);
                Assert.Contains("|3543402|", fornecedores[2]);
                var entrada = Linhas(pasta, "ENTRADA.TXT")[2];
                // Note 459, issued by the company, is written as an entry in row 2.
                Assert.StartsWith("    |25/05/2024|000000459|0  |NFE |1   |25/05/2024|000705|0000000100.00|      |01.20.2|", entrada);
                Assert.Contains("|00070541986384|", entrada);

                // As duplicatas usam o CPF com 14 digitos, como as notas, e acham o CFOP delas.
                Assert.Equal("      |000000031|0      |23/06/2024|0000000100.00|00052998224725|S|" + new string(' ', 50) + "|00|1  |55|1 |1102",
                    Linhas(pasta, "DUPENTRADA.TXT")[1]);
                // The sale duplicate ends with CFOP 5102 and the same extra last field as in the
                // earlier sale.
                Assert.Equal("      |000000458|0      |24/06/2024|0000000100.00|00070541986384|S|" + new string(' ', 50) + "|00|1  |55|1 |5102|Não",
                    Linhas(pasta, "DUPSAIDA.TXT")[1]);
            }
        }

        [Fact]
        public void XmlNFeSemDocumentoDoDestinatarioNaoParaALista()
        {
            using (var pasta = new PastaTemporaria())
            using (new CaixasDeMensagem())
            {
                // Venda a comprador estrangeiro (sem CNPJ nem CPF) e nota de outra empresa sem o grupo dest.
                var estrangeiro = Path.Combine(pasta.Caminho, "estrangeiro-nfe.xml");
                var semDestinatario = Path.Combine(pasta.Caminho, "sem-dest-nfe.xml");
                // Replacing the CPF with idEstrangeiro leaves the recipient without CNPJ or CPF.
                File.WriteAllText(estrangeiro, File.ReadAllText(PastaTemporaria.Dados("integracoes/saida-cpf-nfe.xml")).Replace("<CPF>70541986384</CPF>", "<idEstrangeiro>AB123</idEstrangeiro>"));
                // Singleline lets .*? match across line breaks, and the lazy match removes only
                // the first dest group.
                File.WriteAllText(semDestinatario, Regex.Replace(File.ReadAllText(PastaTemporaria.Dados("integracoes/entrada-nfe.xml")), "<dest>.*?</dest>", "", RegexOptions.Singleline));
                var clarion = new Clarion();
                clarion.XmlNFe2TxtIdentificarEmpresa(Empresa);
                clarion.XmlNFe2TxtAdicionarArquivo(semDestinatario);
                clarion.XmlNFe2TxtAdicionarArquivo(estrangeiro);
                clarion.XmlNFe2TxtGerarArquivos();

                // Header only: neither note adds a supplier.
                Assert.Equal(new[] { "FOR" }, Linhas(pasta, "FORNECEDOR.TXT"));
                // With no recipient document, the sale duplicate carries 14 zeros and the list
                // still reaches the sale.
                Assert.StartsWith("      |000000458|0      |24/06/2024|0000000100.00|00000000000000|", Linhas(pasta, "DUPSAIDA.TXT")[1]);
            }
        }

        [Fact]
        public void XmlNFeDeOutraEmpresaSaiDaListaSemGerarLinhas()
        {
            using (var pasta = new PastaTemporaria())
            {
                // A nota que sai da lista nao vai para Importados.
                Directory.CreateDirectory("xml");
                // Copied into a relative xml folder, which resolves inside the temp folder.
                File.Copy(PastaTemporaria.Dados("integracoes/entrada-nfe.xml"), "xml/entrada-nfe.xml");
                // A CNPJ that matches neither party of the note.
                new Clarion().XmlNFe2TxtAdicionarGerarDiretorio("55666777000188", "xml");

                // The file stays where it was.
                Assert.True(File.Exists("xml/entrada-nfe.xml"));
                // Header only in both files: the note produced no rows.
                Assert.Equal(new[] { "SNFE" }, Linhas(pasta, "ENTRADA.TXT"));
                Assert.Equal(new[] { "FOR" }, Linhas(pasta, "FORNECEDOR.TXT"));
            }
        }
    }
}
