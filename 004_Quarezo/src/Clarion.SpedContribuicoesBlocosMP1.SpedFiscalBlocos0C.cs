/*
 * Exposes record-writing calls as instance methods on the nested partial classes
 * Clarion.SpedContribuicoes and Clarion.SpedFiscal. Each method hands its arguments, unchanged and
 * in the same order, to a static RegistroXXXX method of Quarezo.Sped.Contribuicoes (blocks M, P
 * and 1) or Quarezo.Sped.Fiscal (blocks 0 and C). The methods shown use no fields and do no
 * checks, conversion or arithmetic. Any state built up by these calls can only live behind those
 * static classes, so every wrapper instance shares it. No method here enforces an order of calls,
 * so any order the register classes need must come from the caller.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;


using System.Security.Permissions;

namespace Quarezo
{    
    public partial class Clarion
    {
        public partial class SpedContribuicoes
        {
            #region Bloco M
            /// <summary>
            /// Passes its ten arguments straight to RegistroM105. The four value decimals and two
            /// quantity decimals are not summed or compared, so a vlBcPisTot of 100 with parts of
            /// 60 and 30 reaches the callee exactly as given.
            /// </summary>
            public void BlocoMRegM105(string codCredM100, string natBcCred, string cstPis,
            decimal vlBcPisTot, decimal vlBcPisCum, decimal vlBcPisNc, decimal vlBcPis,
            decimal quantBcPisTot, decimal quantBcPis, string descCred)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBlocoM.RegistroM105(codCredM100, natBcCred, cstPis,
            vlBcPisTot, vlBcPisCum, vlBcPisNc, vlBcPis,
            quantBcPisTot, quantBcPis, descCred);
            }
            /// <summary>
            /// Forwards seven arguments unchanged. If the caller leaves dtRef at default(DateTime),
            /// RegistroM110 receives DateTime.MinValue, because nothing here replaces it.
            /// </summary>
            public void BlocoMRegM110(string codCredM100, string indAj, decimal vlAj, string codAj, string numDoc, string descrAj, DateTime dtRef)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBlocoM.RegistroM110(codCredM100, indAj, vlAj, codAj, numDoc, descrAj, dtRef);
            }
            /// <summary>
            /// The first five arguments repeat values also passed to BlocoMRegM110 under
            /// M110-suffixed names, and nothing here checks them against any earlier call.
            /// detBcCred and detAliq are not multiplied, so detValorAj must be supplied by the
            /// caller.
            /// </summary>
            public void BlocoMRegM115(string codCredM100, string indAjM110, string codAjM110,
            string numDocM110, DateTime dtRefM110, decimal detValorAj, string cstPis,
            decimal detBcCred, decimal detAliq, string descAj, string codCta, string infoCompl)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBlocoM.RegistroM115(codCredM100, indAjM110, codAjM110,
            numDocM110, dtRefM110, detValorAj, cstPis,
            detBcCred, detAliq, descAj, codCta, infoCompl);
            }
            /// <summary>
            /// Forwards all twelve decimals in order and derives no totals. For example,
            /// vlTotContRec is not computed from a vlContNcRec of 50 and a vlContCumRec of 30; it
            /// arrives as whatever the caller passed.
            /// </summary>
            public void BlocoMRegM200(decimal vlTotContNcPer, decimal vlTotCredDesc,
            decimal vlTotCredDescAnt, decimal vlTotContNcDev, decimal vlRetNc,
            decimal vlOutDedNc, decimal vlContNcRec, decimal vlTotContCumPer,
            decimal vlRetCum, decimal vlOutDedCum, decimal vlContCumRec, decimal vlTotContRec)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBlocoM.RegistroM200(vlTotContNcPer, vlTotCredDesc,
            vlTotCredDescAnt, vlTotContNcDev, vlRetNc,
            vlOutDedNc, vlContNcRec, vlTotContCumPer,
            vlRetCum, vlOutDedCum, vlContCumRec, vlTotContRec);
            }
            /// <summary>
            /// numCampo and codRec stay strings, so a code with leading zeros keeps them. vlDebito
            /// is forwarded as the decimal given.
            /// </summary>
            public void BlocoMRegM205(string numCampo, string codRec, decimal vlDebito)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBlocoM.RegistroM205(numCampo, codRec, vlDebito);
            }
            /// <summary>
            /// Forwards twelve arguments. aliqPis and aliqPisQuant are not applied to vlBcCont or
            /// quantBcPis here, so vlContApur is whatever the caller computed.
            /// </summary>
            public void BlocoMRegM210(string codCont, decimal vlRecBrt, decimal vlBcCont,
            decimal aliqPis, decimal quantBcPis, decimal aliqPisQuant, decimal vlContApur,
            decimal vlAjusAcres, decimal vlAjusReduc, decimal vlContDifer, decimal vlContDiferAnt, decimal vlContPer)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBlocoM.RegistroM210(codCont, vlRecBrt, vlBcCont,
                    aliqPis, quantBcPis, aliqPisQuant, vlContApur,
                    vlAjusAcres, vlAjusReduc, vlContDifer, vlContDiferAnt, vlContPer);
            }
            /// <summary>
            /// Six arguments pass through as given. None of the exclusion amounts is subtracted
            /// from vlBcContAntExcCoop, so vlBcCont reaches RegistroM211 exactly as passed.
            /// </summary>
            public void BlocoMRegM211(string codContM210, string indTipCoop, decimal vlBcContAntExcCoop,
            decimal vlExcCoopGer, decimal vlExcEspCoop, decimal vlBcCont)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBlocoM.RegistroM211(codContM210, indTipCoop,
                    vlBcContAntExcCoop, vlExcCoopGer, vlExcEspCoop, vlBcCont);
            }
            /// <summary>
            /// Unlike BlocoMRegM110, vlAj is a string here and reaches RegistroM220 as text, so the
            /// caller decides the decimal separator and formatting.
            /// </summary>
            public void BlocoMRegM220(string codContM210, string indAj, string vlAj, string codAj,
            string numDoc, string descrAj, DateTime dtRef)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBlocoM.RegistroM220(codContM210, indAj, vlAj, codAj,
            numDoc, descrAj, dtRef);
            }
            /// <summary>
            /// Takes thirteen arguments. Compared with BlocoMRegM115, it adds dtOperAj between
            /// detAliq and descAj, so a call adapted from that method must insert the date in
            /// position ten.
            /// </summary>
            public void BlocoMRegM225(string codContM210, string indAjM220, string codAjM220,
            string numDocM220, DateTime dtRefM220, decimal detValorAj, string cstPis,
            decimal detBcCred, decimal detAliq, DateTime dtOperAj, string descAj,
            string codCta, string infoCompl)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBlocoM.RegistroM225(codContM210, indAjM220, codAjM220,
            numDocM220, dtRefM220, detValorAj, cstPis,
            detBcCred, detAliq, dtOperAj, descAj,
            codCta, infoCompl);
            }
            /// <summary>
            /// Forwards seven arguments in order. cnpj stays a string, so any punctuation or
            /// leading zeros the caller includes reach RegistroM230 untouched.
            /// </summary>
            public void BlocoMRegM230(string codContM210, string cnpj, decimal vlVend,
            decimal vlNaoReceb, decimal vlContDif, decimal vlCredDif, string codCred)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBlocoM.RegistroM230(codContM210, cnpj, vlVend,
                    vlNaoReceb, vlContDif, vlCredDif, codCred);
            }
            /// <summary>
            /// All seven parameters are strings, amounts and dtReceb included. BlocoMRegM700 takes
            /// decimals and a DateTime for the same names; here the caller owns number and date
            /// formatting.
            /// </summary>
            public void BlocoMRegM300(string codCont, string vlContApurDifer, string natCredDesc,
            string vlCredDescDifer, string vlContDiferAnt, string perApur, string dtReceb)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBlocoM.RegistroM300(codCont, vlContApurDifer, natCredDesc,
            vlCredDescDifer, vlContDiferAnt, perApur, dtReceb);
            }
            /// <summary>
            /// Forwards five decimals unchanged. With a vlTotBc of 10000 and an aliqPisFol of 1, no
            /// product is formed; vlTotContFol reaches RegistroM350 exactly as passed.
            /// </summary>
            public void BlocoMRegM350(decimal vlTotFol, decimal vlExcBc, decimal vlTotBc,
            decimal aliqPisFol, decimal vlTotContFol)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBlocoM.RegistroM350(vlTotFol, vlExcBc, vlTotBc,
            aliqPisFol, vlTotContFol);
            }
            /// <summary>
            /// Four arguments, cstPis first, forwarded as text with no lookup or validation.
            /// </summary>
            public void BlocoMRegM400(string cstPis, decimal vlTotRec, string codCta, string descCompl)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBlocoM.RegistroM400(cstPis, vlTotRec, codCta, descCompl);
            }
            /// <summary>
            /// The CST argument is named cstPisM400 and is forwarded first.
            /// </summary>
            public void BlocoMRegM410(string cstPisM400, string natRec, decimal vlRec, string codCta, string descCompl)
            {
                // The other four arguments follow in declaration order. natRec and codCta are
                // strings, so an empty string is forwarded as empty rather than replaced.
                Quarezo.Sped.Contribuicoes.RegistrosBlocoM.RegistroM410(cstPisM400, natRec, vlRec, codCta, descCompl);
            }
            /// <summary>
            /// Takes fourteen arguments. indCredOri and indDescCred are ints, so an indicator
            /// written as 01 elsewhere arrives here as 1. sldCred is not worked out from vlCredDisp
            /// and vlCredDesc; with 500 and 200 the caller passes the remainder itself.
            /// </summary>
            public void BlocoMRegM500(string codCred, int indCredOri, decimal vlBcCofins,
            decimal aliqCofins, decimal quantBcCofins, decimal aliqCofinsQuant,
            decimal vlCred, decimal vlAjusAcres, decimal vlAjusReduc, decimal vlCredDifer,
            decimal vlCredDisp, int indDescCred, decimal vlCredDesc, decimal sldCred)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBlocoM.RegistroM500(codCred, indCredOri, vlBcCofins,
            aliqCofins, quantBcCofins, aliqCofinsQuant,
            vlCred, vlAjusAcres, vlAjusReduc, vlCredDifer,
            vlCredDisp, indDescCred, vlCredDesc, sldCred);
            }
            /// <summary>
            /// Follows the layout of BlocoMRegM105 but adds indCredOriM500 as an int in second
            /// place, for eleven arguments. The two leading values are not checked against any
            /// BlocoMRegM500 call.
            /// </summary>
            public void BlocoMRegM505(string codCredM500, int indCredOriM500, string natBcCred,
            string cstCofins, decimal vlBcCofinsTot, decimal vlBcCofinsCum, decimal vlBcCofinsNc,
            decimal vlBcCofins, decimal quantBcCofinsTot, decimal quantBcCofins, string descCred)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBlocoM.RegistroM505(codCredM500, indCredOriM500, natBcCred,
            cstCofins, vlBcCofinsTot, vlBcCofinsCum, vlBcCofinsNc,
            vlBcCofins, quantBcCofinsTot, quantBcCofins, descCred);
            }
            /// <summary>
            /// indAj and numDoc are ints here, while BlocoMRegM110 takes them as strings. A
            /// document number of 000123 therefore becomes 123 before it reaches RegistroM510.
            /// </summary>
            public void BlocoMRegM510(string codCredM500, int indCredOriM500, int indAj, decimal vlAj,
            string codAj, int numDoc, string descrAj, DateTime dtRef)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBlocoM.RegistroM510(codCredM500, indCredOriM500, indAj, vlAj,
            codAj, numDoc, descrAj, dtRef);
            }
            /// <summary>
            /// Takes fourteen arguments. The first six repeat the M500 and M510 values, with
            /// indAjM510 and numDocM510 as ints to match BlocoMRegM510. dtOperAj sits between
            /// detAliq and descAj, as in BlocoMRegM225.
            /// </summary>
            public void BlocoMRegM515(string codCredM500, int indCredOriM500, int indAjM510,
            string codAjM510, int numDocM510, DateTime dtRefM510, decimal detValorAj,
            string cstCofins, decimal detBcCred, decimal detAliq, DateTime dtOperAj,
            string descAj, string codCta, string infoCompl)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBlocoM.RegistroM515(codCredM500, indCredOriM500, indAjM510,
            codAjM510, numDocM510, dtRefM510, detValorAj,
            cstCofins, detBcCred, detAliq, dtOperAj,
            descAj, codCta, infoCompl);
            }
            /// <summary>
            /// Takes the same twelve decimal parameters, in the same order, as BlocoMRegM200 and
            /// forwards them to RegistroM600. As there, no total or difference is computed here.
            /// </summary>
            public void BlocoMRegM600(decimal vlTotContNcPer, decimal vlTotCredDesc,
            decimal vlTotCredDescAnt, decimal vlTotContNcDev, decimal vlRetNc,
            decimal vlOutDedNc, decimal vlContNcRec, decimal vlTotContCumPer,
            decimal vlRetCum, decimal vlOutDedCum, decimal vlContCumRec, decimal vlTotContRec)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBlocoM.RegistroM600(vlTotContNcPer, vlTotCredDesc,
            vlTotCredDescAnt, vlTotContNcDev, vlRetNc,
            vlOutDedNc, vlContNcRec, vlTotContCumPer,
            vlRetCum, vlOutDedCum, vlContCumRec, vlTotContRec);
            }
            /// <summary>
            /// Same shape as BlocoMRegM205: two strings and one decimal, passed straight to
            /// RegistroM605.
            /// </summary>
            public void BlocoMRegM605(string numCampo, string codRec, decimal vlDebito)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBlocoM.RegistroM605(numCampo, codRec, vlDebito);
            }
            /// <summary>
            /// Takes twelve arguments in the order of BlocoMRegM210, with the rate and quantity
            /// fields named for Cofins. aliqCofins is not applied to vlBcCont or quantBcCofins
            /// here.
            /// </summary>
            public void BlocoMRegM610(string codCont, decimal vlRecBrt, decimal vlBcCont,
            decimal aliqCofins, decimal quantBcCofins, decimal aliqCofinsQuant,
            decimal vlContApur, decimal vlAjusAcres, decimal vlAjusReduc,
            decimal vlContDifer, decimal vlContDiferAnt, decimal vlContPer)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBlocoM.RegistroM610(codCont, vlRecBrt, vlBcCont,
            aliqCofins, quantBcCofins, aliqCofinsQuant,
            vlContApur, vlAjusAcres, vlAjusReduc,
            vlContDifer, vlContDiferAnt, vlContPer);
            }
            /// <summary>
            /// The key parameter is named codContM611, where BlocoMRegM211 says codContM210. The
            /// name is only a parameter label, and the value is forwarded first either way.
            /// </summary>
            public void BlocoMRegM611(string codContM611, string indTipCoop, decimal vlBcContAntExcCoop,
            decimal vlExcCoopGer, decimal vlExcEspCoop, decimal vlBcCont)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBlocoM.RegistroM611(codContM611, indTipCoop,
            vlBcContAntExcCoop, vlExcCoopGer, vlExcEspCoop, vlBcCont);
            }
            /// <summary>
            /// indAj is an int and vlAj a decimal here, whereas BlocoMRegM220 takes a string for
            /// vlAj. An indicator passed as 1 reaches RegistroM620 as the number 1.
            /// </summary>
            public void BlocoMRegM620(string codContM611, int indAj, decimal vlAj, string codAj,
            string numDoc, string descrAj, DateTime dtRef)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBlocoM.RegistroM620(codContM611, indAj, vlAj, codAj,
            numDoc, descrAj, dtRef);
            }
            /// <summary>
            /// Takes thirteen arguments laid out like BlocoMRegM225, except that indAjM620 is an
            /// int to match the indAj of BlocoMRegM620.
            /// </summary>
            public void BlocoMRegM625(string codContM611, int indAjM620, string codAjM620,
            string numDocM620, DateTime dtRefM620, decimal detValorAj, string cstCofins,
            decimal detBcCred, decimal detAliq, DateTime dtOperAj, string descAj,
            string codCta, string infoCompl)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBlocoM.RegistroM625(codContM611, indAjM620, codAjM620,
            numDocM620, dtRefM620, detValorAj, cstCofins,
            detBcCred, detAliq, dtOperAj, descAj,
            codCta, infoCompl);
            }
            /// <summary>
            /// Seven arguments, in the same order and with the same types as BlocoMRegM230,
            /// forwarded without checks.
            /// </summary>
            public void BlocoMRegM630(string codContM611, string cnpj, decimal vlVend,
            decimal vlNaoReceb, decimal vlContDif, decimal vlCredDif, string codCred)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBlocoM.RegistroM630(codContM611, cnpj, vlVend,
            vlNaoReceb, vlContDif, vlCredDif, codCred);
            }
            /// <summary>
            /// Uses the same field names as BlocoMRegM300 but typed: the amounts are decimals and
            /// dtReceb is a DateTime, while perApur stays a string. Passing default(DateTime) sends
            /// DateTime.MinValue on unchanged.
            /// </summary>
            public void BlocoMRegM700(string codCont, decimal vlContApurDifer, string natCredDesc,
            decimal vlCredDescDifer, decimal vlContDiferAnt, string perApur, DateTime dtReceb)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBlocoM.RegistroM700(codCont, vlContApurDifer, natCredDesc,
            vlCredDescDifer, vlContDiferAnt, perApur, dtReceb);
            }
            /// <summary>
            /// Four arguments, forwarded in the same pattern as BlocoMRegM400, with the CST value
            /// named for Cofins.
            /// </summary>
            public void BlocoMRegM800(string cstCofins, decimal vlTotRec, string codCta, string descCompl)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBlocoM.RegistroM800(cstCofins, vlTotRec, codCta, descCompl);
            }
            /// <summary>
            /// The first parameter is named cstCofinsM810, where BlocoMRegM410 uses an M400 suffix.
            /// Only the label differs; the value still goes first.
            /// </summary>
            public void BlocoMRegM810(string cstCofinsM810, string natRec, decimal vlRec, string codCta, string descCompl)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBlocoM.RegistroM810(cstCofinsM810, natRec, vlRec, codCta, descCompl);
            }
            #endregion
            #region Bloco P
            /// <summary>
            /// Takes no arguments and only calls RegistroP001. Each call here makes one such call,
            /// and repeated calls are not collapsed.
            /// </summary>
            public void BlocoPRegP001()
            {
                Quarezo.Sped.Contribuicoes.RegistrosBlocoP.RegistroP001();
            }
            /// <summary>
            /// Forwards only the cnpj string. Later P-block wrappers take the same value again as
            /// cnpjP010, and nothing here links those calls.
            /// </summary>
            public void BlocoPRegP010(string cnpj)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBlocoP.RegistroP010(cnpj);
            }
            /// <summary>
            /// Takes twelve arguments. dtIni and dtFin are not compared, so an end date before the
            /// start reaches RegistroP100 as given. vlContApu is not computed from vlBcCont and
            /// aliqCont.
            /// </summary>
            public void BlocoPRegP100(string cnpjP010, DateTime dtIni, DateTime dtFin,
            decimal vlRecTotEst, string codAtivEcon, decimal vlRecAtivEstab, decimal vlExc,
            decimal vlBcCont, decimal aliqCont, decimal vlContApu, string codCta, string infoCompl)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBlocoP.RegistroP100(cnpjP010, dtIni, dtFin,
            vlRecTotEst, codAtivEcon, vlRecAtivEstab, vlExc,
            vlBcCont, aliqCont, vlContApu, codCta, infoCompl);
            }
            /// <summary>
            /// The first four arguments repeat the values given to BlocoPRegP010 and BlocoPRegP100.
            /// Nothing here looks them up or checks them, so keeping them consistent is the
            /// caller's job.
            /// </summary>
            public void BlocoPRegP110(string cnpjP010, DateTime dtIniP100, DateTime dtFinP100, string codAtivEconP100,
            string numCampo, string codDet, decimal detValor, string infCompl)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBlocoP.RegistroP110(cnpjP010, dtIniP100, dtFinP100, codAtivEconP100,
            numCampo, codDet, detValor, infCompl);
            }
            /// <summary>
            /// Takes the same four leading values as BlocoPRegP110, followed by numProc as a string
            /// and indProc as an int.
            /// </summary>
            public void BlocoPRegP199(string cnpjP010, DateTime dtIniP100, DateTime dtFinP100, string codAtivEconP100,
            string numProc, int indProc)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBlocoP.RegistroP199(cnpjP010, dtIniP100, dtFinP100, codAtivEconP100,
            numProc, indProc);
            }
            /// <summary>
            /// perRef is a string, so the caller sets its format. vlTotContDev is not derived:
            /// amounts of 1000, 100 and 50 produce no 950 here.
            /// </summary>
            public void BlocoPRegP200(string perRef, decimal vlTotContApu, decimal vlTotAjReduc, decimal vlTotAjAcres,
            decimal vlTotContDev, string codRec)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBlocoP.RegistroP200(perRef, vlTotContApu, vlTotAjReduc, vlTotAjAcres,
            vlTotContDev, codRec);
            }
            /// <summary>
            /// All eight parameters are strings, vlAj and dtRef included. perRefP200 and codRecP200
            /// repeat values given to BlocoPRegP200 and are not checked against them.
            /// </summary>
            public void BlocoPRegP210(string perRefP200, string codRecP200, string indAj, string vlAj, string codAj,
            string numDoc, string descrAj, string dtRef)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBlocoP.RegistroP210(perRefP200, codRecP200, indAj, vlAj, codAj,
            numDoc, descrAj, dtRef);
            }
            #endregion
            #region Bloco 1
            /// <summary>
            /// Takes no arguments and makes a single call to Registro1001.
            /// </summary>
            public void Bloco1Reg1001()
            {
                Quarezo.Sped.Contribuicoes.RegistrosBloco1.Registro1001();
            }
            /// <summary>
            /// Forwards six arguments. dtSentJud is a DateTime and passes through even when left at
            /// DateTime.MinValue.
            /// </summary>
            public void Bloco1Reg1010(string numProc, string idSecJud, string idVara, string indNatAcao,
            string descDecJud, DateTime dtSentJud)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBloco1.Registro1010(numProc, idSecJud, idVara, indNatAcao,
            descDecJud, dtSentJud);
            }
            /// <summary>
            /// Three arguments, forwarded in order with no checks.
            /// </summary>
            public void Bloco1Reg1020(string numProc, string indNatAcao, DateTime dtDecAdm)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBloco1.Registro1020(numProc, indNatAcao, dtDecAdm);
            }
            /// <summary>
            /// Takes seventeen arguments: four strings, then thirteen decimals. None of the amounts
            /// is added or subtracted here, so sldCredFim is forwarded exactly as passed.
            /// </summary>
            public void Bloco1Reg1100(string perApuCred, string origCred, string cnpjSuc, string codCred,
            decimal vlCredApu, decimal vlCredExtApu, decimal vlTotCredApu, decimal vlCredDescPaAnt,
            decimal vlCredPerPaAnt, decimal vlCredDcompPaAnt, decimal sdCredDispEfd, decimal vlCredDescEfd,
            decimal vlCredPerEfd, decimal vlCredDcompEfd, decimal vlCredTrans, decimal vlCredOut, decimal sldCredFim)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBloco1.Registro1100(perApuCred, origCred, cnpjSuc, codCred,
            vlCredApu, vlCredExtApu, vlTotCredApu, vlCredDescPaAnt,
            vlCredPerPaAnt, vlCredDcompPaAnt, sdCredDispEfd, vlCredDescEfd,
            vlCredPerEfd, vlCredDcompEfd, vlCredTrans, vlCredOut, sldCredFim);
            }
            /// <summary>
            /// Takes twenty-five arguments; the first four repeat the strings given to
            /// Bloco1Reg1100. numDoc, cfop and indOrigCred are ints, so 0123 arrives as 123, while
            /// chvNfe stays a string and keeps every digit. vlPis is not computed from vlBcPis and
            /// aliqPis.
            /// </summary>
            public void Bloco1Reg1101(string perApuCred1100, string origCred1100, string cnpjSuc1100, string codCred1100,
            string codPart, string codItem, string codMod, string ser, string subSer, int numDoc,
            DateTime dtOper, string chvNfe, decimal vlOper, int cfop, string natBcCred, int indOrigCred,
            string cstPis, decimal vlBcPis, decimal aliqPis, decimal vlPis, string codCta, string codCcus,
            string descCompl, string perEscrit, string cnpj)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBloco1.Registro1101(perApuCred1100, origCred1100, cnpjSuc1100, codCred1100,
            codPart, codItem, codMod, ser, subSer, numDoc,
            dtOper, chvNfe, vlOper, cfop, natBcCred, indOrigCred,
            cstPis, vlBcPis, aliqPis, vlPis, codCta, codCcus,
            descCompl, perEscrit, cnpj);
            }
            /// <summary>
            /// Takes fourteen arguments: the four 1100 values, then seven values repeating
            /// Bloco1Reg1101 fields, then three decimals. numDoc1101 and cfop1101 are ints, as in
            /// Bloco1Reg1101.
            /// </summary>
            public void Bloco1Reg1102(string perApuCred1100, string origCred1100, string cnpjSuc1100, string codCred1100,
            string codPart1101, string codItem1101, string codMod1101, string ser1101, string subSer1101,
            int numDoc1101, int cfop1101, decimal vlCredPisTribMi, decimal vlCredPisNtMi, decimal vlCredPisExp)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBloco1.Registro1102(perApuCred1100, origCred1100, cnpjSuc1100, codCred1100,
            codPart1101, codItem1101, codMod1101, ser1101, subSer1101,
            numDoc1101, cfop1101, vlCredPisTribMi, vlCredPisNtMi, vlCredPisExp);
            }
            /// <summary>
            /// Takes ten arguments. vlMul and vlJur are forwarded separately and are not added to
            /// vlContExt. dtRecol passes through even when left at DateTime.MinValue.
            /// </summary>
            public void Bloco1Reg1200(string perApurAnt, string natContRec, decimal vlContApur, decimal vlCredPisDesc,
            decimal vlContDev, decimal vlOutDed, decimal vlContExt, decimal vlMul, decimal vlJur, DateTime dtRecol)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBloco1.Registro1200(perApurAnt, natContRec, vlContApur, vlCredPisDesc,
            vlContDev, vlOutDed, vlContExt, vlMul, vlJur, dtRecol);
            }
            /// <summary>
            /// Takes thirteen arguments; the first three repeat values given to Bloco1Reg1200.
            /// vlPis is not computed from vlBcPis and aliqPis here.
            /// </summary>
            public void Bloco1Reg1210(string perApurAnt1200, string natContRec1200, DateTime dtRecol1200, string cnpj,
            string cstPis, string codPart, DateTime dtOper, decimal vlOper, decimal vlBcPis,
            decimal aliqPis, decimal vlPis, string codCta, string descCompl)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBloco1.Registro1210(perApurAnt1200, natContRec1200, dtRecol1200, cnpj,
            cstPis, codPart, dtOper, vlOper, vlBcPis,
            aliqPis, vlPis, codCta, descCompl);
            }
            /// <summary>
            /// The same three leading values as Bloco1Reg1210, then four more arguments, forwarded
            /// unchanged.
            /// </summary>
            public void Bloco1Reg1220(string perApurAnt1200, string natContRec1200, DateTime dtRecol1200, string perApuCred,
            string origCred, string codCred, decimal vlCred)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBloco1.Registro1220(perApurAnt1200, natContRec1200, dtRecol1200, perApuCred,
            origCred, codCred, vlCred);
            }
            /// <summary>
            /// Takes seven arguments. sldRet is not computed from vlRetApu less the deducted,
            /// refunded and compensated amounts.
            /// </summary>
            public void Bloco1Reg1300(string indNatRet, string prRecRet, decimal vlRetApu, decimal vlRetDed,
            decimal vlRetPer, decimal vlRetDcomp, decimal sldRet)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBloco1.Registro1300(indNatRet, prRecRet, vlRetApu, vlRetDed,
            vlRetPer, vlRetDcomp, sldRet);
            }
            /// <summary>
            /// Takes the same seventeen parameters, in the same order, as Bloco1Reg1100 and
            /// forwards them to Registro1500.
            /// </summary>
            public void Bloco1Reg1500(string perApuCred, string origCred, string cnpjSuc, string codCred,
            decimal vlCredApu, decimal vlCredExtApu, decimal vlTotCredApu, decimal vlCredDescPaAnt,
            decimal vlCredPerPaAnt, decimal vlCredDcompPaAnt, decimal sdCredDispEfd, decimal vlCredDescEfd,
            decimal vlCredPerEfd, decimal vlCredDcompEfd, decimal vlCredTrans, decimal vlCredOut, decimal sldCredFim)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBloco1.Registro1500(perApuCred, origCred, cnpjSuc, codCred,
            vlCredApu, vlCredExtApu, vlTotCredApu, vlCredDescPaAnt,
            vlCredPerPaAnt, vlCredDcompPaAnt, sdCredDispEfd, vlCredDescEfd,
            vlCredPerEfd, vlCredDcompEfd, vlCredTrans, vlCredOut, sldCredFim);
            }
            /// <summary>
            /// Takes twenty-five arguments in the layout of Bloco1Reg1101, with Cofins fields in
            /// place of the Pis ones. The int parameters lose leading zeros in the same way.
            /// </summary>
            public void Bloco1Reg1501(string perApuCred1500, string origCred1500, string cnpjSuc1500, string codCred1500,
            string codPart, string codItem, string codMod, string ser, string subSer, int numDoc,
            DateTime dtOper, string chvNfe, decimal vlOper, int cfop, string natBcCred, int indOrigCred,
            string cstCofins, decimal vlBcCofins, decimal aliqCofins, decimal vlCofins, string codCta, string codCcus,
            string descCompl, string perEscrit, string cnpj)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBloco1.Registro1501(perApuCred1500, origCred1500, cnpjSuc1500, codCred1500,
            codPart, codItem, codMod, ser, subSer, numDoc,
            dtOper, chvNfe, vlOper, cfop, natBcCred, indOrigCred,
            cstCofins, vlBcCofins, aliqCofins, vlCofins, codCta, codCcus,
            descCompl, perEscrit, cnpj);
            }
            /// <summary>
            /// Takes fourteen arguments in the layout of Bloco1Reg1102, with the repeated values
            /// suffixed 1500 and 1501.
            /// </summary>
            public void Bloco1Reg1502(string perApuCred1500, string origCred1500, string cnpjSuc1500, string codCred1500,
            string codPart1501, string codItem1501, string codMod1501, string ser1501, string subSer1501,
            int numDoc1501, int cfop1501, decimal vlCredCofinsTribMi, decimal vlCredCofinsNtMi, decimal vlCredCofinsExp)
            {
                Quarezo.Sped.Contribuicoes.RegistrosBloco1.Registro1502(perApuCred1500, origCred1500, cnpjSuc1500, codCred1500,
            codPart1501, codItem1501, codMod1501, ser1501, subSer1501,
            numDoc1501, cfop1501, vlCredCofinsTribMi, vlCredCofinsNtMi, vlCredCofinsExp);
            }
            /// <summary>
            /// Takes ten arguments like Bloco1Reg1200, with vlCredCofinsDesc in fourth place.
            /// </summary>
            public void Bloco1Reg1600(string perApurAnt, string natContRec, decimal vlContApur, decimal vlCredCofinsDesc,
            decimal vlContDev, decimal vlOutDed, decimal vlContExt, decimal vlMul, decimal vlJur, DateTime dtRecol)
            {
                #region Bloco 1
                // The region directives around this call only group lines in the editor and change
                // nothing at runtime.
                Quarezo.Sped.Contribuicoes.RegistrosBloco1.Registro1600(perApurAnt, natContRec, vlContApur, vlCredCofinsDesc,
            vlContDev, vlOutDed, vlContExt, vlMul, vlJur, dtRecol);
                #endregion
            }
            /// <summary>
            /// Takes thirteen arguments; the first three repeat values given to Bloco1Reg1600.
            /// vlCofins is not computed from vlBcCofins and aliqCofins.
            /// </summary>
            public void Bloco1Reg1610(string perApurAnt1600, string natContRec1600, DateTime dtRecol1600, string cnpj,
            string cstCofins, string codPart, DateTime dtOper, decimal vlOper, decimal vlBcCofins,
            decimal aliqCofins, decimal vlCofins, string codCta, string descCompl)
            {
                #region Bloco 1
                Quarezo.Sped.Contribuicoes.RegistrosBloco1.Registro1610(perApurAnt1600, natContRec1600, dtRecol1600, cnpj,
            cstCofins, codPart, dtOper, vlOper, vlBcCofins,
            aliqCofins, vlCofins, codCta, descCompl);
                #endregion
            }
            /// <summary>
            /// Takes the three 1600 values plus four more and forwards all seven in order.
            /// </summary>
            public void Bloco1Reg1620(string perApurAnt1600, string natContRec1600, DateTime dtRecol1600, string perApuCred,
            string origCred, string codCred, decimal vlCred)
            {
                #region Bloco 1
                Quarezo.Sped.Contribuicoes.RegistrosBloco1.Registro1620(perApurAnt1600, natContRec1600, dtRecol1600, perApuCred,
            origCred, codCred, vlCred);
                #endregion
            }
            /// <summary>
            /// Seven arguments in the layout of Bloco1Reg1300, forwarded to Registro1700 with no
            /// balance derived.
            /// </summary>
            public void Bloco1Reg1700(string indNatRet, string prRecRet, decimal vlRetApu, decimal vlRetDed,
            decimal vlRetPer, decimal vlRetDcomp, decimal sldRet)
            {
                #region Bloco 1
                Quarezo.Sped.Contribuicoes.RegistrosBloco1.Registro1700(indNatRet, prRecRet, vlRetApu, vlRetDed,
            vlRetPer, vlRetDcomp, sldRet);
                #endregion
            }
            /// <summary>
            /// Takes eight arguments. vlRecUni is not computed from bcRet and aliqRet, and dtRecUni
            /// passes through even when left at DateTime.MinValue.
            /// </summary>
            public void Bloco1Reg1800(string incImob, decimal recRecebRet, decimal recFinRet, decimal bcRet,
            decimal aliqRet, decimal vlRecUni, DateTime dtRecUni, string codRec)
            {
                #region Bloco 1
                Quarezo.Sped.Contribuicoes.RegistrosBloco1.Registro1800(incImob, recRecebRet, recFinRet, bcRet,
            aliqRet, vlRecUni, dtRecUni, codRec);
                #endregion
            }
            /// <summary>
            /// The first three arguments repeat the incImob, dtRecUni and codRec given to
            /// Bloco1Reg1800, followed by numProc and indProc as an int.
            /// </summary>
            public void Bloco1Reg1809(string incImob1800, DateTime dtRecUni1800, string codRec1800, string numProc, int indProc)
            {
                #region Bloco 1
                Quarezo.Sped.Contribuicoes.RegistrosBloco1.Registro1809(incImob1800, dtRecUni1800, codRec1800, numProc, indProc);
                #endregion
            }
            /// <summary>
            /// quantDoc is a string, so a count is forwarded as text, while cfop is an int. Both
            /// CST codes are strings and keep leading zeros such as 01.
            /// </summary>
            public void Bloco1Reg1900(string cnpj, string codMod, string ser, string subSer, string codSit,
            decimal vlTotRec, string quantDoc, string cstPis, string cstCofins, int cfop, string infCompl, string codCta)
            {
                #region Bloco 1
                Quarezo.Sped.Contribuicoes.RegistrosBloco1.Registro1900(cnpj, codMod, ser, subSer, codSit,
            vlTotRec, quantDoc, cstPis, cstCofins, cfop, infCompl, codCta);
                #endregion
            }
            #endregion
            /// <summary>
            /// Gerar Arquivo com o nome informado.
            /// </summary>
            public void GerarArquivoSped(string nome)
            {
                // Only the name is passed; no path is built, checked or defaulted here, so a null
                // or empty nome reaches Layout.GerarArquivo as is. No record data comes from this
                // method.
                Quarezo.Sped.Contribuicoes.Layout.GerarArquivo(nome);
            }
        }
        [ClassInterface(ClassInterfaceType.AutoDual)]
        public partial class SpedFiscal
        {
            #region Bloco 0
            /// <summary>
            /// SpedFiscal carries ClassInterfaceType.AutoDual, so its public methods form a dual
            /// COM class interface. Renaming, reordering or changing the parameters of these
            /// methods changes that interface for early-bound COM clients.
            /// </summary>
            public void Bloco0Reg0000(int codVer, int codFin, DateTime dtIni, DateTime dtFin, string nome, string cnpj,
            string cpf, string uf, string ie, int codMun, string im, string suframa, string indPerfil, int indAtiv)
            {
                #region Bloco 0
                // codVer, codFin, codMun and indAtiv are ints, so a code with leading zeros loses
                // them before Registro0000 sees it; for example, 010 arrives as 10.
                Quarezo.Sped.Fiscal.RegistrosBloco0.Registro0000(codVer, codFin, dtIni, dtFin, nome, cnpj, cpf,
            uf, ie, codMun, im, suframa, indPerfil, indAtiv);
                #endregion
            }
            /// <summary>
            /// Takes nine arguments. cep is an int, so a value such as 01234567 is already 1234567
            /// when it reaches Registro0005.
            /// </summary>
            public void Bloco0Reg0005(string fantasia, int cep, string end, string num, string compl, string bairro,
            string fone, string fax, string email)
            {
                #region Bloco 0
                Quarezo.Sped.Fiscal.RegistrosBloco0.Registro0005(fantasia, cep, end, num, compl,
            bairro, fone, fax, email);
                #endregion
            }
            /// <summary>
            /// Two strings, forwarded unchanged.
            /// </summary>
            public void Bloco0Reg0015(string ufSt, string ieSt)
            {
                #region Bloco 0
                Quarezo.Sped.Fiscal.RegistrosBloco0.Registro0015(ufSt, ieSt);
                #endregion
            }
            /// <summary>
            /// Takes thirteen arguments. cep and codMun are ints and lose any leading zeros, while
            /// cpf, crc and cnpj stay strings.
            /// </summary>
            public void Bloco0Reg0100(string nome, string cpf, string crc, string cnpj, int cep, string end, string num,
            string compl, string bairro, string fone, string fax, string email, int codMun)
            {
                #region Bloco 0
                Quarezo.Sped.Fiscal.RegistrosBloco0.Registro0100(nome, cpf, crc, cnpj, cep, end, num,
            compl, bairro, fone, fax, email, codMun);
                #endregion
            }
            /// <summary>
            /// Takes twelve arguments. codPais and codMun are ints; every other field is a string
            /// passed as given.
            /// </summary>
            public void Bloco0Reg0150(string codPart, string nome, int codPais, string cnpj, string cpf, string ie,
            int codMun, string suframa, string end, string num, string compl, string bairro)
            {
                #region Bloco 0
                Quarezo.Sped.Fiscal.RegistrosBloco0.Registro0150(codPart, nome, codPais, cnpj, cpf,
            ie, codMun, suframa, end, num, compl, bairro);
                #endregion
            }
            /// <summary>
            /// Four arguments. nrCampo and contAnt are strings, so the previous content is
            /// forwarded as text whatever it held.
            /// </summary>
            public void Bloco0Reg0175(string codPart, DateTime dtAlt, string nrCampo, string contAnt)
            {
                #region Bloco 0
                Quarezo.Sped.Fiscal.RegistrosBloco0.Registro0175(codPart, dtAlt, nrCampo, contAnt);
                #endregion
            }
            /// <summary>
            /// Two strings, forwarded unchanged.
            /// </summary>
            public void Bloco0Reg0190(string unid, string descr)
            {
                #region Bloco 0
                Quarezo.Sped.Fiscal.RegistrosBloco0.Registro0190(unid, descr);
                #endregion
            }
            /// <summary>
            /// Takes twelve arguments, all strings except aliqIcms. codNcm and codBarra therefore
            /// keep their leading zeros.
            /// </summary>
            public void Bloco0Reg0200(string codItem, string descrItem, string codBarra, string codAntItem,
            string unidInv, string tipoItem, string codNcm, string exIpi, string codGen, string codLst,
            decimal aliqIcms, string codComb)
            {
                #region Bloco 0
                Quarezo.Sped.Fiscal.RegistrosBloco0.Registro0200(codItem, descrItem, codBarra, codAntItem,
            unidInv, tipoItem, codNcm, exIpi, codGen, codLst,
            aliqIcms, codComb);
                #endregion
            }
            /// <summary>
            /// dtIni and dtFim are not compared, so a range that ends before it starts reaches
            /// Registro0205 as given.
            /// </summary>
            public void Bloco0Reg0205(string codItem, string descrAntItem, DateTime dtIni, DateTime dtFim,
            string codAntItem)
            {
                #region Bloco 0
                Quarezo.Sped.Fiscal.RegistrosBloco0.Registro0205(codItem, descrAntItem, dtIni, dtFim,
            codAntItem);
                #endregion
            }
            /// <summary>
            /// qtdComp and perda are forwarded separately and are not combined here.
            /// </summary>
            public void Bloco0Reg0210(string codItem, string codItemComp, decimal qtdComp, decimal perda)
            {
                #region Bloco 0
                Quarezo.Sped.Fiscal.RegistrosBloco0.Registro0210(codItem, codItemComp, qtdComp, perda);
                #endregion
            }
            /// <summary>
            /// fatConv is not applied to any quantity here; it is only passed on.
            /// </summary>
            public void Bloco0Reg0220(string codItem, string unidConv, decimal fatConv)
            {
                #region Bloco 0
                Quarezo.Sped.Fiscal.RegistrosBloco0.Registro0220(codItem, unidConv, fatConv);
                #endregion
            }
            /// <summary>
            /// Takes nine arguments. identMerc, nrParc and vidaUtil are ints; a zero passes through
            /// as zero with no default.
            /// </summary>
            public void Bloco0Reg0300(string codIndBem, int identMerc, string descrItem,
            string codPrnc, string codCta, int nrParc, string codCcus, string func, int vidaUtil)
            {
                #region Bloco 0
                Quarezo.Sped.Fiscal.RegistrosBloco0.Registro0300(codIndBem, identMerc, descrItem,
            codPrnc, codCta, nrParc, codCcus, func, vidaUtil);
                #endregion
            }
            /// <summary>
            /// Two strings, forwarded unchanged.
            /// </summary>
            public void Bloco0Reg0400(string codNat, string descrNat)
            {
                #region Bloco 0
                Quarezo.Sped.Fiscal.RegistrosBloco0.Registro0400(codNat, descrNat);
                #endregion
            }
            /// <summary>
            /// Two strings; txt is passed whole, with no trimming or length check.
            /// </summary>
            public void Bloco0Reg0450(string codInf, string txt)
            {
                #region Bloco 0
                Quarezo.Sped.Fiscal.RegistrosBloco0.Registro0450(codInf, txt);
                #endregion
            }
            /// <summary>
            /// Two strings, forwarded as given.
            /// </summary>
            public void Bloco0Reg0460(string codObs, string txt)
            {
                #region Bloco 0
                Quarezo.Sped.Fiscal.RegistrosBloco0.Registro0460(codObs, txt);
                #endregion
            }
            /// <summary>
            /// Takes six arguments. nivel is an int, and dtAlt passes through even at
            /// DateTime.MinValue.
            /// </summary>
            public void Bloco0Reg0500(DateTime dtAlt, string codNatCc, string indCta, int nivel,
            string codCta, string nomeCta)
            {
                #region Bloco 0
                Quarezo.Sped.Fiscal.RegistrosBloco0.Registro0500(dtAlt, codNatCc, indCta, nivel,
            codCta, nomeCta);
                #endregion
            }
            /// <summary>
            /// Three arguments: a date and two strings, forwarded in order.
            /// </summary>
            public void Bloco0Reg0600(DateTime dtAlt, string codCcus, string ccus)
            {
                #region Bloco 0
                Quarezo.Sped.Fiscal.RegistrosBloco0.Registro0600(dtAlt, codCcus, ccus);
                #endregion
            }
            #endregion
            #region Bloco C
            /// <summary>
            /// Takes no arguments and makes a single call to RegistroC001.
            /// </summary>
            public void BlocoCRegC001()
            {
                Quarezo.Sped.Fiscal.RegistrosBlocoC.RegistroC001();
            }
            #endregion
        }
    }
}
