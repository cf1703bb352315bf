/*
 * Collects the block F records by handing each call's values to Layout.Registros unchanged and in
 * parameter order. RegistroF010 stores the CNPJ with Incluir and no key. Each method from
 * RegistroF100 on calls IncluirFilho with its own code, its parent's code, an object array of key
 * values, and then its fields. Every key array starts with the F010 CNPJ. Below F100, F120, F130,
 * F200, F500, F510, F550 and F560, the key goes on with fields taken from that parent, so a caller
 * repeats the values it passed when storing the parent. The class has no fields and keeps no state
 * of its own.
 */
using System;

namespace Quarezo.Sped.Contribuicoes
{
    /// <summary>
    /// Registros do bloco F da EFD-Contribuicoes: cada chamada guarda um registro em Layout.Registros,
    /// sob o pai identificado pelos campos de chave repetidos no inicio da chamada.
    /// </summary>
    public static class RegistrosBlocoF
    {
        /// <summary>
        /// Abertura do bloco F: o Layout escreve o F001 com IND_MOV calculado.
        /// </summary>
        public static void RegistroF001()
        {
        }

        /// <summary>
        /// Top-level record whose only field is the CNPJ. That same string is what every other
        /// method here takes as cnpjF010 to open its key.
        /// </summary>
        public static void RegistroF010(string cnpj)
        {
            Layout.Registros.Incluir("F010", cnpj);
        }

        /// <summary>
        /// Child of F010, keyed by the CNPJ alone. indOper, codPart, codItem and dtOper are the
        /// fields F111 repeats in its key, so two F100 rows sharing the CNPJ and all four of them
        /// give F111 identical keys.
        /// </summary>
        public static void RegistroF100(string cnpjF010, int indOper, string codPart, string codItem, DateTime dtOper, decimal vlOper, string cstPis, decimal vlBcPis, decimal aliqPis, decimal vlPis, string cstCofins, decimal vlBcCofins, decimal aliqCofins, decimal vlCofins, string natBcCred, int indOrigCred, string codCta, string codCcus, string descDocOper)
        {
            Layout.Registros.IncluirFilho("F100", "F010", new object[] { cnpjF010 }, indOper, codPart, codItem, dtOper, vlOper, cstPis, vlBcPis, aliqPis, vlPis, cstCofins, vlBcCofins, aliqCofins, vlCofins, natBcCred, indOrigCred, codCta, codCcus, descDocOper);
        }

        /// <summary>
        /// The key is the F010 CNPJ followed by the indOper, codPart, codItem and dtOper given to
        /// RegistroF100, in that order. After numProc a literal empty string is passed, so that
        /// second data field is blank on every call.
        /// </summary>
        public static void RegistroF111(string cnpjF010, int indOperF100, string codPartF100, string codItemF100, DateTime dtOperF100, string numProc)
        {
            Layout.Registros.IncluirFilho("F111", "F100", new object[] { cnpjF010, indOperF100, codPartF100, codItemF100, dtOperF100 }, numProc, "");
        }

        /// <summary>
        /// Child of F010. natBcCred, identBemImob, indOrigCred and indUtilBemImob are the four
        /// fields F129 repeats in its key, in this order.
        /// </summary>
        public static void RegistroF120(string cnpjF010, string natBcCred, string identBemImob, int indOrigCred, int indUtilBemImob, decimal vlOperDeps, decimal parcOperNaoBcCred, string cstPis, decimal vlBcPis, decimal aliqPis, decimal vlPis, string cstCofins, decimal vlBcCofins, decimal aliqCofins, decimal vlCofins, string codCta, string codCcus, string descBemImob)
        {
            Layout.Registros.IncluirFilho("F120", "F010", new object[] { cnpjF010 }, natBcCred, identBemImob, indOrigCred, indUtilBemImob, vlOperDeps, parcOperNaoBcCred, cstPis, vlBcPis, aliqPis, vlPis, cstCofins, vlBcCofins, aliqCofins, vlCofins, codCta, codCcus, descBemImob);
        }

        /// <summary>
        /// Example: an F120 stored with CNPJ C, natBcCred N, identBemImob B, indOrigCred O and
        /// indUtilBemImob U is named by the key {C, N, B, O, U}. numProc and indProc are the only
        /// fields of its own.
        /// </summary>
        public static void RegistroF129(string cnpjF010, string natBcCredF120, string identBemImobF120, int indOrigCredF120, int indUtilBemImobF120, string numProc, int indProc)
        {
            Layout.Registros.IncluirFilho("F129", "F120", new object[] { cnpjF010, natBcCredF120, identBemImobF120, indOrigCredF120, indUtilBemImobF120 }, numProc, indProc);
        }

