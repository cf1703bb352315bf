/*
 * Maps the D-block records onto positional calls to Layout.Registros. RegistroD010 adds the top
 * record for a CNPJ. D100, D200, D300, D350, D500 and D600 go under D010 with the CNPJ as their
 * only key element. Each of their child methods repeats the CNPJ plus a set of the parent's
 * identifying fields. Values pass through unchanged except codMun in D600 and its children, which
 * goes through Arquivo.Codigo with width 7 both in the parent field and in the child keys.
 */
using System;

namespace Quarezo.Sped.Contribuicoes
{
    /// <summary>
    /// Registros do bloco D da EFD-Contribuicoes: cada chamada guarda um registro em Layout.Registros,
    /// sob o pai identificado pelos campos de chave repetidos no inicio da chamada.
    /// </summary>
    public static class RegistrosBlocoD
    {
        /// <summary>
        /// Abertura do bloco D: o Layout escreve o D001 com IND_MOV calculado.
        /// </summary>
        public static void RegistroD001()
        {
        }

        /// <summary>
        /// Incluir gets no parent code or key array. cnpj becomes the first key element of every D
        /// child.
        /// </summary>
        public static void RegistroD010(string cnpj)
        {
            Layout.Registros.Incluir("D010", cnpj);
        }

        /// <summary>
        /// indOper and indEmit are strings here and in the D101, D105 and D111 keys, while D500
        /// takes them as int. The D100 key is nine elements: the CNPJ plus the first eight own
        /// fields, indOper through numDoc.
        /// </summary>
        public static void RegistroD100(string cnpjD010, string indOper, string indEmit, string codPart, string codMod, string codSit, string ser, string sub, int numDoc, string chvCte, DateTime dtDoc, DateTime dtAp, int tpCtE, string chvCteRef, decimal vlDoc, decimal vlDesc, string indFrt, decimal vlServ, decimal vlBcIcms, decimal vlIcms, decimal vlNt, string codInf, string codCta)
        {
            Layout.Registros.IncluirFilho("D100", "D010", new object[] { cnpjD010 }, indOper, indEmit, codPart, codMod, codSit, ser, sub, numDoc, chvCte, dtDoc, dtAp, tpCtE, chvCteRef, vlDoc, vlDesc, indFrt, vlServ, vlBcIcms, vlIcms, vlNt, codInf, codCta);
        }

        /// <summary>
        /// D101 and D105 have matching shapes for PIS and COFINS. indNatFrt is an int own field and
        /// is not part of the key.
        /// </summary>
        public static void RegistroD101(string cnpjD010, string indOperD100, string indEmitD100, string codPartD100, string codModD100, string codSitD100, string serD100, string subD100, int numDocD100, int indNatFrt, decimal vlItem, string cstPis, string natBcCred, decimal vlBcPis, decimal aliqPis, decimal vlPis, string codCta)
        {
            Layout.Registros.IncluirFilho("D101", "D100", new object[] { cnpjD010, indOperD100, indEmitD100, codPartD100, codModD100, codSitD100, serD100, subD100, numDocD100 }, indNatFrt, vlItem, cstPis, natBcCred, vlBcPis, aliqPis, vlPis, codCta);
        }

        public static void RegistroD105(string cnpjD010, string indOperD100, string indEmitD100, string codPartD100, string codModD100, string codSitD100, string serD100, string subD100, int numDocD100, int indNatFrt, decimal vlItem, string cstCofins, string natBcCred, decimal vlBcCofins, decimal aliqCofins, decimal vlCofins, string codCta)
        {
            Layout.Registros.IncluirFilho("D105", "D100", new object[] { cnpjD010, indOperD100, indEmitD100, codPartD100, codModD100, codSitD100, serD100, subD100, numDocD100 }, indNatFrt, vlItem, cstCofins, natBcCred, vlBcCofins, aliqCofins, vlCofins, codCta);
        }

