/*
 * Shared static list of Produto records that ArquivoProdutos writes out and then empties.
 */
using System.Collections.Generic;

namespace Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura
{
    public static class Produtos
    {
        public static List<Produto> Registros = new List<Produto>();
    }
}
