/*
 * Maps the C-block records onto positional calls to Layout.Registros, with one method per record
 * code. Every method except RegistroC001 and RegistroC010 passes a parent code, either "C010" or
 * an intermediate record such as C100, C180, C400, C405, C600 or C860. It then passes an object
 * array of identifying values, followed by its own fields in layout order. Children build that
 * array from values the parent's method received, and they apply the same Arquivo.Codigo calls the
 * parent applies. A change to a parent's field order or conversion therefore needs a matching
 * change in each child. No method returns a value or checks its input.
 */
using System;

namespace Quarezo.Sped.Contribuicoes
{
    /// <summary>
    /// Registros do bloco C da EFD-Contribuicoes: cada chamada guarda um registro em Layout.Registros,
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

        /// <summary>
        /// This is the top-level record: Incluir gets no parent code or key array. The cnpj passed
        /// here is the value that every C child repeats as its first key element.
        /// </summary>
        public static void RegistroC010(string cnpj, int indEscri)
        {
            Layout.Registros.Incluir("C010", cnpj, indEscri);
        }

        /// <summary>
        /// The parent key is the CNPJ alone. The first seven own fields, indOper through numDoc,
        /// form the key that C110, C111, C120, C170 and C175 repeat. numDoc is an int here and in
        /// each of those keys.
        /// </summary>
        public static void RegistroC100(string cnpjC010, int indOper, int indEmit, string codPart, string codMod, string codSit, string ser, int numDoc, string chvNfe, DateTime dtDoc, DateTime dtEs, decimal vlDoc, int indPgto, decimal vlDesc, decimal vlAbatNt, decimal vlMerc, int indFrt, decimal vlFrt, decimal vlSeg, decimal vlOutDa, decimal vlBcIcms, decimal vlIcms, decimal vlBcIcmsSt, decimal vlIcmsSt, decimal vlIpi, decimal vlPis, decimal vlCofins, decimal vlPisSt, decimal vlCofinsSt)
        {
            Layout.Registros.IncluirFilho("C100", "C010", new object[] { cnpjC010 }, indOper, indEmit, codPart, codMod, codSit, ser, numDoc, chvNfe, dtDoc, dtEs, vlDoc, indPgto, vlDesc, vlAbatNt, vlMerc, indFrt, vlFrt, vlSeg, vlOutDa, vlBcIcms, vlIcms, vlBcIcmsSt, vlIcmsSt, vlIpi, vlPis, vlCofins, vlPisSt, vlCofinsSt);
        }

        /// <summary>
        /// C110, C111 and C120 repeat the full eight-element C100 key and differ only in their
        /// trailing own fields.
        /// </summary>
        public static void RegistroC110(string cnpjC010, int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string codInf, string txtCompl)
        {
            Layout.Registros.IncluirFilho("C110", "C100", new object[] { cnpjC010, indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100 }, codInf, txtCompl);
        }

        public static void RegistroC111(string cnpjC010, int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string numProc, int indProc)
        {
            Layout.Registros.IncluirFilho("C111", "C100", new object[] { cnpjC010, indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100 }, numProc, indProc);
        }

        public static void RegistroC120(string cnpjC010, int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string codDocImp, string numDocImp, decimal pisImp, decimal cofinsImp, string numAcdraw)
        {
            Layout.Registros.IncluirFilho("C120", "C100", new object[] { cnpjC010, indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100 }, codDocImp, numDocImp, pisImp, cofinsImp, numAcdraw);
        }

