/*
 * Stores bloco C records of the EFD ICMS/IPI in the shared Layout.Registros, one record per call.
 * Headers such as C100, C300, C350, C400, C500, C600, C700, C800 and C860 go in through Incluir.
 * Their details go through IncluirFilho, which gets the parent's code and the key values of every
 * ancestor, outermost first. Those values must be given exactly as the ancestors stored them,
 * including the same Arquivo.Codigo formatting, because the key positions in Layout select them
 * from the stored fields. RegistroC370 is the one method that reads back, counting existing C370
 * children to number the new one.
 */
using System;
using System.Linq;

namespace Quarezo.Sped.Fiscal
{
    /// <summary>
    /// Registros do bloco C da EFD ICMS/IPI (SPED Fiscal): cada chamada guarda um registro em Layout.Registros,
    /// sob o pai identificado pelos campos de chave repetidos no inicio da chamada.
    /// </summary>
    public static class RegistrosBlocoC
    {
        /// <summary>
        /// Abertura do bloco C: o Layout escreve o C001 com IND_MOV calculado.
        /// </summary>
        public static void RegistroC001()
        {
        }

        public static void RegistroC100(int indOper, int indEmit, string codPart, string codMod, string codSit, string ser, int numDoc, string chvNfe, DateTime dtDoc, DateTime dtEs, decimal vlDoc, int indPgto, decimal vlDesc, decimal vlAbatNt, decimal vlMerc, int indFrt, decimal vlFrt, decimal vlSeg, decimal vlOutDa, decimal vlBcIcms, decimal vlIcms, decimal vlBcIcmsSt, decimal vlIcmsSt, decimal vlIpi, decimal vlPis, decimal vlCofins, decimal vlPisSt, decimal vlCofinsSt)
        {
            // Layout gives C100 key positions 0 to 6: IND_OPER, IND_EMIT, COD_PART, COD_MOD,
            // COD_SIT, SER and NUM_DOC. Every C1xx child below repeats these in that order.
            // COD_SIT is stored here as given, without Arquivo.Codigo, so children pass the same
            // string.
            Layout.Registros.Incluir("C100", indOper, indEmit, codPart, codMod, codSit, ser, numDoc, chvNfe, dtDoc, dtEs, vlDoc, indPgto, vlDesc, vlAbatNt, vlMerc, indFrt, vlFrt, vlSeg, vlOutDa, vlBcIcms, vlIcms, vlBcIcmsSt, vlIcmsSt, vlIpi, vlPis, vlCofins, vlPisSt, vlCofinsSt);
        }

        public static void RegistroC105(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, int oper, string uf)
        {
            // The key array holds only the seven C100 values. C105 has no entry in Layout's key
            // table, so nothing can attach beneath it.
            Layout.Registros.IncluirFilho("C105", "C100", new object[] { indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100 }, oper, uf);
        }

        public static void RegistroC110(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string codInf, string txtCompl)
        {
            Layout.Registros.IncluirFilho("C110", "C100", new object[] { indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100 }, codInf, txtCompl);
        }

        public static void RegistroC111(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string codInfC110, string numProc, int indProc)
        {
            // The key is the seven C100 values followed by the C110 COD_INF, Layout's key position
            // 0 for C110. Because the C100 values lead, the same COD_INF used under two different
            // documents still resolves to the C110 of the right document.
            Layout.Registros.IncluirFilho("C111", "C110", new object[] { indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, codInfC110 }, numProc, indProc);
        }

        public static void RegistroC112(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string codInfC110, int codDa, string uf, string numDa, string codAut, decimal vlDa, DateTime dtVcto, DateTime dtPgto)
        {
            Layout.Registros.IncluirFilho("C112", "C110", new object[] { indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, codInfC110 }, codDa, uf, numDa, codAut, vlDa, dtVcto, dtPgto);
        }

        public static void RegistroC113(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string codInfC110, int indOper, int indEmit, string codPart, string codMod, string ser, int sub, int numDoc, DateTime dtDoc)
        {
            Layout.Registros.IncluirFilho("C113", "C110", new object[] { indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, codInfC110 }, indOper, indEmit, codPart, codMod, ser, sub, numDoc, dtDoc);
        }

        public static void RegistroC114(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string codInfC110, string codMod, string ecfFab, int ecfCx, int numDoc, DateTime dtDoc)
        {
            Layout.Registros.IncluirFilho("C114", "C110", new object[] { indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, codInfC110 }, codMod, ecfFab, ecfCx, numDoc, dtDoc);
        }