        /// <summary>
        /// Same leading fields as F120 plus mesOperAquis. F139 uses those five fields after the
        /// CNPJ as its key.
        /// </summary>
        public static void RegistroF130(string cnpjF010, string natBcCred, string identBemImob, int indOrigCred, int indUtilBemImob, string mesOperAquis, decimal vlOperAquis, decimal parcOperNaoBcCred, decimal vlBcCred, int indNrParc, string cstPis, decimal vlBcPis, decimal aliqPis, decimal vlPis, string cstCofins, decimal vlBcCofins, decimal aliqCofins, decimal vlCofins, string codCta, string codCcus, string descBemImob)
        {
            Layout.Registros.IncluirFilho("F130", "F010", new object[] { cnpjF010 }, natBcCred, identBemImob, indOrigCred, indUtilBemImob, mesOperAquis, vlOperAquis, parcOperNaoBcCred, vlBcCred, indNrParc, cstPis, vlBcPis, aliqPis, vlPis, cstCofins, vlBcCofins, aliqCofins, vlCofins, codCta, codCcus, descBemImob);
        }

        /// <summary>
        /// The key is one value longer than F129's because mesOperAquisF130 is part of it. Two F130
        /// rows that differ only in that month therefore have different keys.
        /// </summary>
        public static void RegistroF139(string cnpjF010, string natBcCredF130, string identBemImobF130, int indOrigCredF130, int indUtilBemImobF130, string mesOperAquisF130, string numProc, int indProc)
        {
            Layout.Registros.IncluirFilho("F139", "F130", new object[] { cnpjF010, natBcCredF130, identBemImobF130, indOrigCredF130, indUtilBemImobF130, mesOperAquisF130 }, numProc, indProc);
        }

        /// <summary>
        /// Child of F010. No method in this class names F150 as a parent, so none of its fields are
        /// reused as a key.
        /// </summary>
        public static void RegistroF150(string cnpjF010, string natBcCred, decimal vlTotEst, decimal estImp, decimal vlBcEst, decimal vlBcMenEst, string cstPis, decimal aliqPis, decimal vlCredPis, string cstCofins, decimal aliqCofins, decimal vlCredCofins, string descEst, string codCta)
        {
            Layout.Registros.IncluirFilho("F150", "F010", new object[] { cnpjF010 }, natBcCred, vlTotEst, estImp, vlBcEst, vlBcMenEst, cstPis, aliqPis, vlCredPis, cstCofins, aliqCofins, vlCredCofins, descEst, codCta);
        }

        /// <summary>
        /// indOper, unidImob, identEmp, numCont, cpfCnpjAdqu and dtOper form the key that F205,
        /// F210 and F211 repeat. descUnidImob, passed between identEmp and numCont, is left out of
        /// that key.
        /// </summary>
        public static void RegistroF200(string cnpjF010, string indOper, string unidImob, string identEmp, string descUnidImob, string numCont, string cpfCnpjAdqu, DateTime dtOper, decimal vlTotVend, decimal vlRecAcum, decimal vlTotRec, string cstPis, decimal vlBcPis, decimal aliqPis, decimal vlPis, string cstCofins, decimal vlBcCofins, decimal aliqCofins, decimal vlCofins, decimal percRecReceb, int indNatEmp, string infComp)
        {
            Layout.Registros.IncluirFilho("F200", "F010", new object[] { cnpjF010 }, indOper, unidImob, identEmp, descUnidImob, numCont, cpfCnpjAdqu, dtOper, vlTotVend, vlRecAcum, vlTotRec, cstPis, vlBcPis, aliqPis, vlPis, cstCofins, vlBcCofins, aliqCofins, vlCofins, percRecReceb, indNatEmp, infComp);
        }

        /// <summary>
        /// This seven-value key is the same as the one F210 and F211 build, so all three attach to
        /// the same F200 when given the same values.
        /// </summary>
        public static void RegistroF205(string cnpjF010, string indOperF200, string unidImobF200, string identEmpF200, string numContF200, string cpfCnpjAdquF200, DateTime dtOperF200, decimal vlCusIncAcumAnt, decimal vlCusIncPerEsc, decimal vlCusIncAcum, decimal vlExcBcCusIncAcum, decimal vlBcCusInc, string cstPis, decimal aliqPis, decimal vlCredPisAcum, decimal vlCredPisDescAnt, decimal vlCredPisDesc, decimal vlCredPisDescFut, string cstCofins, decimal aliqCofins, decimal vlCredCofinsAcum, decimal vlCredCofinsDescAnt, decimal vlCredCofinsDesc, decimal vlCredCofinsDescFut)
        {
            Layout.Registros.IncluirFilho("F205", "F200", new object[] { cnpjF010, indOperF200, unidImobF200, identEmpF200, numContF200, cpfCnpjAdquF200, dtOperF200 }, vlCusIncAcumAnt, vlCusIncPerEsc, vlCusIncAcum, vlExcBcCusIncAcum, vlBcCusInc, cstPis, aliqPis, vlCredPisAcum, vlCredPisDescAnt, vlCredPisDesc, vlCredPisDescFut, cstCofins, aliqCofins, vlCredCofinsAcum, vlCredCofinsDescAnt, vlCredCofinsDesc, vlCredCofinsDescFut);
        }

