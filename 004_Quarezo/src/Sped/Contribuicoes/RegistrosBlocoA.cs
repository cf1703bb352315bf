/*
 * Turns typed arguments into positional field lists for the A-block records and hands them to
 * Layout.Registros. RegistroA010 adds a top-level record for a CNPJ, and RegistroA100 adds a
 * document under it. The A110, A111, A120 and A170 methods add detail lines under a document. Each
 * child call repeats its ancestors' identifying values as an object array, in the same order the
 * parent call passed them, and then passes its own fields.
 */
using System;

namespace Quarezo.Sped.Contribuicoes
{
    /// <summary>
    /// Registros do bloco A da EFD-Contribuicoes: cada chamada guarda um registro em Layout.Registros,
    /// sob o pai identificado pelos campos de chave repetidos no inicio da chamada.
    /// </summary>
    public static class RegistrosBlocoA
    {
        /// <summary>
        /// Abertura do bloco A: o Layout escreve o A001 com IND_MOV calculado.
        /// </summary>
        public static void RegistroA001()
        {
        }

        /// <summary>
        /// This is the only A method that calls Incluir, with no parent code or key array. Its cnpj
        /// is the value that every A child repeats as the first key element.
        /// </summary>
        public static void RegistroA010(string cnpj)
        {
            Layout.Registros.Incluir("A010", cnpj);
        }

        /// <summary>
        /// Only cnpjA010 goes in the parent key. The record's first seven own fields, indOper
        /// through numDoc, are what the A110, A111, A120 and A170 methods repeat after the CNPJ.
        /// </summary>
        public static void RegistroA100(string cnpjA010, int indOper, int indEmit, string codPart, string codSit, string ser, string sub, string numDoc, string chvNfse, DateTime dtDoc, DateTime dtExeServ, decimal vlDoc, decimal vlDesc, decimal vlBcPis, decimal vlPis, decimal vlBcCofins, decimal vlCofins, decimal vlPisRet, decimal vlCofinsRet, decimal vlIss)
        {
            // An empty string is passed between vlDoc and vlDesc, so that position gets no value
            // from the caller.
            Layout.Registros.IncluirFilho("A100", "A010", new object[] { cnpjA010 }, indOper, indEmit, codPart, codSit, ser, sub, numDoc, chvNfse, dtDoc, dtExeServ, vlDoc, "", vlDesc, vlBcPis, vlPis, vlBcCofins, vlCofins, vlPisRet, vlCofinsRet, vlIss);
        }

        /// <summary>
        /// Example: a document stored with indOper 0, indEmit 1, codPart "P1" and numDoc "123" is
        /// named as parent by passing those same values here, together with the CNPJ, codSit, ser
        /// and sub.
        /// </summary>
        public static void RegistroA110(string cnpjA010, int indOperA100, int indEmitA100, string codPartA100, string codSitA100, string serA100, string subA100, string numDocA100, string codInf, string txtCompl)
        {
            Layout.Registros.IncluirFilho("A110", "A100", new object[] { cnpjA010, indOperA100, indEmitA100, codPartA100, codSitA100, serA100, subA100, numDocA100 }, codInf, txtCompl);
        }

        public static void RegistroA111(string cnpjA010, int indOperA100, int indEmitA100, string codPartA100, string codSitA100, string serA100, string subA100, string numDocA100, string numProc, int indProc)
        {
            Layout.Registros.IncluirFilho("A111", "A100", new object[] { cnpjA010, indOperA100, indEmitA100, codPartA100, codSitA100, serA100, subA100, numDocA100 }, numProc, indProc);
        }

        public static void RegistroA120(string cnpjA010, int indOperA100, int indEmitA100, string codPartA100, string codSitA100, string serA100, string subA100, string numDocA100, decimal vlTotServ, decimal vlBcPis, decimal vlPisImp, DateTime dtPagPis, decimal vlBcCofins, decimal vlCofinsImp, DateTime dtPagCofins, int locExeServ)
        {
            Layout.Registros.IncluirFilho("A120", "A100", new object[] { cnpjA010, indOperA100, indEmitA100, codPartA100, codSitA100, serA100, subA100, numDocA100 }, vlTotServ, vlBcPis, vlPisImp, dtPagPis, vlBcCofins, vlCofinsImp, dtPagCofins, locExeServ);
        }

        public static void RegistroA170(string cnpjA010, int indOperA100, int indEmitA100, string codPartA100, string codSitA100, string serA100, string subA100, string numDocA100, int numItem, string codItem, string descrCompl, decimal vlItem, decimal vlDesc, string natBcCred, int indOrigCred, string cstPis, decimal vlBcPis, decimal aliqPis, decimal vlPis, string cstCofins, decimal vlBcCofins, decimal aliqCofins, decimal vlCofins, string codCta, string codCcus)
        {
            Layout.Registros.IncluirFilho("A170", "A100", new object[] { cnpjA010, indOperA100, indEmitA100, codPartA100, codSitA100, serA100, subA100, numDocA100 }, numItem, codItem, descrCompl, vlItem, vlDesc, natBcCred, indOrigCred, cstPis, vlBcPis, aliqPis, vlPis, cstCofins, vlBcCofins, aliqCofins, vlCofins, codCta, codCcus);
        }
    }
}
