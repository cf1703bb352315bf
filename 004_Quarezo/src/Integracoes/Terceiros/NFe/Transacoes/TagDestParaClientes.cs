/*
 * Builds one Cliente from the recipient (DEST) block of a dynamic NF-e object and appends it to
 * the shared Clientes.Registros list, deriving person type and a zero-padded tax ID along the way.
 */
using System.Dynamic;
using Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura;

namespace Quarezo.Integracoes.Terceiros.NFe.Transacoes
{
    public static class TagDestParaClientes
    {
        public static void Transferir(dynamic conteudoDinamico)
        {
            // Starts as a natural person ("F") and switches to "J" only when a state registration
            // exists.
            var sco = new Cliente
                          {
                              Empresa = "",
                              TipoPessoa = "F"
                          };
            if (conteudoDinamico.NFE.INFNFE.DEST.IE != "" && conteudoDinamico.NFE.INFNFE.DEST.IE != null)
            {
                sco.TipoPessoa = "J";
            }
            sco.Nome = conteudoDinamico.NFE.INFNFE.DEST.XNOME;
            sco.Endereco = conteudoDinamico.NFE.INFNFE.DEST.ENDERDEST.XLGR;
            sco.Bairro = conteudoDinamico.NFE.INFNFE.DEST.ENDERDEST.XBAIRRO;
            sco.Cep = conteudoDinamico.NFE.INFNFE.DEST.ENDERDEST.CEP;
            sco.Cidade = conteudoDinamico.NFE.INFNFE.DEST.ENDERDEST.XMUN;
            sco.Uf = conteudoDinamico.NFE.INFNFE.DEST.ENDERDEST.UF;
            sco.CpfCnpj = conteudoDinamico.NFE.INFNFE.DEST.CNPJ;
            // CNPJ takes precedence; CPF is read only when CNPJ is null or empty.
            if (string.IsNullOrEmpty(sco.CpfCnpj))
            {
                sco.CpfCnpj = conteudoDinamico.NFE.INFNFE.DEST.CPF;
            }
            if(!string.IsNullOrEmpty(sco.CpfCnpj))
            {
                // Trimming before padding keeps spaces out of the count, e.g. an 11-digit CPF
                // "12345678901" becomes "00012345678901".
                sco.CpfCnpj = sco.CpfCnpj.Trim().PadLeft(14,'0');
            }    
            sco.Ie = conteudoDinamico.NFE.INFNFE.DEST.IE;

            sco.CodigoMunicipio = conteudoDinamico.NFE.INFNFE.DEST.ENDERDEST.CMUN;
            sco.Fone = conteudoDinamico.NFE.INFNFE.DEST.ENDERDEST.FONE;
            // These fields have no source in the recipient block, so they are stored as empty
            // strings.
            sco.CodigoContabil = "";
            sco.Contribuinte = "";
            sco.Registro0150 = "";
            sco.Suframa = "";
            sco.CodigoPais = "";
            sco.Numero = conteudoDinamico.NFE.INFNFE.DEST.ENDERDEST.NRO;
            sco.Complemento = conteudoDinamico.NFE.INFNFE.DEST.ENDERDEST.XCPL;
            // Each call appends a new record, even for a recipient already present.
            Clientes.Registros.Add(sco);
        }

    }
}
