// Stand-in das paginas da Receita Federal (www.receita.fazenda.gov.br) que o NetUtils consulta:
// consulta publica de CPF e comprovante de CNPJ, cada uma com sessao por cookie e captcha.
// Os cadastros vem de dados/receita/cpf.csv e dados/receita/cnpj.csv (campos separados por ';',
// a primeira linha traz os rotulos da pagina; a primeira coluna e o numero consultado).
using System.IO;
using System.Linq;
using System.Text;

namespace WebStandIn
{
    public static class Receita
    {
        public static Resposta Tratar(Requisicao req)
        {
            switch (req.Caminho)
            {
                case "/aplicacoes/ATCTA/cpf/ConsultaPublicaExibir.asp":
                    return Formulario(req, "ConsultaPublica.asp", "txtCPF", "idLetra");
                case "/PessoaJuridica/CNPJ/cnpjreva/Cnpjreva_Solicitacao2.asp":
                    return Formulario(req, "valida.asp", "cnpj", "captcha");
                case "/scripts/captcha/Telerik.Web.UI.WebResource.axd":
                    return Captcha.Imagem(req);
                case "/aplicacoes/ATCTA/cpf/ConsultaPublica.asp":
                    return Consulta(req, "cpf.csv", req.Campo("txtCPF"), req.Campo("idLetra"));
                case "/PessoaJuridica/CNPJ/cnpjreva/valida.asp":
                    return Consulta(req, "cnpj.csv", req.Campo("cnpj"), req.Campo("captcha"));
            }
            return null;
        }

        /// <summary>Pagina de consulta: abre a sessao (cookie) em que o captcha sera sorteado.</summary>
        private static Resposta Formulario(Requisicao req, string acao, string campoNumero, string campoCaptcha)
        {
            var resp = Resposta.Html(Pagina("<form method=post action=\"" + acao + "\"><input name=" + campoNumero + ">"
                + "<img src=\"/scripts/captcha/Telerik.Web.UI.WebResource.axd?type=rca\"><input name=" + campoCaptcha + "><input type=submit value=Consultar></form>"));
            Captcha.Sessao(req, resp);
            return resp;
        }

        private static Resposta Consulta(Requisicao req, string arquivo, string numero, string digitado)
        {
            if (!Captcha.Conferir(req, digitado))
                return Resposta.Html(Pagina("Os caracteres da imagem não foram preenchidos corretamente."));
            var linhas = File.ReadAllLines(Path.Combine(Servidor.PastaDados, "receita", arquivo)).Select(l => l.Split(';')).ToArray();
            var cadastro = linhas.Skip(1).FirstOrDefault(c => Digitos(c[0]) == Digitos(numero));
            if (cadastro == null)
                return Resposta.Html(Pagina("O número informado não consta do cadastro da Receita Federal."));
            var html = new StringBuilder();
            if (arquivo == "cpf.csv")
                html.Append("<span class=\"clConteudoDados\">Nome da Pessoa Física:         " + cadastro[1] + "</span>");
            else
                for (var i = 0; i < cadastro.Length; i++)
                    html.AppendFormat("<td><font face=Arial>{0}</FONT><BR><font face=Arial><B>{1}</B></font></td>\r\n", linhas[0][i], cadastro[i]);
            return Resposta.Html(Pagina(html.ToString()));
        }

        private static string Digitos(string texto) => new string((texto ?? "").Where(char.IsDigit).ToArray());

        private static string Pagina(string corpo) => "<html><body>\r\n" + corpo + "\r\n</body></html>";
    }
}
