/*
 * Holds a record of thirteen text values and keeps a process-wide list of such records. Each
 * upper-case property simply returns or stores its own field, with no checks, defaults or
 * conversion. Registros60a.Registros is one static list shared by every caller, so records added
 * anywhere are visible everywhere.
 */
using System.Collections.Generic;

namespace Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura
{
    /// <summary>
    /// Without a constructor, all fields begin as null, and an unassigned value reads back as null.
    /// </summary>
    public class Registro60a
    {

        private string _codigo60M;                    // 60A
        private string _codigoEmpresa;                // CODIGOEMPRESA
        private string _tipo;                         // Somente um tipo
        private string _mestreAnalitico;              // Somente o mestre analitico
        private string _dtEmissao;                    // DT_EMISSAO
        private string _maqReg;                       // MAQ_REG
        private string _sitTrib;                      // SIT_TRIB
        private string _valorTotalParcial;            // VALOR_TOTAL_PARCIAL
        private string _brancos;                      // BRANCOS
        private string _status;                       // STATUS
        private string _codTotPar;                    // COD_TOT_PAR
        private string _nrTot;                        // NR_TOT
        private string _descrNrTot;                   // DESCR_NR_TOT
        
        /// <summary>
        /// Nothing here gives this value a fixed content; it holds whatever the caller assigns,
        /// including null.
        /// </summary>
        public string CODIGO60M
        {
            get => _codigo60M;
            set => _codigo60M = value;
        }

        public string CODIGOEMPRESA
        {
            get => _codigoEmpresa;
            set => _codigoEmpresa = value;
        }

        public string TIPO
        {
            get => _tipo;
            set => _tipo = value;
        }

        public string MESTRE_ANALITICO
        {
            get => _mestreAnalitico;
            set => _mestreAnalitico = value;
        }

        public string DT_EMISSAO
        {
            get => _dtEmissao;
            set => _dtEmissao = value;
        }

        public string MAQ_REG
        {
            get => _maqReg;
            set => _maqReg = value;
        }

        public string SIT_TRIB
        {
            get => _sitTrib;
            set => _sitTrib = value;
        }

        /// <summary>
        /// Held as text; no numeric parsing or rounding happens here.
        /// </summary>
        public string VALOR_TOTAL_PARCIAL
        {
            get => _valorTotalParcial;
            set => _valorTotalParcial = value;
        }

        public string BRANCOS
        {
            get => _brancos;
            set => _brancos = value;
        }

        public string STATUS
        {
            get => _status;
            set => _status = value;
        }

        public string COD_TOT_PAR
        {
            get => _codTotPar;
            set => _codTotPar = value;
        }

        public string NR_TOT
        {
            get => _nrTot;
            set => _nrTot = value;
        }

        public string DESCR_NR_TOT
        {
            get => _descrNrTot;
            set => _descrNrTot = value;
        }
    }

    public static class Registros60a
    {
        /// <summary>
        /// Initialized once, on first use of the static class. The field is not readonly and
        /// nothing here clears the list, so it can be replaced and its entries persist until a
        /// caller removes them.
        /// </summary>
        public static List<Registro60a> Registros = new List<Registro60a>();
    }
}
