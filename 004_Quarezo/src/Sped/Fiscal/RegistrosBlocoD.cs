/*
 * Each public method takes the field values of one block D record and passes them, with the record
 * name and in field order, to Layout.Registros. Some integer codes first go through
 * Arquivo.Codigo, with a second argument of 2, 3, 4 or 7. D100, D300, D350, D400, D500, D600 and
 * D695 go through Incluir. Every other record goes through IncluirFilho, which also gets the
 * parent record name and an object array of that parent's key values. A grandchild's key is its
 * parent's key plus one or more of the parent's own fields. The class keeps no state of its own,
 * so the stored records and their order live only in Layout.Registros.
 */
using System;

namespace Quarezo.Sped.Fiscal
{
    /// <summary>
    /// Registros do bloco D da EFD ICMS/IPI (SPED Fiscal): cada chamada guarda um registro em Layout.Registros,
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
        /// D100 is a top-level record. Its 22 values are passed unchanged: codSit stays a string
        /// here, and no Arquivo.Codigo conversion is applied.
        /// </summary>
        public static void RegistroD100(string indOper, string indEmit, string codPart, string codMod, string codSit, string ser, string sub, int numDoc, string chvCte, DateTime dtDoc, DateTime dtAp, int tpCtE, string chvCteRef, decimal vlDoc, decimal vlDesc, string indFrt, decimal vlServ, decimal vlBcIcms, decimal vlIcms, decimal vlNt, string codInf, string codCta)
        {
            Layout.Registros.Incluir("D100", indOper, indEmit, codPart, codMod, codSit, ser, sub, numDoc, chvCte, dtDoc, dtAp, tpCtE, chvCteRef, vlDoc, vlDesc, indFrt, vlServ, vlBcIcms, vlIcms, vlNt, codInf, codCta);
        }

        public static void RegistroD110(string indEmitD100, int numDocD100, string codModD100, string serD100, string subD100, string codPartD100, int numItem, string codItem, decimal vlServ, decimal vlOut)
        {
            // The six-value D100 key is indEmit, numDoc, codMod, ser, sub, codPart. This is not
            // the order in which D100 stores those fields (indEmit, codPart, codMod, codSit, ser,
            // sub, numDoc). Every D100 child below repeats the key in this same order, so a change
            // here has to be made in all of them.
            Layout.Registros.IncluirFilho("D110", "D100", new object[] { indEmitD100, numDocD100, codModD100, serD100, subD100, codPartD100 }, numItem, codItem, vlServ, vlOut);
        }

        public static void RegistroD120(string indEmitD100, int numDocD100, string codModD100, string serD100, string subD100, string codPartD100, int numItemD110, int codMunOrig, int codMunDest, string veicId, string ufId)
        {
            // D120 hangs under D110 and not D100. Its key is the D100 key plus numItemD110, seven
            // values. Example: item 1 of document number 123 gives {indEmit, 123, codMod, ser,
            // sub, codPart, 1}. Both municipality codes go through Arquivo.Codigo with 7; veicId
            // and ufId are passed unchanged.
            Layout.Registros.IncluirFilho("D120", "D110", new object[] { indEmitD100, numDocD100, codModD100, serD100, subD100, codPartD100, numItemD110 }, Arquivo.Codigo(codMunOrig, 7), Arquivo.Codigo(codMunDest, 7), veicId, ufId);
        }

        public static void RegistroD130(string indEmitD100, int numDocD100, string codModD100, string serD100, string subD100, string codPartD100, string codPartConsg, string codPartRed, string indFrtRed, int codMunOrig, int codMunDest, string veicId, decimal vlLiqFrt, decimal vlSecCat, decimal vlDesp, decimal vlPedg, decimal vlOut, decimal vlFrt, string ufId)
        {
            // D130 is a direct child of D100 with the six-value key. Only codMunOrig and
            // codMunDest are converted, with 7. The three participant and freight strings and the
            // six amounts are passed in signature order.
            Layout.Registros.IncluirFilho("D130", "D100", new object[] { indEmitD100, numDocD100, codModD100, serD100, subD100, codPartD100 }, codPartConsg, codPartRed, indFrtRed, Arquivo.Codigo(codMunOrig, 7), Arquivo.Codigo(codMunDest, 7), veicId, vlLiqFrt, vlSecCat, vlDesp, vlPedg, vlOut, vlFrt, ufId);
        }

