/*
 * Holds a record of eighteen text values and keeps a process-wide list of such records. The fields
 * carry no labels of their own, and each property simply returns or stores its field without
 * validation or conversion. Registros60m.Registros is one static list shared by every caller, so
 * records added in one place are seen in all others.
 */
using System.Collections.Generic;

namespace Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura
{
    /// <summary>
    /// No constructor assigns anything, so all fields default to null until set.
    /// </summary>
    public class Registro60m
    {

        private string _codigo;
        private string _venda;
        private string _codigoEmpresa;
        private string _tipo;
        private string _mestreAnalitico;
        private string _dtEmissao;
        private string _mReg;
        private string _nSerie;
        private string _modelo;
        private string _contadorInicio;
        private string _contadorFinal;
        private string _contadorZ;
        private string _totalGeralInicio;
        private string _totalGeralFinal;
        private string _brancos;
        private string _status;
        private string _contadorReinicio;
        private string _modeloECF;

        public string CODIGO
        {
            get => _codigo;
            set => _codigo = value;
        }

        public string VENDA
        {
            get => _venda;
            set => _venda = value;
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

        public string M_REG
        {
            get => _mReg;
            set => _mReg = value;
        }

        public string N_SERIE
        {
            get => _nSerie;
            set => _nSerie = value;
        }

        public string MODELO
        {
            get => _modelo;
            set => _modelo = value;
        }

        /// <summary>
        /// CONTADOR_INICIO, CONTADOR_FINAL and CONTADOR_Z are independent text values, and no
        /// relation among them is checked here.
        /// </summary>
        public string CONTADOR_INICIO
        {
            get => _contadorInicio;
            set => _contadorInicio = value;
        }

        public string CONTADOR_FINAL
        {
            get => _contadorFinal;
            set => _contadorFinal = value;
        }

        public string CONTADOR_Z
        {
            get => _contadorZ;
            set => _contadorZ = value;
        }

        /// <summary>
        /// Both totals are stored as text, so comparing or subtracting them requires the caller to
        /// parse them first.
        /// </summary>
        public string TOTAL_GERAL_INICIO
        {
            get => _totalGeralInicio;
            set => _totalGeralInicio = value;
        }

        public string TOTAL_GERAL_FINAL
        {
            get => _totalGeralFinal;
            set => _totalGeralFinal = value;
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

        /// <summary>
        /// ContadorReinicio and ModeloECF use mixed-case names unlike the rest, but behave the
        /// same: plain storage, null until set.
        /// </summary>
        public string ContadorReinicio
        {
            get => _contadorReinicio;
            set => _contadorReinicio = value;
        }

        public string ModeloECF
        {
            get => _modeloECF;
            set => _modeloECF = value;
        }
    }

    public static class Registros60m
    {
        /// <summary>
        /// The list is built once, when the static class is first used. The field is not readonly,
        /// so the list can be replaced, and nothing here clears it, so entries accumulate until a
        /// caller removes them.
        /// </summary>
        public static List<Registro60m> Registros = new List<Registro60m>();
    }
}
