/*
 * Exposes one public instance method per record of blocks 0, A and C. Each method hands its
 * arguments unchanged, in the same order, to the member of the same record name reached through
 * Sped.Contribuicoes.RegistrosBloco0, RegistrosBlocoA or RegistrosBlocoC. Detail methods repeat
 * the leading parameters of a header method, marked by suffixes such as C100 or A010, so every
 * detail call carries its header's full key as ordinary arguments. No method keeps state, checks
 * input, catches exceptions or returns a value, so this layer enforces no call order; any ordering
 * or linking happens in the called code.
 */
using System;
using System.Windows.Forms;

namespace Quarezo
{
	public partial class Clarion
	{
        public partial class SpedContribuicoes
        {
            /// <summary>
            /// Forwards the participant data as given; the string fields may be null or empty and
            /// reach the callee that way, while codPais and codMun are ints, so any leading zeros
            /// in the caller's codes cannot survive into this call.
            /// </summary>
            public void Bloco0Reg0150(string cnpj0140, string codPart, string nome, int codPais, string cnpj, string cpf, string ie, int codMun, string suframa, string end, string num, string compl, string bairro)
            {
                Sped.Contribuicoes.RegistrosBloco0.Registro0150(
                    cnpj0140, codPart, nome, codPais, cnpj, cpf, ie, codMun, suframa, end, num, compl, bairro);
            }

            /// <summary>
            /// Takes cnpj0140 as its first argument, like most block 0 methods here, and passes the
            /// unit code and description on without trimming or case changes.
            /// </summary>
            public void Bloco0Reg0190(string cnpj0140, string unid, string descr)
            {
                Sped.Contribuicoes.RegistrosBloco0.Registro0190(cnpj0140, unid, descr);
            }

            /// <summary>
            /// aliqIcms travels as a decimal with no rounding or scaling here, so a rate of 18
            /// stays 18 and 0.18 stays 0.18; whatever convention the callee expects must be met by
            /// the caller.
            /// </summary>
            public void Bloco0Reg0200(string cnpj0140, string codItem, string descrItem, string codBarra, string codAntItem, string unidInv, string tipoItem, string codNcm, string exIpi, string codGen, string codLst, decimal aliqIcms)
            {
                Sped.Contribuicoes.RegistrosBloco0.Registro0200(
                    cnpj0140, codItem, descrItem, codBarra, codAntItem, unidInv, tipoItem, codNcm, exIpi, codGen, codLst, aliqIcms);
            }

            /// <summary>
            /// The method takes a change of item description or code over the dtIni..dtFin range.
            /// DateTime is a value type, so an unset date arrives as DateTime.MinValue rather than
            /// null, and the method does not compare dtIni with dtFin.
            /// </summary>
            public void Bloco0Reg0205(string cnpj0140, string codItem0200, string descrAntItem, DateTime dtIni, DateTime dtFim, string codAntItem)
            {
                Sped.Contribuicoes.RegistrosBloco0.Registro0205(
                    cnpj0140, codItem0200, descrAntItem, dtIni, dtFim, codAntItem);
            }

            /// <summary>
            /// Its second parameter, codItem0200, carries the item code of the matching
            /// BlocoReg0200 call and is passed on as a plain string.
            /// </summary>
            public void Bloco0Reg0206(string cnpj0140, string codItem0200, string codComb)
            {
                Sped.Contribuicoes.RegistrosBloco0.Registro0206(cnpj0140, codItem0200, codComb);
            }

            /// <summary>
            /// Like BlocoReg0206, it takes the item code of a BlocoReg0200 call as codItem0200 and
            /// adds three string fields, all forwarded untouched.
            /// </summary>
            public void Bloco0Reg0208(string cnpj0140, string codItem0200, string codTab, string codGru, string marcaCom)
            {
                Sped.Contribuicoes.RegistrosBloco0.Registro0208(cnpj0140, codItem0200, codTab, codGru, marcaCom);
            }

            /// <summary>
            /// Passes cnpj0140 and the code/description pair straight through; duplicate codes are
            /// not detected in this layer.
            /// </summary>
            public void Bloco0Reg0400(string cnpj0140, string codNat, string descrNat)
            {
                Sped.Contribuicoes.RegistrosBloco0.Registro0400(cnpj0140, codNat, descrNat);
            }

            /// <summary>
            /// The txt string goes on at full length; no truncation or line-break handling happens
            /// here.
            /// </summary>
            public void Bloco0Reg0450(string cnpj0140, string codInf, string txt)
            {
                Sped.Contribuicoes.RegistrosBloco0.Registro0450(cnpj0140, codInf, txt);
            }

            /// <summary>
            /// Unlike the methods above, it has no cnpj0140 argument. The establishment CNPJ comes
            /// last as cnpjEst, and the change date dtAlt comes first. nivel is an int and is not
            /// range-checked.
            /// </summary>
            public void Bloco0Reg0500(DateTime dtAlt, string codNatCc, string indCta, int nivel, string codCta, string nomeCta, string codCtaRef, string cnpjEst)
            {
                Sped.Contribuicoes.RegistrosBloco0.Registro0500(dtAlt, codNatCc, indCta, nivel, codCta, nomeCta, codCtaRef, cnpjEst);
            }

