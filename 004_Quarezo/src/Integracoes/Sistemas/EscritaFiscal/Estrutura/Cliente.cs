/*
 * Holds a customer's registration and address data as string properties, plus a static list of
 * customers. Every property but Codigo only stores and returns its own field, and all of them
 * start null. Codigo has no field or setter; it reads CpfCnpj on each access. Clientes.Registros
 * is a single list shared across the process, empty until code adds to it.
 */
using System.Collections.Generic;

namespace Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura
{
    /// <summary>
    /// A new Cliente has every field null, and no property checks format or length.
    /// </summary>
    public class Cliente
    {
        private string _empresa;
        private string _tipoPessoa;
        private string _nome;
        private string _endereco;
        private string _bairro;
        private string _cep;
        private string _cidade;
        private string _uf;
        private string _cpfCnpj;
        private string _ie;
        private string _codigoMunicipio;
        private string _fone;
        private string _codigoContabil;
        private string _contribuinte;
        private string _registro0150;
        private string _suframa;
        private string _codigoPais;
        private string _numero;
        private string _complemento;

        public string Empresa
        {
            get 
            {
                return _empresa;
            }
            set 
            {
                _empresa = value;
            }
        }

        /// <summary>
        /// Codigo always mirrors CpfCnpj. After CpfCnpj is set to "123", Codigo returns "123", and
        /// it follows any later change. It returns null while CpfCnpj is unset.
        /// </summary>
        public string Codigo
        {
            get
            {
                return CpfCnpj;
            }
           
        }


        public string TipoPessoa
        {
            get
            {
                return _tipoPessoa;
            }
            set
            {
                _tipoPessoa = value;
            }
        }

        public string Nome
        {
            get
            {
                return _nome;
            }
            set
            {
                _nome = value;
            }
        }

        public string Endereco
        {
            get
            {
                return _endereco;
            }
            set
            {
                _endereco = value;
            }
        }

        public string Bairro
        {
            get
            {
                return _bairro;
            }
            set
            {
                _bairro = value;
            }
        }

        public string Cep
        {
            get
            {
                return _cep;
            }
            set
            {
                _cep = value;
            }
        }

        public string Cidade
        {
            get
            {
                return _cidade;
            }
            set
            {
                _cidade = value;
            }
        }

        public string Uf
        {
            get
            {
                return _uf;
            }
            set
            {
                _uf = value;
            }
        }

        /// <summary>
        /// Also feeds Codigo, so changing this value changes the customer's Codigo too.
        /// </summary>
        public string CpfCnpj
        {
            get
            {
                return _cpfCnpj;
            }
            set
            {
                _cpfCnpj = value;
            }
        }

        public string Ie
        {
            get
            {
                return _ie;
            }
            set
            {
                _ie = value;
            }
        }

        /// <summary>
        /// Stored as a string, so any leading zeros in a municipality code are kept as given.
        /// </summary>
        public string CodigoMunicipio
        {
            get
            {
                return _codigoMunicipio;
            }
            set
            {
                _codigoMunicipio = value;
            }
        }

        public string Fone
        {
            get
            {
                return _fone;
            }
            set
            {
                _fone = value;
            }
        }

        public string CodigoContabil
        {
            get
            {
                return _codigoContabil;
            }
            set
            {
                _codigoContabil = value;
            }
        }

        public string Contribuinte
        {
            get
            {
                return _contribuinte;
            }
            set
            {
                _contribuinte = value;
            }
        }

        /// <summary>
        /// A plain string field; nothing in Cliente fills it from the other properties.
        /// </summary>
        public string Registro0150
        {
            get
            {
                return _registro0150;
            }
            set
            {
                _registro0150 = value;
            }
        }

        public string Suframa
        {
            get
            {
                return _suframa;
            }
            set
            {
                _suframa = value;
            }
        }

        /// <summary>
        /// Held as a string like the other codes. No link to Uf or CodigoMunicipio is enforced.
        /// </summary>
        public string CodigoPais
        {
            get
            {
                return _codigoPais;
            }
            set
            {
                _codigoPais = value;
            }
        }

        public string Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                _numero = value;
            }
        }

        public string Complemento
        {
            get
            {
                return _complemento;
            }
            set
            {
                _complemento = value;
            }
        }
    }

    /// <summary>
    /// Static holder for the shared customer list.
    /// </summary>
    public static class Clientes
    {
        /// <summary>
        /// The list exists from type initialization and starts empty. Nothing prevents two Cliente
        /// entries with the same CpfCnpj, and therefore the same Codigo. The field is not readonly,
        /// so any caller may replace the whole list.
        /// </summary>
        public static List<Cliente> Registros = new List<Cliente>();
    }
}
