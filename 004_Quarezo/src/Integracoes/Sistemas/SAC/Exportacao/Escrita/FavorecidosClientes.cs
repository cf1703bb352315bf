using System;
using Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura;

namespace Quarezo.Integracoes.Sistemas.SAC.Exportacao.Escrita
{
    /// <summary>
    /// Classe responsável por Exportar clientes e/ou fornecedores
    /// para a escrita fiscal.
    /// </summary>
    public class FavorecidosClientes
    {
        /// <summary>
        /// Método responsável por adicionar o cliente para 
        /// posteriormente realizar a geração do arquivo fiscal para exportação.
        /// </summary>
        /// <param name="empresa">Nome da empresa</param>
        /// <param name="tipoPessoa">Tipo de Pessoa F ou J</param>
        /// <param name="nome">Nome do cliente</param>
        /// <param name="endereco">Endereço</param>
        /// <param name="bairro">Bairro</param>
        /// <param name="cep">Cep</param>
        /// <param name="cidade">Cidade</param>
        /// <param name="uf">UF</param>
        /// <param name="cpfCnpj">Cpf/Cnpj</param>
        /// <param name="ie">IE</param>
        /// <param name="codigoMunicipio">Código do Município</param>
        /// <param name="fone">Telefone</param>
        /// <param name="codigoContabil">Códida Contábil</param>
        /// <param name="contribuinte">Contribuinte</param>
        /// <param name="registro0150">Integração com o Registro 0150 do SPED</param>
        /// <param name="suframa">Suframa</param>
        /// <param name="codigoPais">Código do país</param>
        /// <param name="numero">Número</param>
        /// <param name="complemento">Complemento</param>
        public void Adicionar(
            string empresa,
            string tipoPessoa,
                string nome,
            string endereco,
            string bairro,
            string cep,
            string cidade,
            string uf,
            string cpfCnpj,
            string ie,
            string codigoMunicipio,
            string fone,
            string codigoContabil,
            string contribuinte,
            string registro0150,
            string suframa,
            string codigoPais,
            string numero,
            string complemento
            )
        {

            // Errors are only shown to the user. The client is then not added.
            try
            {
                // Fields are copied unchanged. Formatting to fixed widths happens when the file is
                // generated.
                Cliente c = new Cliente();
                c.Empresa = empresa;
                c.TipoPessoa = tipoPessoa;
                c.Nome = nome;
                c.Endereco = endereco;
                c.Bairro = bairro;
                c.Cep = cep;
                c.Cidade = cidade;
                c.Uf = uf;
                c.CpfCnpj = cpfCnpj;
                c.Ie = ie;
                c.CodigoMunicipio = codigoMunicipio;
                c.Fone = fone;
                c.CodigoContabil = codigoContabil;
                c.Contribuinte = contribuinte;
                c.Registro0150 = registro0150;
                c.Suframa = suframa;
                c.CodigoPais = codigoPais;
                c.Numero = numero;
                c.Complemento = complemento;
                // Records build up in a shared static list until Gerar writes and clears them.
                Clientes.Registros.Add(c);
            }
            catch
                (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Método responsável por Gerar o arquivo fiscal de clientes
        /// </summary>
        public void Gerar()
        {

            // Shows how many clients are about to be written.
            System.Windows.Forms.MessageBox.Show(Clientes.Registros.Count.ToString());

            //  Gera o arquivo fiscal
            EscritaFiscal.LayoutTXT.ArquivoClientes.Gerar("C:\\QUAREZO\\OUTROS\\CLIENTE.TXT");

            // Realiza limpeza nos registros.
            Clientes.Registros.Clear();

        }

    }
}