        public static void RegistroD140(string indEmitD100, int numDocD100, string codModD100, string serD100, string subD100, string codPartD100, string codPartConsg, int codMunOrig, int codMunDest, string indVeic, string veicId, string indNav, int viagem, decimal vlFrtLiq, decimal vlDespPort, decimal vlDespCarDesc, decimal vlOut, decimal vlFrtBrt, decimal vlFrtMm)
        {
            // D140 converts the two municipality codes with 7. The integer viagem is passed as it
            // is, with no Arquivo.Codigo call. This differs from the municipality and CST codes.
            Layout.Registros.IncluirFilho("D140", "D100", new object[] { indEmitD100, numDocD100, codModD100, serD100, subD100, codPartD100 }, codPartConsg, Arquivo.Codigo(codMunOrig, 7), Arquivo.Codigo(codMunDest, 7), indVeic, veicId, indNav, viagem, vlFrtLiq, vlDespPort, vlDespCarDesc, vlOut, vlFrtBrt, vlFrtMm);
        }

        public static void RegistroD150(string indEmitD100, int numDocD100, string codModD100, string serD100, string subD100, string codPartD100, int codMunOrig, int codMunDest, string veicId, int viagem, string indTfa, decimal vlPesoTx, decimal vlTxTerr, decimal vlTxRed, decimal vlOut, decimal vlTxAdv)
        {
            // D150 uses the same six-value D100 key as D130 and D140. Only the municipality pair
            // is converted; viagem and indTfa go through unchanged.
            Layout.Registros.IncluirFilho("D150", "D100", new object[] { indEmitD100, numDocD100, codModD100, serD100, subD100, codPartD100 }, Arquivo.Codigo(codMunOrig, 7), Arquivo.Codigo(codMunDest, 7), veicId, viagem, indTfa, vlPesoTx, vlTxTerr, vlTxRed, vlOut, vlTxAdv);
        }

        public static void RegistroD160(string indEmitD100, int numDocD100, string codModD100, string serD100, string subD100, string codPartD100, string despacho, string cnpjCpfRem, string ieRem, int codMunOri, string cnpjCpfDest, string ieDest, int codMunDest)
        {
            // D160's despacho value, passed first after the key, is the value its children D161
            // and D162 repeat as despachoC160. Both municipality codes are converted with 7.
            Layout.Registros.IncluirFilho("D160", "D100", new object[] { indEmitD100, numDocD100, codModD100, serD100, subD100, codPartD100 }, despacho, cnpjCpfRem, ieRem, Arquivo.Codigo(codMunOri, 7), cnpjCpfDest, ieDest, Arquivo.Codigo(codMunDest, 7));
        }

        public static void RegistroD161(string indEmitD100, int numDocD100, string codModD100, string serD100, string subD100, string codPartD100, string despachoC160, int indCarga, string cnpjCpfCol, string ieCol, int codMunCol, string cnpjCpfEntg, string ieEntg, int codMunEntg)
        {
            // D161 names D160 as its parent. It extends the six-value D100 key with despachoC160,
            // giving seven values. indCarga stays an int, while the collection and delivery
            // municipalities are converted with 7.
            Layout.Registros.IncluirFilho("D161", "D160", new object[] { indEmitD100, numDocD100, codModD100, serD100, subD100, codPartD100, despachoC160 }, indCarga, cnpjCpfCol, ieCol, Arquivo.Codigo(codMunCol, 7), cnpjCpfEntg, ieEntg, Arquivo.Codigo(codMunEntg, 7));
        }

        public static void RegistroD162(string indEmitD100, int numDocD100, string codModD100, string serD100, string subD100, string codPartD100, string despachoC160, string codMod, string ser, int numDoc, DateTime dtDoc, decimal vlDoc, decimal vlMerc, int qtdVol, decimal pesoBrt, decimal pesoLiq)
        {
            // D162 uses the same seven-value key and parent name as D161. A D161 and a D162 given
            // the same D100 values and the same despacho therefore point at the same D160. Its own
            // fields pass through with no conversion.
            Layout.Registros.IncluirFilho("D162", "D160", new object[] { indEmitD100, numDocD100, codModD100, serD100, subD100, codPartD100, despachoC160 }, codMod, ser, numDoc, dtDoc, vlDoc, vlMerc, qtdVol, pesoBrt, pesoLiq);
        }