        public static void RegistroC115(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string codInfC110, string indCarga, string cnpjCol, string ieCol, string cpfCol, int codMunCol, string cnpjEntg, string ieEntg, string cpfEntg, int codMunEntg)
        {
            // The COD_MUN of the collection place and the COD_MUN of the delivery place both go
            // through Arquivo.Codigo with width 7, the treatment codMun receives in 0000, 0100 and
            // C600.
            Layout.Registros.IncluirFilho("C115", "C110", new object[] { indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, codInfC110 }, indCarga, cnpjCol, ieCol, cpfCol, Arquivo.Codigo(codMunCol, 7), cnpjEntg, ieEntg, cpfEntg, Arquivo.Codigo(codMunEntg, 7));
        }

        public static void RegistroC116(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string codInfC110, string codMod, int nrSat, string chvCfe, int numCfe, DateTime dtDoc)
        {
            Layout.Registros.IncluirFilho("C116", "C110", new object[] { indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, codInfC110 }, codMod, nrSat, chvCfe, numCfe, dtDoc);
        }

        public static void RegistroC120(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string codDocImp, string numDocImp, decimal pisImp, decimal cofinsImp, string numAcdraw)
        {
            Layout.Registros.IncluirFilho("C120", "C100", new object[] { indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100 }, codDocImp, numDocImp, pisImp, cofinsImp, numAcdraw);
        }

        public static void RegistroC130(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, decimal vlServNt, decimal vlBcIssqn, decimal vlIssqn, decimal vlBcIrrf, decimal vlIrrf, decimal vlBcPrev, decimal vlPrev)
        {
            Layout.Registros.IncluirFilho("C130", "C100", new object[] { indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100 }, vlServNt, vlBcIssqn, vlIssqn, vlBcIrrf, vlIrrf, vlBcPrev, vlPrev);
        }

        public static void RegistroC140(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string indEmit, string indTit, string descTit, string numTit, int qtdParc, decimal vlTit)
        {
            Layout.Registros.IncluirFilho("C140", "C100", new object[] { indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100 }, indEmit, indTit, descTit, numTit, qtdParc, vlTit);
        }

        public static void RegistroC141(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, int numParc, DateTime dtVcto, decimal vlParc)
        {
            Layout.Registros.IncluirFilho("C141", "C100", new object[] { indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100 }, numParc, dtVcto, vlParc);
        }

        public static void RegistroC160(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string codPart, string veicId, int qtdVol, decimal pesoBrt, decimal pesoLiq, string ufId)
        {
            Layout.Registros.IncluirFilho("C160", "C100", new object[] { indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100 }, codPart, veicId, qtdVol, pesoBrt, pesoLiq, ufId);
        }

        public static void RegistroC165(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string codPart, string veicId, string codAut, string nrPasse, string hora, decimal temper, int qtdVol, decimal pesoBrt, decimal pesoLiq, string nomMot, string cpf, string ufId)
        {
            Layout.Registros.IncluirFilho("C165", "C100", new object[] { indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100 }, codPart, veicId, codAut, nrPasse, hora, temper, qtdVol, pesoBrt, pesoLiq, nomMot, cpf, ufId);
        }

        public static void RegistroC170(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string numItem, string codItem, string descrCompl, decimal qtd, string unid, decimal vlItem, decimal vlDesc, string indMov, int cstIcms, int cfop, string codNat, decimal vlBcIcms, decimal aliqIcms, decimal vlIcms, decimal vlBcIcmsSt, decimal aliqSt, decimal vlIcmsSt, string indApur, int cstIpi, string codEnq, decimal vlBcIpi, decimal aliqIpi, decimal vlIpi, int cstPis, decimal vlBcPis, decimal aliqPisPercentual, decimal quantBcPis, decimal aliqPisReais, decimal vlPis, int cstCofins, decimal vlBcCofins, decimal aliqCofinsPercentual, decimal quantBcCofins, decimal aliqCofinsReais, decimal vlCofins, string codCta)
        {
            // Layout keys C170 by NUM_ITEM alone, so C171 to C179 find their item by the C100 key
            // plus NUM_ITEM; two items with the same NUM_ITEM in one C100 would share a key.
            // CST_ICMS is formatted with width 3, and the IPI, PIS and COFINS CSTs with width 2.
            Layout.Registros.IncluirFilho("C170", "C100", new object[] { indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100 }, numItem, codItem, descrCompl, qtd, unid, vlItem, vlDesc, indMov, Arquivo.Codigo(cstIcms, 3), cfop, codNat, vlBcIcms, aliqIcms, vlIcms, vlBcIcmsSt, aliqSt, vlIcmsSt, indApur, Arquivo.Codigo(cstIpi, 2), codEnq, vlBcIpi, aliqIpi, vlIpi, Arquivo.Codigo(cstPis, 2), vlBcPis, aliqPisPercentual, quantBcPis, aliqPisReais, vlPis, Arquivo.Codigo(cstCofins, 2), vlBcCofins, aliqCofinsPercentual, quantBcCofins, aliqCofinsReais, vlCofins, codCta);
        }

