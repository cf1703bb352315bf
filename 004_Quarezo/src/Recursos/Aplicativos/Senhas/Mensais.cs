// Stand-in que sempre recusa: a senha mensal e a senha de licenca do produto, e nenhum arquivo
// traz o seu calculo. Nenhuma senha e gerada aqui; Obter devolve sempre "".
namespace Quarezo.Recursos.Aplicativos.Senhas
{
    public class Mensais
    {
        public enum EnumTipoProduto
        {
            SGC,
            SAC
        }

        public string Obter(string cnpjCpf, int mes, int ano, EnumTipoProduto produto)
        {
            return "";
        }
    }
}
