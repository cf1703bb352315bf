/*
 * Tests that call NetUtils.Download against a ServidorWeb, while ServidorWeb.ResponderCaptcha
 * answers the captcha window. DownloadFav returns one padded, pipe-separated line that starts with
 * "1J" for a CNPJ or "1F" for a CPF, or a message when the input is invalid. DownloadNFe returns
 * "1|OK" and writes the same txt files as NFe2TXT.exe, which are read back through
 * PastaTemporaria.
 */
using Xunit;

namespace Quarezo.Testes
{
    /// <summary>
    /// NetUtils.Download contra o stand-in web; a janela do captcha e respondida pelo teste.
    /// </summary>
    public class NetUtilsTestes
    {
        private const string Chave = "35100512345678000195550010000012341123456780";

        /// <summary>
        /// A new Download is created for each call, and the captcha responder is disposed as soon
        /// as the call returns.
        /// </summary>
        private static string Baixar(System.Func<NetUtils.Download, string> chamada)
        {
            using (ServidorWeb.ResponderCaptcha())
                return chamada(new NetUtils.Download());
        }

        [Fact]
        public void DownloadFavCnpjDevolveDadosDoComprovante()
        {
            using (new ServidorWeb())
            {
                var linha = Baixar(d => d.DownloadFav("12345678000195"));

                Assert.StartsWith("1J|MATRIZ    |01/02/2003|EMITENTE EXEMPLO LTDA", linha);
                // The street is padded to 40 characters (5 + 35), and the city to 50 characters (9
                // + 41).
                Assert.Contains("|RUA A" + new string(' ', 35) + "|10 ", linha);
                Assert.Contains("|SAO PAULO" + new string(' ', 41) + "|SP|ATIVA", linha);

                // A filial tambem devolve o comprovante.
                Assert.StartsWith("1J|FILIAL    |05/03/2012|EMITENTE EXEMPLO LTDA", Baixar(d => d.DownloadFav("12345678000276")));
            }
        }

        [Fact]
        public void DownloadFavCpfDevolveNome()
        {
            using (new ServidorWeb())
                Assert.Equal("1F|" + "FULANO DE TAL DA SILVA".PadRight(90), Baixar(d => d.DownloadFav("12345678909")));
        }

        [Fact]
        public void DownloadFavRecusaNumeroInvalidoSemAbrirJanela()
        {
            // No ServidorWeb is started here: a CNPJ with a wrong last digit and an empty string
            // both come back as messages.
            Assert.Equal("Valor informado não é um CNPJ/CPF válido!", Baixar(d => d.DownloadFav("12345678000196")));
            Assert.Equal("Valor não pode ser em branco!", Baixar(d => d.DownloadFav("")));
        }

        [Fact]
        public void DownloadNFeGravaArquivosTxtDaNota()
        {
            using (new ServidorWeb())
            using (var pasta = new PastaTemporaria())
            {
                // On success the result is "1|OK". The second argument, 000123, shows up in the
                // saida line below.
                Assert.Equal("1|OK", Baixar(d => d.DownloadNFe(Chave, "000123", "1", "")));

                var saida = pasta.Ler(@"C:\QUAREZO\Outros\saida.txt").Split('\n')[1];
                Assert.StartsWith("0001|11/05/2010|000001234|", saida);
                Assert.Contains("|00000000205,25|000123|06.10.1|", saida);
                Assert.Contains(Chave, saida);
                var itens = pasta.Ler(@"C:\QUAREZO\Outros\itemsaida.txt");
                Assert.Contains("|P001          |00010,0000|00000105,00|", itens);
                Assert.Contains("|041|000002|P002          |00002,0000|00000095,00|", itens);
                Assert.Contains("|10/07/2010|0000000102,63|", pasta.Ler(@"C:\QUAREZO\Outros\dupsaida.txt"));
                Assert.Contains("|2122223333 ", pasta.Ler(@"C:\QUAREZO\Outros\cliente.txt"));
            }
        }

        [Fact]
        public void DownloadNFeComDestinatarioCpfDepoisDeUmComCnpj()
        {
            using (new ServidorWeb())
            using (var pasta = new PastaTemporaria())
            {
                Assert.Equal("1|OK", Baixar(d => d.DownloadNFe(Chave, "000123", "1", "")));
                // The nota with a CPF recipient is downloaded right after one with a CNPJ. The CPF
                // must reach cliente.txt, and the output must still pass the same checks as the
                // XML conversion.
                Assert.Equal("1|OK", Baixar(d => d.DownloadNFe(NFe2TXTTestes.ChaveDoisCfops, "000123", "1", "")));

                Assert.Contains("12345678909", pasta.Ler(@"C:\QUAREZO\Outros\cliente.txt"));
                NFe2TXTTestes.ConferirNotaDoisCfops(pasta);
            }
        }
    }
}