        /// <summary>
        /// The four CST values arrive as ints and are converted with Arquivo.Codigo before they are
        /// passed: width 3 for cstIcms and width 2 for cstIpi, cstPis and cstCofins. Every other C
        /// method that carries cstPis or cstCofins takes a string and passes it unchanged. Here the
        /// caller supplies numbers, and Arquivo.Codigo does the formatting.
        /// </summary>
        public static void RegistroC170(string cnpjC010, int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, string numItem, string codItem, string descrCompl, decimal qtd, string unid, decimal vlItem, decimal vlDesc, string indMov, int cstIcms, int cfop, string codNat, decimal vlBcIcms, decimal aliqIcms, decimal vlIcms, decimal vlBcIcmsSt, decimal aliqSt, decimal vlIcmsSt, string indApur, int cstIpi, string codEnq, decimal vlBcIpi, decimal aliqIpi, decimal vlIpi, int cstPis, decimal vlBcPis, decimal aliqPisPercentual, decimal quantBcPis, decimal aliqPisReais, decimal vlPis, int cstCofins, decimal vlBcCofins, decimal aliqCofinsPercentual, decimal quantBcCofins, decimal aliqCofinsReais, decimal vlCofins, string codCta)
        {
            // The key is the same eight elements as C110. numItem is a string and cfop an int, and
            // both go through without conversion.
            Layout.Registros.IncluirFilho("C170", "C100", new object[] { cnpjC010, indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100 }, numItem, codItem, descrCompl, qtd, unid, vlItem, vlDesc, indMov, Arquivo.Codigo(cstIcms, 3), cfop, codNat, vlBcIcms, aliqIcms, vlIcms, vlBcIcmsSt, aliqSt, vlIcmsSt, indApur, Arquivo.Codigo(cstIpi, 2), codEnq, vlBcIpi, aliqIpi, vlIpi, Arquivo.Codigo(cstPis, 2), vlBcPis, aliqPisPercentual, quantBcPis, aliqPisReais, vlPis, Arquivo.Codigo(cstCofins, 2), vlBcCofins, aliqCofinsPercentual, quantBcCofins, aliqCofinsReais, vlCofins, codCta);
        }

        /// <summary>
        /// The parent key is the same as C170's, but cstPis and cstCofins arrive as strings and are
        /// passed without Arquivo.Codigo.
        /// </summary>
        public static void RegistroC175(string cnpjC010, int indOperC100, int indEmitC100, string codPartC100, string codModC100, string codSitC100, string serC100, int numDocC100, int cfop, decimal vlOpr, decimal vlDesc, string cstPis, decimal vlBcPis, decimal aliqPis, decimal quantBcPis, decimal aliqPisQuant, decimal vlPis, string cstCofins, decimal vlBcCofins, decimal aliqCofins, decimal quantBcCofins, decimal aliqCofinsQuant, decimal vlCofins, string codCta, string infoCompl)
        {
            Layout.Registros.IncluirFilho("C175", "C100", new object[] { cnpjC010, indOperC100, indEmitC100, codPartC100, codModC100, codSitC100, serC100, numDocC100 }, cfop, vlOpr, vlDesc, cstPis, vlBcPis, aliqPis, quantBcPis, aliqPisQuant, vlPis, cstCofins, vlBcCofins, aliqCofins, quantBcCofins, aliqCofinsQuant, vlCofins, codCta, infoCompl);
        }

        /// <summary>
        /// C180 hangs directly off C010. Its first four fields, codMod, dtDocIni, dtDocFin and
        /// codItem, become the key that C181, C185 and C188 pass after the CNPJ, in this order and
        /// with the same DateTime values.
        /// </summary>
        public static void RegistroC180(string cnpjC010, string codMod, DateTime dtDocIni, DateTime dtDocFin, string codItem, string codNcm, string exIpi, decimal vlTotItem)
        {
            Layout.Registros.IncluirFilho("C180", "C010", new object[] { cnpjC010 }, codMod, dtDocIni, dtDocFin, codItem, codNcm, exIpi, vlTotItem);
        }

        /// <summary>
        /// The own fields end with codCta, ten values in all, after the five-element C180 key.
        /// </summary>
        public static void RegistroC181(string cnpjC010, string codModC180, DateTime dtDocIniC180, DateTime dtDocFinC180, string codItemC180, string cstPis, int cfop, decimal vlItem, decimal vlDesc, decimal vlBcPis, decimal aliqPis, decimal quantBcPis, decimal aliqPisQuant, decimal vlPis, string codCta)
        {
            Layout.Registros.IncluirFilho("C181", "C180", new object[] { cnpjC010, codModC180, dtDocIniC180, dtDocFinC180, codItemC180 }, cstPis, cfop, vlItem, vlDesc, vlBcPis, aliqPis, quantBcPis, aliqPisQuant, vlPis, codCta);
        }