        public static void RegistroC171(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string numItemC170, string numTanque, decimal qtde)
        {
            // NUM_ITEM is a string both here and in RegistroC170. The key value has to be the same
            // text that was stored for the item.
            Layout.Registros.IncluirFilho("C171", "C170", new object[] { indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, numItemC170 }, numTanque, qtde);
        }

        public static void RegistroC172(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string numItemC170, decimal vlBcIssqn, decimal aliqIssqn, decimal vlIssqn)
        {
            Layout.Registros.IncluirFilho("C172", "C170", new object[] { indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, numItemC170 }, vlBcIssqn, aliqIssqn, vlIssqn);
        }

        public static void RegistroC173(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string numItemC170, string loteMed, decimal qtdItem, DateTime dtFab, DateTime dtVal, string indMed, string tpProd, decimal vlTabMax)
        {
            Layout.Registros.IncluirFilho("C173", "C170", new object[] { indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, numItemC170 }, loteMed, qtdItem, dtFab, dtVal, indMed, tpProd, vlTabMax);
        }

        public static void RegistroC174(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string numItemC170, string indArm, string numArm, string descrCompl)
        {
            Layout.Registros.IncluirFilho("C174", "C170", new object[] { indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, numItemC170 }, indArm, numArm, descrCompl);
        }

        public static void RegistroC175(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string numItemC170, string indVeicOper, string cnpj, string uf, string chassiVeic)
        {
            Layout.Registros.IncluirFilho("C175", "C170", new object[] { indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, numItemC170 }, indVeicOper, cnpj, uf, chassiVeic);
        }

        public static void RegistroC176(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string numItemC170, string codModUltE, int numDocUltE, string serUltE, DateTime dtUltE, string codPartUltE, decimal quantUltE, decimal vlUnitUltE, decimal vlUnitBcSt)
        {
            Layout.Registros.IncluirFilho("C176", "C170", new object[] { indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, numItemC170 }, codModUltE, numDocUltE, serUltE, dtUltE, codPartUltE, quantUltE, vlUnitUltE, vlUnitBcSt);
        }

        public static void RegistroC177(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string numItemC170, string codSeloIpi, int qtSeloIpi)
        {
            Layout.Registros.IncluirFilho("C177", "C170", new object[] { indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, numItemC170 }, codSeloIpi, qtSeloIpi);
        }

        public static void RegistroC178(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string numItemC170, string clEnq, decimal vlUnid, decimal quantPad)
        {
            Layout.Registros.IncluirFilho("C178", "C170", new object[] { indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, numItemC170 }, clEnq, vlUnid, quantPad);
        }

        public static void RegistroC179(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string numItemC170, decimal bcStOrigDest, decimal icmsStCompl, decimal bcRet, decimal icmsRet)
        {
            // The literal "" is placed right after bcStOrigDest. As a result, icmsStCompl, bcRet
            // and icmsRet are stored one position later than their place in the parameter list.
            Layout.Registros.IncluirFilho("C179", "C170", new object[] { indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, numItemC170 }, bcStOrigDest, "", icmsStCompl, bcRet, icmsRet);
        }

        public static void RegistroC190(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, int cstIcms, int cfop, decimal aliqIcms, decimal vlOpr, decimal vlBcIcms, decimal vlIcms, decimal vlBcIcmsSt, decimal vlIcmsSt, decimal vlRedBc, decimal vlIpi, string codObs)
        {
            // C190 has no entry in Layout's key table, so its CST, CFOP and rate are plain data
            // here. In C320 and C790 the same three fields form a key.
            Layout.Registros.IncluirFilho("C190", "C100", new object[] { indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100 }, Arquivo.Codigo(cstIcms, 3), cfop, aliqIcms, vlOpr, vlBcIcms, vlIcms, vlBcIcmsSt, vlIcmsSt, vlRedBc, vlIpi, codObs);
        }

