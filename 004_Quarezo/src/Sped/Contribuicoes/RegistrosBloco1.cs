/*
 * Maps each block-1 register of the EFD-Contribuicoes to a call on Layout.Registros. The records
 * 1100, 1101, 1200, 1500, 1501, 1600 and 1800 are parents, found by the fields listed for them in
 * Layout, and their children repeat those fields first. A parent must therefore be recorded before
 * its children, and with the same values. The PIS and COFINS pairs (1100/1500, 1101/1501,
 * 1200/1600 and so on) share the same shapes and key positions.
 */
using System;

namespace Quarezo.Sped.Contribuicoes
{
    /// <summary>
    /// Registros do bloco 1 da EFD-Contribuicoes: cada chamada guarda um registro em Layout.Registros,
    /// sob o pai identificado pelos campos de chave repetidos no inicio da chamada.
    /// </summary>
    public static class RegistrosBloco1
    {
        /// <summary>
        /// Abertura do bloco 1: o Layout escreve o 1001 com IND_MOV calculado.
        /// </summary>
        public static void Registro1001()
        {
        }

        public static void Registro1010(string numProc, string idSecJud, string idVara, string indNatAcao, string descDecJud, DateTime dtSentJud)
        {
            // An unset dtSentJud (DateTime.MinValue or 30/12/1899) is written as an empty field.
            Layout.Registros.Incluir("1010", numProc, idSecJud, idVara, indNatAcao, descDecJud, dtSentJud);
        }

        public static void Registro1020(string numProc, string indNatAcao, DateTime dtDecAdm)
        {
            Layout.Registros.Incluir("1020", numProc, indNatAcao, dtDecAdm);
        }

        public static void Registro1100(string perApuCred, string origCred, string cnpjSuc, string codCred, decimal vlCredApu, decimal vlCredExtApu, decimal vlTotCredApu, decimal vlCredDescPaAnt, decimal vlCredPerPaAnt, decimal vlCredDcompPaAnt, decimal sdCredDispEfd, decimal vlCredDescEfd, decimal vlCredPerEfd, decimal vlCredDcompEfd, decimal vlCredTrans, decimal vlCredOut, decimal sldCredFim)
        {
            // The key fields are 0-3: perApuCred, origCred, cnpjSuc and codCred. If two 1100
            // records share them, later 1101 children attach to the last one recorded.
            Layout.Registros.Incluir("1100", perApuCred, origCred, cnpjSuc, codCred, vlCredApu, vlCredExtApu, vlTotCredApu, vlCredDescPaAnt, vlCredPerPaAnt, vlCredDcompPaAnt, sdCredDispEfd, vlCredDescEfd, vlCredPerEfd, vlCredDcompEfd, vlCredTrans, vlCredOut, sldCredFim);
        }

        public static void Registro1101(string perApuCred1100, string origCred1100, string cnpjSuc1100, string codCred1100, string codPart, string codItem, string codMod, string ser, string subSer, int numDoc, DateTime dtOper, string chvNfe, decimal vlOper, int cfop, string natBcCred, int indOrigCred, string cstPis, decimal vlBcPis, decimal aliqPis, decimal vlPis, string codCta, string codCcus, string descCompl, string perEscrit, string cnpj)
        {
            // The parent is looked up with these four values. The new 1101's key becomes those
            // four plus codPart, codItem, codMod, ser, subSer, numDoc and cfop (fields 0-5 and 9);
            // dtOper and chvNfe are not part of it.
            Layout.Registros.IncluirFilho("1101", "1100", new object[] { perApuCred1100, origCred1100, cnpjSuc1100, codCred1100 }, codPart, codItem, codMod, ser, subSer, numDoc, dtOper, chvNfe, vlOper, cfop, natBcCred, indOrigCred, cstPis, vlBcPis, aliqPis, vlPis, codCta, codCcus, descCompl, perEscrit, cnpj);
        }

        public static void Registro1102(string perApuCred1100, string origCred1100, string cnpjSuc1100, string codCred1100, string codPart1101, string codItem1101, string codMod1101, string ser1101, string subSer1101, int numDoc1101, int cfop1101, decimal vlCredPisTribMi, decimal vlCredPisNtMi, decimal vlCredPisExp)
        {
            // The eleven values must be in exactly this order. Ints and strings are compared after
            // the same formatting, so a numDoc1101 of 123 matches the stored "123", and a string
            // passed with spaces matches once trimmed.
            Layout.Registros.IncluirFilho("1102", "1101", new object[] { perApuCred1100, origCred1100, cnpjSuc1100, codCred1100, codPart1101, codItem1101, codMod1101, ser1101, subSer1101, numDoc1101, cfop1101 }, vlCredPisTribMi, vlCredPisNtMi, vlCredPisExp);
        }

