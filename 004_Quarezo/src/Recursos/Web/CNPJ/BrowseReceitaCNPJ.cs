namespace Quarezo.Recursos.Web.CNPJ
{
    /// <summary>
    /// Consulta do CNPJ na Receita Federal: a janela do captcha de NetUtils.Form1, com o CNPJ
    /// informado; DadosPessoaJuridica e a linha "1J|..." que ela devolve.
    /// </summary>
    public class BrowseReceitaCNPJ : NetUtils.Form1
    {
        public BrowseReceitaCNPJ(string cnpj)
        {
            cpf_cnpj = cnpj;
            is_cpf = false;
        }

        public string DadosPessoaJuridica
        {
            get { return line; }
        }
    }
}