        public static void RegistroC195(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string codObs, string txtCompl)
        {
            Layout.Registros.IncluirFilho("C195", "C100", new object[] { indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100 }, codObs, txtCompl);
        }

        public static void RegistroC197(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string codObsC195, string codAj, string descrComplAj, string codItem, decimal vlBcIcms, decimal aliqIcms, decimal vlIcms, decimal vlOutros)
        {
            // C197 hangs under C195, which Layout keys by COD_OBS at position 0. The key array is
            // therefore the seven C100 values plus codObsC195.
            Layout.Registros.IncluirFilho("C197", "C195", new object[] { indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, codObsC195 }, codAj, descrComplAj, codItem, vlBcIcms, aliqIcms, vlIcms, vlOutros);
        }

        public static void RegistroC300(string codMod, string ser, string sub, int numDocIni, int numDocFin, DateTime dtDoc, decimal vlDoc, decimal vlPis, decimal vlCofins, string codCta)
        {
            // Layout keys C300 by its first five fields: COD_MOD, SER, SUB, NUM_DOC_INI and
            // NUM_DOC_FIN. DT_DOC and the amounts after it are not part of the key; C310 and C320
            // repeat those five values.
            Layout.Registros.Incluir("C300", codMod, ser, sub, numDocIni, numDocFin, dtDoc, vlDoc, vlPis, vlCofins, codCta);
        }

        public static void RegistroC310(string codModC300, string serC300, string subC300, int numDocIniC300, int numDocFinC300, int numDocCanc)
        {
            Layout.Registros.IncluirFilho("C310", "C300", new object[] { codModC300, serC300, subC300, numDocIniC300, numDocFinC300 }, numDocCanc);
        }

        public static void RegistroC320(string codModC300, string serC300, string subC300, int numDocIniC300, int numDocFinC300, int cstIcms, int cfop, decimal aliqIcms, decimal vlOpr, decimal vlBcIcms, decimal vlIcms, decimal vlRedBc, string codObs)
        {
            Layout.Registros.IncluirFilho("C320", "C300", new object[] { codModC300, serC300, subC300, numDocIniC300, numDocFinC300 }, Arquivo.Codigo(cstIcms, 3), cfop, aliqIcms, vlOpr, vlBcIcms, vlIcms, vlRedBc, codObs);
        }

        public static void RegistroC321(string codModC300, string serC300, string subC300, int numDocIniC300, int numDocFinC300, int cstIcmsC320, int cfopC320, decimal aliqIcmsC320, string codItem, decimal qtd, string unid, decimal vlItem, decimal vlDesc, decimal vlBcIcms, decimal vlIcms, decimal vlPis, decimal vlCofins)
        {
            // The key spans three levels: the five C300 values, then the C320 key of CST_ICMS,
            // CFOP and ALIQ_ICMS (Layout positions 0, 1 and 2). The CST goes through
            // Arquivo.Codigo with width 3, just as RegistroC320 stored it, so both sides hold the
            // same formatted value.
            Layout.Registros.IncluirFilho("C321", "C320", new object[] { codModC300, serC300, subC300, numDocIniC300, numDocFinC300, Arquivo.Codigo(cstIcmsC320, 3), cfopC320, aliqIcmsC320 }, codItem, qtd, unid, vlItem, vlDesc, vlBcIcms, vlIcms, vlPis, vlCofins);
        }

        public static void RegistroC350(string ser, string subSer, int numDoc, DateTime dtDoc, string cnpjCpf, decimal vlMerc, decimal vlDoc, decimal vlDesc, decimal vlPis, decimal vlCofins, string codCta)
        {
            Layout.Registros.Incluir("C350", ser, subSer, numDoc, dtDoc, cnpjCpf, vlMerc, vlDoc, vlDesc, vlPis, vlCofins, codCta);
        }

        public static void RegistroC370(string serC350, string subSerC350, int numDocC350, string codItem, decimal qtd, string unid, decimal vlItem, decimal vlDesc)
        {
            // NUM_ITEM nao vem na chamada: numera os C370 de cada C350
            var chave = new object[] { serC350, subSerC350, numDocC350 };
            // Pai returns the C350 stored under series, subseries and NUM_DOC (Layout key
            // positions 0 to 2). Counting its children whose Reg is C370 and adding 1 gives the
            // next item number. For example, with two C370 already under that C350, the new one
            // gets 3. Other child types, such as C390, are not counted.
            var numItem = Layout.Registros.Pai("C350", chave).Filhos.Count(f => f.Reg == "C370") + 1;
            // The same chave array is reused here, so the parent whose items were counted and the
            // parent that receives the new item are looked up by identical values.
            Layout.Registros.IncluirFilho("C370", "C350", chave, numItem, codItem, qtd, unid, vlItem, vlDesc);
        }

