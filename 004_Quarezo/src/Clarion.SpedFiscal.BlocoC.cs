/*
 * Exposes one public method per Bloco C record on the nested SpedFiscal class. Each method passes
 * its arguments, unchanged and in the same order, to the like-named RegistroCxxx method reached
 * through Sped.Fiscal.RegistrosBlocoC, and returns nothing. The wrappers keep no state, check
 * nothing and convert nothing, so null strings, zero amounts and default dates reach the callee
 * exactly as given. Parent and child records are linked only through arguments: each child method
 * repeats its parent's identifying values (parameters suffixed C100, C300, C320, C350, C400, C405,
 * C420, C460, C500, C600, C700, C790) instead of reading them from an earlier call. Nothing here
 * enforces the order in which parent and child methods are called.
 */
using System;

namespace Quarezo
{
    public partial class Clarion
    {
        public partial class SpedFiscal
        {
            /// <summary>
            /// Takes 28 values. The first seven (indOper, indEmit, codPart, codMod, codSit, ser,
            /// numDoc) reappear with the same types and order as the C100-suffixed leading
            /// parameters of every wrapper from C105 through C197 below. This method does not
            /// remember them, so later child calls must carry them again.
            /// </summary>
            public void BlocoCRegC100( int indOper, int indEmit, string codPart, string codMod, string codSit, string ser, int numDoc, string chvNfe, DateTime dtDoc, DateTime dtEs, decimal vlDoc, int indPgto, decimal vlDesc, decimal vlAbatNt, decimal vlMerc, int indFrt, decimal vlFrt, decimal vlSeg, decimal vlOutDa, decimal vlBcIcms, decimal vlIcms, decimal vlBcIcmsSt, decimal vlIcmsSt, decimal vlIpi, decimal vlPis, decimal vlCofins, decimal vlPisSt, decimal vlCofinsSt)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC100(indOper, indEmit, codPart, codMod, codSit, ser, numDoc, chvNfe, dtDoc, dtEs, vlDoc, indPgto, vlDesc, vlAbatNt, vlMerc, indFrt, vlFrt, vlSeg, vlOutDa, vlBcIcms, vlIcms, vlBcIcmsSt, vlIcmsSt, vlIpi, vlPis, vlCofins, vlPisSt, vlCofinsSt);
            }
            /// <summary>
            /// Every C100 child starts with the same seven values, typed int, int, string, string,
            /// string, string, int. Because the wrapper keeps no link to any earlier BlocoCRegC100
            /// call, it cannot notice a mismatch. Only oper and uf belong to this record.
            /// </summary>
            public void BlocoCRegC105(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, int oper, string uf)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC105(indOperC100, indEmitC100, codPartC100, codModC100, codSitC100,serC100, numDocC100, oper, uf);
            }
            /// <summary>
            /// The codInf given here is the value that C111 through C116 take back as codInfC110.
            /// It becomes an eighth key value beneath the seven C100 fields.
            /// </summary>
            public void BlocoCRegC110(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string codInf, string txtCompl)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC110(indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, codInf, txtCompl);
            }
            /// <summary>
            /// Identifies its parent with eight values: the seven C100 fields followed by
            /// codInfC110. Only numProc and indProc follow them, for ten arguments in all.
            /// </summary>
            public void BlocoCRegC111(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string codInfC110, string numProc, int indProc)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC111(indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, codInfC110, numProc, indProc);
            }
            /// <summary>
            /// Keyed like C111, by the C100 fields plus codInfC110. dtVcto and dtPgto are
            /// non-nullable DateTime, so a caller without one of those dates must still pass some
            /// DateTime, such as default(DateTime), and the callee receives that value as is.
            /// </summary>
            public void BlocoCRegC112(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string codInfC110, int codDa, string uf, string numDa, string codAut, decimal vlDa, DateTime dtVcto, DateTime dtPgto)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC112(indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, codInfC110, codDa, uf, numDa, codAut, vlDa, dtVcto, dtPgto);
            }
            /// <summary>
            /// Carries two sets of document fields: the suffixed C100 key and an unsuffixed set
            /// (indOper, indEmit, codPart, codMod, ser, sub, numDoc, dtDoc). Several of these share
            /// types, so exchanging numDocC100 and numDoc at a call site still compiles and
            /// silently passes the wrong values.
            /// </summary>
            public void BlocoCRegC113(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string codInfC110, int indOper, int indEmit, string codPart, string codMod, string ser, int sub, int numDoc, DateTime dtDoc)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC113(indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, codInfC110, indOper, indEmit, codPart, codMod, ser, sub, numDoc, dtDoc);
            }
            /// <summary>
            /// Its codMod parameter is a separate value from codModC100, and both are forwarded.
            /// ecfCx and numDoc are ints, so any leading zeros in the caller's source text are gone
            /// before the callee sees them.
            /// </summary>
            public void BlocoCRegC114(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string codInfC110, string codMod, string ecfFab, int ecfCx, int numDoc, DateTime dtDoc)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC114(indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, codInfC110, codMod, ecfFab, ecfCx, numDoc, dtDoc);
            }
            /// <summary>
            /// The Col group (cnpjCol, ieCol, cpfCol, codMunCol) and the Entg group have identical
            /// types in identical order. Swapping the two groups at a call site therefore compiles
            /// without any warning.
            /// </summary>
            public void BlocoCRegC115(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string codInfC110, string indCarga, string cnpjCol, string ieCol, string cpfCol, int codMunCol, string cnpjEntg, string ieEntg, string cpfEntg, int codMunEntg)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC115(indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, codInfC110, indCarga, cnpjCol, ieCol, cpfCol, codMunCol, cnpjEntg, ieEntg, cpfEntg, codMunEntg);
            }
            /// <summary>
            /// chvCfe is passed as a string, but nrSat and numCfe are ints. Those two values can
            /// carry no leading zeros or non-digit characters.
            /// </summary>
            public void BlocoCRegC116(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string codInfC110, string codMod, int nrSat, string chvCfe, int numCfe, DateTime dtDoc)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC116(indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, codInfC110, codMod, nrSat, chvCfe, numCfe, dtDoc);
            }
            /// <summary>
            /// Keyed only by the seven C100 values. Of its own five fields, pisImp and cofinsImp
            /// are the decimals, and the rest are strings.
            /// </summary>
            public void BlocoCRegC120(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string codDocImp, string numDocImp, decimal pisImp, decimal cofinsImp, string numAcdraw)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC120(indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, codDocImp, numDocImp, pisImp, cofinsImp, numAcdraw);
            }
            /// <summary>
            /// After the seven C100 values come seven decimals in a row, from vlServNt to vlPrev.
            /// Since they share a type, their position is the only thing that tells them apart at a
            /// call site.
            /// </summary>
            public void BlocoCRegC130(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, decimal vlServNt, decimal vlBcIssqn, decimal vlIssqn, decimal vlBcIrrf, decimal vlIrrf, decimal vlBcPrev, decimal vlPrev)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC130(indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, vlServNt, vlBcIssqn, vlIssqn, vlBcIrrf, vlIrrf, vlBcPrev, vlPrev);
            }
            /// <summary>
            /// Its own indEmit is a string, while indEmitC100 is an int, and both are forwarded.
            /// qtdParc is an int count and vlTit a decimal.
            /// </summary>
            public void BlocoCRegC140(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string indEmit, string indTit, string descTit, string numTit, int qtdParc, decimal vlTit)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC140(indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, indEmit, indTit, descTit, numTit, qtdParc, vlTit);
            }
            /// <summary>
            /// Identifies its document only by the seven C100 values. No C140 field such as numTit
            /// is passed, so nothing in these arguments ties an installment to a particular C140
            /// call.
            /// </summary>
            public void BlocoCRegC141(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, int numParc, DateTime dtVcto, decimal vlParc)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC141(indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, numParc, dtVcto, vlParc);
            }
            /// <summary>
            /// Its codPart is its own value, distinct from codPartC100, and both are forwarded.
            /// </summary>
            public void BlocoCRegC160(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string codPart, string veicId, int qtdVol, decimal pesoBrt, decimal pesoLiq, string ufId)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC160(indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, codPart, veicId, qtdVol, pesoBrt, pesoLiq, ufId);
            }
            /// <summary>
            /// Nineteen arguments. hora is passed as a string, temper as a decimal, and qtdVol as
            /// an int, all exactly as supplied.
            /// </summary>
            public void BlocoCRegC165(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string codPart, string veicId, string codAut, string nrPasse, string hora, decimal temper, int qtdVol, decimal pesoBrt, decimal pesoLiq, string nomMot, string cpf, string ufId)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC165(indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, codPart, veicId, codAut, nrPasse, hora, temper, qtdVol, pesoBrt, pesoLiq, nomMot, cpf, ufId);
            }
            /// <summary>
            /// The widest wrapper, with 43 arguments: the seven C100 values plus 36 of its own. Its
            /// numItem is a string and comes back as numItemC170 in C171 through C179. Both the PIS
            /// and the COFINS groups carry a ...Percentual rate together with a quantBc.../...Reais
            /// pair, and all of them are forwarded regardless of which pair the caller fills.
            /// </summary>
            public void BlocoCRegC170(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string numItem, string codItem, string descrCompl, decimal qtd, string unid, decimal vlItem, decimal vlDesc, string indMov, int cstIcms, int cfop, string codNat, decimal vlBcIcms, decimal aliqIcms, decimal vlIcms, decimal vlBcIcmsSt, decimal aliqSt, decimal vlIcmsSt, string indApur, int cstIpi, string codEnq, decimal vlBcIpi, decimal aliqIpi, decimal vlIpi, int cstPis, decimal vlBcPis, decimal aliqPisPercentual, decimal quantBcPis, decimal aliqPisReais, decimal vlPis, int cstCofins, decimal vlBcCofins, decimal aliqCofinsPercentual, decimal quantBcCofins, decimal aliqCofinsReais, decimal vlCofins, string codCta)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC170(indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, numItem, codItem, descrCompl, qtd, unid, vlItem, vlDesc, indMov, cstIcms, cfop, codNat, vlBcIcms, aliqIcms, vlIcms, vlBcIcmsSt, aliqSt, vlIcmsSt, indApur, cstIpi, codEnq, vlBcIpi, aliqIpi, vlIpi, cstPis, vlBcPis, aliqPisPercentual, quantBcPis, aliqPisReais, vlPis, cstCofins, vlBcCofins, aliqCofinsPercentual, quantBcCofins, aliqCofinsReais, vlCofins, codCta);
            }
            /// <summary>
            /// Identifies its item with eight values: the seven C100 fields plus numItemC170, typed
            /// string to match numItem in BlocoCRegC170.
            /// </summary>
            public void BlocoCRegC171(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string numItemC170, string numTanque, decimal qtde)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC171(indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, numItemC170, numTanque, qtde);
            }
            /// <summary>
            /// Uses the same eight-value item key as C171, followed by three decimals.
            /// </summary>
            public void BlocoCRegC172(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string numItemC170, decimal vlBcIssqn, decimal aliqIssqn, decimal vlIssqn)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC172(indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, numItemC170, vlBcIssqn, aliqIssqn, vlIssqn);
            }
            /// <summary>
            /// Uses the eight-value item key. dtFab and dtVal are non-nullable, so the callee
            /// always gets some date, even when the caller has none to give.
            /// </summary>
            public void BlocoCRegC173(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string numItemC170, string loteMed, decimal qtdItem, DateTime dtFab, DateTime dtVal, string indMed, string tpProd, decimal vlTabMax)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC173(indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, numItemC170, loteMed, qtdItem, dtFab, dtVal, indMed, tpProd, vlTabMax);
            }
            /// <summary>
            /// Uses the eight-value item key. Its descrCompl is its own argument and is not the one
            /// given to BlocoCRegC170.
            /// </summary>
            public void BlocoCRegC174(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string numItemC170, string indArm, string numArm, string descrCompl)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC174(indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, numItemC170, indArm, numArm, descrCompl);
            }
            /// <summary>
            /// Uses the eight-value item key. Its cnpj, uf and chassiVeic are all strings, so their
            /// order must be kept at the call site.
            /// </summary>
            public void BlocoCRegC175(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string numItemC170, string indVeicOper, string cnpj, string uf, string chassiVeic)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC175(indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, numItemC170, indVeicOper, cnpj, uf, chassiVeic);
            }
            /// <summary>
            /// Uses the eight-value item key plus an ...UltE group that describes another document.
            /// numDocUltE is an int, while serUltE and codModUltE are strings.
            /// </summary>
            public void BlocoCRegC176(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string numItemC170, string codModUltE, int numDocUltE, string serUltE, DateTime dtUltE, string codPartUltE, decimal quantUltE, decimal vlUnitUltE, decimal vlUnitBcSt)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC176(indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, numItemC170, codModUltE, numDocUltE, serUltE, dtUltE, codPartUltE, quantUltE, vlUnitUltE, vlUnitBcSt);
            }
            /// <summary>
            /// Uses the eight-value item key. qtSeloIpi is an int, so a fractional quantity cannot
            /// be passed through this signature.
            /// </summary>
            public void BlocoCRegC177(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string numItemC170, string codSeloIpi, int qtSeloIpi)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC177(indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, numItemC170, codSeloIpi, qtSeloIpi);
            }
            /// <summary>
            /// Uses the eight-value item key followed by clEnq, vlUnid and quantPad.
            /// </summary>
            public void BlocoCRegC178(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string numItemC170, string clEnq, decimal vlUnid, decimal quantPad)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC178(indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, numItemC170, clEnq, vlUnid, quantPad);
            }
            /// <summary>
            /// Uses the eight-value item key followed by four adjacent decimals, whose meaning
            /// depends only on their position.
            /// </summary>
            public void BlocoCRegC179(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string numItemC170, decimal bcStOrigDest, decimal icmsStCompl, decimal bcRet, decimal icmsRet)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC179(indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, numItemC170, bcStOrigDest, icmsStCompl, bcRet, icmsRet);
            }
            /// <summary>
            /// Keyed by the C100 values only. cstIcms, cfop and aliqIcms have the same int, int,
            /// decimal shape used again by C320, C490, C590, C690 and C790.
            /// </summary>
            public void BlocoCRegC190(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, int cstIcms, int cfop, decimal aliqIcms, decimal vlOpr, decimal vlBcIcms, decimal vlIcms, decimal vlBcIcmsSt, decimal vlIcmsSt, decimal vlRedBc, decimal vlIpi, string codObs)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC190(indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, cstIcms, cfop, aliqIcms, vlOpr, vlBcIcms, vlIcms, vlBcIcmsSt, vlIcmsSt, vlRedBc, vlIpi, codObs);
            }
            /// <summary>
            /// Its codObs comes back as codObsC195 in BlocoCRegC197.
            /// </summary>
            public void BlocoCRegC195(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string codObs, string txtCompl)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC195(indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, codObs, txtCompl);
            }
            /// <summary>
            /// Identifies its parent with eight values: the seven C100 fields plus codObsC195.
            /// Fifteen arguments in all.
            /// </summary>
            public void BlocoCRegC197(int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string codObsC195, string codAj, string descrComplAj, string codItem, decimal vlBcIcms, decimal aliqIcms, decimal vlIcms, decimal vlOutros)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC197(indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, codObsC195, codAj, descrComplAj, codItem, vlBcIcms, aliqIcms, vlIcms, vlOutros);
            }
            /// <summary>
            /// Children C310 through C321 identify this record by five values: codMod, ser, sub,
            /// numDocIni and numDocFin. dtDoc and the amounts are not part of that key. sub is a
            /// string here.
            /// </summary>
            public void BlocoCRegC300(string codMod, string ser, string sub, int numDocIni, int numDocFin, DateTime dtDoc, decimal vlDoc, decimal vlPis, decimal vlCofins, string codCta)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC300(codMod, ser, sub, numDocIni, numDocFin, dtDoc, vlDoc, vlPis, vlCofins, codCta);
            }
            /// <summary>
            /// Takes the five C300 values and one field of its own, numDocCanc, as an int.
            /// </summary>
            public void BlocoCRegC310(string codModC300, string serC300, string subC300, int numDocIniC300, int numDocFinC300, int numDocCanc)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC310(codModC300, serC300, subC300, numDocIniC300, numDocFinC300, numDocCanc);
            }
            /// <summary>
            /// After the five C300 values come cstIcms, cfop and aliqIcms, which C321 takes back
            /// with a C320 suffix.
            /// </summary>
            public void BlocoCRegC320(string codModC300, string serC300, string subC300, int numDocIniC300, int numDocFinC300, int cstIcms, int cfop, decimal aliqIcms, decimal vlOpr, decimal vlBcIcms, decimal vlIcms, decimal vlRedBc, string codObs)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC320(codModC300, serC300, subC300, numDocIniC300, numDocFinC300, cstIcms, cfop, aliqIcms, vlOpr, vlBcIcms, vlIcms, vlRedBc, codObs);
            }
            /// <summary>
            /// Identifies its parent with eight values: the five from C300 and the three from C320.
            /// Its own values follow, starting at codItem.
            /// </summary>
            public void BlocoCRegC321(string codModC300, string serC300, string subC300, int numDocIniC300, int numDocFinC300, int cstIcmsC320, int cfopC320, decimal aliqIcmsC320, string codItem, decimal qtd, string unid, decimal vlItem, decimal vlDesc, decimal vlBcIcms, decimal vlIcms, decimal vlPis, decimal vlCofins)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC321(codModC300, serC300, subC300, numDocIniC300, numDocFinC300, cstIcmsC320, cfopC320, aliqIcmsC320, codItem, qtd, unid, vlItem, vlDesc, vlBcIcms, vlIcms, vlPis, vlCofins);
            }
            /// <summary>
            /// ser, subSer and numDoc are the three values that C370 and C390 repeat to name this
            /// record. The other eight arguments are not part of that key.
            /// </summary>
            public void BlocoCRegC350(string ser, string subSer, int numDoc, DateTime dtDoc, string cnpjCpf, decimal vlMerc, decimal vlDoc, decimal vlDesc, decimal vlPis, decimal vlCofins, string codCta)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC350(ser, subSer, numDoc, dtDoc, cnpjCpf, vlMerc, vlDoc, vlDesc, vlPis, vlCofins, codCta);
            }
            /// <summary>
            /// Keyed by serC350, subSerC350 and numDocC350, then five item values.
            /// </summary>
            public void BlocoCRegC370(string serC350, string subSerC350, int numDocC350, string codItem, decimal qtd, string unid, decimal vlItem, decimal vlDesc)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC370(serC350, subSerC350, numDocC350, codItem, qtd, unid, vlItem, vlDesc);
            }
            /// <summary>
            /// Takes cstIcms as a string, whereas the other wrappers in this class take it as an
            /// int. The value is forwarded without conversion.
            /// </summary>
            public void BlocoCRegC390(string serC350, string subSerC350, int numDocC350, string cstIcms, int cfop, decimal aliqIcms, decimal vlOpr, decimal vlBcIcms, decimal vlIcms, decimal vlRedBc, string codObs)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC390(serC350, subSerC350, numDocC350, cstIcms, cfop, aliqIcms, vlOpr, vlBcIcms, vlIcms, vlRedBc, codObs);
            }
            /// <summary>
            /// Children repeat only codMod, ecfMod and ecfFab from this record. ecfCx does not
            /// reach them.
            /// </summary>
            public void BlocoCRegC400(string codMod, string ecfMod, string ecfFab, int ecfCx)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC400(codMod, ecfMod, ecfFab, ecfCx);
            }
            /// <summary>
            /// Its dtDoc comes back as dtDocC405 in C410 through C490. cro, crz and numCooFin are
            /// ints, and gtFin and vlBrt are decimals.
            /// </summary>
            public void BlocoCRegC405(string codModC400, string ecfModC400, string ecfFabC400, DateTime dtDoc, int cro, int crz, int numCooFin, decimal gtFin, decimal vlBrt)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC405(codModC400, ecfModC400, ecfFabC400, dtDoc, cro, crz, numCooFin, gtFin, vlBrt);
            }
            /// <summary>
            /// Keyed by the three C400 values plus dtDocC405, followed by two decimals.
            /// </summary>
            public void BlocoCRegC410(string codModC400, string ecfModC400, string ecfFabC400, DateTime dtDocC405, decimal vlPis, decimal vlCofins)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC410(codModC400, ecfModC400, ecfFabC400, dtDocC405, vlPis, vlCofins);
            }
            /// <summary>
            /// Keyed like C410. Its codTotPar comes back as codTotParC420 in BlocoCRegC425.
            /// </summary>
            public void BlocoCRegC420(string codModC400, string ecfModC400, string ecfFabC400, DateTime dtDocC405, string codTotPar, decimal vlrAcumTot, int nrTot, string descrNrTot)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC420(codModC400, ecfModC400, ecfFabC400, dtDocC405, codTotPar, vlrAcumTot, nrTot, descrNrTot);
            }
            /// <summary>
            /// Identifies its parent with five values: the three C400 fields, dtDocC405 and
            /// codTotParC420.
            /// </summary>
            public void BlocoCRegC425(string codModC400, string ecfModC400, string ecfFabC400, DateTime dtDocC405, string codTotParC420, string codItem, decimal qtd, string unid, decimal vlItem, decimal vlPis, decimal vlCofins)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC425(codModC400, ecfModC400, ecfFabC400, dtDocC405, codTotParC420, codItem, qtd, unid, vlItem, vlPis, vlCofins);
            }
            /// <summary>
            /// Keyed by the C400 values and dtDocC405. Its codMod, codSit and numDoc come back as
            /// the C460 key of C465 and C470. codSit is an int here but a string in BlocoCRegC100.
            /// </summary>
            public void BlocoCRegC460(string codModC400, string ecfModC400, string ecfFabC400, DateTime dtDocC405, string codMod, int codSit, int numDoc, DateTime dtDoc, decimal vlDoc, decimal vlPis, decimal vlCofins, string cpfCnpj, string nomAdq)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC460(codModC400, ecfModC400, ecfFabC400, dtDocC405, codMod, codSit, numDoc, dtDoc, vlDoc, vlPis, vlCofins, cpfCnpj, nomAdq);
            }
            /// <summary>
            /// Identifies its parent with seven values: the three C400 values, dtDocC405,
            /// codModC460, codSit460 and numDoc460.
            /// </summary>
            public void BlocoCRegC465(string codModC400, string ecfModC400, string ecfFabC400, DateTime dtDocC405, string codModC460, int codSit460, int numDoc460, string chvCfe, int numCcf)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC465(codModC400, ecfModC400, ecfFabC400, dtDocC405, codModC460, codSit460, numDoc460, chvCfe, numCcf);
            }
            /// <summary>
            /// Uses the same seven-value key as C465. qtd and qtdCanc are adjacent decimals, so
            /// swapping them compiles.
            /// </summary>
            public void BlocoCRegC470(string codModC400, string ecfModC400, string ecfFabC400, DateTime dtDocC405, string codModC460, int codSit460, int numDoc460, string codItem, decimal qtd, decimal qtdCanc, string unid, decimal vlItem, int cstIcms, int cfop, decimal aliqIcms, decimal vlPis, decimal vlCofins)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC470(codModC400, ecfModC400, ecfFabC400, dtDocC405, codModC460, codSit460, numDoc460, codItem, qtd, qtdCanc, unid, vlItem, cstIcms, cfop, aliqIcms, vlPis, vlCofins);
            }
            /// <summary>
            /// Keyed by the three C400 values and dtDocC405 only, with no C460 value.
            /// </summary>
            public void BlocoCRegC490(string codModC400, string ecfModC400, string ecfFabC400, DateTime dtDocC405, int cstIcms, int cfop, decimal aliqIcms, decimal vlOpr, decimal vlBcIcms, decimal vlIcms, string codObs)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC490(codModC400, ecfModC400, ecfFabC400, dtDocC405, cstIcms, cfop, aliqIcms, vlOpr, vlBcIcms, vlIcms, codObs);
            }
            /// <summary>
            /// Takes only its own fourteen fields and no C400 or C405 value. Any grouping the
            /// callee applies therefore cannot come from these arguments.
            /// </summary>
            public void BlocoCRegC495(decimal aliqIcms, string codItem, decimal qtd, decimal qtdCanc, string unid, decimal vlItem, decimal vlDesc, decimal vlCanc, decimal vlAcmo, decimal vlBcIcms, decimal vlIcms, decimal vlIsen, decimal vlNt,  decimal vlIcmsSt)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC495(aliqIcms, codItem, qtd, qtdCanc, unid, vlItem, vlDesc, vlCanc, vlAcmo, vlBcIcms, vlIcms, vlIsen, vlNt, vlIcmsSt);
            }
            /// <summary>
            /// Children repeat seven of these values: indOper, indEmit, codPart, ser, sub, numDoc
            /// and dtDoc. codMod and codSit are not repeated. Here indOper and indEmit are strings,
            /// while ser and sub are ints.
            /// </summary>
            public void BlocoCRegC500(string indOper, string indEmit, string codPart, string codMod, int codSit, int ser, int sub, string codCons, int numDoc, DateTime dtDoc, DateTime dtEs, decimal vlDoc, decimal vlDesc, decimal vlForn, decimal vlServNt, decimal vlTerc, decimal vlDa, decimal vlBcIcms, decimal vlIcms, decimal vlBcIcmsSt, decimal vlIcmsSt, string codInf, decimal vlPis, decimal vlCofins, int tpLigacao, string codGrupoTensao)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC500(indOper, indEmit, codPart, codMod, codSit, ser, sub, codCons, numDoc, dtDoc, dtEs, vlDoc, vlDesc, vlForn, vlServNt, vlTerc, vlDa, vlBcIcms, vlIcms, vlBcIcmsSt, vlIcmsSt, codInf, vlPis, vlCofins, tpLigacao, codGrupoTensao);
            }
            /// <summary>
            /// Twenty-seven arguments. Its own codPart is separate from codPartC500, and both are
            /// forwarded.
            /// </summary>
            public void BlocoCRegC510(string indOperC500, string indEmitC500, string codPartC500, int serC500, int subC500, int numDocC500, DateTime dtDocC500, int numItem, string codItem, int codClass, decimal qtd, string unid, decimal vlItem, decimal vlDesc, int cstIcms, int cfop, decimal vlBcIcms, decimal aliqIcms, decimal vlIcms, decimal vlBcIcmsSt, decimal aliqSt, decimal vlIcmsSt, string indRec, string codPart, decimal vlPis, decimal vlCofins, string codCta)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC510(indOperC500, indEmitC500, codPartC500, serC500, subC500, numDocC500, dtDocC500, numItem, codItem, codClass, qtd, unid, vlItem, vlDesc, cstIcms, cfop, vlBcIcms, aliqIcms, vlIcms, vlBcIcmsSt, aliqSt, vlIcmsSt, indRec, codPart, vlPis, vlCofins, codCta);
            }
            /// <summary>
            /// Keyed by the seven C500 values. Its summary values run vlBcIcmsSt, vlIcmsSt,
            /// vlRedBc.
            /// </summary>
            public void BlocoCRegC590(string indOperC500, string indEmitC500, string codPartC500, int serC500, int subC500, int numDocC500, DateTime dtDocC500, int cstIcms, int cfop, decimal aliqIcms, decimal vlOpr, decimal vlBcIcms, decimal vlIcms, decimal vlBcIcmsSt, decimal vlIcmsSt, decimal vlRedBc, string codObs)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC590(indOperC500, indEmitC500, codPartC500, serC500, subC500, numDocC500, dtDocC500, cstIcms, cfop, aliqIcms, vlOpr, vlBcIcms, vlIcms, vlBcIcmsSt, vlIcmsSt, vlRedBc, codObs);
            }
            /// <summary>
            /// Children repeat only codMod, codMun and codCons. ser, sub and dtDoc are not part of
            /// their key.
            /// </summary>
            public void BlocoCRegC600(string codMod, int codMun, string ser, int sub, string codCons, int qtdCons, int qtdCanc, DateTime dtDoc, decimal vlDoc, decimal vlDesc, int cons, decimal vlForn, decimal vlServNt, decimal vlTerc, decimal vlDa, decimal vlBcIcms, decimal vlIcms, decimal vlBcIcmsSt, decimal vlIcmsSt, decimal vlPis, decimal vlCofins)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC600(codMod, codMun, ser, sub, codCons, qtdCons, qtdCanc, dtDoc, vlDoc, vlDesc, cons, vlForn, vlServNt, vlTerc, vlDa, vlBcIcms, vlIcms, vlBcIcmsSt, vlIcmsSt, vlPis, vlCofins);
            }
            /// <summary>
            /// Keyed by the three C600 values plus numDocCanc.
            /// </summary>
            public void BlocoCRegC601(string codModC600, int codMunC600, string codConsC600, int numDocCanc)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC601(codModC600, codMunC600, codConsC600, numDocCanc);
            }
            /// <summary>
            /// Keyed by the three C600 values, then sixteen values of its own.
            /// </summary>
            public void BlocoCRegC610(string codModC600, int codMunC600, string codConsC600, int codClass, string codItem, decimal qtd, string unid, decimal vlItem, decimal vlDesc, int cstIcms, int cfop, decimal aliqIcms, decimal vlBcIcms, decimal vlIcms, decimal vlBcIcmsSt, decimal vlIcmsSt, decimal vlPis, decimal vlCofins, string codCta)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC610(codModC600, codMunC600, codConsC600, codClass, codItem, qtd, unid, vlItem, vlDesc, cstIcms, cfop, aliqIcms, vlBcIcms, vlIcms, vlBcIcmsSt, vlIcmsSt, vlPis, vlCofins, codCta);
            }
            /// <summary>
            /// vlRedBc comes before vlBcIcmsSt and vlIcmsSt here, whereas C590 and C790 put it
            /// after them. A call copied between those wrappers compiles but places the three
            /// values differently.
            /// </summary>
            public void BlocoCRegC690(string codModC600, int codMunC600, string codConsC600, int cstIcms, int cfop, decimal aliqIcms, decimal vlOpr, decimal vlBcIcms, decimal vlIcms, decimal vlRedBc, decimal vlBcIcmsSt, decimal vlIcmsSt, string codObs)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC690(codModC600, codMunC600, codConsC600, cstIcms, cfop, aliqIcms, vlOpr, vlBcIcms, vlIcms, vlRedBc, vlBcIcmsSt, vlIcmsSt, codObs);
            }
            /// <summary>
            /// Children repeat ser, nroOrdIni and nroOrdFin from this record. codMod and the two
            /// dates are not part of their key.
            /// </summary>
            public void BlocoCRegC700(string codMod, string ser, int nroOrdIni, int nroOrdFin, DateTime dtDocIni, DateTime dtDocFin, string nomMest, string chvCodDig)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC700(codMod, ser, nroOrdIni, nroOrdFin, dtDocIni, dtDocFin, nomMest, chvCodDig);
            }
            /// <summary>
            /// Keyed by the three C700 values. Its cstIcms, cfop and aliqIcms come back with a C790
            /// suffix in BlocoCRegC791.
            /// </summary>
            public void BlocoCRegC790(string serC700, int nroOrdIniC700, int nroOrdFinC700, int cstIcms, int cfop, decimal aliqIcms, decimal vlOpr, decimal vlBcIcms, decimal vlIcms, decimal vlBcIcmsSt, decimal vlIcmsSt, decimal vlRedBc, string codObs)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC790(serC700, nroOrdIniC700, nroOrdFinC700, cstIcms, cfop, aliqIcms, vlOpr, vlBcIcms, vlIcms, vlBcIcmsSt, vlIcmsSt, vlRedBc, codObs);
            }
            /// <summary>
            /// Identifies its parent with six values: the three from C700 and the three from C790.
            /// uf and two decimals follow.
            /// </summary>
            public void BlocoCRegC791(string serC700, int nroOrdIniC700, int nroOrdFinC700, int cstIcmsC790, int cfopC790, decimal aliqIcmsC790, string uf, decimal vlBcIcmsSt, decimal vlIcmsSt)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC791(serC700, nroOrdIniC700, nroOrdFinC700, cstIcmsC790, cfopC790, aliqIcmsC790, uf, vlBcIcmsSt, vlIcmsSt);
            }
            /// <summary>
            /// Sixteen arguments, and no wrapper here takes any of them as a parent key. nrSat and
            /// numCfe are ints, while chvCfe and cnpjCpf are strings.
            /// </summary>
            public void BlocoCRegC800(string codMod, int codSit, int numCfe, DateTime dtDoc, decimal vlCfe, decimal vlPis, decimal vlCofins, string cnpjCpf, int nrSat, string chvCfe, decimal vlDesc, decimal vlMerc, decimal vlOutDa, decimal vlIcms, decimal vlPisSt, decimal vlCofinsSt)
            {
                Sped.Fiscal.RegistrosBlocoC.RegistroC800(codMod, codSit, numCfe, dtDoc, vlCfe, vlPis, vlCofins, cnpjCpf, nrSat, chvCfe, vlDesc, vlMerc, vlOutDa, vlIcms, vlPisSt, vlCofinsSt);
            }
        }
    }
}