        public static void RegistroD170(string indEmitD100, int numDocD100, string codModD100, string serD100, string subD100, string codPartD100, string codPartConsg, string codPartRed, int codMunOrig, int codMunDest, string otm, string indNatFrt, decimal vlLiqFrt, decimal vlGris, decimal vlPdg, decimal vlOut, decimal vlFrt, string veicId, string ufId)
        {
            // D170 follows the D130 pattern: the six-value key, the two converted municipality
            // codes, and the rest passed unchanged in signature order.
            Layout.Registros.IncluirFilho("D170", "D100", new object[] { indEmitD100, numDocD100, codModD100, serD100, subD100, codPartD100 }, codPartConsg, codPartRed, Arquivo.Codigo(codMunOrig, 7), Arquivo.Codigo(codMunDest, 7), otm, indNatFrt, vlLiqFrt, vlGris, vlPdg, vlOut, vlFrt, veicId, ufId);
        }

        public static void RegistroD180(string indEmitD100, int numDocD100, string codModD100, string serD100, string subD100, string codPartD100, int numSeq, string indEmit, string cnpjCpfEmit, string ufEmit, string ieEmit, int codMunOrig, string cnpjCpfTom, string ufTom, string ieTom, int codMunDest, string codMod, string ser, int sub, int numDoc, DateTime dtDoc, decimal vlDoc)
        {
            // D180 converts codMunOrig and codMunDest with 7. Its own sub is an int, unlike the
            // string subD100 in the key.
            Layout.Registros.IncluirFilho("D180", "D100", new object[] { indEmitD100, numDocD100, codModD100, serD100, subD100, codPartD100 }, numSeq, indEmit, cnpjCpfEmit, ufEmit, ieEmit, Arquivo.Codigo(codMunOrig, 7), cnpjCpfTom, ufTom, ieTom, Arquivo.Codigo(codMunDest, 7), codMod, ser, sub, numDoc, dtDoc, vlDoc);
        }

        public static void RegistroD190(string indEmitD100, int numDocD100, string codModD100, string serD100, string subD100, string codPartD100, int cstIcms, int cfop, decimal aliqIcms, decimal vlOpr, decimal vlBcIcms, decimal vlIcms, decimal vlRedBc, string codObs)
        {
            // The CST is converted with 3, while cfop is passed as a plain int. Example: cstIcms 0
            // and cfop 5353 reach the record as Arquivo.Codigo(0, 3) and 5353.
            Layout.Registros.IncluirFilho("D190", "D100", new object[] { indEmitD100, numDocD100, codModD100, serD100, subD100, codPartD100 }, Arquivo.Codigo(cstIcms, 3), cfop, aliqIcms, vlOpr, vlBcIcms, vlIcms, vlRedBc, codObs);
        }

        public static void RegistroD195(string indEmitD100, int numDocD100, string codModD100, string serD100, string subD100, string codPartD100, string codObs, string txtCompl)
        {
            // The codObs stored here is the value D197 later repeats as codObsC195 to find this
            // D195.
            Layout.Registros.IncluirFilho("D195", "D100", new object[] { indEmitD100, numDocD100, codModD100, serD100, subD100, codPartD100 }, codObs, txtCompl);
        }

        public static void RegistroD197(string indEmitD100, int numDocD100, string codModD100, string serD100, string subD100, string codPartD100, string despachoC160, string codObsC195, string codAj, string descrComplAj, string codItem, decimal vlBcIcms, decimal aliqIcms, decimal vlIcms, decimal vlOutros)
        {
            // D197's parent is D195, and its key is the six D100 values plus codObsC195. The
            // despachoC160 parameter is not part of that key or of the stored fields.
            Layout.Registros.IncluirFilho("D197", "D195", new object[] { indEmitD100, numDocD100, codModD100, serD100, subD100, codPartD100, codObsC195 }, codAj, descrComplAj, codItem, vlBcIcms, aliqIcms, vlIcms, vlOutros);
        }

