/*
 * Builds the E block of the SPED fiscal file by handing each record's fields to Layout.Registros.
 * Top-level records E100, E200 and E500 are opened with Incluir. Every other record goes through
 * IncluirFilho, which takes the record code, the parent's code, an object array with the parent's
 * key values, and then the record's own fields. A parent's key is the key of its own parent plus,
 * for adjustment records, its first field, so E112 and E113 repeat the E100 dates and the E111
 * code. Callers must pass back exactly the values they used when the parent was added.
 */
using System;

namespace Quarezo.Sped.Fiscal
{
    /// <summary>
    /// Registros do bloco E da EFD ICMS/IPI (SPED Fiscal): cada chamada guarda um registro em Layout.Registros,
    /// sob o pai identificado pelos campos de chave repetidos no inicio da chamada.
    /// </summary>
    public static class RegistrosBlocoE
    {
        /// <summary>
        /// Abertura do bloco E: o Layout escreve o E001 com IND_MOV calculado.
        /// </summary>
        public static void RegistroE001()
        {
        }

        public static void RegistroE100(DateTime dtIni, DateTime dtFin)
        {
            // E100 is keyed only by its start and end dates, and those two values identify it in
            // every E110 to E116 call.
            Layout.Registros.Incluir("E100", dtIni, dtFin);
        }

        public static void RegistroE110(DateTime dtIniE001, DateTime dtFinE001, decimal vlTotDebitos, decimal vlAjDebitos, decimal vlTotAjDebitos, decimal vlEstornosCred, decimal vlTotCreditos, decimal vlAjCreditos, decimal vlTotAjCreditos, decimal vlEstornosDeb, decimal vlSldCredorAnt, decimal vlSldApurado, decimal vlTotDed, decimal vlIcmsRecolher, decimal vlSldCredorTransportar, decimal debEsp)
        {
            // The fourteen amounts follow the two key dates in the order they are passed. The
            // method computes nothing, so derived totals such as the amount to collect must
            // already be worked out by the caller.
            Layout.Registros.IncluirFilho("E110", "E100", new object[] { dtIniE001, dtFinE001 }, vlTotDebitos, vlAjDebitos, vlTotAjDebitos, vlEstornosCred, vlTotCreditos, vlAjCreditos, vlTotAjCreditos, vlEstornosDeb, vlSldCredorAnt, vlSldApurado, vlTotDed, vlIcmsRecolher, vlSldCredorTransportar, debEsp);
        }

        public static void RegistroE111(DateTime dtIniE001, DateTime dtFinE001, string codAjApur, string descrComplAj, decimal vlAjApur)
        {
            // This adjustment hangs directly off E100 through the period dates. Its codAjApur
            // later becomes the third key value that E112 and E113 use to find it.
            Layout.Registros.IncluirFilho("E111", "E100", new object[] { dtIniE001, dtFinE001 }, codAjApur, descrComplAj, vlAjApur);
        }

        public static void RegistroE112(DateTime dtIniE001, DateTime dtFinE001, string codAjApurE111, string numDa, string numProc, string indProc, string proc, string txtCompl)
        {
            // The key has three entries: the two E100 dates followed by the code of the E111
            // adjustment this detail belongs to.
            Layout.Registros.IncluirFilho("E112", "E111", new object[] { dtIniE001, dtFinE001, codAjApurE111 }, numDa, numProc, indProc, proc, txtCompl);
        }

        public static void RegistroE113(DateTime dtIniE001, DateTime dtFinE001, string codAjApurE111, string codPart, string codMod, string ser, int sub, int numDoc, DateTime dtDoc, string codItem, decimal vlAjItem)
        {
            // This uses the same three-value key as E112. The document fields after it keep their
            // C# types (sub and numDoc as int, dtDoc as DateTime), which leaves their text form to
            // Layout.
            Layout.Registros.IncluirFilho("E113", "E111", new object[] { dtIniE001, dtFinE001, codAjApurE111 }, codPart, codMod, ser, sub, numDoc, dtDoc, codItem, vlAjItem);
        }

        public static void RegistroE115(DateTime dtIniE001, DateTime dtFinE001, string codInfAdic, decimal vlInfAdic, string descrComplAj)
        {
            // E115 attaches to E100 by the period dates alone, like E110 and E111.
            Layout.Registros.IncluirFilho("E115", "E100", new object[] { dtIniE001, dtFinE001 }, codInfAdic, vlInfAdic, descrComplAj);
        }

        public static void RegistroE116(DateTime dtIniE001, DateTime dtFinE001, string codOr, decimal vlOr, DateTime dtVcto, string codRec, string numProc, string indProc, string proc, string txtCompl, string mesRef)
        {
            // E116 also sits under E100 by the period dates. dtVcto is passed as a DateTime, while
            // mesRef is passed through as the caller's string.
            Layout.Registros.IncluirFilho("E116", "E100", new object[] { dtIniE001, dtFinE001 }, codOr, vlOr, dtVcto, codRec, numProc, indProc, proc, txtCompl, mesRef);
        }

        public static void RegistroE200(string uf, DateTime dtIni, DateTime dtFin)
        {
            // E200 is keyed by state plus period, so a single period can hold E200 records for
            // different uf values, each with its own children.
            Layout.Registros.Incluir("E200", uf, dtIni, dtFin);
        }

