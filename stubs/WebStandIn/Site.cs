using System.IO;
using System.Linq;

namespace WebStandIn
{
    /// <summary>
    /// webdados.php do fornecedor (www.quarezo.example): em JSON, o servidor MySQL do site, que
    /// aqui e o MariaDB local descrito em dados/site/banco.txt (linhas nome=valor; criado por
    /// 004_Quarezo/sql/iniciar.sh).
    /// </summary>
    public static class Site
    {
        public static Resposta Atender(Requisicao req)
        {
            if (req.Caminho != "/webdados.php")
                return null;
            var banco = File.ReadAllLines(Path.Combine(Servidor.PastaDados, "site", "banco.txt"))
                .Where(l => l.Contains("="))
                .ToDictionary(l => l.Split('=')[0].Trim(), l => l.Split('=')[1].Trim());
            return Resposta.Texto(string.Format("{{\"_servidor\":\"{0}\",\"_bancoDados\":\"{1}\",\"_usuario\":\"{2}\",\"_senha\":\"{3}\"}}",
                banco["servidor"], banco["banco"], banco["usuario"], banco["senha"]), "application/json");
        }
    }
}
