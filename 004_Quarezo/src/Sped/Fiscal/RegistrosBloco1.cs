/*
 * Stores bloco 1 records of the EFD ICMS/IPI in Layout.Registros. Top-level records go in through
 * Incluir. Children go through IncluirFilho with the parent's code and the key values of every
 * ancestor, outermost first, which must match what those ancestors stored, including any
 * Arquivo.Codigo formatting. Some chains run deep: 1100, 1105, 1110; 1300, 1310, 1320; and 1900,
 * 1910, 1921, with 1922 and 1923 four levels down. Registro1001 stores nothing.
 */
using System;

namespace Quarezo.Sped.Fiscal
{
    /// <summary>
    /// Registros do bloco 1 da EFD ICMS/IPI (SPED Fiscal): cada chamada guarda um registro em Layout.Registros,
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

        public static void Registro1010(string indExp, string indCcrf, string indComb, string indUsina, string indVa, string indEe, string indCart, string indForm, string indAer)
        {
            Layout.Registros.Incluir("1010", indExp, indCcrf, indComb, indUsina, indVa, indEe, indCart, indForm, indAer);
        }

        public static void Registro1100(string indDoc, string nroDe, string dtDe, string natExp, string nroRe, string dtRe, string chcEmb, string dtChc, string dtAvb, string tpChc, string pais)
        {
            // Layout keys 1100 by positions 1, 4 and 6: NRO_DE, NRO_RE and CHC_EMB. The document
            // indicator, the dates and the other fields are not part of the key.
            Layout.Registros.Incluir("1100", indDoc, nroDe, dtDe, natExp, nroRe, dtRe, chcEmb, dtChc, dtAvb, tpChc, pais);
        }

        public static void Registro1105(string nroDe1100, string nroRe1100, string chcEmb1100, string codMod, string serie, int numDoc, string chvNfe, DateTime dtDoc, string codItem)
        {
            // Layout's 1105 key positions are 0, 1, 2, 3 and 5: COD_MOD, SERIE, NUM_DOC, CHV_NFE
            // and COD_ITEM. DT_DOC at position 4 is skipped, so Registro1110 asks for no 1105
            // date.
            Layout.Registros.IncluirFilho("1105", "1100", new object[] { nroDe1100, nroRe1100, chcEmb1100 }, codMod, serie, numDoc, chvNfe, dtDoc, codItem);
        }

        public static void Registro1110(string nroDe1100, string nroRe1100, string chcEmb1100, string codMod1105, string serie1105, int numDoc1105, string chvNfe1105, string codItem1105, string codPart, string codMod, string ser, int numDoc, DateTime dtDoc, string chvNfe, string nrMemo, decimal qtd, string unid)
        {
            // There are eight key values: the three 1100 values, followed by the five 1105 values,
            // each group in the order Layout lists its positions.
            Layout.Registros.IncluirFilho("1110", "1105", new object[] { nroDe1100, nroRe1100, chcEmb1100, codMod1105, serie1105, numDoc1105, chvNfe1105, codItem1105 }, codPart, codMod, ser, numDoc, dtDoc, chvNfe, nrMemo, qtd, unid);
        }

        public static void Registro1200(string codAjApur, decimal sldCred, decimal credApr, decimal credReceb, decimal credUtil, decimal sldCredFim)
        {
            Layout.Registros.Incluir("1200", codAjApur, sldCred, credApr, credReceb, credUtil, sldCredFim);
        }

        public static void Registro1210(string codAjApur1210, string tipoUtil, string nrDoc, decimal vlCredUtil)
        {
            // Layout keys 1200 by COD_AJ_APUR alone, so codAjApur1210 must be the same code that
            // was given to Registro1200.
            Layout.Registros.IncluirFilho("1210", "1200", new object[] { codAjApur1210 }, tipoUtil, nrDoc, vlCredUtil);
        }