        public static void RegistroC185(string cnpjC010, string codModC180, DateTime dtDocIniC180, DateTime dtDocFinC180, string codItemC180, string cstCofins, int cfop, decimal vlItem, decimal vlDesc, decimal vlBcCofins, decimal aliqCofins, decimal quantBcCofins, decimal aliqCofinsQuant, decimal vlCofins)
        {
            // A trailing empty string follows vlCofins, so ten own values are passed from nine
            // parameters. C181 passes codCta in that last position.
            Layout.Registros.IncluirFilho("C185", "C180", new object[] { cnpjC010, codModC180, dtDocIniC180, dtDocFinC180, codItemC180 }, cstCofins, cfop, vlItem, vlDesc, vlBcCofins, aliqCofins, quantBcCofins, aliqCofinsQuant, vlCofins, "");
        }

        public static void RegistroC188(string cnpjC010, string codModC180, DateTime dtDocIniC180, DateTime dtDocFinC180, string codItemC180, string numProc, int indProc)
        {
            Layout.Registros.IncluirFilho("C188", "C180", new object[] { cnpjC010, codModC180, dtDocIniC180, dtDocFinC180, codItemC180 }, numProc, indProc);
        }

        /// <summary>
        /// C190 has the same shape as C180 but takes reference dates. Its first four fields key
        /// C191, C195, C198 and C199.
        /// </summary>
        public static void RegistroC190(string cnpjC010, string codMod, DateTime dtRefIni, DateTime dtRefFin, string codItem, string codNcm, string exIpi, decimal vlTotItem)
        {
            Layout.Registros.IncluirFilho("C190", "C010", new object[] { cnpjC010 }, codMod, dtRefIni, dtRefFin, codItem, codNcm, exIpi, vlTotItem);
        }

        /// <summary>
        /// cnpjCpfPart is an own field placed ahead of cstPis. It is not part of the C190 key.
        /// </summary>
        public static void RegistroC191(string cnpjC010, string codModC190, DateTime dtRefIniC190, DateTime dtRefFinC190, string codItemC190, string cnpjCpfPart, string cstPis, int cfop, decimal vlItem, decimal vlDesc, decimal vlBcPis, decimal aliqPis, decimal quantBcPis, decimal aliqPisQuant, decimal vlPis, string codCta)
        {
            Layout.Registros.IncluirFilho("C191", "C190", new object[] { cnpjC010, codModC190, dtRefIniC190, dtRefFinC190, codItemC190 }, cnpjCpfPart, cstPis, cfop, vlItem, vlDesc, vlBcPis, aliqPis, quantBcPis, aliqPisQuant, vlPis, codCta);
        }

        /// <summary>
        /// C195 mirrors C191 field for field, with COFINS values in place of PIS ones, and it keeps
        /// codCta as its last value.
        /// </summary>
        public static void RegistroC195(string cnpjC010, string codModC190, DateTime dtRefIniC190, DateTime dtRefFinC190, string codItemC190, string cnpjCpfPart, string cstCofins, int cfop, decimal vlItem, decimal vlDesc, decimal vlBcCofins, decimal aliqCofins, decimal quantBcCofins, decimal aliqCofinsQuant, decimal vlCofins, string codCta)
        {
            Layout.Registros.IncluirFilho("C195", "C190", new object[] { cnpjC010, codModC190, dtRefIniC190, dtRefFinC190, codItemC190 }, cnpjCpfPart, cstCofins, cfop, vlItem, vlDesc, vlBcCofins, aliqCofins, quantBcCofins, aliqCofinsQuant, vlCofins, codCta);
        }

        public static void RegistroC198(string cnpjC010, string codModC190, DateTime dtRefIniC190, DateTime dtRefFinC190, string codItemC190, string numProc, int indProc)
        {
            Layout.Registros.IncluirFilho("C198", "C190", new object[] { cnpjC010, codModC190, dtRefIniC190, dtRefFinC190, codItemC190 }, numProc, indProc);
        }