        public static void RegistroE210(string ufE200, DateTime dtIniE200, DateTime dtFinE200, string indMovSt, decimal vlSldCredAntSt, decimal vlDevolSt, decimal vlRessarcSt, decimal vlOutCredSt, decimal vlAjCreditosSt, decimal vlRetencaoSt, decimal vlOutDebSt, decimal vlAjDebitosSt, decimal vlSldDevAntSt, decimal vlDeducoesSt, decimal vlIcmsRecolSt, decimal vlSldCredStTransportar, decimal debEspSt)
        {
            // indMovSt goes ahead of the thirteen amounts, in the same order as the parameters.
            // The three key values must match the ones given to RegistroE200.
            Layout.Registros.IncluirFilho("E210", "E200", new object[] { ufE200, dtIniE200, dtFinE200 }, indMovSt, vlSldCredAntSt, vlDevolSt, vlRessarcSt, vlOutCredSt, vlAjCreditosSt, vlRetencaoSt, vlOutDebSt, vlAjDebitosSt, vlSldDevAntSt, vlDeducoesSt, vlIcmsRecolSt, vlSldCredStTransportar, debEspSt);
        }

        public static void RegistroE220(string ufE200, DateTime dtIniE200, DateTime dtFinE200, string codAjApur, string descrComplAj, decimal vlAjApur)
        {
            // codAjApur becomes the fourth key value that E230 and E240 use to reach this E220.
            Layout.Registros.IncluirFilho("E220", "E200", new object[] { ufE200, dtIniE200, dtFinE200 }, codAjApur, descrComplAj, vlAjApur);
        }

        public static void RegistroE230(string ufE200, DateTime dtIniE200, DateTime dtFinE200, string codAjApurE220, string numDa, string numProc, int indProc, string proc, string txtCompl)
        {
            // The four-value key is the E200 state and dates followed by the E220 adjustment code.
            Layout.Registros.IncluirFilho("E230", "E220", new object[] { ufE200, dtIniE200, dtFinE200, codAjApurE220 }, numDa, numProc, indProc, proc, txtCompl);
        }

        public static void RegistroE240(string ufE200, DateTime dtIniE200, DateTime dtFinE200, string codAjApurE220, string codPart, string codMod, string ser, int sub, int numDoc, DateTime dtDoc, string codItem, decimal vlAjItem)
        {
            // This uses the same four-value key as E230. It is followed by the document fields and
            // the item adjustment amount.
            Layout.Registros.IncluirFilho("E240", "E220", new object[] { ufE200, dtIniE200, dtFinE200, codAjApurE220 }, codPart, codMod, ser, sub, numDoc, dtDoc, codItem, vlAjItem);
        }

        public static void RegistroE250(string ufE200, DateTime dtIniE200, DateTime dtFinE200, string codAjApurE220, string codOr, decimal vlOr, DateTime dtVcto, string codRec, string numProc, string indProc, string proc, string txtCompl, string mesRef)
        {
            Layout.Registros.IncluirFilho("E250", "E200", new object[] { ufE200, dtIniE200, dtFinE200 }, codOr, vlOr, dtVcto, codRec, numProc, indProc, proc, txtCompl, mesRef);
        }

        public static void RegistroE500(string indApur, DateTime dtIni, DateTime dtFin)
        {
            // E500 is keyed by the indicator and both dates, so E510, E520 and E530 repeat all
            // three values.
            Layout.Registros.Incluir("E500", indApur, dtIni, dtFin);
        }

        public static void RegistroE510(string indApur500, DateTime dtIni500, DateTime dtFinE500, int cfop, string cstIpi, decimal vlContIpi, decimal vlBcIpi, decimal vlIpi)
        {
            // cfop is passed as an int and cstIpi as a string. Their text form is left to Layout.
            Layout.Registros.IncluirFilho("E510", "E500", new object[] { indApur500, dtIni500, dtFinE500 }, cfop, cstIpi, vlContIpi, vlBcIpi, vlIpi);
        }

        public static void RegistroE520(string indApur500, DateTime dtIni500, DateTime dtFinE500, decimal vlSdAntIpi, decimal vlDebIpi, decimal vlCredIpi, decimal vlOdIpi, decimal vlOcIpi, decimal vlScIpi, decimal vlSdIpi)
        {
            Layout.Registros.IncluirFilho("E520", "E500", new object[] { indApur500, dtIni500, dtFinE500 }, vlSdAntIpi, vlDebIpi, vlCredIpi, vlOdIpi, vlOcIpi, vlScIpi, vlSdIpi);
        }

        public static void RegistroE530(string indApur500, DateTime dtIni500, DateTime dtFinE500, string indAj, decimal vlAj, string codAj, string indDoc, string numDoc, string descrAj)
        {
            // Each E530 adjustment sits directly under E500. No key value is taken from E520, so
            // adjustments do not depend on the summary record.
            Layout.Registros.IncluirFilho("E530", "E500", new object[] { indApur500, dtIni500, dtFinE500 }, indAj, vlAj, codAj, indDoc, numDoc, descrAj);
        }
    }
}
