/*
 * Describes one party record as flat string properties, and keeps even the PIS and COFINS credit
 * rates as text. Every property can be set except Codigo, which is worked out from CpfCnpj each
 * time it is read.
 */
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura
{
    public class Participante
    {
        public string Empresa { get; set; }
        /// <summary>
        /// Takes the first six characters of CpfCnpj on every read, so "12345678000199" gives
        /// "123456". It throws if CpfCnpj is null or shorter than six characters, so CpfCnpj must
        /// be set before Codigo is read.
        /// </summary>
        public string Codigo { get { return this.CpfCnpj.Substring(0, 6); } }
        public string TipoPaticipante { get; set; }
        public string TipoPessoa { get; set; }
        public string Nome { get; set; }
        public string Endereco { get; set; }
        public string Numero { get; set; }
        public string Complemento { get; set; }
        public string Bairro { get; set; }
        public string Cep { get; set; }
        public string CodigoMunicipio { get; set; }
        public string Cidade { get; set; }
        public string Uf { get; set; }
        public string CodigoPais { get; set; }
        public string CpfCnpj { get; set; }
        public string Ie { get; set; }
        public string Fone { get; set; }
        public string CodigoContabil { get; set; }
        public string Registro0150 { get; set; }
        public string Suframa { get; set; }
        public string AliquotaCreditoPis { get; set; }
        public string AliquotaCreditoCofins { get; set; }
        public string TipoEnquadramento { get; set; }
        public string BeneficioFiscal { get; set; }
        public string Contribuinte { get; set; }

    }
}
