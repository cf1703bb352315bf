/*
 * Stores bloco P records of the EFD-Contribuicoes in Layout.Registros. P010 and P200 go in as
 * top-level records through Incluir. P100, P110, P199 and P210 go through IncluirFilho, which
 * receives the parent's record code and the key values passed first in each call. Those keys chain
 * downward: P100 repeats the P010 CNPJ, and P110 and P199 repeat that CNPJ plus three P100 fields.
 * RegistroP001 stores nothing.
 */
using System;

namespace Quarezo.Sped.Contribuicoes
{
    /// <summary>
    /// Registros do bloco P da EFD-Contribuicoes: cada chamada guarda um registro em Layout.Registros,
    /// sob o pai identificado pelos campos de chave repetidos no inicio da chamada.
    /// </summary>
    public static class RegistrosBlocoP
    {
        /// <summary>
        /// Abertura do bloco P: o Layout escreve o P001 com IND_MOV calculado.
        /// </summary>
        public static void RegistroP001()
        {
        }

        public static void RegistroP010(string cnpj)
        {
            Layout.Registros.Incluir("P010", cnpj);
        }

        public static void RegistroP100(string cnpjP010, DateTime dtIni, DateTime dtFin, decimal vlRecTotEst, string codAtivEcon, decimal vlRecAtivEstab, decimal vlExc, decimal vlBcCont, decimal aliqCont, decimal vlContApu, string codCta, string infoCompl)
        {
            Layout.Registros.IncluirFilho("P100", "P010", new object[] { cnpjP010 }, dtIni, dtFin, vlRecTotEst, codAtivEcon, vlRecAtivEstab, vlExc, vlBcCont, aliqCont, vlContApu, codCta, infoCompl);
        }

        public static void RegistroP110(string cnpjP010, DateTime dtIniP100, DateTime dtFinP100, string codAtivEconP100, string numCampo, string codDet, decimal detValor, string infCompl)
        {
            // The four key values are the P010 CNPJ followed by DT_INI, DT_FIN and COD_ATIV_ECON
            // of the P100. Each must equal what RegistroP100 stored, or the P110 will not be tied
            // to the intended P100.
            Layout.Registros.IncluirFilho("P110", "P100", new object[] { cnpjP010, dtIniP100, dtFinP100, codAtivEconP100 }, numCampo, codDet, detValor, infCompl);
        }

        public static void RegistroP199(string cnpjP010, DateTime dtIniP100, DateTime dtFinP100, string codAtivEconP100, string numProc, int indProc)
        {
            Layout.Registros.IncluirFilho("P199", "P100", new object[] { cnpjP010, dtIniP100, dtFinP100, codAtivEconP100 }, numProc, indProc);
        }

        public static void RegistroP200(string perRef, decimal vlTotContApu, decimal vlTotAjReduc, decimal vlTotAjAcres, decimal vlTotContDev, string codRec)
        {
            Layout.Registros.Incluir("P200", perRef, vlTotContApu, vlTotAjReduc, vlTotAjAcres, vlTotContDev, codRec);
        }

        public static void RegistroP210(string perRefP200, string codRecP200, string indAj, string vlAj, string codAj, string numDoc, string descrAj, string dtRef)
        {
            // P210 identifies its P200 by PER_REF and COD_REC, the first and last values
            // RegistroP200 stores. The totals in between are not part of the key.
            Layout.Registros.IncluirFilho("P210", "P200", new object[] { perRefP200, codRecP200 }, indAj, vlAj, codAj, numDoc, descrAj, dtRef);
        }
    }
}
