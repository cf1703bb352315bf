using System.IO;
using System.Text;
using Xunit;

namespace Quarezo.Testes
{
    /// <summary>
    /// Ferramentas web de Quarezo.Clarion contra o stand-in web.
    /// </summary>
    public class FerramentasWebTestes
    {
        [Fact]
        public void GeocodificacaoDevolveCoordenadasDoEnderecoConhecidoEVazioParaDesconhecido()
        {
            using (new ServidorWeb())
            {
                var clarion = new Clarion();
                clarion.GeocodificacaoCodificar("Av Paulista", "1000", "Bela Vista", "01310-100", "São Paulo", "SP");
                Assert.Equal("-23.5613991", clarion.GeocodificacaoLatitude());
                Assert.Equal("-46.6565712", clarion.GeocodificacaoLongitude());

                clarion.GeocodificacaoCodificar("Rua Inexistente", "1", "", "99999-999", "Lugar Nenhum", "XX");
                Assert.Equal("", clarion.GeocodificacaoLatitude());
                Assert.Equal("", clarion.GeocodificacaoLongitude());
            }
        }

        [Fact]
        public void CotacaoDolarDevolveOitoValoresDeDezPosicoes()
        {
            using (new ServidorWeb())
                Assert.Equal("    5,4321    5,4330    5,5100    5,6900    1,0850    1,0860    5,8950    5,9010", new Clarion().CotacaoDolar());
        }

        [Fact]
        public void ConverterAsciiToUtf8GravaOsAcentosEmUtf8()
        {
            using (var pasta = new PastaTemporaria())
            {
                File.WriteAllBytes("origem.txt", Encoding.GetEncoding(1252).GetBytes("Razão Social: JOSÉ & CIA"));
                new Clarion().ConverterAsciiToUtf8("origem.txt", "destino.txt");
                // The source is written in code page 1252, and the result must read back as UTF-8
                // without a BOM.
                Assert.Equal("Razão Social: JOSÉ & CIA", File.ReadAllText("destino.txt", new UTF8Encoding(false)));
            }
        }

        [Fact]
        public void ObterDadosPeloCnpjDevolveALinhaDaEmpresa()
        {
            using (new ServidorWeb())
            using (ServidorWeb.ResponderCaptcha())
            {
                Assert.StartsWith("1J|MATRIZ    |01/02/2003|EMITENTE EXEMPLO LTDA", new Clarion().ObterDadosPeloCnpj("12345678000195"));
            }
        }
    }
}
