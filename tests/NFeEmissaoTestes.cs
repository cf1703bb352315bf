using System;
using System.Diagnostics;
using System.IO;
using Quarezo.NFe.Envio;
using Xunit;

namespace Quarezo.Testes
{
    /// <summary>
    /// Emissao de NF-e e status do servico (J11, J12) por Clarion.NFe.
    /// </summary>
    public class NFeEmissaoTestes
    {
        const string Chave = "35150312345678000195550010000001231123456782";

        /// <summary>A regra da chave, direto em NFeXml, como Clarion.NFe.MontarChaveDeAcesso a chama.</summary>
        static string MontarChaveDeAcesso(string nNf, string cNf)
        {
            NFeXml.RootNFe = new ClNFe();
            return NFeXml.InicializarXml("35", "1503", "12345678000195", "55", "1", nNf, "1", cNf, "3.10");
        }

        /// <summary>Nota de um item, com os grupos chamados fora da ordem do layout.</summary>
        static string GerarNota(string nNfIde, string manterArquivo)
        {
            var nfe = new Clarion.NFe();
            nfe.MontarChaveDeAcesso("35", "1503", "12345678000195", "55", "1", "123", "1", "12345678", "3.10");
            nfe.Ide("35", "Venda", "0", "55", "1", nNfIde, "2015-03-10T10:00:00-03:00", "", "1", "1", "3550308", "1", "1", "2", "1", "1", "1", "0", "Quarezo", "", "");
            Assert.True(nfe.EnderEmit("Rua A", "1", "", "Centro", "3550308", "Sao Paulo", "SP", "", "", "", ""));
            Assert.True(nfe.Emit("12345678000195", "", "Empresa", "", "111111111111", "", "", "", "3"));
            Assert.True(nfe.Dest("", "12345678909", "", "Consumidor", "9", "", "", "", ""));
            Assert.True(nfe.Det("1", "Lote 7", "", ""));
            Assert.True(nfe.Prod("001", "", "Produto", "84713012", "", "5102", "UN", "1.0000", "10.00", "10.00", "", "UN", "1.0000", "10.00", "", "", "", "", "1", "", "", ""));
            Assert.True(nfe.Icms00("0", "00", "3", "10.00", "18.00", "1.80"));
            Assert.True(nfe.Imposto("1.50"));
            Assert.True(nfe.PisNt("07"));
            Assert.True(nfe.CofinsNt("07"));
            Assert.True(nfe.DetAdd());
            Assert.True(nfe.InfAdic("", "Teste"));
            Assert.True(nfe.Transp("9", "", "", "", "", "", "", ""));
            Assert.True(nfe.IcmsTot("10.00", "1.80", "0.00", "0.00", "0.00", "10.00", "0.00", "0.00", "0.00", "0.00", "0.00", "0.00", "0.00", "0.00", "10.00", "1.50"));
            return nfe.GerarXml("envio", "retorno", manterArquivo, 10);
        }

        [Fact]
        public void ChaveDeAcessoLevaDigitoVerificadorMod11()
        {
            Assert.Equal(Chave, MontarChaveDeAcesso("123", "12345678"));
            Assert.Equal("NFe" + Chave, NFeXml.PedarId());
            // resto 1: o digito e 0, nao 10
            Assert.Equal("35150312345678000195550010000001231123456880", MontarChaveDeAcesso("123", "12345688"));
            Assert.Throws<ArgumentException>(() => MontarChaveDeAcesso("1234567890", "1"));
        }

