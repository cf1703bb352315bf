/*
 * Stores block M records through Layout.Registros, passing every value unchanged in parameter
 * order. Unlike blocks F and I, there is no CNPJ root. M100, M200, M205, M210, M300, M350, M400,
 * M500, M600, M605, M610, M700 and M800 go in with Incluir and no key. Each other record calls
 * IncluirFilho with a key taken from fields of its parent. The Pis methods (M100 to M410) and the
 * Cofins methods (M500 to M810) follow matching shapes, but their keys and field types do not
 * always line up, so check each child's key against the parent call it refers to.
 */
using System;

namespace Quarezo.Sped.Contribuicoes
{
    /// <summary>
    /// Registros do bloco M da EFD-Contribuicoes: cada chamada guarda um registro em Layout.Registros,
    /// sob o pai identificado pelos campos de chave repetidos no inicio da chamada.
    /// </summary>
    public static class RegistrosBlocoM
    {
        /// <summary>
        /// Abertura do bloco M: o Layout escreve o M001 com IND_MOV calculado.
        /// </summary>
        public static void RegistroM001()
        {
        }

        /// <summary>
        /// Top-level record. M105 and M110 key only on codCred, so indCredOri plays no part in how
        /// they refer to this record.
        /// </summary>
        public static void RegistroM100(string codCred, int indCredOri, decimal vlBcPis, decimal aliqPis, decimal quantBcPis, decimal aliqPisQuant, decimal vlCred, decimal vlAjusAcres, decimal vlAjusReduc, decimal vlCredDif, decimal vlCredDisp, int indDescCred, decimal vlCredDesc, decimal sldCred)
        {
            Layout.Registros.Incluir("M100", codCred, indCredOri, vlBcPis, aliqPis, quantBcPis, aliqPisQuant, vlCred, vlAjusAcres, vlAjusReduc, vlCredDif, vlCredDisp, indDescCred, vlCredDesc, sldCred);
        }

        public static void RegistroM105(string codCredM100, string natBcCred, string cstPis, decimal vlBcPisTot, decimal vlBcPisCum, decimal vlBcPisNc, decimal vlBcPis, decimal quantBcPisTot, decimal quantBcPis, string descCred)
        {
            Layout.Registros.IncluirFilho("M105", "M100", new object[] { codCredM100 }, natBcCred, cstPis, vlBcPisTot, vlBcPisCum, vlBcPisNc, vlBcPis, quantBcPisTot, quantBcPis, descCred);
        }

        /// <summary>
        /// indAj, codAj, numDoc and dtRef are the fields M115 repeats in its key. vlAj and descrAj
        /// are not.
        /// </summary>
        public static void RegistroM110(string codCredM100, string indAj, decimal vlAj, string codAj, string numDoc, string descrAj, DateTime dtRef)
        {
            Layout.Registros.IncluirFilho("M110", "M100", new object[] { codCredM100 }, indAj, vlAj, codAj, numDoc, descrAj, dtRef);
        }

        public static void RegistroM115(string codCredM100, string indAjM110, string codAjM110, string numDocM110, DateTime dtRefM110, decimal detValorAj, string cstPis, decimal detBcCred, decimal detAliq, string descAj, string codCta, string infoCompl)
        {
            // Key order: codCred from M100, then indAj, codAj, numDoc and dtRef from M110. An
            // empty string fills the slot between detAliq and descAj on every call, where M225
            // passes dtOperAj.
            Layout.Registros.IncluirFilho("M115", "M110", new object[] { codCredM100, indAjM110, codAjM110, numDocM110, dtRefM110 }, detValorAj, cstPis, detBcCred, detAliq, "", descAj, codCta, infoCompl);
        }

