/*
 * Tests the eSocial_* methods of Clarion for events S-1000 to S-1070: each test fills the event
 * with DadosEnvio and then the detail calls, generates the XML with GerarXml and checks the signed
 * file. CertificadoTeste is an xUnit class fixture, so the certificate is imported into the Mono
 * store once before the class's tests and removed after the last one. Each test instance tells a
 * fresh Clarion which certificate to use by its subject. Assinado verifies the XML signature
 * against that certificate and the event Id before fields are read back. The last test relies on
 * CaixasDeMensagem to catch the message boxes shown for an invalid CPF or CNPJ.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace Quarezo.Testes
{
    /// <summary>
    /// Certificado autoassinado de dados/esocial/certificado.pfx (senha 1234) importado com o certmgr
    /// do Mono no repositorio "My" do usuario; o codigo abre "MY" e no Linux o nome diferencia
    /// maiusculas, por isso o link MY -> My. Tudo e removido no fim.
    /// </summary>
    public sealed class CertificadoTeste : IDisposable
    {
        /// <summary>
        /// This is the subject by which the code under test is told to find the certificate;
        /// ValidadeDoCertificadoInformado only passes if it names the certificate loaded from the
        /// pfx.
        /// </summary>
        public const string Titular = "CN=EMPRESA TESTE LTDA, O=Teste, C=BR";
        private static readonly string Arquivo = PastaTemporaria.Dados("esocial/certificado.pfx");
        /// <summary>
        /// Under this folder sit certs, with one folder per store, and keypairs, where Dispose
        /// looks for the imported private key.
        /// </summary>
        private static readonly string PastaMono = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ".mono");
        /// <summary>
        /// The link lets the store be opened as "MY" when names are case-sensitive; it points to
        /// the "My" store that certmgr fills.
        /// </summary>
        private readonly string _link = Path.Combine(PastaMono, "certs", "MY");
        /// <summary>
        /// Set only when this fixture made the link, so Dispose never deletes a MY entry that
        /// existed before.
        /// </summary>
        private readonly bool _criouLink;
        public X509Certificate2 Certificado { get; }

        public CertificadoTeste()
        {
            // -c imports the certificate with its key into the user's "My" store using password
            // 1234; if certmgr exits with anything but 0, the fixture fails through the assertion
            // in Executar.
            Executar("certmgr", "-add -c -p 1234 My \"" + Arquivo + "\"");
            // The same pfx is loaded in memory, both to check signatures and so that Dispose can
            // find its public key and remove it from the store.
            Certificado = new X509Certificate2(Arquivo, "1234");
            if (!Directory.Exists(_link))
            {
                // The target is the relative name My, so the link resolves inside the same certs
                // folder.
                Executar("ln", "-s My \"" + _link + "\"");
                _criouLink = true;
            }
        }

        private static void Executar(string programa, string argumentos)
        {
            using (var processo = Process.Start(new ProcessStartInfo(programa, argumentos) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                // Standard output is drained before WaitForExit, so a child writing a lot cannot
                // block on a full pipe.
                processo.StandardOutput.ReadToEnd();
                processo.WaitForExit();
                Assert.Equal(0, processo.ExitCode);
            }
        }

        public void Dispose()
        {
            // The base64 modulus of the public key identifies the key pair; every file in keypairs
            // whose text contains it is deleted.
            var modulo = Convert.ToBase64String(((RSA)Certificado.PublicKey.Key).ExportParameters(false).Modulus);
            foreach (var arquivo in Directory.GetFiles(Path.Combine(PastaMono, "keypairs")).Where(a => File.ReadAllText(a).Contains(modulo)))
                File.Delete(arquivo);
            using (var repositorio = new X509Store("My", StoreLocation.CurrentUser))
            {
                // The store is opened ReadWrite because removing a certificate from it requires
                // write access.
                repositorio.Open(OpenFlags.ReadWrite);
                repositorio.Remove(Certificado);
            }
            if (_criouLink)
                File.Delete(_link);
        }
    }

    /// <summary>
    /// Os metodos eSocial_* de Quarezo.Clarion, como o programa Clarion os chama.
    /// </summary>
    public class ESocialTestes : IClassFixture<CertificadoTeste>, IDisposable
    {
        private const string Cnpj = "11222333000181";
        private const string Cpf = "11144477735";
        private readonly CertificadoTeste _certificado;
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own Clarion and its
        /// own message-box catcher, which Dispose stops.
        /// </summary>
        private readonly Clarion _clarion = new Clarion();
        private readonly CaixasDeMensagem _mensagens = new CaixasDeMensagem();

        public ESocialTestes(CertificadoTeste certificado)
        {
            _certificado = certificado;
            // The certificate is named before any eSocial call, so every event signed in a test
            // uses the imported one.
            _clarion.eSocial_Informar_Certificado(CertificadoTeste.Titular);
        }

        public void Dispose() => _mensagens.Dispose();

        /// <summary>Confere a assinatura com o certificado informado e devolve o documento.</summary>
        private XmlDocument Assinado(string arquivo, string tagEvento, string id)
        {
            var documento = new XmlDocument();
            documento.Load(arquivo);
            var assinatura = new SignedXml(documento);
            assinatura.LoadXml((XmlElement)documento.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0]);
            // With true only the signature is checked against the certificate's key, without chain
            // validation, which a self-signed certificate would fail.
            Assert.True(assinatura.CheckSignature(_certificado.Certificado, true));
            // There must be exactly one reference, pointing at the event element's Id; for
            // example, "ID1" gives "#ID1".
            Assert.Equal("#" + id, assinatura.SignedInfo.References.Cast<Reference>().Single().Uri);
            // The signed element must be the event tag directly under the eSocial root and carry
            // the same Id.
            Assert.Equal(id, documento.SelectSingleNode("/eSocial/" + tagEvento + "/@Id").Value);
            Assert.Equal(Cnpj, documento.SelectSingleNode("//ideEmpregador/nrInscricao").InnerText);
            return documento;
        }

        /// <summary>
        /// Valor returns the first match anywhere in the document; a missing node makes
        /// SelectSingleNode return null and the test fails with an exception.
        /// </summary>
        private static string Valor(XmlDocument documento, string caminho) => documento.SelectSingleNode("//" + caminho).InnerText;

        [Fact]
        public void ValidadeDoCertificadoInformado()
        {
            Assert.Equal(_certificado.Certificado.NotAfter.ToString("dd/MM/yyyy"), _clarion.eSocial_Validade_Certificado(CertificadoTeste.Titular));
        }

        [Fact]
        public void S1000InformacoesDoEmpregador()
        {
            // GerarXml gets a bare file name, so the file lands in this temporary current folder,
            // which is deleted when the block ends.
            using (new PastaTemporaria())
            {
                // Every event test uses the same DadosEnvio arguments apart from the event Id;
                // "Inclusão" makes the XML carry the inclusao block that the assertions read.
                Assert.True(_clarion.eSocial_S1000_DadosEnvio("Inclusão", "ID1", "S.01.00.00", 2, 2, 1, "1.0", 1, Cnpj));
                Assert.True(_clarion.eSocial_S1000_DadosEmpregador("012024", "", "EMPRESA TESTE LTDA", "99", 2062, 4711302, 0, 0, 0, "N", 0, "", ""));
                Assert.True(_clarion.eSocial_S1000_DadosAliqRat(1, 1m, "", "", "", ""));
                Assert.True(_clarion.eSocial_S1000_Contato("FULANO", Cpf, "1133334444", "", "", "f@teste.com.br"));
                Assert.True(_clarion.eSocial_S1000_SoftwareHouse(Cnpj, "QUAREZO", "CICLANO", "1133334444", "3550308", "SP", "c@teste.com.br"));
                Assert.True(_clarion.eSocial_S1000_GerarXml("s1000.xml"));
                var documento = Assinado("s1000.xml", "evtInfoEmpregador", "ID1");
                var cadastro = documento.SelectSingleNode("//inclusao/infoCadastro");
                // Only the first child of infoCadastro is checked, so the assertion also fixes
                // nomeRazao as the first element.
                Assert.Equal("nomeRazao", cadastro.FirstChild.Name);
                Assert.Equal("EMPRESA TESTE LTDA", cadastro.FirstChild.InnerText);
                Assert.Equal(Cpf, Valor(documento, "contato/cpfContato"));
                Assert.Equal(Cnpj, Valor(documento, "softwareHouse/cnpjSoftwareHouse"));
            }
        }

        [Fact]
        public void S1010TabelaDeRubricas()
        {
            using (new PastaTemporaria())
            {
                Assert.True(_clarion.eSocial_S1010_DadosEnvio("Inclusão", "ID2", "S.01.00.00", 2, 2, 1, "1.0", 1, Cnpj));
                Assert.True(_clarion.eSocial_S1010_DadosRubrica("001", "012024", "", "SALARIO", 1000, "P", "11", "11", "11", "00", "S", "S", "S", "S", 100m, "", ""));
                Assert.True(_clarion.eSocial_S1010_Processos("", "", 0, "", "", "", "", "", ""));
                Assert.True(_clarion.eSocial_S1010_GerarXml("s1010.xml"));
                var documento = Assinado("s1010.xml", "evtTabRubrica", "ID2");
                Assert.Equal("001", Valor(documento, "inclusao/ideRubrica/codRubrica"));
                Assert.Equal("SALARIO", Valor(documento, "inclusao/dadosRubrica/descRubrica"));
            }
        }

        [Fact]
        public void S1020TabelaDeLotacoes()
        {
            using (new PastaTemporaria())
            {
                Assert.True(_clarion.eSocial_S1020_DadosEnvio("Inclusão", "ID3", "S.01.00.00", 2, 2, 1, "1.0", 1, Cnpj));
                Assert.True(_clarion.eSocial_S1020_DadosLotacao("LOT01", "012024", "", "LOJA CENTRO", "01", "1", Cnpj, "515", "0115", "", "", "", "", "", ""));
                Assert.True(_clarion.eSocial_S1020_EnderecoLotacao("R", "DAS FLORES", "100", "", "CENTRO", "01001000", "3550308", "SP"));
                Assert.True(_clarion.eSocial_S1020_GerarXml("s1020.xml"));
                var documento = Assinado("s1020.xml", "evtTabLotacao", "ID3");
                Assert.Equal("LOT01", Valor(documento, "inclusao/ideLotacao/codLotacao"));
                Assert.Equal("01001000", Valor(documento, "dadosLotacao/endereco/cep"));
            }
        }

        [Fact]
        public void S1030TabelaDeCargos()
        {
            using (new PastaTemporaria())
            {
                Assert.True(_clarion.eSocial_S1030_DadosEnvio("Inclusão", "ID4", "S.01.00.00", 2, 2, 1, "1.0", 1, Cnpj));
                Assert.True(_clarion.eSocial_S1030_DadosCargo("CAR01", "012024", "", "VENDEDOR", "", ""));
                Assert.True(_clarion.eSocial_S1030_GerarXml("s1030.xml"));
                var documento = Assinado("s1030.xml", "evtTabCargo", "ID4");
                Assert.Equal("CAR01", Valor(documento, "inclusao/ideCargo/codCargo"));
                Assert.Equal("VENDEDOR", Valor(documento, "inclusao/dadosCargo/descCargo"));
            }
        }

        [Fact]
        public void S1040TabelaDeFuncoes()
        {
            using (new PastaTemporaria())
            {
                Assert.True(_clarion.eSocial_S1040_DadosEnvio("Inclusão", "ID5", "S.01.00.00", 2, 2, 1, "1.0", 1, Cnpj));
                Assert.True(_clarion.eSocial_S1040_DadosFuncao("FUN01", "012024", "", "CAIXA", "", ""));
                Assert.True(_clarion.eSocial_S1040_GerarXml("s1040.xml"));
                var documento = Assinado("s1040.xml", "evtTabFuncao", "ID5");
                Assert.Equal("FUN01", Valor(documento, "inclusao/ideFuncao/codFuncao"));
                Assert.Equal("CAIXA", Valor(documento, "inclusao/dadosFuncao/descFuncao"));
            }
        }

        [Fact]
        public void S1050TabelaDeHorarios()
        {
            using (new PastaTemporaria())
            {
                Assert.True(_clarion.eSocial_S1050_DadosEnvio("Inclusão", "ID6", "S.01.00.00", 2, 2, 1, "1.0", 1, Cnpj));
                Assert.True(_clarion.eSocial_S1050_DadosHorarioContratual("HOR01", "012024", "", "0800", "1700", "480", "1", "COMERCIAL", "1", "60", "1200", "1300", "", "", "", ""));
                Assert.True(_clarion.eSocial_S1050_GerarXml("s1050.xml"));
                var documento = Assinado("s1050.xml", "evtTabHorContratual", "ID6");
                Assert.Equal("HOR01", Valor(documento, "inclusao/ideHorContratual/codHorContratual"));
                Assert.Equal("1200", Valor(documento, "horarioIntervalo/inicioIntervalo"));
            }
        }

        [Fact]
        public void S1060TabelaDeEstabelecimentos()
        {
            using (new PastaTemporaria())
            {
                Assert.True(_clarion.eSocial_S1060_DadosEnvio("Inclusão", "ID7", "S.01.00.00", 2, 2, 1, "1.0", 1, Cnpj));
                Assert.True(_clarion.eSocial_S1060_DadosEstabelecimento(1, Cnpj, "012024", "", "515", "0115", "4711302", 1, 1.5m, 0, "", ""));
                Assert.True(_clarion.eSocial_S1060_GerarXml("s1060.xml"));
                var documento = Assinado("s1060.xml", "evtTabEstab", "ID7");
                Assert.Equal("012024", Valor(documento, "inclusao/ideEstab/iniValidade"));
                // The FAP passed as 1.5m must be written with a dot as the decimal separator.
                Assert.Equal("1.5", Valor(documento, "aliqGilrat/fap"));
            }
        }

        [Fact]
        public void S1070TabelaDeProcessos()
        {
            using (new PastaTemporaria())
            {
                Assert.True(_clarion.eSocial_S1070_DadosEnvio("Inclusão", "ID8", "S.01.00.00", 2, 2, 1, "1.0", 1, Cnpj));
                Assert.True(_clarion.eSocial_S1070_InformacoesProcesso("1", "00012345620244036100", "012024", "", "01", "2024-01-15", "N", "SP", "3550308", "01", "1", "", ""));
                Assert.True(_clarion.eSocial_S1070_GerarXml("s1070.xml"));
                var documento = Assinado("s1070.xml", "evtTabProcesso", "ID8");
                Assert.Equal("00012345620244036100", Valor(documento, "inclusao/ideProcesso/nrProcesso"));
                Assert.Equal("SP", Valor(documento, "dadosProcJud/ufVara"));
            }
        }

        [Fact]
        public void DigitoVerificadorErradoDeCpfECnpj()
        {
            // This test generates no file, so it needs no temporary folder; DadosEnvio only opens
            // the event for the checks below.
            Assert.True(_clarion.eSocial_S1000_DadosEnvio("Inclusão", "ID1", "S.01.00.00", 2, 2, 1, "1.0", 1, Cnpj));
            // The CPF differs from the valid Cpf only in its last digit (35 becomes 36); the call
            // must return false and show a message box, which _mensagens closes and records, with
            // Last taking the most recent text.
            Assert.False(_clarion.eSocial_S1000_Contato("FULANO", "11144477736", "", "", "", ""));
            Assert.Contains("Número de CPF (11144477736) inválido", _mensagens.Textos.Last());
            // Likewise the CNPJ differs from the valid Cnpj only in its last digit (81 becomes
            // 82).
            Assert.False(_clarion.eSocial_S1000_SoftwareHouse("11222333000182", "QUAREZO", "", "", "", "SP", ""));
            Assert.Contains("Número de CNPJ (11222333000182) inválido", _mensagens.Textos.Last());
        }
    }
}