        public static void RegistroC390(string serC350, string subSerC350, int numDocC350, string cstIcms, int cfop, decimal aliqIcms, decimal vlOpr, decimal vlBcIcms, decimal vlIcms, decimal vlRedBc, string codObs)
        {
            // Unlike C190, C320 and C490, cstIcms arrives here as a string and is stored as given,
            // without Arquivo.Codigo.
            Layout.Registros.IncluirFilho("C390", "C350", new object[] { serC350, subSerC350, numDocC350 }, cstIcms, cfop, aliqIcms, vlOpr, vlBcIcms, vlIcms, vlRedBc, codObs);
        }

        public static void RegistroC400(string codMod, string ecfMod, string ecfFab, int ecfCx)
        {
            Layout.Registros.Incluir("C400", codMod, ecfMod, ecfFab, ecfCx);
        }

        public static void RegistroC405(string codModC400, string ecfModC400, string ecfFabC400, DateTime dtDoc, int cro, int crz, int numCooFin, decimal gtFin, decimal vlBrt)
        {
            // Layout keys C400 by COD_MOD, ECF_MOD and ECF_FAB (positions 0 to 2), not by ECF_CX.
            // C405 adds its own key, DT_DOC, so every record below a C405 repeats these four
            // values.
            Layout.Registros.IncluirFilho("C405", "C400", new object[] { codModC400, ecfModC400, ecfFabC400 }, dtDoc, cro, crz, numCooFin, gtFin, vlBrt);
        }

        public static void RegistroC410(string codModC400, string ecfModC400, string ecfFabC400, DateTime dtDocC405, decimal vlPis, decimal vlCofins)
        {
            // C410 has no entry in Layout's key table. It only receives data and cannot be a
            // parent.
            Layout.Registros.IncluirFilho("C410", "C405", new object[] { codModC400, ecfModC400, ecfFabC400, dtDocC405 }, vlPis, vlCofins);
        }

        public static void RegistroC420(string codModC400, string ecfModC400, string ecfFabC400, DateTime dtDocC405, string codTotPar, decimal vlrAcumTot, int nrTot, string descrNrTot)
        {
            Layout.Registros.IncluirFilho("C420", "C405", new object[] { codModC400, ecfModC400, ecfFabC400, dtDocC405 }, codTotPar, vlrAcumTot, nrTot, descrNrTot);
        }

        public static void RegistroC425(string codModC400, string ecfModC400, string ecfFabC400, DateTime dtDocC405, string codTotParC420, string codItem, decimal qtd, string unid, decimal vlItem, decimal vlPis, decimal vlCofins)
        {
            // C425 sits under C420, which Layout keys by COD_TOT_PAR. The key array is the three
            // C400 values, the C405 date and that code.
            Layout.Registros.IncluirFilho("C425", "C420", new object[] { codModC400, ecfModC400, ecfFabC400, dtDocC405, codTotParC420 }, codItem, qtd, unid, vlItem, vlPis, vlCofins);
        }

        public static void RegistroC460(string codModC400, string ecfModC400, string ecfFabC400, DateTime dtDocC405, string codMod, int codSit, int numDoc, DateTime dtDoc, decimal vlDoc, decimal vlPis, decimal vlCofins, string cpfCnpj, string nomAdq)
        {
            // COD_SIT is formatted with width 2 here. C460 is keyed by COD_MOD, COD_SIT and
            // NUM_DOC (positions 0 to 2), so C465 and C470 rebuild their parent key with the same
            // Arquivo.Codigo call.
            Layout.Registros.IncluirFilho("C460", "C405", new object[] { codModC400, ecfModC400, ecfFabC400, dtDocC405 }, codMod, Arquivo.Codigo(codSit, 2), numDoc, dtDoc, vlDoc, vlPis, vlCofins, cpfCnpj, nomAdq);
        }

        public static void RegistroC465(string codModC400, string ecfModC400, string ecfFabC400, DateTime dtDocC405, string codModC460, int codSit460, int numDoc460, string chvCfe, int numCcf)
        {
            // Seven values reach the C460: three for the C400, one for the C405 and three for the
            // C460 itself. The C460's own DT_DOC is not among them.
            Layout.Registros.IncluirFilho("C465", "C460", new object[] { codModC400, ecfModC400, ecfFabC400, dtDocC405, codModC460, Arquivo.Codigo(codSit460, 2), numDoc460 }, chvCfe, numCcf);
        }