        /// <summary>
        /// codDocImp is an int here, while C120 takes a value with the same name as a string. Both
        /// methods pass it unconverted.
        /// </summary>
        public static void RegistroC199(string cnpjC010, string codModC190, DateTime dtRefIniC190, DateTime dtRefFinC190, string codItemC190, int codDocImp, string numDocImp, decimal vlPisImp, decimal vlCofins, string kNumAcdraw)
        {
            Layout.Registros.IncluirFilho("C199", "C190", new object[] { cnpjC010, codModC190, dtRefIniC190, dtRefFinC190, codItemC190 }, codDocImp, numDocImp, vlPisImp, vlCofins, kNumAcdraw);
        }

        /// <summary>
        /// C381 and C385 repeat the first five fields as the C380 key: codMod, both dates, and the
        /// initial and final document numbers. vlDoc and vlDocCanc stay out of it.
        /// </summary>
        public static void RegistroC380(string cnpjC010, string codMod, DateTime dtDocIni, DateTime dtDocFin, int numDocIni, int numDocFin, decimal vlDoc, decimal vlDocCanc)
        {
            Layout.Registros.IncluirFilho("C380", "C010", new object[] { cnpjC010 }, codMod, dtDocIni, dtDocFin, numDocIni, numDocFin, vlDoc, vlDocCanc);
        }

        /// <summary>
        /// codItem here is an own field after cstPis, not a key element, unlike C180 and C190 where
        /// codItem is in the key.
        /// </summary>
        public static void RegistroC381(string cnpjC010, string codModC380, DateTime dtDocIniC380, DateTime dtDocFinC380, int numDocIniC380, int numDocFinC380, string cstPis, string codItem, decimal vlItem, decimal vlBcPis, decimal aliqPis, decimal quantBcPis, decimal aliqPisQuant, decimal vlPis, string codCta)
        {
            Layout.Registros.IncluirFilho("C381", "C380", new object[] { cnpjC010, codModC380, dtDocIniC380, dtDocFinC380, numDocIniC380, numDocFinC380 }, cstPis, codItem, vlItem, vlBcPis, aliqPis, quantBcPis, aliqPisQuant, vlPis, codCta);
        }

        public static void RegistroC385(string cnpjC010, string codModC380, DateTime dtDocIniC380, DateTime dtDocFinC380, int numDocIniC380, int numDocFinC380, string cstCofins, string codItem, decimal vlItem, decimal vlBcCofins, decimal aliqCofins, decimal quantBcCofins, decimal aliqCofinsQuant, decimal vlCofins, string codCta)
        {
            Layout.Registros.IncluirFilho("C385", "C380", new object[] { cnpjC010, codModC380, dtDocIniC380, dtDocFinC380, numDocIniC380, numDocFinC380 }, cstCofins, codItem, vlItem, vlBcCofins, aliqCofins, quantBcCofins, aliqCofinsQuant, vlCofins, codCta);
        }

        /// <summary>
        /// numDoc is a string here, unlike C100 and C500 where it is an int. C396 repeats codMod,
        /// codPart, ser, subSer and numDoc as strings.
        /// </summary>
        public static void RegistroC395(string cnpjC010, string codMod, string codPart, string ser, string subSer, string numDoc, DateTime dtDoc, decimal vlDoc)
        {
            Layout.Registros.IncluirFilho("C395", "C010", new object[] { cnpjC010 }, codMod, codPart, ser, subSer, numDoc, dtDoc, vlDoc);
        }

        public static void RegistroC396(string cnpjC010, string codModC395, string codPartC395, string serC395, string subSerC395, string numDocC395, string codItem, decimal vlItem, decimal vlDesc, string natBcCred, string cstPis, decimal vlBcPis, decimal aliqPis, decimal vlPis, string cstCofins, decimal vlBcCofins, decimal aliqCofins, decimal vlCofins, string codCta)
        {
            Layout.Registros.IncluirFilho("C396", "C395", new object[] { cnpjC010, codModC395, codPartC395, serC395, subSerC395, numDocC395 }, codItem, vlItem, vlDesc, natBcCred, cstPis, vlBcPis, aliqPis, vlPis, cstCofins, vlBcCofins, aliqCofins, vlCofins, codCta);
        }