        public static void RegistroF210(string cnpjF010, string indOperF200, string unidImobF200, string identEmpF200, string numContF200, string cpfCnpjAdquF200, DateTime dtOperF200, decimal vlCusOrc, decimal vlExc, decimal vlCusOrcAju, decimal vlBcCred, string cstPis, decimal aliqPis, decimal vlCredPisUtil, string cstCofins, decimal aliqCofins, decimal vlCredCofinsUtil)
        {
            Layout.Registros.IncluirFilho("F210", "F200", new object[] { cnpjF010, indOperF200, unidImobF200, identEmpF200, numContF200, cpfCnpjAdquF200, dtOperF200 }, vlCusOrc, vlExc, vlCusOrcAju, vlBcCred, cstPis, aliqPis, vlCredPisUtil, cstCofins, aliqCofins, vlCredCofinsUtil);
        }

        public static void RegistroF211(string cnpjF010, string indOperF200, string unidImobF200, string identEmpF200, string numContF200, string cpfCnpjAdquF200, DateTime dtOperF200, string numProc, int indProc)
        {
            Layout.Registros.IncluirFilho("F211", "F200", new object[] { cnpjF010, indOperF200, unidImobF200, identEmpF200, numContF200, cpfCnpjAdquF200, dtOperF200 }, numProc, indProc);
        }

        /// <summary>
        /// F509 keys on codMod, cfop, cstPis and cstCofins, but in a different order from the
        /// parameter list here: model and CFOP first, then the two CST codes.
        /// </summary>
        public static void RegistroF500(string cnpjF010, decimal vlRecCaixa, string cstPis, decimal vlDescPis, decimal vlBcPis, decimal aliqPis, decimal vlPis, string cstCofins, decimal vlDescCofins, decimal vlBcCofins, decimal aliqCofins, decimal vlCofins, string codMod, int cfop, string codCta, string infoCompl)
        {
            Layout.Registros.IncluirFilho("F500", "F010", new object[] { cnpjF010 }, vlRecCaixa, cstPis, vlDescPis, vlBcPis, aliqPis, vlPis, cstCofins, vlDescCofins, vlBcCofins, aliqCofins, vlCofins, codMod, cfop, codCta, infoCompl);
        }

        /// <summary>
        /// Key order is CNPJ, codMod, cfop, cstPis, cstCofins. cfop is an int, as in RegistroF500,
        /// and is boxed into the object array alongside the strings.
        /// </summary>
        public static void RegistroF509(string cnpjF010, string codModF500, int cfopF500, string cstPisF500, string cstCofinsF500, string numProc, int indProc)
        {
            Layout.Registros.IncluirFilho("F509", "F500", new object[] { cnpjF010, codModF500, cfopF500, cstPisF500, cstCofinsF500 }, numProc, indProc);
        }

        /// <summary>
        /// Same shape as F500, but quantBcPis, aliqPisQuant, quantBcCofins and aliqCofinsQuant take
        /// the places of the vlBc and aliq values.
        /// </summary>
        public static void RegistroF510(string cnpjF010, decimal vlRecCaixa, string cstPis, decimal vlDescPis, decimal quantBcPis, decimal aliqPisQuant, decimal vlPis, string cstCofins, decimal vlDescCofins, decimal quantBcCofins, decimal aliqCofinsQuant, decimal vlCofins, string codMod, int cfop, string codCta, string infoCompl)
        {
            Layout.Registros.IncluirFilho("F510", "F010", new object[] { cnpjF010 }, vlRecCaixa, cstPis, vlDescPis, quantBcPis, aliqPisQuant, vlPis, cstCofins, vlDescCofins, quantBcCofins, aliqCofinsQuant, vlCofins, codMod, cfop, codCta, infoCompl);
        }

        /// <summary>
        /// Keyed like F509, but stored under F510, so the values must be the ones given to
        /// RegistroF510.
        /// </summary>
        public static void RegistroF519(string cnpjF010, string codModF510, int cfopF510, string cstPisF510, string cstCofinsF510, string numProc, int indProc)
        {
            Layout.Registros.IncluirFilho("F519", "F510", new object[] { cnpjF010, codModF510, cfopF510, cstPisF510, cstCofinsF510 }, numProc, indProc);
        }

