using System;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace Quarezo.Testes
{
    public class SpedContribuicoesTestes
    {
        private static string[] Gerar(PastaTemporaria pasta)
        {
            new Clarion.SpedContribuicoes().GerarArquivoSped("sped.txt");
            return File.ReadAllLines(Path.Combine(pasta.Caminho, "sped.txt"), Encoding.GetEncoding(1252));
        }

        [Fact]
        public void RoteiroDoProgramaGeraArquivoDaEfdContribuicoes()
        {
            using (var pasta = new PastaTemporaria())
            {
                var console = pasta.Executar("ClarionHost.exe", "\"" + PastaTemporaria.Dados("sped/contribuicoes.txt") + "\"");

                Assert.DoesNotContain("Exception", console);
                var linhas = File.ReadAllLines(Path.Combine(pasta.Caminho, "sped-contribuicoes.txt"), Encoding.GetEncoding(1252));
                Assert.Equal("|0000|006|0|||01052024|31052024|Comércio Exemplo Ltda|12345678000195|SP|3550308||00|1|", linhas[0]);
                Assert.Equal("0000 0001 0100 0110 0140 0150 0200 0990 A001 A010 A100 A170 A990 C001 C010 C100 C170 C170 C990 D001 D990 "
                    + "F001 F990 I001 I990 M001 M200 M210 M400 M410 M990 P001 P990 1001 1990 9001",
                    string.Join(" ", linhas.Take(36).Select(l => l.Substring(1, 4))));
                Assert.Equal("|A100|0|1|F001|00|1||55|AB12CD34|06052024|06052024|500,00||0,00|500,00|8,25|500,00|38,00|0,00|0,00|25,00|", linhas[10]);
                Assert.Equal(new[] { "|0990|8|", "|A990|5|", "|C990|6|", "|M990|6|", "|1990|2|" }, linhas.Where(l => l.StartsWith("|0990") || l.StartsWith("|A990") || l.StartsWith("|C990") || l.StartsWith("|M990") || l.StartsWith("|1990")));
                Assert.Contains("|9900|C170|2|", linhas);
                Assert.Equal(new[] { "|9900|9900|38|", "|9900|9990|1|", "|9900|9999|1|", "|9990|41|", "|9999|76|" }, linhas.Skip(71));
            }
        }

        [Fact]
        public void RegistrosDeDoisEstabelecimentosFicamSeparados()
        {
            using (var pasta = new PastaTemporaria())
            {
                var sped = new Clarion.SpedContribuicoes();
                sped.Bloco0Reg0140("01", "Matriz", "12345678000195", "SP", "", 3550308, "", "");
                sped.Bloco0Reg0140("02", "Filial", "12345678000276", "RJ", "", 3304557, "", "");
                sped.Bloco0Reg0190("12345678000276", "KG", "Quilo");
                sped.Bloco0Reg0190("12345678000195", "UN", "Unidade");
                sped.BlocoARegA010("12345678000195");
                sped.BlocoARegA010("12345678000276");
                foreach (var cnpj in new[] { "12345678000276", "12345678000195" })
                    sped.BlocoARegA100(cnpj, 1, 0, "C001", "00", "1", "", cnpj.Substring(8, 4), "", new DateTime(2024, 5, 6), new DateTime(2024, 5, 6), 100m, 0, 100m, 1.65m, 100m, 7.6m, 0, 0, 0);

                var linhas = Gerar(pasta);

                Assert.Equal(new[] { "|0140|01|Matriz|12345678000195|SP||3550308|||", "|0190|UN|Unidade|", "|0140|02|Filial|12345678000276|RJ||3304557|||", "|0190|KG|Quilo|" }, linhas.Skip(1).Take(4));
                Assert.Equal(new[] { "A010 12345678000195", "A100 0001", "A010 12345678000276", "A100 0002" },
                    linhas.Skip(7).Take(4).Select(l => l.Substring(1, 4) + " " + l.Split('|')[l.StartsWith("|A010") ? 2 : 8]));
            }
        }

        [Fact]
        public void M400EM410TemCamposProprios()
        {
            using (var pasta = new PastaTemporaria())
            {
                var sped = new Clarion.SpedContribuicoes();
                sped.BlocoMRegM400("06", 200m, "3.01", "Isenta");
                sped.BlocoMRegM400("07", 50m, "3.02", "Com suspensao");
                sped.BlocoMRegM410("06", "101", 200m, "3.01", "Livros");

                var linhas = Gerar(pasta);

                Assert.Equal(new[] { "|M001|0|", "|M400|06|200,00|3.01|Isenta|", "|M410|101|200,00|3.01|Livros|", "|M400|07|50,00|3.02|Com suspensao|", "|M990|5|" },
                    linhas.SkipWhile(l => !l.StartsWith("|M001")).Take(5));
            }
        }
    }
}