        /// <summary>
        /// The ECF identity, codMod, ecfMod, ecfFab and ecfCx, is the key for both C405 and C489.
        /// C489 is therefore placed under C400 with the same key as C405, not under a C405.
        /// </summary>
        public static void RegistroC400(string cnpjC010, string codMod, string ecfMod, string ecfFab, int ecfCx)
        {
            Layout.Registros.IncluirFilho("C400", "C010", new object[] { cnpjC010 }, codMod, ecfMod, ecfFab, ecfCx);
        }

        /// <summary>
        /// The C405 key that C481 and C485 use extends the C400 key with dtDoc, cro and crz, giving
        /// eight elements including the CNPJ. numCooFin, gtFin and vlBrt are not part of it.
        /// </summary>
        public static void RegistroC405(string cnpjC010, string codModC400, string ecfModC400, string ecfFabC400, int ecfCxC400, DateTime dtDoc, int cro, int crz, int numCooFin, decimal gtFin, decimal vlBrt)
        {
            Layout.Registros.IncluirFilho("C405", "C400", new object[] { cnpjC010, codModC400, ecfModC400, ecfFabC400, ecfCxC400 }, dtDoc, cro, crz, numCooFin, gtFin, vlBrt);
        }

        /// <summary>
        /// After the eight-element C405 key, codItem and codCta come last, after vlPis.
        /// </summary>
        public static void RegistroC481(string cnpjC010, string codModC400, string ecfModC400, string ecfFabC400, int ecfCxC400, DateTime dtDocC405, int croC405, int crzC405, string cstPis, decimal vlItem, decimal vlBcPis, decimal aliqPis, decimal quantBcPis, decimal aliqPisQuant, decimal vlPis, string codItem, string codCta)
        {
            Layout.Registros.IncluirFilho("C481", "C405", new object[] { cnpjC010, codModC400, ecfModC400, ecfFabC400, ecfCxC400, dtDocC405, croC405, crzC405 }, cstPis, vlItem, vlBcPis, aliqPis, quantBcPis, aliqPisQuant, vlPis, codItem, codCta);
        }

        /// <summary>
        /// The value fields here are strings and go through as given, so the caller decides their
        /// text form. C481 takes the matching values as decimal.
        /// </summary>
        public static void RegistroC485(string cnpjC010, string codModC400, string ecfModC400, string ecfFabC400, int ecfCxC400, DateTime dtDocC405, int croC405, int crzC405, string cstCofins, string vlItem, string vlBcCofins, string aliqCofins, string quantBcCofins, string aliqCofinsQuant, string vlCofins, string codItem, string codCta)
        {
            Layout.Registros.IncluirFilho("C485", "C405", new object[] { cnpjC010, codModC400, ecfModC400, ecfFabC400, ecfCxC400, dtDocC405, croC405, crzC405 }, cstCofins, vlItem, vlBcCofins, aliqCofins, quantBcCofins, aliqCofinsQuant, vlCofins, codItem, codCta);
        }

        public static void RegistroC489(string cnpjC010, string codModC400, string ecfModC400, string ecfFabC400, int ecfCxC400, string numProc, int indProc)
        {
            Layout.Registros.IncluirFilho("C489", "C400", new object[] { cnpjC010, codModC400, ecfModC400, ecfFabC400, ecfCxC400 }, numProc, indProc);
        }

        /// <summary>
        /// The own field order puts the dates first and codMod last. The C490 key that C491, C495
        /// and C499 repeat follows that order: cnpj, dtDocIni, dtDocFin, codMod.
        /// </summary>
        public static void RegistroC490(string cnpjC010, DateTime dtDocIni, DateTime dtDocFin, string codMod)
        {
            Layout.Registros.IncluirFilho("C490", "C010", new object[] { cnpjC010 }, dtDocIni, dtDocFin, codMod);
        }

        /// <summary>
        /// codItem is the first own field, ahead of cstPis and cfop, and is not part of the C490
        /// key.
        /// </summary>
        public static void RegistroC491(string cnpjC010, DateTime dtDocIniC490, DateTime dtDocFinC490, string codModC490, string codItem, string cstPis, int cfop, decimal vlItem, decimal vlBcPis, decimal aliqPis, decimal quantBcPis, decimal aliqPisQuant, decimal vlPis, string codCta)
        {
            Layout.Registros.IncluirFilho("C491", "C490", new object[] { cnpjC010, dtDocIniC490, dtDocFinC490, codModC490 }, codItem, cstPis, cfop, vlItem, vlBcPis, aliqPis, quantBcPis, aliqPisQuant, vlPis, codCta);
        }

