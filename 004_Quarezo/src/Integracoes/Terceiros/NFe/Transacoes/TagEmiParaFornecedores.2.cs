namespace Quarezo.Integracoes.Terceiros.NFe.Transacoes
{
    public static partial class TagEmiParaFornecedores
    {
    }
}