        public static void RegistroD300(string codMod, string ser, int sub, int numDocIni, int numDocFin, int cstIcms, int cfop, decimal aliqIcms, DateTime dtDoc, decimal vlOpr, decimal vlDesc, decimal vlServ, decimal vlSeg, decimal vlOutDesp, decimal vlBcIcms, decimal vlIcms, decimal vlRedBc, string codObs, string codCta)
        {
            // D300 is top-level. Its first five values (codMod, ser, sub, numDocIni, numDocFin)
            // are passed unchanged and form the key used by D301 and D310. The CST is converted
            // with 3 before being stored.
            Layout.Registros.Incluir("D300", codMod, ser, sub, numDocIni, numDocFin, Arquivo.Codigo(cstIcms, 3), cfop, aliqIcms, dtDoc, vlOpr, vlDesc, vlServ, vlSeg, vlOutDesp, vlBcIcms, vlIcms, vlRedBc, codObs, codCta);
        }

        public static void RegistroD301(string codModD300, string serD300, int subD300, int numDocIniD300, int numDocFinD300, int numDocCanc)
        {
            // The five-value key needs no conversion, because D300 stored these fields without
            // calling Arquivo.Codigo. The cancelled document number is the only field of its own.
            Layout.Registros.IncluirFilho("D301", "D300", new object[] { codModD300, serD300, subD300, numDocIniD300, numDocFinD300 }, numDocCanc);
        }

        public static void RegistroD310(string codModD300, string serD300, int subD300, int numDocIniD300, int numDocFinD300, int codMunOrig, decimal vlServ, decimal vlBcIcms, decimal vlIcms)
        {
            // D310 has the same five-value D300 key as D301 and converts its single municipality
            // code with 7.
            Layout.Registros.IncluirFilho("D310", "D300", new object[] { codModD300, serD300, subD300, numDocIniD300, numDocFinD300 }, Arquivo.Codigo(codMunOrig, 7), vlServ, vlBcIcms, vlIcms);
        }

        public static void RegistroD350(string codMod, string ecfMod, string ecfFab, int ecfCx)
        {
            // All four D350 values are passed unchanged. They make up the whole four-value key of
            // D355.
            Layout.Registros.Incluir("D350", codMod, ecfMod, ecfFab, ecfCx);
        }

        public static void RegistroD355(string codModD350, string ecfModD350, string ecfFabD350, int ecfCxD350, DateTime dtDoc, int cro, int crz, int numCooFin, decimal gtFin, decimal vlBrt)
        {
            // D355 uses the four D350 values as its key. dtDoc, cro and crz stored here become the
            // last three key values of D360, D370 and D390.
            Layout.Registros.IncluirFilho("D355", "D350", new object[] { codModD350, ecfModD350, ecfFabD350, ecfCxD350 }, dtDoc, cro, crz, numCooFin, gtFin, vlBrt);
        }

        public static void RegistroD360(string codModD350, string ecfModD350, string ecfFabD350, int ecfCxD350, DateTime dtDocD355, int croD355, int crzD355, decimal vlPis, decimal vlCofins)
        {
            // The seven-value key is the four D350 values plus dtDoc, cro and crz of D355.
            // Example: {codMod, ecfMod, ecfFab, 1, day, 5, 120} for a D355 stored with cro 5 and
            // crz 120.
            Layout.Registros.IncluirFilho("D360", "D355", new object[] { codModD350, ecfModD350, ecfFabD350, ecfCxD350, dtDocD355, croD355, crzD355 }, vlPis, vlCofins);
        }

        public static void RegistroD370(string codModD350, string ecfModD350, string ecfFabD350, int ecfCxD350, DateTime dtDocD355, int croD355, int crzD355, string codTotParD365, int codMunOrig, decimal vlServ, int qtdBilh, decimal vlBcIcms, decimal vlIcms)
        {
            // D370 shares the seven-value D355 key with D360. Its parameter codTotParD365 is not
            // passed on. Of its own values, only codMunOrig is converted, with 7.
            Layout.Registros.IncluirFilho("D370", "D355", new object[] { codModD350, ecfModD350, ecfFabD350, ecfCxD350, dtDocD355, croD355, crzD355 }, Arquivo.Codigo(codMunOrig, 7), vlServ, qtdBilh, vlBcIcms, vlIcms);
        }