        [Fact]
        public void NotaSaiNaOrdemDoLayoutEEAutorizada()
        {
            using (var pasta = new PastaTemporaria())
            using (new Transmissor())
            {
                Assert.Equal("100 - Autorizado o uso da NF-e", GerarNota("123", "S"));
                Assert.Equal("<?xml version=\"1.0\" encoding=\"UTF-8\"?><NFe xmlns=\"http://www.portalfiscal.inf.br/nfe\"><infNFe versao=\"3.10\" Id=\"NFe" + Chave + "\">"
                    + "<ide><cUF>35</cUF><cNF>12345678</cNF><natOp>Venda</natOp><indPag>0</indPag><mod>55</mod><serie>1</serie><nNF>123</nNF><dhEmi>2015-03-10T10:00:00-03:00</dhEmi>"
                    + "<tpNF>1</tpNF><idDest>1</idDest><cMunFG>3550308</cMunFG><tpImp>1</tpImp><tpEmis>1</tpEmis><cDV>2</cDV><tpAmb>2</tpAmb><finNFe>1</finNFe><indFinal>1</indFinal>"
                    + "<indPres>1</indPres><procEmi>0</procEmi><verProc>Quarezo</verProc></ide>"
                    + "<emit><CNPJ>12345678000195</CNPJ><xNome>Empresa</xNome><enderEmit><xLgr>Rua A</xLgr><nro>1</nro><xBairro>Centro</xBairro><cMun>3550308</cMun><xMun>Sao Paulo</xMun>"
                    + "<UF>SP</UF></enderEmit><IE>111111111111</IE><CRT>3</CRT></emit><dest><CPF>12345678909</CPF><xNome>Consumidor</xNome><indIEDest>9</indIEDest></dest>"
                    + "<det nItem=\"1\"><prod><cProd>001</cProd><cEAN></cEAN><xProd>Produto</xProd><NCM>84713012</NCM><CFOP>5102</CFOP><uCom>UN</uCom><qCom>1.0000</qCom><vUnCom>10.00</vUnCom>"
                    + "<vProd>10.00</vProd><cEANTrib></cEANTrib><uTrib>UN</uTrib><qTrib>1.0000</qTrib><vUnTrib>10.00</vUnTrib><indTot>1</indTot></prod><imposto><vTotTrib>1.50</vTotTrib>"
                    + "<ICMS><ICMS00><orig>0</orig><CST>00</CST><modBC>3</modBC><vBC>10.00</vBC><pICMS>18.00</pICMS><vICMS>1.80</vICMS></ICMS00></ICMS><PIS><PISNT><CST>07</CST></PISNT></PIS>"
                    + "<COFINS><COFINSNT><CST>07</CST></COFINSNT></COFINS></imposto><infAdProd>Lote 7</infAdProd></det>"
                    + "<total><ICMSTot><vBC>10.00</vBC><vICMS>1.80</vICMS><vICMSDeson>0.00</vICMSDeson><vBCST>0.00</vBCST><vST>0.00</vST><vProd>10.00</vProd><vFrete>0.00</vFrete>"
                    + "<vSeg>0.00</vSeg><vDesc>0.00</vDesc><vII>0.00</vII><vIPI>0.00</vIPI><vPIS>0.00</vPIS><vCOFINS>0.00</vCOFINS><vOutro>0.00</vOutro><vNF>10.00</vNF>"
                    + "<vTotTrib>1.50</vTotTrib></ICMSTot></total><transp><modFrete>9</modFrete></transp><infAdic><infCpl>Teste</infCpl></infAdic></infNFe></NFe>",
                    pasta.Ler(Path.Combine("envio", Chave + "-nfe.xml")));
                Assert.True(File.Exists(Path.Combine("retorno", Chave + "-procNFe.xml")));
            }
        }

        [Fact]
        public void NotaComCamposDiferentesDaChaveERejeitada()
        {
            using (new PastaTemporaria())
            using (new Transmissor())
            {
                Assert.StartsWith("502 - Rejeicao: Erro na Chave de Acesso", GerarNota("124", "N"));
                Assert.Empty(Directory.GetFiles("envio"));
                Assert.Empty(Directory.GetFiles("retorno"));
            }
        }

        [Fact]
        public void StatusDoServicoResponde107()
        {
            using (new PastaTemporaria())
            using (new Transmissor())
            {
                Assert.Equal("107 - Servico em Operacao", new Clarion.NFe().ConsultaStatusServico("2", "35", "STATUS", "envio", "retorno", "N", 10));
                Assert.Empty(Directory.GetFiles("envio"));
                Assert.Empty(Directory.GetFiles("retorno"));
            }
        }

        [Fact]
        public void SemTransmissorGerarXmlEsgotaOTempo()
        {
            using (new PastaTemporaria())
            {
                Directory.CreateDirectory("envio");
                Directory.CreateDirectory("retorno");
                var nfe = new Clarion.NFe();
                nfe.MontarChaveDeAcesso("35", "1503", "12345678000195", "55", "1", "123", "1", "12345678", "3.10");
                var relogio = Stopwatch.StartNew();
                Assert.StartsWith("9999 - Sem retorno do transmissor", nfe.GerarXml("envio", "retorno", "N", 1));
                Assert.InRange(relogio.Elapsed.TotalSeconds, 1, 5);
                Assert.True(File.Exists(Path.Combine("envio", Chave + "-nfe.xml")));
            }
        }

        /// <summary>Inicia o stand-in stubs/TransmissorNFe nas pastas envio/retorno da pasta corrente.</summary>
        sealed class Transmissor : IDisposable
        {
            private readonly Process _processo;

            public Transmissor()
            {
                var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TransmissorNFe.exe");
                _processo = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" envio retorno")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    WorkingDirectory = Environment.CurrentDirectory,
                });
                _processo.StandardOutput.ReadLine();
            }

            public void Dispose()
            {
                try { _processo.Kill(); } catch (InvalidOperationException) { }
                _processo.Dispose();
            }
        }
    }
}
