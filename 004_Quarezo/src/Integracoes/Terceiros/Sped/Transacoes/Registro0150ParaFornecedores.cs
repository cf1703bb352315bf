using System.Linq;
using Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106;
using Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura;

namespace Quarezo.Integracoes.Terceiros.Sped.Transacoes
{
    public static class Registro0150ParaFornecedores
    {
        /// <summary>
        /// Builds one supplier per 0150 participant marked "F" or "A" (it has incoming documents).
        /// </summary>
        public static void Transferir()
        {
            // Each call appends to Fornecedores.Registros without clearing it or checking for
            // duplicates. A participant marked "A" also becomes a client in
            // Registro0150ParaClientes.
            foreach (Registro0150 registro0150 in Registros0150.Registros.Where(x => x.CLI_FOR == "F" || x.CLI_FOR == "A"))
            {
                Fornecedor fornecedor = new Fornecedor();

                fornecedor.Empresa = "";
                fornecedor.CodigoContabil = "";
                // A CNPJ that is only spaces counts as empty, so the participant becomes "F". A
                // null CNPJ or CPF throws on Trim.
                fornecedor.TipoPessoa = registro0150.CNPJ.Trim() != "" ? "J" : "F";
                fornecedor.Nome = registro0150.NOME;
                fornecedor.Endereco = registro0150.END;
                fornecedor.Bairro = registro0150.BAIRRO;
                fornecedor.Cep = "";
                fornecedor.Cidade = "";
                fornecedor.Uf = Rotinas.PegarSiglaUF(registro0150.COD_MUN);
                // Same key as the notes and items of this participant.
                fornecedor.CpfCnpj = (registro0150.CNPJ.Trim() + registro0150.CPF.Trim()).PadLeft(14, '0');
                // IE is copied untrimmed. The supplier has no Contribuinte flag, unlike the client
                // built from the same record.
                fornecedor.Ie = registro0150.IE;
                fornecedor.Fone = "";
                fornecedor.CodigoMunicipio = registro0150.COD_MUN;
                fornecedor.AliquotaCreditoPis = "";
                fornecedor.AliquotaCreditoCofins = "";
                fornecedor.TipoEnquadramento = "";
                fornecedor.BeneficioFiscal = "";
                fornecedor.Registro0150 = "";
                fornecedor.Suframa = registro0150.SUFRAMA;
                fornecedor.CodigoPais = registro0150.COD_PAIS;
                fornecedor.Numero = registro0150.NUM;
                fornecedor.Complemento = registro0150.COMPL;

                Fornecedores.Registros.Add(fornecedor);
            }
        }
    }
}