        public static void Registro1300(string codItem, DateTime dtFech, decimal estqAbert, decimal volEntr, decimal volDisp, decimal volSaidas, decimal estqEscr, decimal valAjPerda, decimal valAjGanho, decimal fechFisico)
        {
            // Key positions 0 and 1 make COD_ITEM plus DT_FECH the identity of a 1300. A second
            // 1300 for the same item and date would carry the same key.
            Layout.Registros.Incluir("1300", codItem, dtFech, estqAbert, volEntr, volDisp, volSaidas, estqEscr, valAjPerda, valAjGanho, fechFisico);
        }

        public static void Registro1310(string codItem1300, DateTime dtFech1300, string numTanque, decimal estqAbert, decimal volEntr, decimal volDisp, decimal volSaidas, decimal estqEscr, decimal valAjPerda, decimal valAjGanho, decimal fechFisico)
        {
            // 1310 adds NUM_TANQUE as its own key at position 0. A 1320 therefore reaches its tank
            // by item, closing date and tank number.
            Layout.Registros.IncluirFilho("1310", "1300", new object[] { codItem1300, dtFech1300 }, numTanque, estqAbert, volEntr, volDisp, volSaidas, estqEscr, valAjPerda, valAjGanho, fechFisico);
        }

        public static void Registro1320(string codItem1300, DateTime dtFech1300, string numTanque1310, int numBico, int nrInterv, string motInterv, string nomInterv, string cnpjInterv, string cpfInterv, decimal valFecha, decimal valAbert, decimal volAferi, decimal volVendas)
        {
            Layout.Registros.IncluirFilho("1320", "1310", new object[] { codItem1300, dtFech1300, numTanque1310 }, numBico, nrInterv, motInterv, nomInterv, cnpjInterv, cpfInterv, valFecha, valAbert, volAferi, volVendas);
        }

        public static void Registro1350(string serie, string fabricante, string modelo, string tipoMedicao)
        {
            Layout.Registros.Incluir("1350", serie, fabricante, modelo, tipoMedicao);
        }

        public static void Registro1360(string serie1350, string modelo1350, string numLacre, DateTime dtAplicacao)
        {
            // Layout keys 1350 by positions 0 and 2, SERIE and MODELO; FABRICANTE at position 1 is
            // left out. That is why 1360 and 1370 pass only the series and the model.
            Layout.Registros.IncluirFilho("1360", "1350", new object[] { serie1350, modelo1350 }, numLacre, dtAplicacao);
        }

        public static void Registro1370(string serie1350, string modelo1350, int numBico, string codItem, string numTanque)
        {
            Layout.Registros.IncluirFilho("1370", "1350", new object[] { serie1350, modelo1350 }, numBico, codItem, numTanque);
        }

        public static void Registro1390(string codProd)
        {
            Layout.Registros.Incluir("1390", codProd);
        }

        public static void Registro1391(string codProd1390, DateTime dtRegistro, decimal qtdMoid, decimal estqIni, decimal qtdProduz, decimal entAnidHid, decimal outrEntr, decimal perda, decimal cons, decimal saiAniHid, decimal saidas, decimal estqFin, decimal estqIniMel, decimal prodDiaMel, decimal utilMel, decimal prodAlcMel, string obs)
        {
            // 1391 finds its 1390 by COD_PROD alone, Layout's only key position for 1390.
            Layout.Registros.IncluirFilho("1391", "1390", new object[] { codProd1390 }, dtRegistro, qtdMoid, estqIni, qtdProduz, entAnidHid, outrEntr, perda, cons, saiAniHid, saidas, estqFin, estqIniMel, prodDiaMel, utilMel, prodAlcMel, obs);
        }

        public static void Registro1400(string codItem, int mun, decimal valor)
        {
            // The municipality goes through Arquivo.Codigo with width 7, the same treatment
            // COD_MUN receives in blocks 0 and C.
            Layout.Registros.Incluir("1400", codItem, Arquivo.Codigo(mun, 7), valor);
        }