        public static void Registro1200(string perApurAnt, string natContRec, decimal vlContApur, decimal vlCredPisDesc, decimal vlContDev, decimal vlOutDed, decimal vlContExt, decimal vlMul, decimal vlJur, DateTime dtRecol)
        {
            // The key fields are 0, 1 and 9: perApurAnt, natContRec and dtRecol, the last as
            // ddMMyyyy.
            Layout.Registros.Incluir("1200", perApurAnt, natContRec, vlContApur, vlCredPisDesc, vlContDev, vlOutDed, vlContExt, vlMul, vlJur, dtRecol);
        }

        public static void Registro1210(string perApurAnt1200, string natContRec1200, DateTime dtRecol1200, string cnpj, string cstPis, string codPart, DateTime dtOper, decimal vlOper, decimal vlBcPis, decimal aliqPis, decimal vlPis, string codCta, string descCompl)
        {
            // dtRecol1200 goes through the same date formatting as the stored dtRecol, so a
            // DateTime.MinValue on both sides matches as an empty field.
            Layout.Registros.IncluirFilho("1210", "1200", new object[] { perApurAnt1200, natContRec1200, dtRecol1200 }, cnpj, cstPis, codPart, dtOper, vlOper, vlBcPis, aliqPis, vlPis, codCta, descCompl);
        }

        public static void Registro1220(string perApurAnt1200, string natContRec1200, DateTime dtRecol1200, string perApuCred, string origCred, string codCred, decimal vlCred)
        {
            // 1220 hangs from the same 1200 as 1210. Both are written right after it, with the
            // 1210 lines first because siblings are sorted by code.
            Layout.Registros.IncluirFilho("1220", "1200", new object[] { perApurAnt1200, natContRec1200, dtRecol1200 }, perApuCred, origCred, codCred, vlCred);
        }

        public static void Registro1300(string indNatRet, string prRecRet, decimal vlRetApu, decimal vlRetDed, decimal vlRetPer, decimal vlRetDcomp, decimal sldRet)
        {
            // No call here targets 1300 as a parent, and it has no key entry in Layout.
            Layout.Registros.Incluir("1300", indNatRet, prRecRet, vlRetApu, vlRetDed, vlRetPer, vlRetDcomp, sldRet);
        }

        public static void Registro1500(string perApuCred, string origCred, string cnpjSuc, string codCred, decimal vlCredApu, decimal vlCredExtApu, decimal vlTotCredApu, decimal vlCredDescPaAnt, decimal vlCredPerPaAnt, decimal vlCredDcompPaAnt, decimal sdCredDispEfd, decimal vlCredDescEfd, decimal vlCredPerEfd, decimal vlCredDcompEfd, decimal vlCredTrans, decimal vlCredOut, decimal sldCredFim)
        {
            // Uses the same key positions as 1100; vlCredApu and the other amounts use the comma
            // format, e.g. 1500.5m becomes "1500,50".
            Layout.Registros.Incluir("1500", perApuCred, origCred, cnpjSuc, codCred, vlCredApu, vlCredExtApu, vlTotCredApu, vlCredDescPaAnt, vlCredPerPaAnt, vlCredDcompPaAnt, sdCredDispEfd, vlCredDescEfd, vlCredPerEfd, vlCredDcompEfd, vlCredTrans, vlCredOut, sldCredFim);
        }

        public static void Registro1501(string perApuCred1500, string origCred1500, string cnpjSuc1500, string codCred1500, string codPart, string codItem, string codMod, string ser, string subSer, int numDoc, DateTime dtOper, string chvNfe, decimal vlOper, int cfop, string natBcCred, int indOrigCred, string cstCofins, decimal vlBcCofins, decimal aliqCofins, decimal vlCofins, string codCta, string codCcus, string descCompl, string perEscrit, string cnpj)
        {
            // Mirrors 1101 with COFINS fields; the key again adds fields 0-5 and 9 after the four
            // from 1500.
            Layout.Registros.IncluirFilho("1501", "1500", new object[] { perApuCred1500, origCred1500, cnpjSuc1500, codCred1500 }, codPart, codItem, codMod, ser, subSer, numDoc, dtOper, chvNfe, vlOper, cfop, natBcCred, indOrigCred, cstCofins, vlBcCofins, aliqCofins, vlCofins, codCta, codCcus, descCompl, perEscrit, cnpj);
        }