            /// <summary>
            /// Takes only the change date and the cost-centre code and name, with no CNPJ argument
            /// at all.
            /// </summary>
            public void Bloco0Reg0600(DateTime dtAlt, string codCcus, string ccus)
            {
                Sped.Contribuicoes.RegistrosBloco0.Registro0600(dtAlt, codCcus, ccus);
            }

            /// <summary>
            /// Takes no arguments and only triggers the callee's block A opening step; calling it
            /// twice calls the callee twice.
            /// </summary>
            public void BlocoARegA001()
            {
                Sped.Contribuicoes.RegistrosBlocoA.RegistroA001();
            }

            /// <summary>
            /// The cnpj given here is the value the block A detail methods below expect again as
            /// their cnpjA010 argument.
            /// </summary>
            public void BlocoARegA010(string cnpj)
            {
                Sped.Contribuicoes.RegistrosBlocoA.RegistroA010(cnpj);
            }

            /// <summary>
            /// Heads the block A document group. Its first eight parameters (cnpjA010 through
            /// numDoc) are repeated, with the same types, by BlocoARegA110, A111, A120 and A170.
            /// numDoc is a string here, unlike the int numDoc of the block C document methods.
            /// </summary>
            public void BlocoARegA100(string cnpjA010, int indOper, int indEmit, string codPart, string codSit, string ser, string sub, string numDoc, string chvNfse, DateTime dtDoc, DateTime dtExeServ, decimal vlDoc, decimal vlDesc, decimal vlBcPis, decimal vlPis, decimal vlBcCofins, decimal vlCofins, decimal vlPisRet, decimal vlCofinsRet, decimal vlIss)
            {
                Sped.Contribuicoes.RegistrosBlocoA.RegistroA100(
                    cnpjA010, indOper, indEmit, codPart, codSit, ser, sub, numDoc, chvNfse, dtDoc, dtExeServ, vlDoc, vlDesc, vlBcPis, vlPis, vlBcCofins, vlCofins, vlPisRet, vlCofinsRet, vlIss);
            }

            /// <summary>
            /// The eight A100-suffixed parameters must equal the values sent to BlocoARegA100 for
            /// the same document; nothing here compares them.
            /// </summary>
            public void BlocoARegA110(string cnpjA010, int indOperA100, int indEmitA100, string codPartA100, string codSitA100, string serA100, string subA100, string numDocA100, string codInf, string txtCompl)
            {
                Sped.Contribuicoes.RegistrosBlocoA.RegistroA110(
                    cnpjA010, indOperA100, indEmitA100, codPartA100, codSitA100, serA100, subA100, numDocA100, codInf, txtCompl);
            }

            /// <summary>
            /// Adds a process number and an int indProc to the A100 key; indProc is forwarded
            /// without checking its range.
            /// </summary>
            public void BlocoARegA111(string cnpjA010, int indOperA100, int indEmitA100, string codPartA100, string codSitA100, string serA100, string subA100, string numDocA100, string numProc, int indProc)
            {
                Sped.Contribuicoes.RegistrosBlocoA.RegistroA111(
                    cnpjA010, indOperA100, indEmitA100, codPartA100, codSitA100, serA100, subA100, numDocA100, numProc, indProc);
            }

            /// <summary>
            /// This method adds separate PIS and COFINS bases, amounts and payment dates, plus an
            /// int locExeServ. Both dates are value-type DateTime, so a missing payment date can
            /// only be passed as some concrete value such as DateTime.MinValue.
            /// </summary>
            public void BlocoARegA120(string cnpjA010, int indOperA100, int indEmitA100, string codPartA100, string codSitA100, string serA100, string subA100, string numDocA100, decimal vlTotServ, decimal vlBcPis, decimal vlPisImp, DateTime dtPagPis, decimal vlBcCofins, decimal vlCofinsImp, DateTime dtPagCofins, int locExeServ)
            {
                Sped.Contribuicoes.RegistrosBlocoA.RegistroA120(
                    cnpjA010, indOperA100, indEmitA100, codPartA100, codSitA100, serA100, subA100, numDocA100, vlTotServ, vlBcPis, vlPisImp, dtPagPis, vlBcCofins, vlCofinsImp, dtPagCofins, locExeServ);
            }