        public static void RegistroM200(decimal vlTotContNcPer, decimal vlTotCredDesc, decimal vlTotCredDescAnt, decimal vlTotContNcDev, decimal vlRetNc, decimal vlOutDedNc, decimal vlContNcRec, decimal vlTotContCumPer, decimal vlRetCum, decimal vlOutDedCum, decimal vlContCumRec, decimal vlTotContRec)
        {
            // Totals only, with no key field. M205 is stored on its own with Incluir rather than
            // under this record.
            Layout.Registros.Incluir("M200", vlTotContNcPer, vlTotCredDesc, vlTotCredDescAnt, vlTotContNcDev, vlRetNc, vlOutDedNc, vlContNcRec, vlTotContCumPer, vlRetCum, vlOutDedCum, vlContCumRec, vlTotContRec);
        }

        public static void RegistroM205(string numCampo, string codRec, decimal vlDebito)
        {
            Layout.Registros.Incluir("M205", numCampo, codRec, vlDebito);
        }

        public static void RegistroM210(string codCont, decimal vlRecBrt, decimal vlBcCont, decimal aliqPis, decimal quantBcPis, decimal aliqPisQuant, decimal vlContApur, decimal vlAjusAcres, decimal vlAjusReduc, decimal vlContDifer, decimal vlContDiferAnt, decimal vlContPer)
        {
            // codCont is the single key value for M211, M220 and M230.
            Layout.Registros.Incluir("M210", codCont, vlRecBrt, vlBcCont, aliqPis, quantBcPis, aliqPisQuant, vlContApur, vlAjusAcres, vlAjusReduc, vlContDifer, vlContDiferAnt, vlContPer);
        }

        public static void RegistroM211(string codContM210, string indTipCoop, decimal vlBcContAntExcCoop, decimal vlExcCoopGer, decimal vlExcEspCoop, decimal vlBcCont)
        {
            Layout.Registros.IncluirFilho("M211", "M210", new object[] { codContM210 }, indTipCoop, vlBcContAntExcCoop, vlExcCoopGer, vlExcEspCoop, vlBcCont);
        }

        public static void RegistroM220(string codContM210, string indAj, string vlAj, string codAj, string numDoc, string descrAj, DateTime dtRef)
        {
            // indAj, codAj, numDoc and dtRef are the M225 key fields after codCont. vlAj is a
            // string here and is stored as given.
            Layout.Registros.IncluirFilho("M220", "M210", new object[] { codContM210 }, indAj, vlAj, codAj, numDoc, descrAj, dtRef);
        }

        public static void RegistroM225(string codContM210, string indAjM220, string codAjM220, string numDocM220, DateTime dtRefM220, decimal detValorAj, string cstPis, decimal detBcCred, decimal detAliq, DateTime dtOperAj, string descAj, string codCta, string infoCompl)
        {
            // Example: an M220 stored under codCont K with indAj I, codAj A, numDoc D and dtRef T
            // is named by the key {K, I, A, D, T}.
            Layout.Registros.IncluirFilho("M225", "M220", new object[] { codContM210, indAjM220, codAjM220, numDocM220, dtRefM220 }, detValorAj, cstPis, detBcCred, detAliq, dtOperAj, descAj, codCta, infoCompl);
        }

        public static void RegistroM230(string codContM210, string cnpj, decimal vlVend, decimal vlNaoReceb, decimal vlContDif, decimal vlCredDif, string codCred)
        {
            Layout.Registros.IncluirFilho("M230", "M210", new object[] { codContM210 }, cnpj, vlVend, vlNaoReceb, vlContDif, vlCredDif, codCred);
        }

        public static void RegistroM300(string codCont, string vlContApurDifer, string natCredDesc, string vlCredDescDifer, string vlContDiferAnt, string perApur, string dtReceb)
        {
            // All seven fields are strings, including the amounts and dtReceb, so they are stored
            // as whatever text the caller supplies. M700 takes the same fields typed as decimal
            // and DateTime.
            Layout.Registros.Incluir("M300", codCont, vlContApurDifer, natCredDesc, vlCredDescDifer, vlContDiferAnt, perApur, dtReceb);
        }

        public static void RegistroM350(decimal vlTotFol, decimal vlExcBc, decimal vlTotBc, decimal aliqPisFol, decimal vlTotContFol)
        {
            Layout.Registros.Incluir("M350", vlTotFol, vlExcBc, vlTotBc, aliqPisFol, vlTotContFol);
        }