        public static void Registro1502(string perApuCred1500, string origCred1500, string cnpjSuc1500, string codCred1500, string codPart1501, string codItem1501, string codMod1501, string ser1501, string subSer1501, int numDoc1501, int cfop1501, decimal vlCredCofinsTribMi, decimal vlCredCofinsNtMi, decimal vlCredCofinsExp)
        {
            // Takes eleven key values, in the same order as for 1102.
            Layout.Registros.IncluirFilho("1502", "1501", new object[] { perApuCred1500, origCred1500, cnpjSuc1500, codCred1500, codPart1501, codItem1501, codMod1501, ser1501, subSer1501, numDoc1501, cfop1501 }, vlCredCofinsTribMi, vlCredCofinsNtMi, vlCredCofinsExp);
        }

        public static void Registro1600(string perApurAnt, string natContRec, decimal vlContApur, decimal vlCredCofinsDesc, decimal vlContDev, decimal vlOutDed, decimal vlContExt, decimal vlMul, decimal vlJur, DateTime dtRecol)
        {
            // Mirrors 1200: the key is perApurAnt, natContRec and dtRecol.
            Layout.Registros.Incluir("1600", perApurAnt, natContRec, vlContApur, vlCredCofinsDesc, vlContDev, vlOutDed, vlContExt, vlMul, vlJur, dtRecol);
        }

        public static void Registro1610(string perApurAnt1600, string natContRec1600, DateTime dtRecol1600, string cnpj, string cstCofins, string codPart, DateTime dtOper, decimal vlOper, decimal vlBcCofins, decimal aliqCofins, decimal vlCofins, string codCta, string descCompl)
        {
            // Only the ddMMyyyy form is compared, so a dtRecol1600 that differs from the parent's
            // dtRecol only in time of day still matches.
            Layout.Registros.IncluirFilho("1610", "1600", new object[] { perApurAnt1600, natContRec1600, dtRecol1600 }, cnpj, cstCofins, codPart, dtOper, vlOper, vlBcCofins, aliqCofins, vlCofins, codCta, descCompl);
        }

        public static void Registro1620(string perApurAnt1600, string natContRec1600, DateTime dtRecol1600, string perApuCred, string origCred, string codCred, decimal vlCred)
        {
            // A sibling of 1610 under the same 1600.
            Layout.Registros.IncluirFilho("1620", "1600", new object[] { perApurAnt1600, natContRec1600, dtRecol1600 }, perApuCred, origCred, codCred, vlCred);
        }

        public static void Registro1700(string indNatRet, string prRecRet, decimal vlRetApu, decimal vlRetDed, decimal vlRetPer, decimal vlRetDcomp, decimal sldRet)
        {
            // 1700 mirrors 1300 and is also top-level.
            Layout.Registros.Incluir("1700", indNatRet, prRecRet, vlRetApu, vlRetDed, vlRetPer, vlRetDcomp, sldRet);
        }

        public static void Registro1800(string incImob, decimal recRecebRet, decimal recFinRet, decimal bcRet, decimal aliqRet, decimal vlRecUni, DateTime dtRecUni, string codRec)
        {
            // The key fields are 0, 6 and 7: incImob, dtRecUni and codRec, skipping the amounts
            // between them.
            Layout.Registros.Incluir("1800", incImob, recRecebRet, recFinRet, bcRet, aliqRet, vlRecUni, dtRecUni, codRec);
        }

        public static void Registro1809(string incImob1800, DateTime dtRecUni1800, string codRec1800, string numProc, int indProc)
        {
            // Passes the 1800 key in that order; indProc is written as plain digits.
            Layout.Registros.IncluirFilho("1809", "1800", new object[] { incImob1800, dtRecUni1800, codRec1800 }, numProc, indProc);
        }

        public static void Registro1900(string cnpj, string codMod, string ser, string subSer, string codSit, decimal vlTotRec, string quantDoc, string cstPis, string cstCofins, int cfop, string infCompl, string codCta)
        {
            // A top-level record with no key entry; cfop is written as plain digits and quantDoc
            // as given, trimmed.
            Layout.Registros.Incluir("1900", cnpj, codMod, ser, subSer, codSit, vlTotRec, quantDoc, cstPis, cstCofins, cfop, infCompl, codCta);
        }
    }
}