        public static void RegistroD111(string cnpjD010, string indOperD100, string indEmitD100, string codPartD100, string codModD100, string codSitD100, string serD100, string subD100, int numDocD100, string numProc, int indProc)
        {
            Layout.Registros.IncluirFilho("D111", "D100", new object[] { cnpjD010, indOperD100, indEmitD100, codPartD100, codModD100, codSitD100, serD100, subD100, numDocD100 }, numProc, indProc);
        }

        /// <summary>
        /// The D200 key is the first seven own fields, codMod through cfop, so D201, D205 and D209
        /// repeat cfopD200. dtRef, vlDoc and vlDesc stay out of the key.
        /// </summary>
        public static void RegistroD200(string cnpjD010, string codMod, string codSit, string ser, string sub, int numDocIni, int numDocFin, int cfop, DateTime dtRef, decimal vlDoc, decimal vlDesc)
        {
            Layout.Registros.IncluirFilho("D200", "D010", new object[] { cnpjD010 }, codMod, codSit, ser, sub, numDocIni, numDocFin, cfop, dtRef, vlDoc, vlDesc);
        }

        public static void RegistroD201(string cnpjD010, string codModD200, string codSitD200, string serD200, string subD200, int numDocIniD200, int numDocFinD200, int cfopD200, string cstPis, decimal vlItem, decimal vlBcPis, decimal aliqPis, decimal vlPis, string codCta)
        {
            Layout.Registros.IncluirFilho("D201", "D200", new object[] { cnpjD010, codModD200, codSitD200, serD200, subD200, numDocIniD200, numDocFinD200, cfopD200 }, cstPis, vlItem, vlBcPis, aliqPis, vlPis, codCta);
        }

        public static void RegistroD205(string cnpjD010, string codModD200, string codSitD200, string serD200, string subD200, int numDocIniD200, int numDocFinD200, int cfopD200, string cstCofins, decimal vlItem, decimal vlBcCofins, decimal aliqCofins, decimal vlCofins, string codCta)
        {
            Layout.Registros.IncluirFilho("D205", "D200", new object[] { cnpjD010, codModD200, codSitD200, serD200, subD200, numDocIniD200, numDocFinD200, cfopD200 }, cstCofins, vlItem, vlBcCofins, aliqCofins, vlCofins, codCta);
        }

        public static void RegistroD209(string cnpjD010, string codModD200, string codSitD200, string serD200, string subD200, int numDocIniD200, int numDocFinD200, int cfopD200, string numProc, int indProc)
        {
            Layout.Registros.IncluirFilho("D209", "D200", new object[] { cnpjD010, codModD200, codSitD200, serD200, subD200, numDocIniD200, numDocFinD200, cfopD200 }, numProc, indProc);
        }

        /// <summary>
        /// cstPis, cstCofins and their bases, rates and values are passed among D300's own fields.
        /// D309 keys on codMod, ser, sub, both document numbers and cfop.
        /// </summary>
        public static void RegistroD300(string cnpjD010, string codMod, string ser, string sub, int numDocIni, int numDocFin, int cfop, DateTime dtRef, decimal vlDoc, decimal vlDesc, string cstPis, decimal vlBcPis, decimal aliqPis, decimal vlPis, string cstCofins, decimal vlBcCofins, decimal aliqCofins, decimal vlCofins, string codCta)
        {
            Layout.Registros.IncluirFilho("D300", "D010", new object[] { cnpjD010 }, codMod, ser, sub, numDocIni, numDocFin, cfop, dtRef, vlDoc, vlDesc, cstPis, vlBcPis, aliqPis, vlPis, cstCofins, vlBcCofins, aliqCofins, vlCofins, codCta);
        }

        public static void RegistroD309(string cnpjD010, string codModD300, string serD300, string subD300, int numDocIniD300, int numDocFinD300, int cfopD300, string numProc, int indProc)
        {
            Layout.Registros.IncluirFilho("D309", "D300", new object[] { cnpjD010, codModD300, serD300, subD300, numDocIniD300, numDocFinD300, cfopD300 }, numProc, indProc);
        }