        public static void RegistroM400(string cstPis, decimal vlTotRec, string codCta, string descCompl)
        {
            // cstPis is the key value M410 repeats to attach its lines.
            Layout.Registros.Incluir("M400", cstPis, vlTotRec, codCta, descCompl);
        }

        public static void RegistroM410(string cstPisM400, string natRec, decimal vlRec, string codCta, string descCompl)
        {
            Layout.Registros.IncluirFilho("M410", "M400", new object[] { cstPisM400 }, natRec, vlRec, codCta, descCompl);
        }

        public static void RegistroM500(string codCred, int indCredOri, decimal vlBcCofins, decimal aliqCofins, decimal quantBcCofins, decimal aliqCofinsQuant, decimal vlCred, decimal vlAjusAcres, decimal vlAjusReduc, decimal vlCredDifer, decimal vlCredDisp, int indDescCred, decimal vlCredDesc, decimal sldCred)
        {
            // Same field layout as M100, but its children key on both codCred and indCredOri. Two
            // M500 rows that share codCred and differ in indCredOri therefore get different keys.
            Layout.Registros.Incluir("M500", codCred, indCredOri, vlBcCofins, aliqCofins, quantBcCofins, aliqCofinsQuant, vlCred, vlAjusAcres, vlAjusReduc, vlCredDifer, vlCredDisp, indDescCred, vlCredDesc, sldCred);
        }

        public static void RegistroM505(string codCredM500, int indCredOriM500, string natBcCred, string cstCofins, decimal vlBcCofinsTot, decimal vlBcCofinsCum, decimal vlBcCofinsNc, decimal vlBcCofins, decimal quantBcCofinsTot, decimal quantBcCofins, string descCred)
        {
            Layout.Registros.IncluirFilho("M505", "M500", new object[] { codCredM500, indCredOriM500 }, natBcCred, cstCofins, vlBcCofinsTot, vlBcCofinsCum, vlBcCofinsNc, vlBcCofins, quantBcCofinsTot, quantBcCofins, descCred);
        }

        public static void RegistroM510(string codCredM500, int indCredOriM500, int indAj, decimal vlAj, string codAj, int numDoc, string descrAj, DateTime dtRef)
        {
            // indAj and numDoc are ints here, whereas M110 takes them as strings. M515 repeats
            // indAj, codAj, numDoc and dtRef after the two M500 key values.
            Layout.Registros.IncluirFilho("M510", "M500", new object[] { codCredM500, indCredOriM500 }, indAj, vlAj, codAj, numDoc, descrAj, dtRef);
        }

        public static void RegistroM515(string codCredM500, int indCredOriM500, int indAjM510, string codAjM510, int numDocM510, DateTime dtRefM510, decimal detValorAj, string cstCofins, decimal detBcCred, decimal detAliq, DateTime dtOperAj, string descAj, string codCta, string infoCompl)
        {
            // Six-value key: codCred and indCredOri from M500, then indAj, codAj, numDoc and dtRef
            // from M510, in that order.
            Layout.Registros.IncluirFilho("M515", "M510", new object[] { codCredM500, indCredOriM500, indAjM510, codAjM510, numDocM510, dtRefM510 }, detValorAj, cstCofins, detBcCred, detAliq, dtOperAj, descAj, codCta, infoCompl);
        }

        public static void RegistroM600(decimal vlTotContNcPer, decimal vlTotCredDesc, decimal vlTotCredDescAnt, decimal vlTotContNcDev, decimal vlRetNc, decimal vlOutDedNc, decimal vlContNcRec, decimal vlTotContCumPer, decimal vlRetCum, decimal vlOutDedCum, decimal vlContCumRec, decimal vlTotContRec)
        {
            Layout.Registros.Incluir("M600", vlTotContNcPer, vlTotCredDesc, vlTotCredDescAnt, vlTotContNcDev, vlRetNc, vlOutDedNc, vlContNcRec, vlTotContCumPer, vlRetCum, vlOutDedCum, vlContCumRec, vlTotContRec);
        }