        public static void Registro1500(string indOper, string indEmit, string codPart, string codMod, int codSit, string ser, int sub, string codCons, int numDoc, DateTime dtDoc, DateTime dtEs, decimal vlDoc, decimal vlDesc, decimal vlForn, decimal vlServNt, decimal vlTerc, decimal vlDa, decimal vlBcIcms, decimal vlIcms, decimal vlBcIcmsSt, decimal vlIcmsSt, string codInf, decimal vlPis, decimal vlCofins, int tpLigacao, string codGrupoTensao)
        {
            // Layout's key positions for 1500 are 0 to 6, 8 and 9. COD_CONS at position 7 is left
            // out, and COD_SIT at position 4 is the width-2 formatted value.
            Layout.Registros.Incluir("1500", indOper, indEmit, codPart, codMod, Arquivo.Codigo(codSit, 2), ser, sub, codCons, numDoc, dtDoc, dtEs, vlDoc, vlDesc, vlForn, vlServNt, vlTerc, vlDa, vlBcIcms, vlIcms, vlBcIcmsSt, vlIcmsSt, codInf, vlPis, vlCofins, tpLigacao, codGrupoTensao);
        }

        public static void Registro1510(string indOper1500, string indEmit1500, string codPart1500, string codMod1500, int codSit1500, string ser1500, int sub1500, int numDoc1500, DateTime dtDoc1500, int numItem, string codItem, int codClass, decimal qtd, string unid, decimal vlItem, decimal vlDesc, int cstIcms, int cfop, decimal vlBcIcms, decimal aliqIcms, decimal vlIcms, decimal vlBcIcmsSt, decimal aliqSt, decimal vlIcmsSt, string indRec, string codPart, decimal vlPis, decimal vlCofins, string codCta)
        {
            // The parent key repeats COD_SIT through Arquivo.Codigo with width 2, so it equals
            // what Registro1500 stored. The item's own COD_CLASS and CST_ICMS use widths 4 and 3.
            Layout.Registros.IncluirFilho("1510", "1500", new object[] { indOper1500, indEmit1500, codPart1500, codMod1500, Arquivo.Codigo(codSit1500, 2), ser1500, sub1500, numDoc1500, dtDoc1500 }, numItem, codItem, Arquivo.Codigo(codClass, 4), qtd, unid, vlItem, vlDesc, Arquivo.Codigo(cstIcms, 3), cfop, vlBcIcms, aliqIcms, vlIcms, vlBcIcmsSt, aliqSt, vlIcmsSt, indRec, codPart, vlPis, vlCofins, codCta);
        }

        public static void Registro1600(string codPart, decimal totCredito, decimal totDebito)
        {
            Layout.Registros.Incluir("1600", codPart, totCredito, totDebito);
        }

        public static void Registro1700(string codDisp, string codMod, string ser, string sub, int numDocIni, int numDocFin, string numAut)
        {
            Layout.Registros.Incluir("1700", codDisp, codMod, ser, sub, numDocIni, numDocFin, numAut);
        }

        public static void Registro1710(string codDisp1700, string codMod1700, string ser1700, string sub1700, int numDocIni1700, int numDocFin1700, string numAut1700, int numDocIni, int numDocFin)
        {
            // All seven 1700 fields are key positions, so a 1710 must repeat the whole 1700.
            // NUM_DOC_INI and NUM_DOC_FIN therefore appear twice: first as the parent's key, then
            // as the 1710's own range.
            Layout.Registros.IncluirFilho("1710", "1700", new object[] { codDisp1700, codMod1700, ser1700, sub1700, numDocIni1700, numDocFin1700, numAut1700 }, numDocIni, numDocFin);
        }

        public static void Registro1800(decimal vlCarga, decimal vlPass, decimal vlFat, decimal indRat, decimal vlIcmsAnt, decimal vlBcIcms, decimal vlIcmsApur, decimal vlBcIcmsApur, decimal vlDif)
        {
            Layout.Registros.Incluir("1800", vlCarga, vlPass, vlFat, indRat, vlIcmsAnt, vlBcIcms, vlIcmsApur, vlBcIcmsApur, vlDif);
        }

        public static void Registro1900(string indApurIcms, string descrComplOutApur)
        {
            Layout.Registros.Incluir("1900", indApurIcms, descrComplOutApur);
        }