        /// <summary>
        /// D350 also passes PIS and COFINS fields among its own. D359 keys on codMod, ecfMod,
        /// ecfFab, dtDoc, cro and crz, so numCooFin, gtFin and vlBrt are outside the key.
        /// </summary>
        public static void RegistroD350(string cnpjD010, string codMod, string ecfMod, string ecfFab, DateTime dtDoc, int cro, int crz, int numCooFin, decimal gtFin, decimal vlBrt, string cstPis, decimal vlBcPis, decimal aliqPis, decimal quantBcPis, decimal aliqPisQuant, decimal vlPis, string cstCofins, decimal vlBcCofins, decimal aliqCofins, decimal quantBcCofins, decimal aliqCofinsQuant, decimal vlCofins, string codCta)
        {
            Layout.Registros.IncluirFilho("D350", "D010", new object[] { cnpjD010 }, codMod, ecfMod, ecfFab, dtDoc, cro, crz, numCooFin, gtFin, vlBrt, cstPis, vlBcPis, aliqPis, quantBcPis, aliqPisQuant, vlPis, cstCofins, vlBcCofins, aliqCofins, quantBcCofins, aliqCofinsQuant, vlCofins, codCta);
        }

        public static void RegistroD359(string cnpjD010, string codModD350, string ecfModD350, string ecfFabD350, DateTime dtDocD350, int croD350, int crzD350, string numProc, int indProc)
        {
            Layout.Registros.IncluirFilho("D359", "D350", new object[] { cnpjD010, codModD350, ecfModD350, ecfFabD350, dtDocD350, croD350, crzD350 }, numProc, indProc);
        }

        /// <summary>
        /// indOper and indEmit are ints here, and D501, D505 and D509 take them as int for their
        /// key. The key is the CNPJ plus indOper through numDoc, nine elements.
        /// </summary>
        public static void RegistroD500(string cnpjD010, int indOper, int indEmit, string codPart, string codMod, string codSit, string ser, string sub, int numDoc, DateTime dtDoc, DateTime dtAp, decimal vlDoc, decimal vlDesc, decimal vlServ, decimal vlServNt, decimal vlTerc, decimal vlDa, decimal vlBcIcms, decimal vlIcms, string codInf, decimal vlPis, decimal vlCofins)
        {
            Layout.Registros.IncluirFilho("D500", "D010", new object[] { cnpjD010 }, indOper, indEmit, codPart, codMod, codSit, ser, sub, numDoc, dtDoc, dtAp, vlDoc, vlDesc, vlServ, vlServNt, vlTerc, vlDa, vlBcIcms, vlIcms, codInf, vlPis, vlCofins);
        }

        /// <summary>
        /// natBcCred is passed between vlItem and vlBcPis, the same position D505 uses for COFINS.
        /// </summary>
        public static void RegistroD501(string cnpjD010, int indOperD500, int indEmitD500, string codPartD500, string codModD500, string codSitD500, string serD500, string subD500, int numDocD500, string cstPis, decimal vlItem, string natBcCred, decimal vlBcPis, decimal aliqPis, decimal vlPis, string codCta)
        {
            Layout.Registros.IncluirFilho("D501", "D500", new object[] { cnpjD010, indOperD500, indEmitD500, codPartD500, codModD500, codSitD500, serD500, subD500, numDocD500 }, cstPis, vlItem, natBcCred, vlBcPis, aliqPis, vlPis, codCta);
        }

        public static void RegistroD505(string cnpjD010, int indOperD500, int indEmitD500, string codPartD500, string codModD500, string codSitD500, string serD500, string subD500, int numDocD500, string cstCofins, decimal vlItem, string natBcCred, decimal vlBcCofins, decimal aliqCofins, decimal vlCofins, string codCta)
        {
            Layout.Registros.IncluirFilho("D505", "D500", new object[] { cnpjD010, indOperD500, indEmitD500, codPartD500, codModD500, codSitD500, serD500, subD500, numDocD500 }, cstCofins, vlItem, natBcCred, vlBcCofins, aliqCofins, vlCofins, codCta);
        }

