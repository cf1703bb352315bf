/*
 * Builds one supplier record from an NF-e held in a dynamic object and appends it to the shared
 * static list Fornecedores.Registros. The tipoEmissao value chooses the party: "0" reads the EMIT
 * (issuer) block, and any other value reads the DEST (recipient) block. Both branches follow the
 * same rules: person type from IE, CNPJ falling back to CPF, and 14-digit padding. Fields the
 * invoice does not supply are set to empty strings before the record is added.
 */
namespace Quarezo.Integracoes.Terceiros.NFe.Transacoes
{
    public static partial class TagEmiParaFornecedores
    {
        /// <summary>
        /// Member access on conteudoDinamico is bound at runtime, so the compiler checks none of
        /// the NFE.INFNFE paths. The method returns nothing, and its only effect is the Add at the
        /// end.
        /// </summary>
        static public void Transferir(dynamic conteudoDinamico, string tipoEmissao)
        {

            Integracoes.Sistemas.EscritaFiscal.Estrutura.Fornecedor FornecedorX = new Integracoes.Sistemas.EscritaFiscal.Estrutura.Fornecedor();

            
            // This is an exact string comparison. Null, " 0" or "1" all fall into the recipient
            // branch.
            if (tipoEmissao == "0")
            {
                //**** Emitente *****
                FornecedorX.Empresa = "";
                FornecedorX.CodigoContabil = "";

                FornecedorX.TipoPessoa = "F";
                // A non-empty IE marks a legal entity ("J"); an empty or absent IE leaves "F".
                if (conteudoDinamico.NFE.INFNFE.EMIT.IE != "" && conteudoDinamico.NFE.INFNFE.EMIT.IE != null)
                { FornecedorX.TipoPessoa = "J"; }


                FornecedorX.Nome = conteudoDinamico.NFE.INFNFE.EMIT.XNOME;
                FornecedorX.Endereco = conteudoDinamico.NFE.INFNFE.EMIT.ENDEREMIT.XLGR;
                FornecedorX.Bairro = conteudoDinamico.NFE.INFNFE.EMIT.ENDEREMIT.XBAIRRO;
                FornecedorX.Cep = conteudoDinamico.NFE.INFNFE.EMIT.ENDEREMIT.CEP;
                FornecedorX.Cidade = conteudoDinamico.NFE.INFNFE.EMIT.ENDEREMIT.XMUN;
                FornecedorX.Uf = conteudoDinamico.NFE.INFNFE.EMIT.ENDEREMIT.UF;
                FornecedorX.CpfCnpj = conteudoDinamico.NFE.INFNFE.EMIT.CNPJ;
                // CNPJ takes precedence; CPF is read only when CNPJ is null or empty.
                if (string.IsNullOrEmpty(FornecedorX.CpfCnpj))
                {
                    FornecedorX.CpfCnpj = conteudoDinamico.NFE.INFNFE.EMIT.CPF;
                }
                // Pads to 14 digits, the key the notes use, so an 11-digit CPF gets "000" in front.
                FornecedorX.CpfCnpj = FornecedorX.CpfCnpj?.Trim().PadLeft(14, '0');
                FornecedorX.Ie = conteudoDinamico.NFE.INFNFE.EMIT.IE;
                FornecedorX.Fone = conteudoDinamico.NFE.INFNFE.EMIT.ENDEREMIT.FONE;
                FornecedorX.CodigoMunicipio = conteudoDinamico.NFE.INFNFE.EMIT.ENDEREMIT.CMUN;
                FornecedorX.Complemento = conteudoDinamico.NFE.INFNFE.EMIT.ENDEREMIT.XCPL;
                FornecedorX.Numero = conteudoDinamico.NFE.INFNFE.EMIT.ENDEREMIT.NRO;


            }
            else
            {
                //****** Destinatario *********

                FornecedorX.Empresa = "";
                FornecedorX.CodigoContabil = "";

                FornecedorX.TipoPessoa = "F";
                // Same rule as the issuer branch. A whitespace-only IE is not empty, so it still
                // yields "J".
                if (conteudoDinamico.NFE.INFNFE.DEST.IE != "" && conteudoDinamico.NFE.INFNFE.DEST.IE != null)
                { FornecedorX.TipoPessoa = "J"; }

                FornecedorX.Nome = conteudoDinamico.NFE.INFNFE.DEST.XNOME;
                FornecedorX.Endereco = conteudoDinamico.NFE.INFNFE.DEST.ENDERDEST.XLGR;
                FornecedorX.Bairro = conteudoDinamico.NFE.INFNFE.DEST.ENDERDEST.XBAIRRO;
                FornecedorX.Cidade = conteudoDinamico.NFE.INFNFE.DEST.ENDERDEST.XMUN;
                FornecedorX.Uf = conteudoDinamico.NFE.INFNFE.DEST.ENDERDEST.UF;
                FornecedorX.CpfCnpj = conteudoDinamico.NFE.INFNFE.DEST.CNPJ;
                if (string.IsNullOrEmpty(FornecedorX.CpfCnpj))
                {
                    FornecedorX.CpfCnpj = conteudoDinamico.NFE.INFNFE.DEST.CPF;
                }
                // PadLeft never truncates, so a value longer than 14 characters stays as it is. If
                // both CNPJ and CPF are null, the ?. operator leaves CpfCnpj null rather than
                // throwing.
                FornecedorX.CpfCnpj = FornecedorX.CpfCnpj?.Trim().PadLeft(14, '0');
               
                FornecedorX.Ie = conteudoDinamico.NFE.INFNFE.DEST.IE;
                FornecedorX.Fone = conteudoDinamico.NFE.INFNFE.DEST.ENDERDEST.FONE;
                FornecedorX.Complemento = conteudoDinamico.NFE.INFNFE.DEST.ENDERDEST.XCPL;
                FornecedorX.Numero = conteudoDinamico.NFE.INFNFE.DEST.ENDERDEST.NRO;
                FornecedorX.Cep = conteudoDinamico.NFE.INFNFE.DEST.ENDERDEST.CEP;
                FornecedorX.CodigoMunicipio = conteudoDinamico.NFE.INFNFE.DEST.ENDERDEST.CMUN;


                

            }

            // These fields have no NF-e source in either branch. They get empty strings so the
            // record never carries nulls for them.
            FornecedorX.AliquotaCreditoPis = "";
            FornecedorX.AliquotaCreditoCofins = "";
            FornecedorX.TipoEnquadramento = "";
            FornecedorX.BeneficioFiscal = "";
            FornecedorX.Registro0150 = "";
            FornecedorX.Suframa = "";
            FornecedorX.CodigoPais = "";

            // Every call appends a new entry without looking for an existing record with the same
            // CpfCnpj. Processing the same party twice therefore yields two records.
            Integracoes.Sistemas.EscritaFiscal.Estrutura.Fornecedores.Registros.Add(FornecedorX);

        }

    }
}
