/*
 * Holds a record of twenty-two stored text values and keeps a process-wide list of such records.
 * All but one of the properties are plain get/set pass-throughs with no checks or conversion.
 * Codigo has no field or setter of its own and reads CpfCnpj, so the two always return the same
 * value. Fornecedores.Registros is a single static list that every caller shares.
 */
using System.Collections.Generic;

namespace Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura
{
    /// <summary>
    /// There is no constructor, so every field defaults to null and any value not assigned reads
    /// back as null.
    /// </summary>
    public class Fornecedor
    {
        private string _empresa;                            // EMPRESA
      
        private string _codigoContabil;                     // CODIGO_CONTABIL (Nº Contábil)

        private string _tipoPessoa;                         // TIPO_PESSOA
   
        private string _nome;                               // NOME
    
        private string _endereco;                           // ENDERECO
   
        private string _bairro;                             // BAIRRO
    
        private string _cep;                                // CEP
       
        private string _cidade;                             // CIDADE
       
        private string _uf;                                 // UF
    
        private string _cpfCnpj;                            // CPF_CGC
      
        private string _ie;                                 // INSCRICAOEST
       
        private string _fone;                               // TELEFONE
        
        private string _codigoMunicipio;                   // CODIGO_MUNIC

        private string _aliquotaCreditoPis;                // PPSCRED

        private string _aliquotaCreditoCofins;             // PCOFINSCRED

        private string _tipoEnquadramento;                 // ENQUADRAMENTO

        private string _beneficioFiscal;                   // BENEFICIO_FISCAL 
    
        private string _registro0150;                      // REG_0150

        private string _suframa;                           // SUFRAMA
   
        private string _codigoPais;                        // COD_PAIS

        private string _numero;                            // NUMERO

        private string _complemento;                       // COMPLEMENTO


        public string Empresa
        {
            get => _empresa;
            set => _empresa = value;
        }

        /// <summary>
        /// Derived on each read rather than stored. For example, after CpfCnpj is set to "12345",
        /// Codigo returns "12345". While CpfCnpj is unset, Codigo returns null. It has no setter,
        /// so the only way to change Codigo is to change CpfCnpj.
        /// </summary>
        public string Codigo
        {
            get => CpfCnpj;
        }

        public string CodigoContabil
        {
            get => _codigoContabil;
            set => _codigoContabil = value;
        }

        public string TipoPessoa
        {
            get => _tipoPessoa;
            set => _tipoPessoa = value;
        }

        public string Nome
        {
            get => _nome;
            set => _nome = value;
        }

        public string Endereco
        {
            get => _endereco;
            set => _endereco = value;
        }

        public string Bairro
        {
            get => _bairro;
            set => _bairro = value;
        }

        public string Cep
        {
            get => _cep;
            set => _cep = value;
        }

        public string Cidade
        {
            get => _cidade;
            set => _cidade = value;
        }

        public string Uf
        {
            get => _uf;
            set => _uf = value;
        }

        /// <summary>
        /// Assigning this also changes what Codigo returns, because Codigo reads this property on
        /// every call.
        /// </summary>
        public string CpfCnpj
        {
            get => _cpfCnpj;
            set => _cpfCnpj = value;
        }

        public string Ie
        {
            get => _ie;
            set => _ie = value;
        }

        public string Fone
        {
            get => _fone;
            set => _fone = value;
        }

        public string CodigoMunicipio
        {
            get => _codigoMunicipio;
            set => _codigoMunicipio = value;
        }

        /// <summary>
        /// The rates are kept as text and never converted here, so any arithmetic on them needs the
        /// caller to parse them first.
        /// </summary>
        public string AliquotaCreditoPis
        {
            get => _aliquotaCreditoPis;
            set => _aliquotaCreditoPis = value;
        }

        public string AliquotaCreditoCofins
        {
            get => _aliquotaCreditoCofins;
            set => _aliquotaCreditoCofins = value;
        }

        public string TipoEnquadramento
        {
            get => _tipoEnquadramento;
            set => _tipoEnquadramento = value;
        }

        public string BeneficioFiscal
        {
            get => _beneficioFiscal;
            set => _beneficioFiscal = value;
        }

        public string Registro0150
        {
            get => _registro0150;
            set => _registro0150 = value;
        }

        public string Suframa
        {
            get => _suframa;
            set => _suframa = value;
        }

        public string CodigoPais
        {
            get => _codigoPais;
            set => _codigoPais = value;
        }

        /// <summary>
        /// Numero and Complemento are held separately from Endereco, and nothing here joins them,
        /// so a full address means reading all three.
        /// </summary>
        public string Numero
        {
            get => _numero;
            set => _numero = value;
        }

        public string Complemento
        {
            get => _complemento;
            set => _complemento = value;
        }
    }

    public static class Fornecedores
    {
        /// <summary>
        /// Created once, on first use of the static class. The field is not readonly, so a caller
        /// may swap in a different list, and nothing here clears it, so entries remain until
        /// removed.
        /// </summary>
        public static List<Fornecedor> Registros = new List<Fornecedor>();
    }
}
