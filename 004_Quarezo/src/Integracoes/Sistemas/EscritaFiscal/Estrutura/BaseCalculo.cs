/*
 * Defines plain data holders for calculation bases of a fiscal document, plus a static list that
 * stores them. BaseCalculo carries document identifiers, IPI and ICMS ST amounts, and a list of
 * BasesICMS rows for its ICMS amounts. Every property only reads or writes its backing field, so
 * no value is derived from another. BasesCalculos.Registros is a process-wide list, empty at
 * startup, shared by all code that reads or appends to it.
 */
using System.Collections.Generic;

namespace Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura
{
    /// <summary>
    /// Identifies a document by COD_PART, NUM_DOC, CFOP and MODELO, all strings. A new instance has
    /// null strings and zero decimals.
    /// </summary>
    public class BaseCalculo
    {
        private string _codPart;
        private string _numDoc;
        private string _cFop;
        private string _modelo;
        /// <summary>
        /// Left null until BASES is assigned. Code that adds to BASES must first set a list.
        /// </summary>
        List<BasesICMS> _bases;
        private decimal _vlBaseIpi;
        private decimal _percentualIpi;
        private decimal _vlIpi;
        private decimal _vlIpiIsentas;
        private decimal _vlIpiOutras;
        private decimal _vlBaseCalculoIcmsSt;
        private decimal _vlIcmsSt;

        public string COD_PART
        {
            get { return _codPart; }
            set { _codPart = value; }
        }

        public string NUM_DOC
        {
            get { return _numDoc; }
            set { _numDoc = value; }
        }

        public string CFOP
        {
            get { return _cFop; }
            set { _cFop = value; }
        }

        public string MODELO
        {
            get { return _modelo; }
            set { _modelo = value; }
        }

        /// <summary>
        /// Returns the stored list reference itself, so changes made through it show on this
        /// object.
        /// </summary>
        public List<BasesICMS> BASES
        {
            get { return _bases; }
            set { _bases = value; }
        }

        /// <summary>
        /// The IPI base, rate and value are set separately; setting PercentualIPI never updates
        /// ValorIPI.
        /// </summary>
        public decimal BaseCalculoIPI
        {
            get { return _vlBaseIpi; }
            set { _vlBaseIpi = value; }
        }

        public decimal PercentualIPI
        {
            get { return _percentualIpi; }
            set { _percentualIpi = value; }
        }
        public decimal ValorIPI
        {
            get { return _vlIpi; }
            set { _vlIpi = value; }
        }

        public decimal ValorIsentasIPI
        {
            get { return _vlIpiIsentas; }
            set { _vlIpiIsentas = value; }
        }

        public decimal ValorOutrasIPI
        {
            get { return _vlIpiOutras; }
            set { _vlIpiOutras = value; }
        }


        public decimal BaseCalculoICMSST
        {
            get { return _vlBaseCalculoIcmsSt; }
            set { _vlBaseCalculoIcmsSt = value; }
        }

        public decimal ValorICMSST
        {
            get { return _vlIcmsSt; }
            set { _vlIcmsSt = value; }
        }


    }

    /// <summary>
    /// One ICMS base row held in BaseCalculo.BASES. Every amount starts at zero.
    /// </summary>
    public class BasesICMS
    {
        private decimal _vlBaseCalculoOriginal;
        private decimal _percentualReducao;
        private decimal _vlBaseCalculo;
        private decimal _percentualICMS;
        private decimal _vlICMS;
        private decimal _vlIcmsIsentas;
        private decimal _vlIcmsOutras;
        private decimal _desconto;

        public decimal BaseCalculoOriginal
        {
            get { return _vlBaseCalculoOriginal; }
            set { _vlBaseCalculoOriginal = value; }
        }

        /// <summary>
        /// Storing a reduction does not change ValorBaseCalculo. For example, BaseCalculoOriginal
        /// 100 with PercentualReducao 10 leaves ValorBaseCalculo at 0 until it is set.
        /// </summary>
        public decimal PercentualReducao
        {
            get { return _percentualReducao; }
            set { _percentualReducao = value; }
        }

        public decimal ValorBaseCalculo
        {
            get { return _vlBaseCalculo; }
            set { _vlBaseCalculo = value; }
        }

        public decimal PercentualICMS
        {
            get { return _percentualICMS; }
            set { _percentualICMS = value; }
        }

        /// <summary>
        /// ValorICMS is not computed from ValorBaseCalculo and PercentualICMS; callers assign it
        /// directly.
        /// </summary>
        public decimal ValorICMS
        {
            get { return _vlICMS; }
            set { _vlICMS = value; }
        }

        public decimal ValorIsentas
        {
            get { return _vlIcmsIsentas; }
            set { _vlIcmsIsentas = value; }
        }

        public decimal ValorOutras
        {
            get { return _vlIcmsOutras; }
            set { _vlIcmsOutras = value; }
        }

        public decimal ValorDescontos
        {
            get { return _desconto; }
            set { _desconto = value; }
        }

        
    }

    public static class BasesCalculos
    {
        /// <summary>
        /// A public, non-readonly static field: all callers share one list, and any of them can
        /// replace it.
        /// </summary>
        public static List<BaseCalculo> Registros = new List<BaseCalculo>();
    }
}