            /// <summary>
            /// This method takes item-level values after the A100 key. numItem is an int here,
            /// while the C170 item number is a string, and cstPis/cstCofins are strings, while C170
            /// uses ints. The callee receives each in the type declared here.
            /// </summary>
            public void BlocoARegA170(string cnpjA010, int indOperA100, int indEmitA100, string codPartA100, string codSitA100, string serA100, string subA100, string numDocA100, int numItem, string codItem, string descrCompl, decimal vlItem, decimal vlDesc, string natBcCred, int indOrigCred, string cstPis, decimal vlBcPis, decimal aliqPis, decimal vlPis, string cstCofins, decimal vlBcCofins, decimal aliqCofins, decimal vlCofins, string codCta, string codCcus)
            {
                Sped.Contribuicoes.RegistrosBlocoA.RegistroA170(
                    cnpjA010, indOperA100, indEmitA100, codPartA100, codSitA100, serA100, subA100, numDocA100, numItem, codItem, descrCompl, vlItem, vlDesc, natBcCred, indOrigCred, cstPis, vlBcPis, aliqPis, vlPis, cstCofins, vlBcCofins, aliqCofins, vlCofins, codCta, codCcus);
            }

            /// <summary>
            /// Parameterless, like BlocoARegA001; it only invokes the callee's block C opening
            /// step.
            /// </summary>
            public void BlocoCRegC001()
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC001();
            }

            /// <summary>
            /// The cnpj passed here is what every later block C method expects back as cnpjC010;
            /// indEscri is an int, forwarded without validation.
            /// </summary>
            public void BlocoCRegC010(string cnpj, int indEscri)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC010(cnpj, indEscri);
            }

