using System.Linq;

namespace NetUtils.Util
{
    /// <summary>
    /// Conferência dos dígitos verificadores de CPF e CNPJ
    /// </summary>
    public static class Valida
    {
        /// <summary>
        /// CNPJ com 14 dígitos (a máscara é ignorada) e os dois verificadores corretos
        /// </summary>
        public static bool CNPJ(string cnpj)
        {
            string numero = Digitos(cnpj);
            return numero.Length == 14 && Confere(numero, 12, 9) && Confere(numero, 13, 9);
        }

        /// <summary>
        /// CPF com 11 dígitos (a máscara é ignorada) e os dois verificadores corretos
        /// </summary>
        public static bool CPF(string cpf)
        {
            string numero = Digitos(cpf);
            return numero.Length == 11 && Confere(numero, 9, 11) && Confere(numero, 10, 11);
        }

        private static string Digitos(string texto)
        {
            return texto == null ? "" : new string(texto.Where(char.IsDigit).ToArray());
        }

        /// <summary>
        /// Módulo 11 sobre os dígitos antes de posicao, com pesos de 2 até pesoMaximo da direita para a esquerda
        /// </summary>
        private static bool Confere(string numero, int posicao, int pesoMaximo)
        {
            int soma = 0;
            int peso = 2;
            for (int i = posicao - 1; i >= 0; i--)
            {
                soma += (numero[i] - '0') * peso;
                peso = peso == pesoMaximo ? 2 : peso + 1;
            }
            int resto = soma % 11;
            return numero[posicao] - '0' == (resto < 2 ? 0 : 11 - resto);
        }
    }
}
