/*
 * Holds a record of fourteen text values and keeps a process-wide list of such records.
 * DuplicataSaida wraps each value in a plain get/set property with no validation or conversion.
 * Each field is paired, in its end-of-line comment, with an upper-case label.
 * DuplicatasSaidas.Registros is one static list shared by all callers, so a record added anywhere
 * is seen everywhere.
 */
using System.Collections.Generic;

namespace Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura
{
    /// <summary>
    /// There is no constructor, so all fields default to null; a value reads back as null until its
    /// setter has run.
    /// </summary>
    public class DuplicataSaida
    {

        private string _codigoDaEmpresa;                      // CODIGOEMPRESA
        private string _documentoInicial;                     // DOCUMENTOINICIAL
        private string _documentoFinal;                       // DOCUMENTOFINAL
        private string _dataVencimento;                       // DATAVENCIMENTO
        private string _valorDuplicata;                       // VALORDUPLICATA
        private string _destinatario;                         // DESTINAT
        private string _exportarCaixa;                        // EXP_CAIXA
        private string _observacao;                           // OBSERVACAO
        private string _tipoTitulo;                           // TIPOTITULO
        private string _desdobramento;                        // DESDOB
        private string _modelo;                               // MODELO
        private string _serie;                                // SERIE
        private string _codigoFiscal;                         // CODFIS
        private string _prestServ;                            // PRESTSERV

        /// <summary>
        /// Código da empresa emitente da NF
        /// </summary>
        public string CodigoDaEmpresa
        {
            get => _codigoDaEmpresa;
            set => _codigoDaEmpresa = value;
        }

        /// <summary>
        /// DocumentoInicial and DocumentoFinal are stored independently as text, and no order or
        /// relation between them is checked here.
        /// </summary>
        public string DocumentoInicial
        {
            get => _documentoInicial;
            set => _documentoInicial = value;
        }

        public string DocumentoFinal
        {
            get => _documentoFinal;
            set => _documentoFinal = value;
        }

        /// <summary>
        /// Held as text; nothing here parses or validates it as a date.
        /// </summary>
        public string DataVencimento
        {
            get => _dataVencimento;
            set => _dataVencimento = value;
        }

        /// <summary>
        /// Kept as text with no numeric parsing, so separators and precision are whatever the
        /// caller stored.
        /// </summary>
        public string ValorDuplicata
        {
            get => _valorDuplicata;
            set => _valorDuplicata = value;
        }

        public string Destinatario
        {
            get => _destinatario;
            set => _destinatario = value;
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

        public string Desdobramento
        {
            get => _desdobramento;
            set => _desdobramento = value;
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

        public string PrestServ
        {
            get => _prestServ;
            set => _prestServ = value;
        }
    }

    public static class DuplicatasSaidas
    {
        /// <summary>
        /// The list is built once, on first use of the static class, and the field is not readonly,
        /// so it can be replaced outright. Entries accumulate until a caller removes them.
        /// </summary>
        public static List<DuplicataSaida> Registros = new List<DuplicataSaida>();
    }
}