            /// <summary>
            /// Heads the C100 group. BlocoCRegC110, C111, C120, C170 and C175 repeat its first
            /// eight parameters: cnpjC010, indOper, indEmit, codPart, codMod, codSit, ser and the
            /// int numDoc. Unlike A100, there is no sub field, and numDoc is an int, so a document
            /// number with leading zeros loses them before this call.
            /// </summary>
            public void BlocoCRegC100(string cnpjC010, int indOper, int indEmit, string codPart, string codMod, string codSit, string ser, int numDoc, string chvNfe, DateTime dtDoc, DateTime dtEs, decimal vlDoc, int indPgto, decimal vlDesc, decimal vlAbatNt, decimal vlMerc, int indFrt, decimal vlFrt, decimal vlSeg, decimal vlOutDa, decimal vlBcIcms, decimal vlIcms, decimal vlBcIcmsSt, decimal vlIcmsSt, decimal vlIpi, decimal vlPis, decimal vlCofins, decimal vlPisSt, decimal vlCofinsSt)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC100(cnpjC010, indOper, indEmit, codPart, codMod, codSit, ser, numDoc, chvNfe, dtDoc, dtEs, vlDoc, indPgto, vlDesc, vlAbatNt, vlMerc, indFrt, vlFrt, vlSeg, vlOutDa, vlBcIcms, vlIcms, vlBcIcmsSt, vlIcmsSt, vlIpi, vlPis, vlCofins, vlPisSt, vlCofinsSt);
            }

            /// <summary>
            /// The C100-suffixed key must be repeated exactly as sent to BlocoCRegC100. The key
            /// comes first, then a code and its free text.
            /// </summary>
            public void BlocoCRegC110(string cnpjC010, int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string codInf, string txtCompl)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC110(cnpjC010, indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, codInf, txtCompl);
            }

            /// <summary>
            /// Same C100 key, then a process number and its int indicator, all passed through in
            /// order.
            /// </summary>
            public void BlocoCRegC111(string cnpjC010, int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string numProc, int indProc)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC111(cnpjC010, indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, numProc, indProc);
            }

            /// <summary>
            /// codDocImp is a string here, while BlocoCRegC199 takes its codDocImp as an int.
            /// pisImp and cofinsImp are decimals forwarded unrounded.
            /// </summary>
            public void BlocoCRegC120(string cnpjC010, int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string codDocImp, string numDocImp, decimal pisImp, decimal cofinsImp, string numAcdraw)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC120(cnpjC010, indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, codDocImp, numDocImp, pisImp, cofinsImp, numAcdraw);
            }

            /// <summary>
            /// The widest call in this layer: the C100 key plus 36 item fields, forwarded in
            /// declaration order. Because the parameter list is positional, adding or reordering a
            /// field means changing this signature, the call below and every caller together, or
            /// values land in the wrong slots without a compile error whenever neighbouring types
            /// match. The percentage and per-unit rates for PIS and COFINS arrive as separate
            /// decimals.
            /// </summary>
            public void BlocoCRegC170(string cnpjC010, int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string numItem, string codItem, string descrCompl, decimal qtd, string unid, decimal vlItem, decimal vlDesc, string indMov, int cstIcms, int cfop, string codNat, decimal vlBcIcms, decimal aliqIcms, decimal vlIcms, decimal vlBcIcmsSt, decimal aliqSt, decimal vlIcmsSt, string indApur, int cstIpi, string codEnq, decimal vlBcIpi, decimal aliqIpi, decimal vlIpi, int cstPis, decimal vlBcPis, decimal aliqPisPercentual, decimal quantBcPis, decimal aliqPisReais, decimal vlPis, int cstCofins, decimal vlBcCofins, decimal aliqCofinsPercentual, decimal quantBcCofins, decimal aliqCofinsReais, decimal vlCofins, string codCta)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC170(
                    cnpjC010, indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, numItem, codItem, descrCompl, qtd, unid, vlItem, vlDesc, indMov, cstIcms, cfop, codNat, vlBcIcms, aliqIcms, vlIcms, vlBcIcmsSt, aliqSt, vlIcmsSt, indApur, cstIpi, codEnq, vlBcIpi, aliqIpi, vlIpi, cstPis, vlBcPis, aliqPisPercentual, quantBcPis, aliqPisReais, vlPis, cstCofins, vlBcCofins, aliqCofinsPercentual, quantBcCofins, aliqCofinsReais, vlCofins, codCta);
            }

            /// <summary>
            /// Carries the C100 key, then consolidated values per cfop (an int). Each of PIS and
            /// COFINS gets both a percentage rate with its base and a quantity with a per-quantity
            /// rate.
            /// </summary>
            public void BlocoCRegC175(string cnpjC010, int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, int cfop, decimal vlOpr, decimal vlDesc, string cstPis, decimal vlBcPis, decimal aliqPis, decimal quantBcPis, decimal aliqPisQuant, decimal vlPis, string cstCofins, decimal vlBcCofins, decimal aliqCofins, decimal quantBcCofins, decimal aliqCofinsQuant, decimal vlCofins, string codCta, string infoCompl)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC175(
                    cnpjC010, indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100, cfop, vlOpr, vlDesc, cstPis, vlBcPis, aliqPis, quantBcPis, aliqPisQuant, vlPis, cstCofins, vlBcCofins, aliqCofins, quantBcCofins, aliqCofinsQuant, vlCofins, codCta, infoCompl);
            }

            /// <summary>
            /// Heads the C180 group. BlocoCRegC181, C185 and C188 repeat its first five parameters:
            /// cnpjC010, codMod, dtDocIni, dtDocFin and codItem. The date range is not validated,
            /// so dtDocIni after dtDocFin is passed on as is.
            /// </summary>
            public void BlocoCRegC180(string cnpjC010, string codMod, DateTime dtDocIni, DateTime dtDocFin, string codItem, string codNcm, string exIpi, decimal vlTotItem)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC180(cnpjC010, codMod, dtDocIni, dtDocFin, codItem, codNcm, exIpi, vlTotItem);
            }

            /// <summary>
            /// Takes the five-part C180 key, then the PIS values for one cst/cfop pair, with codCta
            /// last.
            /// </summary>
            public void BlocoCRegC181(string cnpjC010, string codModC180, DateTime dtDocIniC180, DateTime dtDocFinC180, string codItemC180, string cstPis, int cfop, decimal vlItem, decimal vlDesc, decimal vlBcPis, decimal aliqPis, decimal quantBcPis, decimal aliqPisQuant, decimal vlPis, string codCta)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC181(
                    cnpjC010, codModC180, dtDocIniC180, dtDocFinC180, codItemC180, cstPis, cfop, vlItem, vlDesc, vlBcPis, aliqPis, quantBcPis, aliqPisQuant, vlPis, codCta);
            }

            /// <summary>
            /// Mirrors BlocoCRegC181 for COFINS but has no codCta parameter, so its call ends at
            /// vlCofins.
            /// </summary>
            public void BlocoCRegC185(string cnpjC010, string codModC180, DateTime dtDocIniC180, DateTime dtDocFinC180, string codItemC180, string cstCofins, int cfop, decimal vlItem, decimal vlDesc, decimal vlBcCofins, decimal aliqCofins, decimal quantBcCofins, decimal aliqCofinsQuant, decimal vlCofins)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC185(cnpjC010, codModC180, dtDocIniC180, dtDocFinC180, codItemC180, cstCofins, cfop, vlItem, vlDesc, vlBcCofins, aliqCofins, quantBcCofins, aliqCofinsQuant, vlCofins);
            }

            /// <summary>
            /// Uses the five-part C180 key plus a process number and indicator.
            /// </summary>
            public void BlocoCRegC188(string cnpjC010, string codModC180, DateTime dtDocIniC180, DateTime dtDocFinC180, string codItemC180, string numProc, int indProc)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC188(cnpjC010, codModC180, dtDocIniC180, dtDocFinC180, codItemC180, numProc, indProc);
            }

            /// <summary>
            /// Heads the C190 group with the same shape as BlocoCRegC180, but with
            /// dtRefIni/dtRefFin. BlocoCRegC191, C195, C198 and C199 repeat its first five
            /// parameters.
            /// </summary>
            public void BlocoCRegC190(string cnpjC010, string codMod, DateTime dtRefIni, DateTime dtRefFin, string codItem, string codNcm, string exIpi, decimal vlTotItem)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC190(cnpjC010, codMod, dtRefIni, dtRefFin, codItem, codNcm, exIpi, vlTotItem);
            }

            /// <summary>
            /// After the C190 key comes cnpjCpfPart, a single string that may hold either kind of
            /// tax id; it is not checked for length or digits here.
            /// </summary>
            public void BlocoCRegC191(string cnpjC010, string codModC190, DateTime dtRefIniC190, DateTime dtRefFinC190, string codItemC190, string cnpjCpfPart, string cstPis, int cfop, decimal vlItem, decimal vlDesc, decimal vlBcPis, decimal aliqPis, decimal quantBcPis, decimal aliqPisQuant, decimal vlPis, string codCta)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC191(
                    cnpjC010, codModC190, dtRefIniC190, dtRefFinC190, codItemC190, cnpjCpfPart, cstPis, cfop, vlItem, vlDesc, vlBcPis, aliqPis, quantBcPis, aliqPisQuant, vlPis, codCta);
            }

            /// <summary>
            /// Same layout as BlocoCRegC191 with the COFINS counterparts, including cnpjCpfPart and
            /// codCta.
            /// </summary>
            public void BlocoCRegC195(string cnpjC010, string codModC190, DateTime dtRefIniC190, DateTime dtRefFinC190, string codItemC190, string cnpjCpfPart, string cstCofins, int cfop, decimal vlItem, decimal vlDesc, decimal vlBcCofins, decimal aliqCofins, decimal quantBcCofins, decimal aliqCofinsQuant, decimal vlCofins, string codCta)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC195(
                    cnpjC010, codModC190, dtRefIniC190, dtRefFinC190, codItemC190, cnpjCpfPart, cstCofins, cfop, vlItem, vlDesc, vlBcCofins, aliqCofins, quantBcCofins, aliqCofinsQuant, vlCofins, codCta);
            }

            /// <summary>
            /// C190 key, then process number and int indicator, passed on unchanged.
            /// </summary>
            public void BlocoCRegC198(string cnpjC010, string codModC190, DateTime dtRefIniC190, DateTime dtRefFinC190, string codItemC190, string numProc, int indProc)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC198(cnpjC010, codModC190, dtRefIniC190, dtRefFinC190, codItemC190, numProc, indProc);
            }

            /// <summary>
            /// Takes codDocImp as an int, unlike BlocoCRegC120, so a code with leading zeros loses
            /// them before the call. The last three parameters are named vlPisImp, vlCofins and
            /// kNumAcdraw and keep those positions in the call.
            /// </summary>
            public void BlocoCRegC199(string cnpjC010, string codModC190, DateTime dtRefIniC190, DateTime dtRefFinC190, string codItemC190, int codDocImp, string numDocImp, decimal vlPisImp, decimal vlCofins, string kNumAcdraw)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC199(
                    cnpjC010, codModC190, dtRefIniC190, dtRefFinC190, codItemC190, codDocImp, numDocImp, vlPisImp, vlCofins, kNumAcdraw);
            }

            /// <summary>
            /// Heads the C380 group. BlocoCRegC381 and C385 repeat all six of its leading
            /// parameters (cnpjC010, codMod, dtDocIni, dtDocFin, numDocIni, numDocFin). numDocIni
            /// and numDocFin are ints, and a reversed range is not detected.
            /// </summary>
            public void BlocoCRegC380(string cnpjC010, string codMod, DateTime dtDocIni, DateTime dtDocFin, int numDocIni, int numDocFin, decimal vlDoc, decimal vlDocCanc)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC380(cnpjC010, codMod, dtDocIni, dtDocFin, numDocIni, numDocFin, vlDoc, vlDocCanc);
            }

            /// <summary>
            /// Takes the six-part C380 key, then PIS values per cst and item; codItem sits between
            /// cstPis and vlItem.
            /// </summary>
            public void BlocoCRegC381(string cnpjC010, string codModC380, DateTime dtDocIniC380, DateTime dtDocFinC380, int numDocIniC380, int numDocFinC380, string cstPis, string codItem, decimal vlItem, decimal vlBcPis, decimal aliqPis, decimal quantBcPis, decimal aliqPisQuant, decimal vlPis, string codCta)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC381(
                    cnpjC010, codModC380, dtDocIniC380, dtDocFinC380, numDocIniC380, numDocFinC380, cstPis, codItem, vlItem, vlBcPis, aliqPis, quantBcPis, aliqPisQuant, vlPis, codCta);
            }

            /// <summary>
            /// Same as BlocoCRegC381 but for COFINS, with identical parameter order, so the two
            /// calls can be built from one set of key values.
            /// </summary>
            public void BlocoCRegC385(string cnpjC010, string codModC380, DateTime dtDocIniC380, DateTime dtDocFinC380, int numDocIniC380, int numDocFinC380, string cstCofins, string codItem, decimal vlItem, decimal vlBcCofins, decimal aliqCofins, decimal quantBcCofins, decimal aliqCofinsQuant, decimal vlCofins, string codCta)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC385(
                    cnpjC010, codModC380, dtDocIniC380, dtDocFinC380, numDocIniC380, numDocFinC380, cstCofins, codItem, vlItem, vlBcCofins, aliqCofins, quantBcCofins, aliqCofinsQuant, vlCofins, codCta);
            }

            /// <summary>
            /// Heads the C395 group. BlocoCRegC396 repeats its first six parameters; numDoc is a
            /// string here, unlike C100 and C500.
            /// </summary>
            public void BlocoCRegC395(string cnpjC010, string codMod, string codPart, string ser, string subSer, string numDoc, DateTime dtDoc, decimal vlDoc)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC395(cnpjC010, codMod, codPart, ser, subSer, numDoc, dtDoc, vlDoc);
            }

            /// <summary>
            /// This method takes the six-part C395 key, then item values with natBcCred and both
            /// PIS and COFINS amounts in one call, ending with codCta.
            /// </summary>
            public void BlocoCRegC396(string cnpjC010, string codModC395, string codPartC395, string serC395, string subSerC395, string numDocC395, string codItem, decimal vlItem, decimal vlDesc, string natBcCred, string cstPis, decimal vlBcPis, decimal aliqPis, decimal vlPis, string cstCofins, decimal vlBcCofins, decimal aliqCofins, decimal vlCofins, string codCta)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC396(
                    cnpjC010, codModC395, codPartC395, serC395, subSerC395, numDocC395, codItem, vlItem, vlDesc, natBcCred, cstPis, vlBcPis, aliqPis, vlPis, cstCofins, vlBcCofins, aliqCofins, vlCofins, codCta);
            }

            /// <summary>
            /// Heads the C400 group. BlocoCRegC405 and C489 take all five of its parameters; ecfCx
            /// is an int.
            /// </summary>
            public void BlocoCRegC400(string cnpjC010, string codMod, string ecfMod, string ecfFab, int ecfCx)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC400(cnpjC010, codMod, ecfMod, ecfFab, ecfCx);
            }

            /// <summary>
            /// Takes the five-part C400 key, then a reduction date with cro, crz and numCooFin as
            /// ints. gtFin and vlBrt are forwarded as decimals.
            /// </summary>
            public void BlocoCRegC405(string cnpjC010, string codModC400, string ecfModC400, string ecfFabC400, int ecfCxC400, DateTime dtDoc, int cro, int crz, int numCooFin, decimal gtFin, decimal vlBrt)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC405(
                    cnpjC010, codModC400, ecfModC400, ecfFabC400, ecfCxC400, dtDoc, cro, crz, numCooFin, gtFin, vlBrt);
            }

            /// <summary>
            /// The key here is eight fields: the five C400 fields plus dtDoc, cro and crz from
            /// BlocoCRegC405. The PIS values follow, with codItem and codCta last.
            /// </summary>
            public void BlocoCRegC481(string cnpjC010, string codModC400, string ecfModC400, string ecfFabC400, int ecfCxC400, DateTime dtDocC405, int croC405, int crzC405, string cstPis, decimal vlItem, decimal vlBcPis, decimal aliqPis, decimal quantBcPis, decimal aliqPisQuant, decimal vlPis, string codItem, string codCta)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC481(
                    cnpjC010, codModC400, ecfModC400, ecfFabC400, ecfCxC400, dtDocC405, croC405, crzC405, cstPis, vlItem, vlBcPis, aliqPis, quantBcPis, aliqPisQuant, vlPis, codItem, codCta);
            }

            /// <summary>
            /// Shares BlocoCRegC481's eight-field key, but every amount and rate from vlItem to
            /// vlCofins is a string rather than a decimal. These strings are forwarded untouched,
            /// with no parsing or formatting in this layer.
            /// </summary>
            public void BlocoCRegC485(string cnpjC010, string codModC400, string ecfModC400, string ecfFabC400, int ecfCxC400, DateTime dtDocC405, int croC405, int crzC405, string cstCofins, string vlItem, string vlBcCofins, string aliqCofins, string quantBcCofins, string aliqCofinsQuant, string vlCofins, string codItem, string codCta)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC485(
                    cnpjC010, codModC400, ecfModC400, ecfFabC400, ecfCxC400, dtDocC405, croC405, crzC405, cstCofins, vlItem, vlBcCofins, aliqCofins, quantBcCofins, aliqCofinsQuant, vlCofins, codItem, codCta);
            }

            /// <summary>
            /// Repeats only the five C400 fields, not the C405 date and counters used by C481/C485,
            /// then adds a process number and indicator.
            /// </summary>
            public void BlocoCRegC489(string cnpjC010, string codModC400, string ecfModC400, string ecfFabC400, int ecfCxC400, string numProc, int indProc)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC489(cnpjC010, codModC400, ecfModC400, ecfFabC400, ecfCxC400, numProc, indProc);
            }

            /// <summary>
            /// Heads the C490 group with cnpjC010, then the date range, then codMod. BlocoCRegC491,
            /// C495 and C499 repeat these four in that order.
            /// </summary>
            public void BlocoCRegC490(string cnpjC010, DateTime dtDocIni, DateTime dtDocFin, string codMod)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC490(cnpjC010, dtDocIni, dtDocFin, codMod);
            }

            /// <summary>
            /// Takes the four-part C490 key, then codItem, cstPis and an int cfop, then the PIS
            /// base, rate and quantity values.
            /// </summary>
            public void BlocoCRegC491(string cnpjC010, DateTime dtDocIniC490, DateTime dtDocFinC490, string codModC490, string codItem, string cstPis, int cfop, decimal vlItem, decimal vlBcPis, decimal aliqPis, decimal quantBcPis, decimal aliqPisQuant, decimal vlPis, string codCta)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC491(
                    cnpjC010, dtDocIniC490, dtDocFinC490, codModC490, codItem, cstPis, cfop, vlItem, vlBcPis, aliqPis, quantBcPis, aliqPisQuant, vlPis, codCta);
            }

            /// <summary>
            /// The COFINS twin of BlocoCRegC491, with the same parameter order and types.
            /// </summary>
            public void BlocoCRegC495(string cnpjC010, DateTime dtDocIniC490, DateTime dtDocFinC490, string codModC490, string codItem, string cstCofins, int cfop, decimal vlItem, decimal vlBcCofins, decimal aliqCofins, decimal quantBcCofins, decimal aliqCofinsQuant, decimal vlCofins, string codCta)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC495(
                    cnpjC010, dtDocIniC490, dtDocFinC490, codModC490, codItem, cstCofins, cfop, vlItem, vlBcCofins, aliqCofins, quantBcCofins, aliqCofinsQuant, vlCofins, codCta);
            }

            /// <summary>
            /// C490 key plus process number and indicator, forwarded as received.
            /// </summary>
            public void BlocoCRegC499(string cnpjC010, DateTime dtDocIniC490, DateTime dtDocFinC490, string codModC490, string numProc, int indProc)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC499(cnpjC010, dtDocIniC490, dtDocFinC490, codModC490, numProc, indProc);
            }

            /// <summary>
            /// Heads the C500 group. BlocoCRegC501, C505 and C509 repeat its first seven
            /// parameters, ending with the int numDoc. Both dates are forwarded without comparison.
            /// </summary>
            public void BlocoCRegC500(string cnpjC010, string codPart, string codMod, string codSit, string ser, string sub, int numDoc, DateTime dtDoc, DateTime dtEnt, decimal vlDoc, decimal vlIcms, string codInf, decimal vlPis, decimal vlCofins)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC500(
                    cnpjC010, codPart, codMod, codSit, ser, sub, numDoc, dtDoc, dtEnt, vlDoc, vlIcms, codInf, vlPis, vlCofins);
            }

            /// <summary>
            /// Takes the seven-part C500 key, then the PIS item values; natBcCred sits between
            /// vlItem and vlBcPis.
            /// </summary>
            public void BlocoCRegC501(string cnpjC010, string codPartC500, string codModC500, string codSitC500, string serC500, string subC500, int numDocC500, string cstPis, decimal vlItem, string natBcCred, decimal vlBcPis, decimal aliqPis, decimal vlPis, string codCta)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC501(
                    cnpjC010, codPartC500, codModC500, codSitC500, serC500, subC500, numDocC500, cstPis, vlItem, natBcCred, vlBcPis, aliqPis, vlPis, codCta);
            }

            /// <summary>
            /// Mirrors BlocoCRegC501 for COFINS with the same positions.
            /// </summary>
            public void BlocoCRegC505(string cnpjC010, string codPartC500, string codModC500, string codSitC500, string serC500, string subC500, int numDocC500, string cstCofins, decimal vlItem, string natBcCred, decimal vlBcCofins, decimal aliqCofins, decimal vlCofins, string codCta)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC505(
                    cnpjC010, codPartC500, codModC500, codSitC500, serC500, subC500, numDocC500, cstCofins, vlItem, natBcCred, vlBcCofins, aliqCofins, vlCofins, codCta);
            }

            /// <summary>
            /// C500 key plus a process number and indicator.
            /// </summary>
            public void BlocoCRegC509(string cnpjC010, string codPartC500, string codModC500, string codSitC500, string serC500, string subC500, int numDocC500, string numProc, int indProc)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC509(
                    cnpjC010, codPartC500, codModC500, codSitC500, serC500, subC500, numDocC500, numProc, indProc);
            }

            /// <summary>
            /// Heads the C600 group. BlocoCRegC601, C605 and C609 repeat its first six parameters,
            /// where codMun and sub are ints and ser is a string. The qtdCons, qtdCanc and cons
            /// counts are ints forwarded without range checks.
            /// </summary>
            public void BlocoCRegC600(string cnpjC010, string codMod, int codMun, string ser, int sub, string codCons, int qtdCons, int qtdCanc, DateTime dtDoc, decimal vlDoc, decimal vlDesc, int cons, decimal vlForn, decimal vlServNt, decimal vlTerc, decimal vlDa, decimal vlBcIcms, decimal vlIcms, decimal vlBcIcmsSt, decimal vlIcmsSt, decimal vlPis, decimal vlCofins)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC600(
                    cnpjC010, codMod, codMun, ser, sub, codCons, qtdCons, qtdCanc, dtDoc, vlDoc, vlDesc, cons, vlForn, vlServNt, vlTerc, vlDa, vlBcIcms, vlIcms, vlBcIcmsSt, vlIcmsSt, vlPis, vlCofins);
            }

            /// <summary>
            /// Takes the six-part C600 key, then PIS values and codCta.
            /// </summary>
            public void BlocoCRegC601(string cnpjC010, string codModC600, int codMunC600, string serC600, int subC600, string codConsC600, string cstPis, decimal vlItem, decimal vlBcPis, decimal aliqPis, decimal vlPis, string codCta)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC601(
                    cnpjC010, codModC600, codMunC600, serC600, subC600, codConsC600, cstPis, vlItem, vlBcPis, aliqPis, vlPis, codCta);
            }

            /// <summary>
            /// COFINS counterpart of BlocoCRegC601 with the same shape.
            /// </summary>
            public void BlocoCRegC605(string cnpjC010, string codModC600, int codMunC600, string serC600, int subC600, string codConsC600, string cstCofins, decimal vlItem, decimal vlBcCofins, decimal aliqCofins, decimal vlCofins, string codCta)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC605(
                    cnpjC010, codModC600, codMunC600, serC600, subC600, codConsC600, cstCofins, vlItem, vlBcCofins, aliqCofins, vlCofins, codCta);
            }

            /// <summary>
            /// C600 key plus process number and indicator.
            /// </summary>
            public void BlocoCRegC609(string cnpjC010, string codModC600, int codMunC600, string serC600, int subC600, string codConsC600, string numProc, int indProc)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC609(
                    cnpjC010, codModC600, codMunC600, serC600, subC600, codConsC600, numProc, indProc);
            }

            /// <summary>
            /// Heads the C800 group. BlocoCRegC810, C820 and C830 repeat its first four parameters,
            /// where codSit and numCfe are ints. chvCfe and cnpjCpf are strings passed without
            /// format checks.
            /// </summary>
            public void BlocoCRegC800(string cnpjC010, string codMod, int codSit, int numCfe, DateTime dtDoc, decimal vlCfe, decimal vlPis, decimal vlCofins, string cnpjCpf, int nrSat, string chvCfe, decimal vlDesc, decimal vlMerc, decimal vlOutDa, decimal vlIcms, decimal vlPisSt, decimal vlCofinsSt)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC800(
                    cnpjC010, codMod, codSit, numCfe, dtDoc, vlCfe, vlPis, vlCofins, cnpjCpf, nrSat, chvCfe, vlDesc, vlMerc, vlOutDa, vlIcms, vlPisSt, vlCofinsSt);
            }

            /// <summary>
            /// Takes the C800 key and cfop, then value-based PIS and COFINS: a base and a
            /// percentage rate for each.
            /// </summary>
            public void BlocoCRegC810(string cnpjC010, string codModC800, int codSitC800, int numCfeC800, int cfop, decimal vlItem, string codItem, string cstPis, decimal vlBcPis, decimal aliqPis, decimal vlPis, string cstCofins, decimal vlBcCofins, decimal aliqCofins, decimal vlCofins, string codCta)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC810(
                    cnpjC010, codModC800, codSitC800, numCfeC800, cfop, vlItem, codItem, cstPis, vlBcPis, aliqPis, vlPis, cstCofins, vlBcCofins, aliqCofins, vlCofins, codCta);
            }

            /// <summary>
            /// Same key and layout as BlocoCRegC810, but PIS and COFINS come as a quantity and a
            /// per-quantity rate instead of a base and a percentage.
            /// </summary>
            public void BlocoCRegC820(string cnpjC010, string codModC800, int codSitC800, int numCfeC800, int cfop, decimal vlItem, string codItem, string cstPis, decimal quantBcPis, decimal aliqPisQuant, decimal vlPis, string cstCofins, decimal quantBcCofins, decimal aliqCofinsQuant, decimal vlCofins, string codCta)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC820(
                    cnpjC010, codModC800, codSitC800, numCfeC800, cfop, vlItem, codItem, cstPis, quantBcPis, aliqPisQuant, vlPis, cstCofins, quantBcCofins, aliqCofinsQuant, vlCofins, codCta);
            }

            /// <summary>
            /// C800 key plus process number and indicator.
            /// </summary>
            public void BlocoCRegC830(string cnpjC010, string codModC800, int codSitC800, int numCfeC800, string numProc, int indProc)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC830(cnpjC010, codModC800, codSitC800, numCfeC800, numProc, indProc);
            }

            /// <summary>
            /// Takes cnpjC010 and a day's range from docIni to docFim as ints for one nrSat. It
            /// stands alone: no other method here repeats its fields.
            /// </summary>
            public void BlocoCRegC860(string cnpjC010, string codMod, int nrSat, DateTime dtDoc, int docIni, int docFim)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC860(cnpjC010, codMod, nrSat, dtDoc, docIni, docFim);
            }
        }
	}
}