        public static void RegistroD509(string cnpjD010, int indOperD500, int indEmitD500, string codPartD500, string codModD500, string codSitD500, string serD500, string subD500, int numDocD500, string numProc, int indProc)
        {
            Layout.Registros.IncluirFilho("D509", "D500", new object[] { cnpjD010, indOperD500, indEmitD500, codPartD500, codModD500, codSitD500, serD500, subD500, numDocD500 }, numProc, indProc);
        }

        /// <summary>
        /// codMun is converted with Arquivo.Codigo at width 7. The key the children build is the
        /// CNPJ, codMod, converted codMun, ser, sub, indRec, dtDocIni and dtDocFin. It leaves out
        /// qtdCons, which sits between indRec and dtDocIni here.
        /// </summary>
        public static void RegistroD600(string cnpjD010, string codMod, int codMun, string ser, string sub, int indRec, int qtdCons, DateTime dtDocIni, DateTime dtDocFin, decimal vlDoc, decimal vlDesc, decimal vlServ, decimal vlServNt, decimal vlTerc, decimal vlDa, decimal vlBcIcms, decimal vlIcms, decimal vlPis, decimal vlCofins)
        {
            Layout.Registros.IncluirFilho("D600", "D010", new object[] { cnpjD010 }, codMod, Arquivo.Codigo(codMun, 7), ser, sub, indRec, qtdCons, dtDocIni, dtDocFin, vlDoc, vlDesc, vlServ, vlServNt, vlTerc, vlDa, vlBcIcms, vlIcms, vlPis, vlCofins);
        }

        public static void RegistroD601(string cnpjD010, string codModD600, int codMunD600, string serD600, string subD600, int indRecD600, DateTime dtDocIniD600, DateTime dtDocFinD600, string codClass, decimal vlItem, decimal vlDesc, string cstPis, decimal vlBcPis, decimal aliqPis, decimal vlPis, string codCta)
        {
            // Example: a caller that passed codMun 1234 to RegistroD600 passes 1234 again as
            // codMunD600. Both methods apply Arquivo.Codigo(…, 7), so the key element and the
            // parent's field go through the same conversion.
            Layout.Registros.IncluirFilho("D601", "D600", new object[] { cnpjD010, codModD600, Arquivo.Codigo(codMunD600, 7), serD600, subD600, indRecD600, dtDocIniD600, dtDocFinD600 }, codClass, vlItem, vlDesc, cstPis, vlBcPis, aliqPis, vlPis, codCta);
        }

        /// <summary>
        /// codClass, vlItem and vlDesc lead the own fields, as in D601, so the PIS and COFINS lines
        /// for one D600 take parallel argument lists.
        /// </summary>
        public static void RegistroD605(string cnpjD010, string codModD600, int codMunD600, string serD600, string subD600, int indRecD600, DateTime dtDocIniD600, DateTime dtDocFinD600, string codClass, decimal vlItem, decimal vlDesc, string cstCofins, decimal vlBcCofins, decimal aliqCofins, decimal vlCofins, string codCta)
        {
            Layout.Registros.IncluirFilho("D605", "D600", new object[] { cnpjD010, codModD600, Arquivo.Codigo(codMunD600, 7), serD600, subD600, indRecD600, dtDocIniD600, dtDocFinD600 }, codClass, vlItem, vlDesc, cstCofins, vlBcCofins, aliqCofins, vlCofins, codCta);
        }

        /// <summary>
        /// D609 uses the same eight-element key as D601 and D605, including the converted
        /// codMunD600.
        /// </summary>
        public static void RegistroD609(string cnpjD010, string codModD600, int codMunD600, string serD600, string subD600, int indRecD600, DateTime dtDocIniD600, DateTime dtDocFinD600, string numProc, int indProc)
        {
            Layout.Registros.IncluirFilho("D609", "D600", new object[] { cnpjD010, codModD600, Arquivo.Codigo(codMunD600, 7), serD600, subD600, indRecD600, dtDocIniD600, dtDocFinD600 }, numProc, indProc);
        }
    }
}