        public static void RegistroD390(string codModD350, string ecfModD350, string ecfFabD350, int ecfCxD350, DateTime dtDocD355, int croD355, int crzD355, int cstIcms, int cfop, decimal aliqIcms, decimal vlOpr, decimal vlBcIssqn, decimal aliqIssqn, decimal vlIssqn, decimal vlBcIcms, decimal vlIcms, string codObs)
        {
            // D390 uses the same D355 key and converts only the CST with 3. Both the ISSQN and
            // ICMS amounts go through unchanged.
            Layout.Registros.IncluirFilho("D390", "D355", new object[] { codModD350, ecfModD350, ecfFabD350, ecfCxD350, dtDocD355, croD355, crzD355 }, Arquivo.Codigo(cstIcms, 3), cfop, aliqIcms, vlOpr, vlBcIssqn, aliqIssqn, vlIssqn, vlBcIcms, vlIcms, codObs);
        }

        public static void RegistroD400(string codPart, string codMod, int codSit, string ser, int sub, int numDoc, DateTime dtDoc, decimal vlDoc, decimal vlDesc, decimal vlServ, decimal vlBcIcms, decimal vlIcms, decimal vlPis, decimal vlCofins, string codCta)
        {
            // D400 converts codSit with 2. Its children identify it by codPart, ser, numDoc and
            // dtDoc only, skipping codMod, codSit and sub.
            Layout.Registros.Incluir("D400", codPart, codMod, Arquivo.Codigo(codSit, 2), ser, sub, numDoc, dtDoc, vlDoc, vlDesc, vlServ, vlBcIcms, vlIcms, vlPis, vlCofins, codCta);
        }

        public static void RegistroD410(string codPartD400, string serD400, int numDocD400, DateTime dtDocD400, string codMod, string ser, int sub, int numDocIni, int numDocFin, DateTime dtDoc, int cstIcms, int cfop, decimal aliqIcms, decimal vlOpr, decimal vlDesc, decimal vlServ, decimal vlBcIcms, decimal vlIcms)
        {
            // D410 stores the CST converted with 3. D411 relies on that when it rebuilds this
            // record's key.
            Layout.Registros.IncluirFilho("D410", "D400", new object[] { codPartD400, serD400, numDocD400, dtDocD400 }, codMod, ser, sub, numDocIni, numDocFin, dtDoc, Arquivo.Codigo(cstIcms, 3), cfop, aliqIcms, vlOpr, vlDesc, vlServ, vlBcIcms, vlIcms);
        }

        public static void RegistroD411(string codPartD400, string serD400, int numDocD400, DateTime dtDocD400, string codModD410, string serD410, int subD410, int numDocIniD410, int numDocFinD410, int cstIcmsD410, int cfopD410, decimal aliqIcmsD410, int numDocCanc)
        {
            // The twelve-value key is four D400 values plus eight D410 values. The D410 CST is
            // passed through Arquivo.Codigo with 3 here as well, so the key carries it in the same
            // form D410 stored it.
            Layout.Registros.IncluirFilho("D411", "D410", new object[] { codPartD400, serD400, numDocD400, dtDocD400, codModD410, serD410, subD410, numDocIniD410, numDocFinD410, Arquivo.Codigo(cstIcmsD410, 3), cfopD410, aliqIcmsD410 }, numDocCanc);
        }

        public static void RegistroD420(string codPartD400, string serD400, int numDocD400, DateTime dtDocD400, int codMunOrig, decimal vlServ, decimal vlBcIcms, decimal vlIcms)
        {
            // D420 hangs directly under D400 with the four-value key and converts codMunOrig with
            // 7.
            Layout.Registros.IncluirFilho("D420", "D400", new object[] { codPartD400, serD400, numDocD400, dtDocD400 }, Arquivo.Codigo(codMunOrig, 7), vlServ, vlBcIcms, vlIcms);
        }