        public static void RegistroM605(string numCampo, string codRec, decimal vlDebito)
        {
            Layout.Registros.Incluir("M605", numCampo, codRec, vlDebito);
        }

        public static void RegistroM610(string codCont, decimal vlRecBrt, decimal vlBcCont, decimal aliqCofins, decimal quantBcCofins, decimal aliqCofinsQuant, decimal vlContApur, decimal vlAjusAcres, decimal vlAjusReduc, decimal vlContDifer, decimal vlContDiferAnt, decimal vlContPer)
        {
            // codCont is the single key value for M611, M620 and M630.
            Layout.Registros.Incluir("M610", codCont, vlRecBrt, vlBcCont, aliqCofins, quantBcCofins, aliqCofinsQuant, vlContApur, vlAjusAcres, vlAjusReduc, vlContDifer, vlContDiferAnt, vlContPer);
        }

        public static void RegistroM611(string codContM611, string indTipCoop, decimal vlBcContAntExcCoop, decimal vlExcCoopGer, decimal vlExcEspCoop, decimal vlBcCont)
        {
            // Despite its name, codContM611 holds the codCont given to RegistroM610, since the
            // record is stored under M610.
            Layout.Registros.IncluirFilho("M611", "M610", new object[] { codContM611 }, indTipCoop, vlBcContAntExcCoop, vlExcCoopGer, vlExcEspCoop, vlBcCont);
        }

        public static void RegistroM620(string codContM611, int indAj, decimal vlAj, string codAj, string numDoc, string descrAj, DateTime dtRef)
        {
            // indAj is an int here, while M220 takes a string. Together with codAj, numDoc and
            // dtRef, it follows codCont in M625's key.
            Layout.Registros.IncluirFilho("M620", "M610", new object[] { codContM611 }, indAj, vlAj, codAj, numDoc, descrAj, dtRef);
        }

        public static void RegistroM625(string codContM611, int indAjM620, string codAjM620, string numDocM620, DateTime dtRefM620, decimal detValorAj, string cstCofins, decimal detBcCred, decimal detAliq, DateTime dtOperAj, string descAj, string codCta, string infoCompl)
        {
            Layout.Registros.IncluirFilho("M625", "M620", new object[] { codContM611, indAjM620, codAjM620, numDocM620, dtRefM620 }, detValorAj, cstCofins, detBcCred, detAliq, dtOperAj, descAj, codCta, infoCompl);
        }

        public static void RegistroM630(string codContM611, string cnpj, decimal vlVend, decimal vlNaoReceb, decimal vlContDif, decimal vlCredDif, string codCred)
        {
            Layout.Registros.IncluirFilho("M630", "M610", new object[] { codContM611 }, cnpj, vlVend, vlNaoReceb, vlContDif, vlCredDif, codCred);
        }

        public static void RegistroM700(string codCont, decimal vlContApurDifer, string natCredDesc, decimal vlCredDescDifer, decimal vlContDiferAnt, string perApur, DateTime dtReceb)
        {
            // Typed counterpart of M300: the amounts are decimal and dtReceb is a DateTime, while
            // perApur stays a string.
            Layout.Registros.Incluir("M700", codCont, vlContApurDifer, natCredDesc, vlCredDescDifer, vlContDiferAnt, perApur, dtReceb);
        }

        public static void RegistroM800(string cstCofins, decimal vlTotRec, string codCta, string descCompl)
        {
            // cstCofins is the key value M810 repeats.
            Layout.Registros.Incluir("M800", cstCofins, vlTotRec, codCta, descCompl);
        }

        public static void RegistroM810(string cstCofinsM810, string natRec, decimal vlRec, string codCta, string descCompl)
        {
            // cstCofinsM810 has to hold the cstCofins passed to RegistroM800, since the parent
            // code here is M800.
            Layout.Registros.IncluirFilho("M810", "M800", new object[] { cstCofinsM810 }, natRec, vlRec, codCta, descCompl);
        }
    }
}