        public static void RegistroC470(string codModC400, string ecfModC400, string ecfFabC400, DateTime dtDocC405, string codModC460, int codSit460, int numDoc460, string codItem, decimal qtd, decimal qtdCanc, string unid, decimal vlItem, int cstIcms, int cfop, decimal aliqIcms, decimal vlPis, decimal vlCofins)
        {
            // The parent COD_SIT uses width 2, matching RegistroC460, while the item's own
            // CST_ICMS uses width 3.
            Layout.Registros.IncluirFilho("C470", "C460", new object[] { codModC400, ecfModC400, ecfFabC400, dtDocC405, codModC460, Arquivo.Codigo(codSit460, 2), numDoc460 }, codItem, qtd, qtdCanc, unid, vlItem, Arquivo.Codigo(cstIcms, 3), cfop, aliqIcms, vlPis, vlCofins);
        }

        public static void RegistroC490(string codModC400, string ecfModC400, string ecfFabC400, DateTime dtDocC405, int cstIcms, int cfop, decimal aliqIcms, decimal vlOpr, decimal vlBcIcms, decimal vlIcms, string codObs)
        {
            Layout.Registros.IncluirFilho("C490", "C405", new object[] { codModC400, ecfModC400, ecfFabC400, dtDocC405 }, Arquivo.Codigo(cstIcms, 3), cfop, aliqIcms, vlOpr, vlBcIcms, vlIcms, codObs);
        }

        public static void RegistroC495(decimal aliqIcms, string codItem, decimal qtd, decimal qtdCanc, string unid, decimal vlItem, decimal vlDesc, decimal vlCanc, decimal vlAcmo, decimal vlBcIcms, decimal vlIcms, decimal vlIsen, decimal vlNt, decimal vlIcmsSt)
        {
            // C495 is stored through Incluir and has no entry in Layout's key table. It names no
            // parent, so it is not attached under any C400, and nothing can attach beneath it.
            Layout.Registros.Incluir("C495", aliqIcms, codItem, qtd, qtdCanc, unid, vlItem, vlDesc, vlCanc, vlAcmo, vlBcIcms, vlIcms, vlIsen, vlNt, vlIcmsSt);
        }

        public static void RegistroC500(string indOper, string indEmit, string codPart, string codMod, int codSit, int ser, int sub, string codCons, int numDoc, DateTime dtDoc, DateTime dtEs, decimal vlDoc, decimal vlDesc, decimal vlForn, decimal vlServNt, decimal vlTerc, decimal vlDa, decimal vlBcIcms, decimal vlIcms, decimal vlBcIcmsSt, decimal vlIcmsSt, string codInf, decimal vlPis, decimal vlCofins, int tpLigacao, string codGrupoTensao)
        {
            // Layout keys C500 by positions 0, 1, 2, 5, 6, 8 and 9: IND_OPER, IND_EMIT, COD_PART,
            // SER, SUB, NUM_DOC and DT_DOC. COD_MOD, COD_SIT and COD_CONS sit at positions 3, 4
            // and 7 and are left out, so C510 and C590 do not pass them.
            Layout.Registros.Incluir("C500", indOper, indEmit, codPart, codMod, Arquivo.Codigo(codSit, 2), ser, sub, codCons, numDoc, dtDoc, dtEs, vlDoc, vlDesc, vlForn, vlServNt, vlTerc, vlDa, vlBcIcms, vlIcms, vlBcIcmsSt, vlIcmsSt, codInf, vlPis, vlCofins, tpLigacao, codGrupoTensao);
        }

        public static void RegistroC510(string indOperC500, string indEmitC500, string codPartC500, int serC500, int subC500, int numDocC500, DateTime dtDocC500, int numItem, string codItem, int codClass, decimal qtd, string unid, decimal vlItem, decimal vlDesc, int cstIcms, int cfop, decimal vlBcIcms, decimal aliqIcms, decimal vlIcms, decimal vlBcIcmsSt, decimal aliqSt, decimal vlIcmsSt, string indRec, string codPart, decimal vlPis, decimal vlCofins, string codCta)
        {
            // COD_CLASS is formatted with width 4 and CST_ICMS with width 3, the same widths
            // RegistroC610 and Registro1510 use.
            Layout.Registros.IncluirFilho("C510", "C500", new object[] { indOperC500, indEmitC500, codPartC500, serC500, subC500, numDocC500, dtDocC500 }, numItem, codItem, Arquivo.Codigo(codClass, 4), qtd, unid, vlItem, vlDesc, Arquivo.Codigo(cstIcms, 3), cfop, vlBcIcms, aliqIcms, vlIcms, vlBcIcmsSt, aliqSt, vlIcmsSt, indRec, codPart, vlPis, vlCofins, codCta);
        }