        public static void Registro1910(string indApurIcms1910, DateTime dtIni, DateTime dtFin)
        {
            // This 1910 is placed under its 1900 by IND_APUR_ICMS. The 1910's own key is DT_INI
            // and DT_FIN, at Layout positions 0 and 1.
            Layout.Registros.IncluirFilho("1910", "1900", new object[] { indApurIcms1910 }, dtIni, dtFin);
        }

        public static void Registro1920(string indApurIcms1910, DateTime dtIni1910, DateTime dtFin1910, decimal vlTotTransfDebitosOa, decimal vlTotAjDebitosOa, decimal vlEstornosCredOa, decimal vlTotTransfCreditosOa, decimal vlTotAjCreditosOa, decimal vlEstornosDebOa, decimal vlSldCredorAntOa, decimal vlSldApuradoOa, decimal vlTotDed, decimal vlIcmsRecolherOa, decimal vlSldCredorTranspOa, decimal debEspOa)
        {
            // 1920 is a child of 1910. Its key is the IND_APUR_ICMS of the 1900 followed by the
            // two 1910 dates.
            Layout.Registros.IncluirFilho("1920", "1910", new object[] { indApurIcms1910, dtIni1910, dtFin1910 }, vlTotTransfDebitosOa, vlTotAjDebitosOa, vlEstornosCredOa, vlTotTransfCreditosOa, vlTotAjCreditosOa, vlEstornosDebOa, vlSldCredorAntOa, vlSldApuradoOa, vlTotDed, vlIcmsRecolherOa, vlSldCredorTranspOa, debEspOa);
        }

        public static void Registro1921(string indApurIcms1910, DateTime dtIni1910, DateTime dtFin1910, string codAjApur, string descrComplAj, decimal vlAjApur)
        {
            Layout.Registros.IncluirFilho("1921", "1910", new object[] { indApurIcms1910, dtIni1910, dtFin1910 }, codAjApur, descrComplAj, vlAjApur);
        }

        public static void Registro1922(string indApurIcms1910, DateTime dtIni1910, DateTime dtFin1910, string codAjApur1921, string numDa, string numProc, string indProc, string proc, string txtCompl)
        {
            // 1922 sits under 1921, so its key array holds the 1900 code, the two 1910 dates, and
            // the 1921 COD_AJ_APUR, which Layout keys at position 0.
            Layout.Registros.IncluirFilho("1922", "1921", new object[] { indApurIcms1910, dtIni1910, dtFin1910, codAjApur1921 }, numDa, numProc, indProc, proc, txtCompl);
        }

        public static void Registro1923(string indApurIcms1910, DateTime dtIni1910, DateTime dtFin1910, string codAjApur1921, string codPart, string codMod, string ser, int sub, int numDoc, DateTime dtDoc, string codItem, decimal vlAjItem)
        {
            // 1923 passes the same four-value key as Registro1922, so both attach to the same
            // 1921.
            Layout.Registros.IncluirFilho("1923", "1921", new object[] { indApurIcms1910, dtIni1910, dtFin1910, codAjApur1921 }, codPart, codMod, ser, sub, numDoc, dtDoc, codItem, vlAjItem);
        }

        public static void Registro1925(string indApurIcms1910, DateTime dtIni1910, DateTime dtFin1910, string codInfAdic, decimal vlInfAdic, string descrComplAj)
        {
            Layout.Registros.IncluirFilho("1925", "1910", new object[] { indApurIcms1910, dtIni1910, dtFin1910 }, codInfAdic, vlInfAdic, descrComplAj);
        }

        public static void Registro1926(string indApurIcms1910, DateTime dtIni1910, DateTime dtFin1910, string codOr, decimal vlOr, DateTime dtVcto, string codRec, string numProc, string indProc, string proc, string txtCompl, string mesRef)
        {
            // Like 1920, 1925 and 1926 sit directly under the 1910 with a three-value key, not
            // under a 1921.
            Layout.Registros.IncluirFilho("1926", "1910", new object[] { indApurIcms1910, dtIni1910, dtFin1910 }, codOr, vlOr, dtVcto, codRec, numProc, indProc, proc, txtCompl, mesRef);
        }
    }
}
