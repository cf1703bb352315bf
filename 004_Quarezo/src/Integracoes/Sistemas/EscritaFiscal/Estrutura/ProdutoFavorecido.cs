using System.Collections.Generic;


namespace Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura
{
    /// <summary>
    /// One supplier's own product code mapped to its description, invoice type and EAN codes; every
    /// field is a plain string with no validation, so null or empty values pass through as given.
    /// </summary>
    public class ProdutoFavorecido
    {
        private string _cpfCnpj;                     // CNPJ/CPF do fornecedor
        private string _produto;                     // Código do produto utilizado pelo fornecedor 
        private string _descricao;                   // Descrição / apelido do código utilizado pelo fornecedor  
        private string _tipoNf;                      // Tipo de nota fiscal do fornecedor 
        private string _ean;                         // Código do EAN
        private string _eanTrib;                     // Código do EAN tributado  

        public string CpfCnpj
        {
            get => _cpfCnpj;
            set => _cpfCnpj = value;
        }

        public string Produto
        {
            get => _produto;
            set => _produto = value;
        }

        public string Descricao
        {
            get => _descricao;
            set => _descricao = value;
        }

        public string TipoNf
        {
            get => _tipoNf;
            set => _tipoNf = value;
        }

        public string Ean
        {
            get => _ean;
            set => _ean = value;
        }

        public string EanTrib
        {
            get => _eanTrib;
            set => _eanTrib = value;
        }
    }


    /// <summary>
    /// Produtos do fornecedor (bonificações e trocas)
    /// </summary>
    public static class ProdutosFavorecidos
    {
        /// <summary>
        /// Shared static list filled for a later export; nothing clears it or checks duplicates,
        /// and List&lt;T&gt; is not thread-safe, so callers must clear it between runs and avoid
        /// concurrent adds.
        /// </summary>
        public static List<ProdutoFavorecido> Registros = new List<ProdutoFavorecido>();
    }
}