        public static void RegistroC495(string cnpjC010, DateTime dtDocIniC490, DateTime dtDocFinC490, string codModC490, string codItem, string cstCofins, int cfop, decimal vlItem, decimal vlBcCofins, decimal aliqCofins, decimal quantBcCofins, decimal aliqCofinsQuant, decimal vlCofins, string codCta)
        {
            Layout.Registros.IncluirFilho("C495", "C490", new object[] { cnpjC010, dtDocIniC490, dtDocFinC490, codModC490 }, codItem, cstCofins, cfop, vlItem, vlBcCofins, aliqCofins, quantBcCofins, aliqCofinsQuant, vlCofins, codCta);
        }

        public static void RegistroC499(string cnpjC010, DateTime dtDocIniC490, DateTime dtDocFinC490, string codModC490, string numProc, int indProc)
        {
            Layout.Registros.IncluirFilho("C499", "C490", new object[] { cnpjC010, dtDocIniC490, dtDocFinC490, codModC490 }, numProc, indProc);
        }

        /// <summary>
        /// The first six own fields, codPart through numDoc, make the C500 key for C501, C505 and
        /// C509. numDoc is an int in all four methods.
        /// </summary>
        public static void RegistroC500(string cnpjC010, string codPart, string codMod, string codSit, string ser, string sub, int numDoc, DateTime dtDoc, DateTime dtEnt, decimal vlDoc, decimal vlIcms, string codInf, decimal vlPis, decimal vlCofins)
        {
            Layout.Registros.IncluirFilho("C500", "C010", new object[] { cnpjC010 }, codPart, codMod, codSit, ser, sub, numDoc, dtDoc, dtEnt, vlDoc, vlIcms, codInf, vlPis, vlCofins);
        }

        /// <summary>
        /// natBcCred is passed between vlItem and vlBcPis, after cstPis. In C396 it comes before
        /// cstPis.
        /// </summary>
        public static void RegistroC501(string cnpjC010, string codPartC500, string codModC500, string codSitC500, string serC500, string subC500, int numDocC500, string cstPis, decimal vlItem, string natBcCred, decimal vlBcPis, decimal aliqPis, decimal vlPis, string codCta)
        {
            Layout.Registros.IncluirFilho("C501", "C500", new object[] { cnpjC010, codPartC500, codModC500, codSitC500, serC500, subC500, numDocC500 }, cstPis, vlItem, natBcCred, vlBcPis, aliqPis, vlPis, codCta);
        }

        public static void RegistroC505(string cnpjC010, string codPartC500, string codModC500, string codSitC500, string serC500, string subC500, int numDocC500, string cstCofins, decimal vlItem, string natBcCred, decimal vlBcCofins, decimal aliqCofins, decimal vlCofins, string codCta)
        {
            Layout.Registros.IncluirFilho("C505", "C500", new object[] { cnpjC010, codPartC500, codModC500, codSitC500, serC500, subC500, numDocC500 }, cstCofins, vlItem, natBcCred, vlBcCofins, aliqCofins, vlCofins, codCta);
        }

        public static void RegistroC509(string cnpjC010, string codPartC500, string codModC500, string codSitC500, string serC500, string subC500, int numDocC500, string numProc, int indProc)
        {
            Layout.Registros.IncluirFilho("C509", "C500", new object[] { cnpjC010, codPartC500, codModC500, codSitC500, serC500, subC500, numDocC500 }, numProc, indProc);
        }