        public static void RegistroD500(string indOper, string indEmit, string codPart, string codMod, int codSit, int ser, int sub, int numDoc, DateTime dtDoc, DateTime dtAp, decimal vlDoc, decimal vlDesc, decimal vlServ, decimal vlServNt, decimal vlTerc, decimal vlDa, decimal vlBcIcms, decimal vlIcms, string codInf, decimal vlPis, decimal vlCofins, string codCta, int tpAssinante)
        {
            // D500 converts codSit with 2. Here ser and sub are ints, and tpAssinante is passed
            // last as a raw int.
            Layout.Registros.Incluir("D500", indOper, indEmit, codPart, codMod, Arquivo.Codigo(codSit, 2), ser, sub, numDoc, dtDoc, dtAp, vlDoc, vlDesc, vlServ, vlServNt, vlTerc, vlDa, vlBcIcms, vlIcms, codInf, vlPis, vlCofins, codCta, tpAssinante);
        }

        public static void RegistroD510(string indOperD500, string indEmitD500, string codPartD500, int serD500, int subD500, int numDocD500, DateTime dtDocD500, int numItem, string codItem, int codClass, decimal qtd, string unid, decimal vlItem, decimal vlDesc, int cstIcms, int cfop, decimal vlBcIcms, decimal aliqIcms, decimal vlIcms, decimal vlBcIcmsUf, decimal vlIcmsUf, string indRec, string codPart, decimal vlPis, decimal vlCofins, string codCta)
        {
            // The seven-value D500 key is indOper, indEmit, codPart, ser, sub, numDoc, dtDoc.
            // codPartD500 is a key value, while codPart later in the call is D510's own field.
            // codClass is converted with 4 and the CST with 3.
            Layout.Registros.IncluirFilho("D510", "D500", new object[] { indOperD500, indEmitD500, codPartD500, serD500, subD500, numDocD500, dtDocD500 }, numItem, codItem, Arquivo.Codigo(codClass, 4), qtd, unid, vlItem, vlDesc, Arquivo.Codigo(cstIcms, 3), cfop, vlBcIcms, aliqIcms, vlIcms, vlBcIcmsUf, vlIcmsUf, indRec, codPart, vlPis, vlCofins, codCta);
        }

        public static void RegistroD530(string indOperD500, string indEmitD500, string codPartD500, int serD500, int subD500, int numDocD500, DateTime dtDocD500, string indServ, DateTime dtIniServ, DateTime dtFinServ, string perFiscal, string codArea, int terminal)
        {
            // D530 uses the same seven-value D500 key. Its dates, period, area and terminal are
            // stored with no conversion.
            Layout.Registros.IncluirFilho("D530", "D500", new object[] { indOperD500, indEmitD500, codPartD500, serD500, subD500, numDocD500, dtDocD500 }, indServ, dtIniServ, dtFinServ, perFiscal, codArea, terminal);
        }

        public static void RegistroD590(string indOperD500, string indEmitD500, string codPartD500, int serD500, int subD500, int numDocD500, DateTime dtDocD500, int cstIcms, int cfop, decimal aliqIcms, decimal vlOpr, decimal vlBcIcms, decimal vlIcms, decimal vlBcIcmsUf, decimal vlIcmsUf, decimal vlRedBc, string codObs)
        {
            // D590 uses the same D500 key and converts only the CST, with 3.
            Layout.Registros.IncluirFilho("D590", "D500", new object[] { indOperD500, indEmitD500, codPartD500, serD500, subD500, numDocD500, dtDocD500 }, Arquivo.Codigo(cstIcms, 3), cfop, aliqIcms, vlOpr, vlBcIcms, vlIcms, vlBcIcmsUf, vlIcmsUf, vlRedBc, codObs);
        }

        public static void RegistroD600(string codMod, int codMun, string ser, int sub, int codCons, int qtdCons, DateTime dtDoc, decimal vlDoc, decimal vlDesc, decimal vlServ, decimal vlServNt, decimal vlTerc, decimal vlDa, decimal vlBcIcms, decimal vlIcms, decimal vlPis, decimal vlCofins)
        {
            // D600 converts codMun with 7 and codCons with 2 before storing them.
            Layout.Registros.Incluir("D600", codMod, Arquivo.Codigo(codMun, 7), ser, sub, Arquivo.Codigo(codCons, 2), qtdCons, dtDoc, vlDoc, vlDesc, vlServ, vlServNt, vlTerc, vlDa, vlBcIcms, vlIcms, vlPis, vlCofins);
        }

