namespace Quarezo.Recursos.Web.NEe.Classes
{
    /// <summary>
    /// Dados do emitente lidos da página da NF-e: os mesmos rótulos do destinatário, no bloco do
    /// emitente, e mais nome fantasia, município do fato gerador do ICMS e regime tributário
    /// ("código - descrição").
    /// </summary>
    public class DadosEmitente : DadosDestinatario
    {
        public DadosEmitente(string site) : base(site, RegexPadroes.SepararInfDadosEmitente)
        {
        }

        public string NomeFantasia { get; private set; } = "";
        public string MunicipioICMS { get; private set; } = "";
        public string Regime { get; private set; } = "";

        protected override void Atribuir(string rotulo, string valor)
        {
            switch (rotulo)
            {
                case "Nome Fantasia":
                    NomeFantasia = valor;
                    break;
                case "Município da Ocorrência do Fato Gerador do ICMS":
                    MunicipioICMS = valor;
                    break;
                case "Código de Regime Tributário":
                    Regime = valor;
                    break;
                default:
                    base.Atribuir(rotulo, valor);
                    break;
            }
        }
    }
}