        public static void RegistroC590(string indOperC500, string indEmitC500, string codPartC500, int serC500, int subC500, int numDocC500, DateTime dtDocC500, int cstIcms, int cfop, decimal aliqIcms, decimal vlOpr, decimal vlBcIcms, decimal vlIcms, decimal vlBcIcmsSt, decimal vlIcmsSt, decimal vlRedBc, string codObs)
        {
            Layout.Registros.IncluirFilho("C590", "C500", new object[] { indOperC500, indEmitC500, codPartC500, serC500, subC500, numDocC500, dtDocC500 }, Arquivo.Codigo(cstIcms, 3), cfop, aliqIcms, vlOpr, vlBcIcms, vlIcms, vlBcIcmsSt, vlIcmsSt, vlRedBc, codObs);
        }

        public static void RegistroC600(string codMod, int codMun, string ser, int sub, string codCons, int qtdCons, int qtdCanc, DateTime dtDoc, decimal vlDoc, decimal vlDesc, int cons, decimal vlForn, decimal vlServNt, decimal vlTerc, decimal vlDa, decimal vlBcIcms, decimal vlIcms, decimal vlBcIcmsSt, decimal vlIcmsSt, decimal vlPis, decimal vlCofins)
        {
            // Key positions 0, 1 and 4 select COD_MOD, the width-7 COD_MUN and COD_CONS. SER and
            // SUB, at positions 2 and 3, are skipped.
            Layout.Registros.Incluir("C600", codMod, Arquivo.Codigo(codMun, 7), ser, sub, codCons, qtdCons, qtdCanc, dtDoc, vlDoc, vlDesc, cons, vlForn, vlServNt, vlTerc, vlDa, vlBcIcms, vlIcms, vlBcIcmsSt, vlIcmsSt, vlPis, vlCofins);
        }

        public static void RegistroC601(string codModC600, int codMunC600, string codConsC600, int numDocCanc)
        {
            // The municipality is formatted again with width 7, so it matches the value the C600
            // stored at position 1.
            Layout.Registros.IncluirFilho("C601", "C600", new object[] { codModC600, Arquivo.Codigo(codMunC600, 7), codConsC600 }, numDocCanc);
        }

        public static void RegistroC610(string codModC600, int codMunC600, string codConsC600, int codClass, string codItem, decimal qtd, string unid, decimal vlItem, decimal vlDesc, int cstIcms, int cfop, decimal aliqIcms, decimal vlBcIcms, decimal vlIcms, decimal vlBcIcmsSt, decimal vlIcmsSt, decimal vlPis, decimal vlCofins, string codCta)
        {
            Layout.Registros.IncluirFilho("C610", "C600", new object[] { codModC600, Arquivo.Codigo(codMunC600, 7), codConsC600 }, Arquivo.Codigo(codClass, 4), codItem, qtd, unid, vlItem, vlDesc, Arquivo.Codigo(cstIcms, 3), cfop, aliqIcms, vlBcIcms, vlIcms, vlBcIcmsSt, vlIcmsSt, vlPis, vlCofins, codCta);
        }

        public static void RegistroC690(string codModC600, int codMunC600, string codConsC600, int cstIcms, int cfop, decimal aliqIcms, decimal vlOpr, decimal vlBcIcms, decimal vlIcms, decimal vlRedBc, decimal vlBcIcmsSt, decimal vlIcmsSt, string codObs)
        {
            Layout.Registros.IncluirFilho("C690", "C600", new object[] { codModC600, Arquivo.Codigo(codMunC600, 7), codConsC600 }, Arquivo.Codigo(cstIcms, 3), cfop, aliqIcms, vlOpr, vlBcIcms, vlIcms, vlRedBc, vlBcIcmsSt, vlIcmsSt, codObs);
        }

        public static void RegistroC700(string codMod, string ser, int nroOrdIni, int nroOrdFin, DateTime dtDocIni, DateTime dtDocFin, string nomMest, string chvCodDig)
        {
            Layout.Registros.Incluir("C700", codMod, ser, nroOrdIni, nroOrdFin, dtDocIni, dtDocFin, nomMest, chvCodDig);
        }