        /// <summary>
        /// codMun is the only converted field, through Arquivo.Codigo at width 7. C601, C605 and
        /// C609 make the same call on codMunC600 inside their key, so the key element gets the same
        /// conversion as this record's field. sub is an int here and in those keys.
        /// </summary>
        public static void RegistroC600(string cnpjC010, string codMod, int codMun, string ser, int sub, string codCons, int qtdCons, int qtdCanc, DateTime dtDoc, decimal vlDoc, decimal vlDesc, int cons, decimal vlForn, decimal vlServNt, decimal vlTerc, decimal vlDa, decimal vlBcIcms, decimal vlIcms, decimal vlBcIcmsSt, decimal vlIcmsSt, decimal vlPis, decimal vlCofins)
        {
            Layout.Registros.IncluirFilho("C600", "C010", new object[] { cnpjC010 }, codMod, Arquivo.Codigo(codMun, 7), ser, sub, codCons, qtdCons, qtdCanc, dtDoc, vlDoc, vlDesc, cons, vlForn, vlServNt, vlTerc, vlDa, vlBcIcms, vlIcms, vlBcIcmsSt, vlIcmsSt, vlPis, vlCofins);
        }

        public static void RegistroC601(string cnpjC010, string codModC600, int codMunC600, string serC600, int subC600, string codConsC600, string cstPis, decimal vlItem, decimal vlBcPis, decimal aliqPis, decimal vlPis, string codCta)
        {
            // Example: a caller that passed codMun 123 to RegistroC600 passes 123 again as
            // codMunC600. Both methods apply Arquivo.Codigo(…, 7), so neither caller formats it.
            Layout.Registros.IncluirFilho("C601", "C600", new object[] { cnpjC010, codModC600, Arquivo.Codigo(codMunC600, 7), serC600, subC600, codConsC600 }, cstPis, vlItem, vlBcPis, aliqPis, vlPis, codCta);
        }

        public static void RegistroC605(string cnpjC010, string codModC600, int codMunC600, string serC600, int subC600, string codConsC600, string cstCofins, decimal vlItem, decimal vlBcCofins, decimal aliqCofins, decimal vlCofins, string codCta)
        {
            Layout.Registros.IncluirFilho("C605", "C600", new object[] { cnpjC010, codModC600, Arquivo.Codigo(codMunC600, 7), serC600, subC600, codConsC600 }, cstCofins, vlItem, vlBcCofins, aliqCofins, vlCofins, codCta);
        }

        public static void RegistroC609(string cnpjC010, string codModC600, int codMunC600, string serC600, int subC600, string codConsC600, string numProc, int indProc)
        {
            Layout.Registros.IncluirFilho("C609", "C600", new object[] { cnpjC010, codModC600, Arquivo.Codigo(codMunC600, 7), serC600, subC600, codConsC600 }, numProc, indProc);
        }

        /// <summary>
        /// codSit arrives as an int and is converted with Arquivo.Codigo at width 2. C810, C820 and
        /// C830 make the same call on codSitC800 in their keys. The key is cnpj, codMod, codSit and
        /// numCfe, and the date, values and chvCfe are not in it.
        /// </summary>
        public static void RegistroC800(string cnpjC010, string codMod, int codSit, int numCfe, DateTime dtDoc, decimal vlCfe, decimal vlPis, decimal vlCofins, string cnpjCpf, int nrSat, string chvCfe, decimal vlDesc, decimal vlMerc, decimal vlOutDa, decimal vlIcms, decimal vlPisSt, decimal vlCofinsSt)
        {
            Layout.Registros.IncluirFilho("C800", "C010", new object[] { cnpjC010 }, codMod, Arquivo.Codigo(codSit, 2), numCfe, dtDoc, vlCfe, vlPis, vlCofins, cnpjCpf, nrSat, chvCfe, vlDesc, vlMerc, vlOutDa, vlIcms, vlPisSt, vlCofinsSt);
        }

        public static void RegistroC810(string cnpjC010, string codModC800, int codSitC800, int numCfeC800, int cfop, decimal vlItem, string codItem, string cstPis, decimal vlBcPis, decimal aliqPis, decimal vlPis, string cstCofins, decimal vlBcCofins, decimal aliqCofins, decimal vlCofins, string codCta)
        {
            Layout.Registros.IncluirFilho("C810", "C800", new object[] { cnpjC010, codModC800, Arquivo.Codigo(codSitC800, 2), numCfeC800 }, cfop, vlItem, codItem, cstPis, vlBcPis, aliqPis, vlPis, cstCofins, vlBcCofins, aliqCofins, vlCofins, codCta);
        }