        public static void RegistroD610(string codModD600, int codMunD600, string serD600, int subD600, int codConsD600, DateTime dtDocD600, int codClass, string codItem, decimal qtd, string unid, decimal vlItem, decimal vlDesc, int cstIcms, int cfop, decimal aliqIcms, decimal vlBcIcms, decimal vlIcms, decimal vlBcIcmsUf, decimal vlIcmsUf, decimal vlRedBc, decimal vlPis, decimal vlCofins, string codCta)
        {
            // In the six-value key, codMunD600 and codConsD600 go through the same Arquivo.Codigo
            // calls, with 7 and 2, that D600 applied. The key therefore holds the form D600
            // stored. codClass is converted with 4 and the CST with 3.
            Layout.Registros.IncluirFilho("D610", "D600", new object[] { codModD600, Arquivo.Codigo(codMunD600, 7), serD600, subD600, Arquivo.Codigo(codConsD600, 2), dtDocD600 }, Arquivo.Codigo(codClass, 4), codItem, qtd, unid, vlItem, vlDesc, Arquivo.Codigo(cstIcms, 3), cfop, aliqIcms, vlBcIcms, vlIcms, vlBcIcmsUf, vlIcmsUf, vlRedBc, vlPis, vlCofins, codCta);
        }

        public static void RegistroD690(string codModD600, int codMunD600, string serD600, int subD600, int codConsD600, DateTime dtDocD600, int cstIcms, int cfop, decimal aliqIcms, decimal vlOpr, decimal vlBcIcms, decimal vlIcms, decimal vlBcIcmsUf, decimal vlIcmsUf, decimal vlRedBc, string codObs)
        {
            // D690 builds the same converted six-value D600 key as D610 and converts its CST with
            // 3.
            Layout.Registros.IncluirFilho("D690", "D600", new object[] { codModD600, Arquivo.Codigo(codMunD600, 7), serD600, subD600, Arquivo.Codigo(codConsD600, 2), dtDocD600 }, Arquivo.Codigo(cstIcms, 3), cfop, aliqIcms, vlOpr, vlBcIcms, vlIcms, vlBcIcmsUf, vlIcmsUf, vlRedBc, codObs);
        }

        public static void RegistroD695(string codMod, string ser, int nroOrdIni, int nroOrdFin, DateTime dtDocIni, DateTime dtDocFin, string nomMest, string chvCodDig)
        {
            // D695 stores all eight values unchanged. The first four (codMod, ser, nroOrdIni,
            // nroOrdFin) are the key of D696.
            Layout.Registros.Incluir("D695", codMod, ser, nroOrdIni, nroOrdFin, dtDocIni, dtDocFin, nomMest, chvCodDig);
        }

        public static void RegistroD696(string codModD695, string serD695, int nroOrdIniD695, int nroOrdFinD695, int cstIcms, int cfop, decimal aliqIcms, decimal vlOpr, decimal vlBcIcms, decimal vlIcms, decimal vlBcIcmsUf, decimal vlIcmsUf, decimal vlRedBc, string codObs)
        {
            // D696's key is the four raw D695 values. Its CST is converted with 3, and that CST,
            // cfop and aliqIcms become part of D697's key.
            Layout.Registros.IncluirFilho("D696", "D695", new object[] { codModD695, serD695, nroOrdIniD695, nroOrdFinD695 }, Arquivo.Codigo(cstIcms, 3), cfop, aliqIcms, vlOpr, vlBcIcms, vlIcms, vlBcIcmsUf, vlIcmsUf, vlRedBc, codObs);
        }

        public static void RegistroD697(string codModD695, string serD695, int nroOrdIniD695, int nroOrdFinD695, int cstIcmsD696, int cfopD696, decimal aliqIcmsD696, string uf, decimal vlBcIcms, decimal vlIcms)
        {
            // D697's parent is D696, and its seven-value key is the four D695 values plus the D696
            // CST, cfop and rate. The CST goes through Arquivo.Codigo with 3, matching how D696
            // stored it.
            Layout.Registros.IncluirFilho("D697", "D696", new object[] { codModD695, serD695, nroOrdIniD695, nroOrdFinD695, Arquivo.Codigo(cstIcmsD696, 3), cfopD696, aliqIcmsD696 }, uf, vlBcIcms, vlIcms);
        }
    }
}