        /// <summary>
        /// Every field is a string, including vlRec and vlRecDet. The text the caller supplies is
        /// what gets stored, with no decimal conversion in this method.
        /// </summary>
        public static void RegistroF525(string cnpjF010, string vlRec, string indRec, string cnpjCpf, string numDoc, string codItem, string vlRecDet, string cstPis, string cstCofins, string infoCompl, string codCta)
        {
            Layout.Registros.IncluirFilho("F525", "F010", new object[] { cnpjF010 }, vlRec, indRec, cnpjCpf, numDoc, codItem, vlRecDet, cstPis, cstCofins, infoCompl, codCta);
        }

        /// <summary>
        /// Mirrors F500 field by field, with vlRecComp first. F559 keys on its codMod, cfop, cstPis
        /// and cstCofins.
        /// </summary>
        public static void RegistroF550(string cnpjF010, decimal vlRecComp, string cstPis, decimal vlDescPis, decimal vlBcPis, decimal aliqPis, decimal vlPis, string cstCofins, decimal vlDescCofins, decimal vlBcCofins, decimal aliqCofins, decimal vlCofins, string codMod, int cfop, string codCta, string infoCompl)
        {
            Layout.Registros.IncluirFilho("F550", "F010", new object[] { cnpjF010 }, vlRecComp, cstPis, vlDescPis, vlBcPis, aliqPis, vlPis, cstCofins, vlDescCofins, vlBcCofins, aliqCofins, vlCofins, codMod, cfop, codCta, infoCompl);
        }

        public static void RegistroF559(string cnpjF010, string codModF550, int cfopF550, string cstPisF550, string cstCofinsF550, string numProc, int indProc)
        {
            Layout.Registros.IncluirFilho("F559", "F550", new object[] { cnpjF010, codModF550, cfopF550, cstPisF550, cstCofinsF550 }, numProc, indProc);
        }

        public static void RegistroF560(string cnpjF010, string vlRecComp, string cstPis, decimal vlDescPis, decimal quantBcPis, decimal aliqPisQuant, decimal vlPis, string cstCofins, decimal vlDescCofins, decimal quantBcCofins, decimal aliqCofinsQuant, decimal vlCofins, string codMod, int cfop, string codCta, string infoCompl)
        {
            Layout.Registros.IncluirFilho("F560", "F010", new object[] { cnpjF010 }, vlRecComp, cstPis, vlDescPis, quantBcPis, aliqPisQuant, vlPis, cstCofins, vlDescCofins, quantBcCofins, aliqCofinsQuant, vlCofins, codMod, cfop, codCta, infoCompl);
        }

        /// <summary>
        /// Despite the F550 suffixes on its parameter names, this record is stored under F560. Its
        /// values therefore have to match the ones given to RegistroF560.
        /// </summary>
        public static void RegistroF569(string cnpjF010, string codModF550, int cfopF550, string cstPisF550, string cstCofinsF550, string numProc, int indProc)
        {
            Layout.Registros.IncluirFilho("F569", "F560", new object[] { cnpjF010, codModF550, cfopF550, cstPisF550, cstCofinsF550 }, numProc, indProc);
        }

        /// <summary>
        /// Child of F010 only. cnpjF010 is the parent key, while cnpj is a separate data field
        /// stored after codRec and indNatRec.
        /// </summary>
        public static void RegistroF600(string cnpjF010, string indNatRet, DateTime dtRet, decimal vlBcRet, decimal vlRet, string codRec, int indNatRec, string cnpj, decimal vlRetPis, decimal vlRetCofins, int indDec)
        {
            Layout.Registros.IncluirFilho("F600", "F010", new object[] { cnpjF010 }, indNatRet, dtRet, vlBcRet, vlRet, codRec, indNatRec, cnpj, vlRetPis, vlRetCofins, indDec);
        }

        public static void RegistroF700(string cnpjF010, string indOriDed, int indNatDed, decimal vlDedPis, decimal vlDedCofins, decimal vlBcOper, string cnpj, string infComp)
        {
            Layout.Registros.IncluirFilho("F700", "F010", new object[] { cnpjF010 }, indOriDed, indNatDed, vlDedPis, vlDedCofins, vlBcOper, cnpj, infComp);
        }

        /// <summary>
        /// Last record of this class. Like F600 and F700, it sits directly under F010, and no
        /// method names it as a parent.
        /// </summary>
        public static void RegistroF800(string cnpjF010, string indNatEven, DateTime dtEven, string cnpjSuced, string paContCred, string codCred, decimal vlCredPis, decimal vlCredCofins, decimal perCredCis)
        {
            Layout.Registros.IncluirFilho("F800", "F010", new object[] { cnpjF010 }, indNatEven, dtEven, cnpjSuced, paContCred, codCred, vlCredPis, vlCredCofins, perCredCis);
        }
    }
}
