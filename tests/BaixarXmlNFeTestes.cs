using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Quarezo.Recursos.Web.NEe;
using Quarezo.Recursos.Web.NEe.Classes;
using Xunit;

namespace Quarezo.Testes
{
    /// <summary>
    /// J13 BaixarXmlNFeReceita: a página da consulta completa do portal da NF-e (stand-in, montada
    /// da nota em stubs/WebStandIn/dados/portalnfe) vira o XML &lt;chave&gt;-down.xml.
    /// </summary>
    public class BaixarXmlNFeTestes
    {
        private const string Chave = "35100611222333000181550010000000771000000779";
        private static readonly string Nota = PastaTemporaria.Dados("portalnfe/" + Chave + "-nfe.xml");

        /// <summary>A página como o formulário a lê: sem CR/LF.</summary>
        private static string Pagina() => WebStandIn.PortalNFeConsulta.Pagina(XDocument.Load(Nota).Descendants(WebStandIn.PortalNFe.Ns + "infNFe").First()).Replace("\r", "").Replace("\n", "");

        /// <summary>
        /// Clarion.BaixarXmlNFeReceita: com o formulário aberto, digita a chave e o captcha e
        /// clica OK; devolve o que ela devolve depois que ele fecha.
        /// </summary>
        private static string Baixar(string destino, string captcha)
        {
            using (var relogio = new Timer { Interval = 100 })
            {
                relogio.Tick += (s, e) =>
                {
                    // Until a visible BrowserSiteNFe exists the tick just returns, polling again
                    // every 100 ms.
                    var janela = Application.OpenForms.OfType<BrowserSiteNFe>().FirstOrDefault(f => f.Visible);
                    if (janela == null)
                        return;
                    // The timer is stopped before filling the form, so a later tick while the form
                    // is still open cannot type and click a second time.
                    relogio.Stop();
                    janela.Controls["txtChave"].Text = Chave;
                    // The first TextBox among the form's direct controls is taken as the captcha
                    // field, separate from the one found by the name txtChave.
                    janela.Controls.OfType<TextBox>().First().Text = captcha;
                    janela.Controls.OfType<Button>().First().PerformClick();
                };
                relogio.Start();
                return new Clarion().BaixarXmlNFeReceita(destino);
            }
        }

        [Fact]
        public void BaixaOXmlDaNotaDoPortal()
        {
            using (new ServidorWeb())
            using (var pasta = new PastaTemporaria())
            {
                var arquivo = Baixar(pasta.Caminho + "/", ServidorWeb.CaptchaFixo);

                Assert.Equal(pasta.Caminho + "/" + Chave + "-down.xml", arquivo);
                ConfereComANota(XDocument.Load(arquivo));
            }
        }

        [Fact]
        public void CaptchaErradoNaoGravaNada()
        {
            using (new ServidorWeb())
            using (var pasta = new PastaTemporaria())
            {
                // With a rejected captcha the method returns "" and must leave the folder empty.
                Assert.Equal("", Baixar(pasta.Caminho + "/", "ERRADO"));
                Assert.Empty(Directory.GetFiles(pasta.Caminho));
            }
        }

        /// <summary>Cada campo, pelo nome do leiaute, em todas as suas ocorrências e na ordem, igual ao da nota.</summary>
        private static void ConfereComANota(XDocument gerado)
        {
            var nota = XDocument.Load(Nota);
            // Each field is compared as all its non-empty values, lowercased and joined by "|" in
            // document order, so a missing, extra or reordered occurrence fails, but a change of
            // case does not; the message shows what was generated.
            foreach (var campo in new[] { "CNPJ", "CPF", "xNome", "xFant", "xLgr", "nro", "xBairro", "cMun", "xMun", "UF", "CEP", "IE", "CRT", "email",
                "cProd", "xProd", "NCM", "CFOP", "uCom", "qCom", "vUnCom", "vProd", "vDesc", "orig", "CST", "CSOSN", "pCredSN", "vCredICMSSN", "vBC", "vIPI", "pPIS", "vPIS", "pCOFINS", "vCOFINS",
                "vNF", "modFrete", "xEnder", "placa", "qVol", "esp", "pesoL", "pesoB", "nFat", "vOrig", "nDup", "vDup", "infCpl", "natOp", "procEmi", "verProc" })
                Assert.True(Valores(nota, campo) == Valores(gerado, campo), campo + ": " + Valores(gerado, campo));
            // The note has two items, and the det count catches a lost item even when the joined
            // field values happen to match.
            Assert.Equal(2, gerado.Descendants().Count(e => e.Name.LocalName == "det"));
        }

        /// <summary>
        /// Empty elements are dropped, so an empty tag on one side and a missing tag on the other
        /// compare equal.
        /// </summary>
        private static string Valores(XDocument xml, string campo) =>
            string.Join("|", xml.Descendants().Where(e => e.Name.LocalName == campo && e.Value != "").Select(e => e.Value.ToLower()));

        [Fact]
        public void ItensLidosPorBlocoComESemIPIeCsosnDoSimples()
        {
            // Pagina() is built in-process with CR/LF removed, the same text the form parses.
            var itens = new DadosItens(Pagina()).ListaItensNF;

            Assert.Equal(2, itens.Count);
            var um = itens[0];
            Assert.Equal("1|CADEIRA|4,0000|UN|200,00", string.Join("|", um.Numero, um.Descricao, um.Quantidade, um.Unidade, um.Valor));
            // The first item is a Simples Nacional item with no ICMS CST but CSOSN 101; its IPI is
            // 5,00% of 200,00 = 10,00, its PIS 0,65% of 200,00 = 1,30 and its COFINS 3,00% of
            // 200,00 = 6,00.
            Assert.Equal("|101|2,56", string.Join("|", um.TributacaoICMS, um.Csosn, um.AliquotaCretidoICMS));
            Assert.Equal("999|50|200,00|5,00|10,00", string.Join("|", um.CodigoEnquadramento, um.CstIPI, um.BaseCalculoIPI, um.AliquotaIPI, um.ValorIPI));
            Assert.Equal("01|0,65|1,30|01|3,00|6,00", string.Join("|", um.CstPIS, um.AliquotaPIS, um.ValorPIS, um.CstCOFINS, um.AliquotaCOFINS, um.ValorCOFINS));
            var dois = itens[1];
            Assert.Equal("2|MESA|10,00|102", string.Join("|", dois.Numero, dois.Descricao, dois.ValorDesconto, dois.Csosn));
            // The second item has no IPI block, so its enquadramento code and IPI CST read as
            // empty, while PIS and COFINS both carry CST 07.
            Assert.Equal("||07|07", string.Join("|", dois.CodigoEnquadramento, dois.CstIPI, dois.CstPIS, dois.CstCOFINS));
        }

        [Fact]
        public void InfAdicionaisTomamOCodigoDoProcessoEAsComplementaresDoFimDaPagina()
        {
            var inf = new DadosInfAdicionais(Pagina());

            Assert.Equal("0|2.0.4|1|2", string.Join("|", inf.Processo, inf.Versao, inf.FormatoEmissao, inf.Ambiente));
            // Descricao comes from the complementary information near the end of the page, not
            // from the process block read above.
            Assert.Equal("DOCUMENTO EMITIDO POR ME OU EPP OPTANTE PELO SIMPLES NACIONAL", inf.Descricao);
        }
    }
}
