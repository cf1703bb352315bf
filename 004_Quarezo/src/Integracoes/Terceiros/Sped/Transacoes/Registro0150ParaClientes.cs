using System.Linq;
using Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106;
using Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura;

namespace Quarezo.Integracoes.Terceiros.Sped.Transacoes
{
    public static class Registro0150ParaClientes
    {
        /// <summary>
        /// Builds one client per 0150 participant marked "C" or "A" (it has outgoing documents).
        /// </summary>
        public static void Transferir()
        {
            // Each call appends to Clientes.Registros without clearing it or checking for
            // duplicates. A participant marked "A" also becomes a supplier in
            // Registro0150ParaFornecedores.
            foreach (Registro0150 registro0150 in Registros0150.Registros.Where(x => x.CLI_FOR == "C" || x.CLI_FOR == "A"))
            {
                Cliente cliente = new Cliente();

                cliente.Empresa = "";
                // A CNPJ that is only spaces counts as empty, so the participant becomes "F". A
                // null CNPJ or CPF throws on Trim.
                cliente.TipoPessoa = registro0150.CNPJ.Trim() != "" ? "J" : "F";
                cliente.Nome = registro0150.NOME;
                cliente.Endereco = registro0150.END;
                cliente.Bairro = registro0150.BAIRRO;
                cliente.Cep = "";
                cliente.Cidade = "";
                cliente.Uf = Rotinas.PegarSiglaUF(registro0150.COD_MUN);
                // Same key as the notes and items of this participant.
                cliente.CpfCnpj = (registro0150.CNPJ.Trim() + registro0150.CPF.Trim()).PadLeft(14, '0');
                cliente.Ie = registro0150.IE;
                cliente.CodigoMunicipio = registro0150.COD_MUN;
                cliente.Fone = "";
                cliente.CodigoContabil = "";
                // IE is compared as it comes, untrimmed, unlike the CNPJ test above. Only an
                // exactly empty IE gives "N".
                cliente.Contribuinte = registro0150.IE != "" ? "S" : "N";
                cliente.Registro0150 = "";
                cliente.Suframa = registro0150.SUFRAMA;
                cliente.CodigoPais = registro0150.COD_PAIS;
                cliente.Numero = registro0150.NUM;
                cliente.Complemento = registro0150.COMPL;

                Clientes.Registros.Add(cliente);
            }
        }
    }
}