        public static void RegistroC790(string serC700, int nroOrdIniC700, int nroOrdFinC700, int cstIcms, int cfop, decimal aliqIcms, decimal vlOpr, decimal vlBcIcms, decimal vlIcms, decimal vlBcIcmsSt, decimal vlIcmsSt, decimal vlRedBc, string codObs)
        {
            // Layout keys C700 by positions 1 to 3: SER, NRO_ORD_INI and NRO_ORD_FIN. COD_MOD is
            // therefore not passed by C790 or C791.
            Layout.Registros.IncluirFilho("C790", "C700", new object[] { serC700, nroOrdIniC700, nroOrdFinC700 }, Arquivo.Codigo(cstIcms, 3), cfop, aliqIcms, vlOpr, vlBcIcms, vlIcms, vlBcIcmsSt, vlIcmsSt, vlRedBc, codObs);
        }

        public static void RegistroC791(string serC700, int nroOrdIniC700, int nroOrdFinC700, int cstIcmsC790, int cfopC790, decimal aliqIcmsC790, string uf, decimal vlBcIcmsSt, decimal vlIcmsSt)
        {
            // The C791 key is the three C700 values plus the C790 key: the CST with width 3, the
            // CFOP and the rate, matching positions 0 to 2 of the stored C790.
            Layout.Registros.IncluirFilho("C791", "C790", new object[] { serC700, nroOrdIniC700, nroOrdFinC700, Arquivo.Codigo(cstIcmsC790, 3), cfopC790, aliqIcmsC790 }, uf, vlBcIcmsSt, vlIcmsSt);
        }

        public static void RegistroC800(string codMod, int codSit, int numCfe, DateTime dtDoc, decimal vlCfe, decimal vlPis, decimal vlCofins, string cnpjCpf, int nrSat, string chvCfe, decimal vlDesc, decimal vlMerc, decimal vlOutDa, decimal vlIcms, decimal vlPisSt, decimal vlCofinsSt)
        {
            // Layout lists the C800 key positions in the order 1, 2, 8, 3: COD_SIT, NUM_CFE,
            // NR_SAT, then DT_DOC. NR_SAT is stored at position 8, after the amounts and CNPJ_CPF.
            Layout.Registros.Incluir("C800", codMod, Arquivo.Codigo(codSit, 2), numCfe, dtDoc, vlCfe, vlPis, vlCofins, cnpjCpf, nrSat, chvCfe, vlDesc, vlMerc, vlOutDa, vlIcms, vlPisSt, vlCofinsSt);
        }

        public static void RegistroC850(int codSitC800, int numCfeC800, int nrSatC800, DateTime dtDocC800, int cstIcms, int cfop, decimal aliqIcms, decimal vlOpr, decimal vlBcIcms, decimal vlIcms, string codObs)
        {
            // The key array follows the order Layout lists, not the order the fields are stored:
            // width-2 COD_SIT, NUM_CFE, NR_SAT, then DT_DOC.
            Layout.Registros.IncluirFilho("C850", "C800", new object[] { Arquivo.Codigo(codSitC800, 2), numCfeC800, nrSatC800, dtDocC800 }, Arquivo.Codigo(cstIcms, 3), cfop, aliqIcms, vlOpr, vlBcIcms, vlIcms, codObs);
        }

        public static void RegistroC860(string codMod, int nrSat, DateTime dtDoc, int docIni, int docFim)
        {
            // Layout keys C860 by positions 0, 1, 3 and 4. DT_DOC at position 2 is not part of the
            // key.
            Layout.Registros.Incluir("C860", codMod, nrSat, dtDoc, docIni, docFim);
        }

        public static void RegistroC890(string codModC860, int nrSatC860, int docIniC860, int docFimC860, int cstIcms, int cfop, decimal aliqIcms, decimal vlOpr, decimal vlBcIcms, decimal vlIcms, string codObs)
        {
            // C890 repeats COD_MOD, NR_SAT, DOC_INI and DOC_FIM of its C860, in that order, and
            // leaves out the date.
            Layout.Registros.IncluirFilho("C890", "C860", new object[] { codModC860, nrSatC860, docIniC860, docFimC860 }, Arquivo.Codigo(cstIcms, 3), cfop, aliqIcms, vlOpr, vlBcIcms, vlIcms, codObs);
        }
    }
}