        /// <summary>
        /// This method takes the same key and the same number of own fields as C810. Where C810
        /// passes vlBcPis/aliqPis and vlBcCofins/aliqCofins, C820 passes quantBcPis/aliqPisQuant
        /// and quantBcCofins/aliqCofinsQuant.
        /// </summary>
        public static void RegistroC820(string cnpjC010, string codModC800, int codSitC800, int numCfeC800, int cfop, decimal vlItem, string codItem, string cstPis, decimal quantBcPis, decimal aliqPisQuant, decimal vlPis, string cstCofins, decimal quantBcCofins, decimal aliqCofinsQuant, decimal vlCofins, string codCta)
        {
            Layout.Registros.IncluirFilho("C820", "C800", new object[] { cnpjC010, codModC800, Arquivo.Codigo(codSitC800, 2), numCfeC800 }, cfop, vlItem, codItem, cstPis, quantBcPis, aliqPisQuant, vlPis, cstCofins, quantBcCofins, aliqCofinsQuant, vlCofins, codCta);
        }

        public static void RegistroC830(string cnpjC010, string codModC800, int codSitC800, int numCfeC800, string numProc, int indProc)
        {
            Layout.Registros.IncluirFilho("C830", "C800", new object[] { cnpjC010, codModC800, Arquivo.Codigo(codSitC800, 2), numCfeC800 }, numProc, indProc);
        }

        /// <summary>
        /// The own fields are codMod, nrSat, dtDoc, docIni and docFim. C870, C880 and C890 build
        /// their key from cnpj, codMod, nrSat, docIni and docFim, which does not include dtDoc.
        /// </summary>
        public static void RegistroC860(string cnpjC010, string codMod, int nrSat, DateTime dtDoc, int docIni, int docFim)
        {
            Layout.Registros.IncluirFilho("C860", "C010", new object[] { cnpjC010 }, codMod, nrSat, dtDoc, docIni, docFim);
        }

        public static void RegistroC870(string cnpjC010, string codModC860, int nrSatC860, int docIniC860, int docFimC860, int cfop, decimal vlItem, string codItem, string cstPis, decimal vlBcPis, decimal aliqPis, decimal vlPis, string cstCofins, decimal vlBcCofins, decimal aliqCofins, decimal vlCofins, string codCta)
        {
            Layout.Registros.IncluirFilho("C870", "C860", new object[] { cnpjC010, codModC860, nrSatC860, docIniC860, docFimC860 }, cfop, vlItem, codItem, cstPis, vlBcPis, aliqPis, vlPis, cstCofins, vlBcCofins, aliqCofins, vlCofins, codCta);
        }

        /// <summary>
        /// codItem comes before cfop here, the reverse of C870, which passes cfop, vlItem, codItem.
        /// Layout.Registros receives the positions in the order given here.
        /// </summary>
        public static void RegistroC880(string cnpjC010, string codModC860, int nrSatC860, int docIniC860, int docFimC860, string codItem, int cfop, decimal vlItem, string cstPis, decimal quantBcPis, decimal aliqPisQuant, decimal vlPis, string cstCofins, decimal quantBcCofins, decimal aliqCofinsQuant, decimal vlCofins, string codCta)
        {
            Layout.Registros.IncluirFilho("C880", "C860", new object[] { cnpjC010, codModC860, nrSatC860, docIniC860, docFimC860 }, codItem, cfop, vlItem, cstPis, quantBcPis, aliqPisQuant, vlPis, cstCofins, quantBcCofins, aliqCofinsQuant, vlCofins, codCta);
        }

        /// <summary>
        /// The key matches C870 and C880, so all three name the same C860 by the same five values.
        /// </summary>
        public static void RegistroC890(string cnpjC010, string codModC860, int nrSatC860, int docIniC860, int docFimC860, string numProc, int indProc)
        {
            Layout.Registros.IncluirFilho("C890", "C860", new object[] { cnpjC010, codModC860, nrSatC860, docIniC860, docFimC860 }, numProc, indProc);
        }
    }
}
