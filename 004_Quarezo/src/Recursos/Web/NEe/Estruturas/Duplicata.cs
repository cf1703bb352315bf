namespace Quarezo.Recursos.Web.NEe.Estruturas
{
    /// <summary>
    /// Uma duplicata da fatura, como lida da página da NF-e (DadosFatura) e gravada no XML
    /// (ArquivoXML): número, vencimento e valor, em texto.
    /// </summary>
    public class Duplicata
    {
        public string Numero { get; set; } = "";
        public string Vencimento { get; set; } = "";
        public string Valor { get; set; } = "";
    }
}
