namespace Quarezo.Integracoes.Terceiros.NFe.Transacoes
{
    public static partial class TagEmiParaFornecedores
    {
        /// <summary>
        /// Fills one supplier record from an NF-e and appends it to the shared list. tipoEmissao
        /// "0" reads the issuer (EMIT); any other value, including null, reads the recipient
        /// (DEST).
        /// </summary>
        static public void Transferir(dynamic conteudoDinamico, string tipoEmissao)
        {

            Integracoes.Sistemas.EscritaFiscal.Estrutura.Fornecedor FornecedorX = new Integracoes.Sistemas.EscritaFiscal.Estrutura.Fornecedor();

            
            if (tipoEmissao == "0")
            {
                //**** Emitente *****
                FornecedorX.Empresa = "";
                FornecedorX.CodigoContabil = "";

                FornecedorX.TipoPessoa = "F";
                // A non-empty IE marks a legal entity ("J"); an empty IE leaves "F".
                if (conteudoDinamico.INFNFE.NFE.EMIT.IE != "")
                { FornecedorX.TipoPessoa = "J"; }


                FornecedorX.Nome = conteudoDinamico.INFNFE.NFE.EMIT.XNOME;
                FornecedorX.Endereco = conteudoDinamico.INFNFE.NFE.EMIT.ENDEREMIT.XLGR;
                FornecedorX.Bairro = conteudoDinamico.INFNFE.NFE.EMIT.ENDEREMIT.XBAIRRO;
                FornecedorX.Cep = conteudoDinamico.INFNFE.NFE.EMIT.ENDEREMIT.CEP;
                FornecedorX.Cidade = conteudoDinamico.INFNFE.NFE.EMIT.ENDEREMIT.XMUN;
                FornecedorX.Uf = conteudoDinamico.INFNFE.NFE.EMIT.ENDEREMIT.UF;
                FornecedorX.CpfCnpj = conteudoDinamico.INFNFE.NFE.EMIT.CNPJ;
                // CNPJ takes precedence; CPF is read only when CNPJ is an empty string.
                if (FornecedorX.CpfCnpj == "")
                {
                    FornecedorX.CpfCnpj = conteudoDinamico.INFNFE.NFE.EMIT.CPF;
                }
                FornecedorX.Ie = conteudoDinamico.INFNFE.NFE.EMIT.IE;
                FornecedorX.Fone = conteudoDinamico.INFNFE.NFE.EMIT.ENDEREMIT.FONE;
                FornecedorX.CodigoMunicipio = conteudoDinamico.INFNFE.NFE.EMIT.ENDEREMIT.CMUN;
                FornecedorX.Complemento = conteudoDinamico.INFNFE.NFE.EMIT.ENDEREMIT.XCPL;
                FornecedorX.Numero = conteudoDinamico.INFNFE.NFE.EMIT.ENDEREMIT.NRO;


            }
            else
            {
                //****** Destinatario *********

                FornecedorX.Empresa = "";
                FornecedorX.CodigoContabil = "";

                FornecedorX.TipoPessoa = "F";
                if (conteudoDinamico.INFNFE.NFE.DEST.IE != "")
                { FornecedorX.TipoPessoa = "J"; }

                FornecedorX.Nome = conteudoDinamico.INFNFE.NFE.DEST.XNOME;
                FornecedorX.Endereco = conteudoDinamico.INFNFE.NFE.DEST.ENDERDEST.XLGR;
                FornecedorX.Bairro = conteudoDinamico.INFNFE.NFE.DEST.ENDERDEST.XBAIRRO;
                FornecedorX.Cidade = conteudoDinamico.INFNFE.NFE.DEST.ENDERDEST.XMUN;
                FornecedorX.Uf = conteudoDinamico.INFNFE.NFE.DEST.ENDERDEST.UF;
                FornecedorX.CpfCnpj = conteudoDinamico.INFNFE.NFE.DEST.CNPJ;
                if (FornecedorX.CpfCnpj == "")
                {
                    FornecedorX.CpfCnpj = conteudoDinamico.INFNFE.NFE.DEST.CPF;
                }
               
                FornecedorX.Ie = conteudoDinamico.INFNFE.NFE.DEST.IE;
                FornecedorX.Fone = conteudoDinamico.INFNFE.NFE.DEST.ENDERDEST.FONE;
                FornecedorX.Complemento = conteudoDinamico.INFNFE.NFE.DEST.ENDERDEST.XCPL;
                FornecedorX.Numero = conteudoDinamico.INFNFE.NFE.DEST.ENDERDEST.NRO;
                FornecedorX.Cep = conteudoDinamico.INFNFE.NFE.DEST.ENDERDEST.CEP;
                if (!string.IsNullOrEmpty(FornecedorX.Cep))
                {
                    // Expects at least 8 digits; a shorter CEP makes Substring throw, so PadRight
                    // never pads. Example: "01310100" becomes "01310-100". Only the recipient's
                    // CEP is formatted; the issuer's is kept as read.
                    FornecedorX.Cep = FornecedorX.Cep.Substring(0, 5).PadRight(5, '0') + "-" + FornecedorX.Cep.Substring(5, 3).PadRight(3, '0');
                }
                FornecedorX.CodigoMunicipio = conteudoDinamico.INFNFE.NFE.DEST.ENDERDEST.CMUN;
                // Expects at least 7 characters and no null; otherwise Substring throws. Example:
                // "3550308" becomes "35-50308". The issuer's code is kept as read.
                FornecedorX.CodigoMunicipio = FornecedorX.CodigoMunicipio.Substring(0, 2).PadRight(2, '0') + "-" + FornecedorX.CodigoMunicipio.Substring(2, 5).PadRight(5, '0');


                

            }

            // These fields are always blank, whichever party was read.
            FornecedorX.AliquotaCreditoPis = "";
            FornecedorX.AliquotaCreditoCofins = "";
            FornecedorX.TipoEnquadramento = "";
            FornecedorX.BeneficioFiscal = "";
            FornecedorX.Registro0150 = "";
            FornecedorX.Suframa = "";
            FornecedorX.CodigoPais = "";

            // Adds to a shared static list with no duplicate check, so each call appends another
            // record.
            Integracoes.Sistemas.EscritaFiscal.Estrutura.Fornecedores.Registros.Add(FornecedorX);

        }

    }
}
