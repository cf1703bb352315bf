/*
 * Holds a record of thirteen text values and keeps a process-wide list of such records.
 * DuplicataEntrada puts each value behind a plain get/set property with no validation or
 * conversion. Each field's end-of-line comment pairs it with an upper-case label.
 * DuplicatasEntradas.Registros is one static list shared by every caller, so records added in one
 * place are visible in every other until something removes them.
 */
using System.Collections.Generic;

namespace Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura
{
    /// <summary>
    /// No constructor sets any field, so every value starts as null and reads back as null until
    /// its setter has run; readers must handle null for anything never assigned.
    /// </summary>
    public class DuplicataEntrada
    {

        private string _codigoDaEmpresa;                      // CODIGOEMPRESA
        private string _documento;                            // DOCUMENTO
        private string _desdobramento;                        // DESDOB  
        private string _dataVencimento;                       // DT_VENC
        private string _valorDuplicata;                       // VALOR_BASE
        private string _forneced;                             // FORNECED
        private string _exportarCaixa;                        // EXP_CAIXA
        private string _observacao;                           // OBS
        private string _tipoTitulo;                           // TIPO_TITULO
        private string _desdobramentoDUP;                     // DESDOB_DUP
        private string _modelo;                               // MODELO
        private string _serie;                                // SERIE
        private string _codigoFiscal;                         // CODFIS


        /// <summary>
        /// Código da empresa emitente da NF
        /// </summary>
        public string CodigoDaEmpresa
        {
            get => _codigoDaEmpresa;
            set => _codigoDaEmpresa = value;
        }

        public string Documento
        {
            get => _documento;
            set => _documento = value;
        }

        public string Desdobramento
        {
            get => _desdobramento;
            set => _desdobramento = value;
        }

        /// <summary>
        /// Kept as raw text: nothing here parses it as a date, so its format is exactly what the
        /// caller assigned.
        /// </summary>
        public string DataVencimento
        {
            get => _dataVencimento;
            set => _dataVencimento = value;
        }

        /// <summary>
        /// Stored as text with no numeric parsing, so separators and precision are whatever the
        /// caller wrote.
        /// </summary>
        public string ValorDuplicata
        {
            get => _valorDuplicata;
            set => _valorDuplicata = value;
        }

        public string Forneced
        {
            get => _forneced;
            set => _forneced = value;
        }

        public string ExportarCaixa
        {
            get => _exportarCaixa;
            set => _exportarCaixa = value;
        }

        public string Observacao
        {
            get => _observacao;
            set => _observacao = value;
        }

        public string TipoTitulo
        {
            get => _tipoTitulo;
            set => _tipoTitulo = value;
        }

        /// <summary>
        /// Kept apart from Desdobramento: the two values are stored independently, and setting one
        /// never changes the other.
        /// </summary>
        public string DesdobramentoDUP
        {
            get => _desdobramentoDUP;
            set => _desdobramentoDUP = value;
        }

        public string Modelo
        {
            get => _modelo;
            set => _modelo = value;
        }

        public string Serie
        {
            get => _serie;
            set => _serie = value;
        }

        public string CodigoFiscal
        {
            get => _codigoFiscal;
            set => _codigoFiscal = value;
        }
    }

    public static class DuplicatasEntradas
    {
        /// <summary>
        /// The list is created once, when the static class is first used. The field is not
        /// readonly, so a caller can replace the whole list. Nothing here clears it, so entries
        /// stay until a caller removes them.
        /// </summary>
        public static List<DuplicataEntrada> Registros = new List<DuplicataEntrada>();
    }
}
