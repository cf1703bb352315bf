using Quarezo.Sped.Contribuicoes;
using System;
using System.Windows.Forms;

namespace Quarezo
{
    public partial class Clarion
    {
        public partial class SpedContribuicoes
        {
            /// <summary>
            /// Takes the C860 key (codModC860, nrSatC860, docIniC860, docFimC860) plus per-item PIS
            /// and COFINS figures on value bases. vlPis is not recomputed from vlBcPis and aliqPis;
            /// all three are passed as given. Because those three share the decimal type, a
            /// reordered positional call still compiles, so named arguments are the practical guard
            /// when editing calls.
            /// </summary>
            public void BlocoCRegC870(string cnpjC010, string codModC860, int nrSatC860, int docIniC860, int docFimC860, int cfop, decimal vlItem, string codItem, string cstPis, decimal vlBcPis, decimal aliqPis, decimal vlPis, string cstCofins, decimal vlBcCofins, decimal aliqCofins, decimal vlCofins, string codCta)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC870(cnpjC010, codModC860, nrSatC860, docIniC860, docFimC860, cfop, vlItem, codItem, cstPis, vlBcPis, aliqPis, vlPis, cstCofins, vlBcCofins, aliqCofins, vlCofins, codCta);
            }

            /// <summary>
            /// C880 puts codItem before cfop, the reverse of BlocoCRegC870. Since one is a string
            /// and the other an int, mixing them up positionally is a compile error. Its PIS and
            /// COFINS bases are quantities (quantBcPis, aliqPisQuant) rather than monetary values,
            /// and they are forwarded as given.
            /// </summary>
            public void BlocoCRegC880(string cnpjC010, string codModC860, int nrSatC860, int docIniC860, int docFimC860, string codItem, int cfop, decimal vlItem, string cstPis, decimal quantBcPis, decimal aliqPisQuant, decimal vlPis, string cstCofins, decimal quantBcCofins, decimal aliqCofinsQuant, decimal vlCofins, string codCta)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC880(cnpjC010, codModC860, nrSatC860, docIniC860, docFimC860, codItem, cfop, vlItem, cstPis, quantBcPis, aliqPisQuant, vlPis, cstCofins, quantBcCofins, aliqCofinsQuant, vlCofins, codCta);
            }

            /// <summary>
            /// Attaches a process reference (numProc, indProc) to a C860 range identified by the
            /// same four C860 key values that the C870 and C880 methods take; no lookup or
            /// existence check happens here.
            /// </summary>
            public void BlocoCRegC890(string cnpjC010, string codModC860, int nrSatC860, int docIniC860, int docFimC860, string numProc, int indProc)
            {
                Sped.Contribuicoes.RegistrosBlocoC.RegistroC890(cnpjC010, codModC860, nrSatC860, docIniC860, docFimC860, numProc, indProc);
            }

            /// <summary>
            /// Opens block D and takes no data, so calling it more than once simply repeats the
            /// call to RegistroD001, with whatever effect that has there.
            /// </summary>
            public void BlocoDRegD001()
            {
                Sped.Contribuicoes.RegistrosBlocoD.RegistroD001();
            }

            /// <summary>
            /// Supplies the establishment CNPJ for block D; the cnpjD010 parameter of the later D
            /// methods carries the same kind of value, passed on unchanged.
            /// </summary>
            public void BlocoDRegD010(string cnpj)
            {
                Sped.Contribuicoes.RegistrosBlocoD.RegistroD010(cnpj);
            }

            /// <summary>
            /// D100 takes indOper and indEmit as strings, while BlocoDRegD500 takes its fields of
            /// the same names as int, so code moved between the two needs a conversion. The two
            /// DateTime values and the eight decimals are forwarded untouched, with no check
            /// relating dtAp to dtDoc.
            /// </summary>
            public void BlocoDRegD100(string cnpjD010, string indOper, string indEmit, string codPart, string codMod, string codSit, string ser, string sub, int numDoc, string chvCte, DateTime dtDoc, DateTime dtAp, int tpCtE, string chvCteRef, decimal vlDoc, decimal vlDesc, string indFrt, decimal vlServ, decimal vlBcIcms, decimal vlIcms, decimal vlNt, string codInf, string codCta)
            {
                Sped.Contribuicoes.RegistrosBlocoD.RegistroD100(cnpjD010, indOper, indEmit, codPart, codMod, codSit, ser, sub, numDoc, chvCte, dtDoc, dtAp, tpCtE, chvCteRef, vlDoc, vlDesc, indFrt, vlServ, vlBcIcms, vlIcms, vlNt, codInf, codCta);
            }

            /// <summary>
            /// The nine parameters suffixed D100 repeat BlocoDRegD100's leading fields, indOper
            /// through numDoc, next to cnpjD010; the rest describe one PIS line. vlItem, vlBcPis,
            /// aliqPis and vlPis are all decimal, so a positional reorder compiles without notice.
            /// </summary>
            public void BlocoDRegD101(string cnpjD010, string indOperD100, string indEmitD100, string codPartD100, string codModD100, string codSitD100, string serD100, string subD100, int numDocD100, int indNatFrt, decimal vlItem, string cstPis, string natBcCred, decimal vlBcPis, decimal aliqPis, decimal vlPis, string codCta)
            {
                Sped.Contribuicoes.RegistrosBlocoD.RegistroD101(cnpjD010, indOperD100, indEmitD100, codPartD100, codModD100, codSitD100, serD100, subD100, numDocD100, indNatFrt, vlItem, cstPis, natBcCred, vlBcPis, aliqPis, vlPis, codCta);
            }

            /// <summary>
            /// Uses the same D100 key as BlocoDRegD101, followed by the COFINS counterpart of its
            /// fields in identical positions, so the two calls differ only in the tax they
            /// describe.
            /// </summary>
            public void BlocoDRegD105(string cnpjD010, string indOperD100, string indEmitD100, string codPartD100, string codModD100, string codSitD100, string serD100, string subD100, int numDocD100, int indNatFrt, decimal vlItem, string cstCofins, string natBcCred, decimal vlBcCofins, decimal aliqCofins, decimal vlCofins, string codCta)
            {
                Sped.Contribuicoes.RegistrosBlocoD.RegistroD105(cnpjD010, indOperD100, indEmitD100, codPartD100, codModD100, codSitD100, serD100, subD100, numDocD100, indNatFrt, vlItem, cstCofins, natBcCred, vlBcCofins, aliqCofins, vlCofins, codCta);
            }

            /// <summary>
            /// Links a process number to the D100 document named by the same nine key values, with
            /// indProc passed as an int.
            /// </summary>
            public void BlocoDRegD111(string cnpjD010, string indOperD100, string indEmitD100, string codPartD100, string codModD100, string codSitD100, string serD100, string subD100, int numDocD100, string numProc, int indProc)
            {
                Sped.Contribuicoes.RegistrosBlocoD.RegistroD111(cnpjD010, indOperD100, indEmitD100, codPartD100, codModD100, codSitD100, serD100, subD100, numDocD100, numProc, indProc);
            }

            /// <summary>
            /// D200 covers a consolidated document range numDocIni to numDocFin; nothing here
            /// checks that the first number does not exceed the last or that cfop lies in any
            /// range.
            /// </summary>
            public void BlocoDRegD200(string cnpjD010, string codMod, string codSit, string ser, string sub, int numDocIni, int numDocFin, int cfop, DateTime dtRef, decimal vlDoc, decimal vlDesc)
            {
                Sped.Contribuicoes.RegistrosBlocoD.RegistroD200(cnpjD010, codMod, codSit, ser, sub, numDocIni, numDocFin, cfop, dtRef, vlDoc, vlDesc);
            }

            /// <summary>
            /// Points at its parent through cnpjD010 and the eight D200 key fields codModD200
            /// through cfopD200, then one PIS line. Here cstPis precedes vlItem, unlike
            /// BlocoDRegD101, where vlItem comes first.
            /// </summary>
            public void BlocoDRegD201(string cnpjD010, string codModD200, string codSitD200, string serD200, string subD200, int numDocIniD200, int numDocFinD200, int cfopD200, string cstPis, decimal vlItem, decimal vlBcPis, decimal aliqPis, decimal vlPis, string codCta)
            {
                Sped.Contribuicoes.RegistrosBlocoD.RegistroD201(cnpjD010, codModD200, codSitD200, serD200, subD200, numDocIniD200, numDocFinD200, cfopD200, cstPis, vlItem, vlBcPis, aliqPis, vlPis, codCta);
            }

            /// <summary>
            /// COFINS twin of BlocoDRegD201, with the same key and field order.
            /// </summary>
            public void BlocoDRegD205(string cnpjD010, string codModD200, string codSitD200, string serD200, string subD200, int numDocIniD200, int numDocFinD200, int cfopD200, string cstCofins, decimal vlItem, decimal vlBcCofins, decimal aliqCofins, decimal vlCofins, string codCta)
            {
                Sped.Contribuicoes.RegistrosBlocoD.RegistroD205(cnpjD010, codModD200, codSitD200, serD200, subD200, numDocIniD200, numDocFinD200, cfopD200, cstCofins, vlItem, vlBcCofins, aliqCofins, vlCofins, codCta);
            }

            /// <summary>
            /// Process reference for the D200 range identified by the same key as BlocoDRegD201.
            /// </summary>
            public void BlocoDRegD209(string cnpjD010, string codModD200, string codSitD200, string serD200, string subD200, int numDocIniD200, int numDocFinD200, int cfopD200, string numProc, int indProc)
            {
                Sped.Contribuicoes.RegistrosBlocoD.RegistroD209(cnpjD010, codModD200, codSitD200, serD200, subD200, numDocIniD200, numDocFinD200, cfopD200, numProc, indProc);
            }

            /// <summary>
            /// D300 has no codSit parameter, unlike D200, and carries the PIS and COFINS fields in
            /// the same call. All nineteen values go through in order.
            /// </summary>
            public void BlocoDRegD300(string cnpjD010, string codMod, string ser, string sub, int numDocIni, int numDocFin, int cfop, DateTime dtRef, decimal vlDoc, decimal vlDesc, string cstPis, decimal vlBcPis, decimal aliqPis, decimal vlPis, string cstCofins, decimal vlBcCofins, decimal aliqCofins, decimal vlCofins, string codCta)
            {
                Sped.Contribuicoes.RegistrosBlocoD.RegistroD300(cnpjD010, codMod, ser, sub, numDocIni, numDocFin, cfop, dtRef, vlDoc, vlDesc, cstPis, vlBcPis, aliqPis, vlPis, cstCofins, vlBcCofins, aliqCofins, vlCofins, codCta);
            }

            /// <summary>
            /// Its key is the seven D300 fields codModD300 through cfopD300, matching
            /// BlocoDRegD300's leading parameters without the date and amounts.
            /// </summary>
            public void BlocoDRegD309(string cnpjD010, string codModD300, string serD300, string subD300, int numDocIniD300, int numDocFinD300, int cfopD300, string numProc, int indProc)
            {
                Sped.Contribuicoes.RegistrosBlocoD.RegistroD309(cnpjD010, codModD300, serD300, subD300, numDocIniD300, numDocFinD300, cfopD300, numProc, indProc);
            }

            /// <summary>
            /// D350 takes both value-based fields (vlBcPis, aliqPis) and quantity-based fields
            /// (quantBcPis, aliqPisQuant) for each tax. This wrapper does not choose between them,
            /// so a caller using one basis still passes a value for the other, and that value
            /// reaches RegistroD350 unchanged.
            /// </summary>
            public void BlocoDRegD350(string cnpjD010, string codMod, string ecfMod, string ecfFab, DateTime dtDoc, int cro, int crz, int numCooFin, decimal gtFin, decimal vlBrt, string cstPis, decimal vlBcPis, decimal aliqPis, decimal quantBcPis, decimal aliqPisQuant, decimal vlPis, string cstCofins, decimal vlBcCofins, decimal aliqCofins, decimal quantBcCofins, decimal aliqCofinsQuant, decimal vlCofins, string codCta)
            {
                Sped.Contribuicoes.RegistrosBlocoD.RegistroD350(cnpjD010, codMod, ecfMod, ecfFab, dtDoc, cro, crz, numCooFin, gtFin, vlBrt, cstPis, vlBcPis, aliqPis, quantBcPis, aliqPisQuant, vlPis, cstCofins, vlBcCofins, aliqCofins, quantBcCofins, aliqCofinsQuant, vlCofins, codCta);
            }

            /// <summary>
            /// Identifies its D350 parent by codMod, ecfMod, ecfFab, dtDoc, cro and crz; numCooFin,
            /// gtFin and the amounts are not part of that key.
            /// </summary>
            public void BlocoDRegD359(string cnpjD010, string codModD350, string ecfModD350, string ecfFabD350, DateTime dtDocD350, int croD350, int crzD350, string numProc, int indProc)
            {
                Sped.Contribuicoes.RegistrosBlocoD.RegistroD359(cnpjD010, codModD350, ecfModD350, ecfFabD350, dtDocD350, croD350, crzD350, numProc, indProc);
            }

            /// <summary>
            /// D500 takes indOper and indEmit as int, where BlocoDRegD100 uses strings. It has
            /// vlPis and vlCofins as plain amounts with no CST or rate parameters; those appear in
            /// BlocoDRegD501 and BlocoDRegD505 instead.
            /// </summary>
            public void BlocoDRegD500(string cnpjD010, int indOper, int indEmit, string codPart, string codMod, string codSit, string ser, string sub, int numDoc, DateTime dtDoc, DateTime dtAp, decimal vlDoc, decimal vlDesc, decimal vlServ, decimal vlServNt, decimal vlTerc, decimal vlDa, decimal vlBcIcms, decimal vlIcms, string codInf, decimal vlPis, decimal vlCofins)
            {
                Sped.Contribuicoes.RegistrosBlocoD.RegistroD500(cnpjD010, indOper, indEmit, codPart, codMod, codSit, ser, sub, numDoc, dtDoc, dtAp, vlDoc, vlDesc, vlServ, vlServNt, vlTerc, vlDa, vlBcIcms, vlIcms, codInf, vlPis, vlCofins);
            }

            /// <summary>
            /// Takes the nine-field D500 key with the int indicators, then one PIS line. natBcCred
            /// sits between vlItem and vlBcPis here, while BlocoDRegD101 places it right after
            /// cstPis.
            /// </summary>
            public void BlocoDRegD501(string cnpjD010, int indOperD500, int indEmitD500, string codPartD500, string codModD500, string codSitD500, string serD500, string subD500, int numDocD500, string cstPis, decimal vlItem, string natBcCred, decimal vlBcPis, decimal aliqPis, decimal vlPis, string codCta)
            {
                Sped.Contribuicoes.RegistrosBlocoD.RegistroD501(cnpjD010, indOperD500, indEmitD500, codPartD500, codModD500, codSitD500, serD500, subD500, numDocD500, cstPis, vlItem, natBcCred, vlBcPis, aliqPis, vlPis, codCta);
            }

            /// <summary>
            /// COFINS counterpart of BlocoDRegD501, with the same key and field order.
            /// </summary>
            public void BlocoDRegD505(string cnpjD010, int indOperD500, int indEmitD500, string codPartD500, string codModD500, string codSitD500, string serD500, string subD500, int numDocD500, string cstCofins, decimal vlItem, string natBcCred, decimal vlBcCofins, decimal aliqCofins, decimal vlCofins, string codCta)
            {
                Sped.Contribuicoes.RegistrosBlocoD.RegistroD505(cnpjD010, indOperD500, indEmitD500, codPartD500, codModD500, codSitD500, serD500, subD500, numDocD500, cstCofins, vlItem, natBcCred, vlBcCofins, aliqCofins, vlCofins, codCta);
            }

            /// <summary>
            /// Process reference for the D500 document identified by the same nine key values.
            /// </summary>
            public void BlocoDRegD509(string cnpjD010, int indOperD500, int indEmitD500, string codPartD500, string codModD500, string codSitD500, string serD500, string subD500, int numDocD500, string numProc, int indProc)
            {
                Sped.Contribuicoes.RegistrosBlocoD.RegistroD509(cnpjD010, indOperD500, indEmitD500, codPartD500, codModD500, codSitD500, serD500, subD500, numDocD500, numProc, indProc);
            }

            /// <summary>
            /// D600 describes a period from dtDocIni to dtDocFin with a count qtdCons and an int
            /// codMun. All nineteen values are forwarded as given, without checking that the dates
            /// are in order.
            /// </summary>
            public void BlocoDRegD600(string cnpjD010, string codMod, int codMun, string ser, string sub, int indRec, int qtdCons, DateTime dtDocIni, DateTime dtDocFin, decimal vlDoc, decimal vlDesc, decimal vlServ, decimal vlServNt, decimal vlTerc, decimal vlDa, decimal vlBcIcms, decimal vlIcms, decimal vlPis, decimal vlCofins)
            {
                Sped.Contribuicoes.RegistrosBlocoD.RegistroD600(cnpjD010, codMod, codMun, ser, sub, indRec, qtdCons, dtDocIni, dtDocFin, vlDoc, vlDesc, vlServ, vlServNt, vlTerc, vlDa, vlBcIcms, vlIcms, vlPis, vlCofins);
            }

            /// <summary>
            /// The D600 key leaves out qtdCons and the amounts. It is made of codModD600,
            /// codMunD600, serD600, subD600, indRecD600 and the two period dates, and codClass and
            /// vlDesc come before the PIS fields.
            /// </summary>
            public void BlocoDRegD601(string cnpjD010, string codModD600, int codMunD600, string serD600, string subD600, int indRecD600, DateTime dtDocIniD600, DateTime dtDocFinD600, string codClass, decimal vlItem, decimal vlDesc, string cstPis, decimal vlBcPis, decimal aliqPis, decimal vlPis, string codCta)
            {
                Sped.Contribuicoes.RegistrosBlocoD.RegistroD601(cnpjD010, codModD600, codMunD600, serD600, subD600, indRecD600, dtDocIniD600, dtDocFinD600, codClass, vlItem, vlDesc, cstPis, vlBcPis, aliqPis, vlPis, codCta);
            }

            /// <summary>
            /// COFINS twin of BlocoDRegD601, with the same key and order.
            /// </summary>
            public void BlocoDRegD605(string cnpjD010, string codModD600, int codMunD600, string serD600, string subD600, int indRecD600, DateTime dtDocIniD600, DateTime dtDocFinD600, string codClass, decimal vlItem, decimal vlDesc, string cstCofins, decimal vlBcCofins, decimal aliqCofins, decimal vlCofins, string codCta)
            {
                Sped.Contribuicoes.RegistrosBlocoD.RegistroD605(cnpjD010, codModD600, codMunD600, serD600, subD600, indRecD600, dtDocIniD600, dtDocFinD600, codClass, vlItem, vlDesc, cstCofins, vlBcCofins, aliqCofins, vlCofins, codCta);
            }

            /// <summary>
            /// Process reference against the same eight-field D600 key.
            /// </summary>
            public void BlocoDRegD609(string cnpjD010, string codModD600, int codMunD600, string serD600, string subD600, int indRecD600, DateTime dtDocIniD600, DateTime dtDocFinD600, string numProc, int indProc)
            {
                Sped.Contribuicoes.RegistrosBlocoD.RegistroD609(cnpjD010, codModD600, codMunD600, serD600, subD600, indRecD600, dtDocIniD600, dtDocFinD600, numProc, indProc);
            }

            /// <summary>
            /// Opens block F with no arguments.
            /// </summary>
            public void BlocoFRegF001()
            {
                Sped.Contribuicoes.RegistrosBlocoF.RegistroF001();
            }

            /// <summary>
            /// Sets the establishment CNPJ for block F, which the cnpjF010 parameter of the F
            /// methods below echoes.
            /// </summary>
            public void BlocoFRegF010(string cnpj)
            {
                Sped.Contribuicoes.RegistrosBlocoF.RegistroF010(cnpj);
            }

            /// <summary>
            /// F100 records a single operation with PIS and COFINS in one call. indOper and
            /// indOrigCred are ints, and natBcCred is a string placed after both tax groups rather
            /// than next to the CSTs.
            /// </summary>
            public void BlocoFRegF100(string cnpjF010, int indOper, string codPart, string codItem, DateTime dtOper, decimal vlOper, string cstPis, decimal vlBcPis, decimal aliqPis, decimal vlPis, string cstCofins, decimal vlBcCofins, decimal aliqCofins, decimal vlCofins, string natBcCred, int indOrigCred, string codCta, string codCcus, string descDocOper)
            {
                Sped.Contribuicoes.RegistrosBlocoF.RegistroF100(cnpjF010, indOper, codPart, codItem, dtOper, vlOper, cstPis, vlBcPis, aliqPis, vlPis, cstCofins, vlBcCofins, aliqCofins, vlCofins, natBcCred, indOrigCred, codCta, codCcus, descDocOper);
            }

            /// <summary>
            /// F111 has no indProc parameter, unlike the other process-reference methods in this
            /// class. Its F100 key is indOper, codPart, codItem and dtOper.
            /// </summary>
            public void BlocoFRegF111(string cnpjF010, int indOperF100, string codPartF100, string codItemF100, DateTime dtOperF100, string numProc)
            {
                Sped.Contribuicoes.RegistrosBlocoF.RegistroF111(cnpjF010, indOperF100, codPartF100, codItemF100, dtOperF100, numProc);
            }

            /// <summary>
            /// The four leading fields natBcCred, identBemImob, indOrigCred and indUtilBemImob
            /// reappear suffixed in BlocoFRegF129. vlOperDeps and parcOperNaoBcCred come before the
            /// PIS and COFINS groups.
            /// </summary>
            public void BlocoFRegF120(string cnpjF010, string natBcCred, string identBemImob, int indOrigCred, int indUtilBemImob, decimal vlOperDeps, decimal parcOperNaoBcCred, string cstPis, decimal vlBcPis, decimal aliqPis, decimal vlPis, string cstCofins, decimal vlBcCofins, decimal aliqCofins, decimal vlCofins, string codCta, string codCcus, string descBemImob)
            {
                Sped.Contribuicoes.RegistrosBlocoF.RegistroF120(cnpjF010, natBcCred, identBemImob, indOrigCred, indUtilBemImob, vlOperDeps, parcOperNaoBcCred, cstPis, vlBcPis, aliqPis, vlPis, cstCofins, vlBcCofins, aliqCofins, vlCofins, codCta, codCcus, descBemImob);
            }

            /// <summary>
            /// Process reference keyed by the four leading F120 fields plus cnpjF010.
            /// </summary>
            public void BlocoFRegF129(string cnpjF010, string natBcCredF120, string identBemImobF120, int indOrigCredF120, int indUtilBemImobF120, string numProc, int indProc)
            {
                Sped.Contribuicoes.RegistrosBlocoF.RegistroF129(cnpjF010, natBcCredF120, identBemImobF120, indOrigCredF120, indUtilBemImobF120, numProc, indProc);
            }

            /// <summary>
            /// F130 shares F120's four leading key fields and adds mesOperAquis as a string, which
            /// BlocoFRegF139 also carries in its key. indNrParc is an int.
            /// </summary>
            public void BlocoFRegF130(string cnpjF010, string natBcCred, string identBemImob, int indOrigCred, int indUtilBemImob, string mesOperAquis, decimal vlOperAquis, decimal parcOperNaoBcCred, decimal vlBcCred, int indNrParc, string cstPis, decimal vlBcPis, decimal aliqPis, decimal vlPis, string cstCofins, decimal vlBcCofins, decimal aliqCofins, decimal vlCofins, string codCta, string codCcus, string descBemImob)
            {
                Sped.Contribuicoes.RegistrosBlocoF.RegistroF130(cnpjF010, natBcCred, identBemImob, indOrigCred, indUtilBemImob, mesOperAquis, vlOperAquis, parcOperNaoBcCred, vlBcCred, indNrParc, cstPis, vlBcPis, aliqPis, vlPis, cstCofins, vlBcCofins, aliqCofins, vlCofins, codCta, codCcus, descBemImob);
            }

            /// <summary>
            /// Takes the five-field F130 key, including mesOperAquisF130, plus the process number
            /// and indicator.
            /// </summary>
            public void BlocoFRegF139(string cnpjF010, string natBcCredF130, string identBemImobF130, int indOrigCredF130, int indUtilBemImobF130, string mesOperAquisF130, string numProc, int indProc)
            {
                Sped.Contribuicoes.RegistrosBlocoF.RegistroF139(cnpjF010, natBcCredF130, identBemImobF130, indOrigCredF130, indUtilBemImobF130, mesOperAquisF130, numProc, indProc);
            }

            /// <summary>
            /// F150 takes four stock figures and, for each tax, only a CST, a rate and a credit
            /// amount, with no separate base per tax. descEst comes just before codCta.
            /// </summary>
            public void BlocoFRegF150(string cnpjF010, string natBcCred, decimal vlTotEst, decimal estImp, decimal vlBcEst, decimal vlBcMenEst, string cstPis, decimal aliqPis, decimal vlCredPis, string cstCofins, decimal aliqCofins, decimal vlCredCofins, string descEst, string codCta)
            {
                Sped.Contribuicoes.RegistrosBlocoF.RegistroF150(cnpjF010, natBcCred, vlTotEst, estImp, vlBcEst, vlBcMenEst, cstPis, aliqPis, vlCredPis, cstCofins, aliqCofins, vlCredCofins, descEst, codCta);
            }

            /// <summary>
            /// The fields F200's children repeat are indOper, unidImob, identEmp, numCont,
            /// cpfCnpjAdqu and dtOper. descUnidImob sits among them but is not repeated in
            /// BlocoFRegF205, F210 or F211, and percRecReceb and indNatEmp follow the tax groups.
            /// </summary>
            public void BlocoFRegF200(string cnpjF010, string indOper, string unidImob, string identEmp, string descUnidImob, string numCont, string cpfCnpjAdqu, DateTime dtOper, decimal vlTotVend, decimal vlRecAcum, decimal vlTotRec, string cstPis, decimal vlBcPis, decimal aliqPis, decimal vlPis, string cstCofins, decimal vlBcCofins, decimal aliqCofins, decimal vlCofins, decimal percRecReceb, int indNatEmp, string infComp)
            {
                Sped.Contribuicoes.RegistrosBlocoF.RegistroF200(cnpjF010, indOper, unidImob, identEmp, descUnidImob, numCont, cpfCnpjAdqu, dtOper, vlTotVend, vlRecAcum, vlTotRec, cstPis, vlBcPis, aliqPis, vlPis, cstCofins, vlBcCofins, aliqCofins, vlCofins, percRecReceb, indNatEmp, infComp);
            }

            /// <summary>
            /// Takes twenty-four parameters, fifteen of them decimals: five cost figures, then five
            /// after cstPis and five after cstCofins. Since these share one type, a shifted
            /// positional argument still compiles, so named arguments are the practical guard when
            /// editing calls.
            /// </summary>
            public void BlocoFRegF205(string cnpjF010, string indOperF200, string unidImobF200, string identEmpF200, string numContF200, string cpfCnpjAdquF200, DateTime dtOperF200, decimal vlCusIncAcumAnt, decimal vlCusIncPerEsc, decimal vlCusIncAcum, decimal vlExcBcCusIncAcum, decimal vlBcCusInc, string cstPis, decimal aliqPis, decimal vlCredPisAcum, decimal vlCredPisDescAnt, decimal vlCredPisDesc, decimal vlCredPisDescFut, string cstCofins, decimal aliqCofins, decimal vlCredCofinsAcum, decimal vlCredCofinsDescAnt, decimal vlCredCofinsDesc, decimal vlCredCofinsDescFut)
            {
                Sped.Contribuicoes.RegistrosBlocoF.RegistroF205(cnpjF010, indOperF200, unidImobF200, identEmpF200, numContF200, cpfCnpjAdquF200, dtOperF200, vlCusIncAcumAnt, vlCusIncPerEsc, vlCusIncAcum, vlExcBcCusIncAcum, vlBcCusInc, cstPis, aliqPis, vlCredPisAcum, vlCredPisDescAnt, vlCredPisDesc, vlCredPisDescFut, cstCofins, aliqCofins, vlCredCofinsAcum, vlCredCofinsDescAnt, vlCredCofinsDesc, vlCredCofinsDescFut);
            }

            /// <summary>
            /// Uses the same six-field F200 key as BlocoFRegF205, followed by four cost figures
            /// and, for each tax, a CST, a rate and one amount.
            /// </summary>
            public void BlocoFRegF210(string cnpjF010, string indOperF200, string unidImobF200, string identEmpF200, string numContF200, string cpfCnpjAdquF200, DateTime dtOperF200, decimal vlCusOrc, decimal vlExc, decimal vlCusOrcAju, decimal vlBcCred, string cstPis, decimal aliqPis, decimal vlCredPisUtil, string cstCofins, decimal aliqCofins, decimal vlCredCofinsUtil)
            {
                Sped.Contribuicoes.RegistrosBlocoF.RegistroF210(cnpjF010, indOperF200, unidImobF200, identEmpF200, numContF200, cpfCnpjAdquF200, dtOperF200, vlCusOrc, vlExc, vlCusOrcAju, vlBcCred, cstPis, aliqPis, vlCredPisUtil, cstCofins, aliqCofins, vlCredCofinsUtil);
            }

            /// <summary>
            /// Process reference keyed by the six F200 fields.
            /// </summary>
            public void BlocoFRegF211(string cnpjF010, string indOperF200, string unidImobF200, string identEmpF200, string numContF200, string cpfCnpjAdquF200, DateTime dtOperF200, string numProc, int indProc)
            {
                Sped.Contribuicoes.RegistrosBlocoF.RegistroF211(cnpjF010, indOperF200, unidImobF200, identEmpF200, numContF200, cpfCnpjAdquF200, dtOperF200, numProc, indProc);
            }

            /// <summary>
            /// F500 places codMod and cfop near the end, after both tax groups. Those two and the
            /// two CSTs reappear as the key of BlocoFRegF509.
            /// </summary>
            public void BlocoFRegF500(string cnpjF010, decimal vlRecCaixa, string cstPis, decimal vlDescPis, decimal vlBcPis, decimal aliqPis, decimal vlPis, string cstCofins, decimal vlDescCofins, decimal vlBcCofins, decimal aliqCofins, decimal vlCofins, string codMod, int cfop, string codCta, string infoCompl)
            {
                Sped.Contribuicoes.RegistrosBlocoF.RegistroF500(cnpjF010, vlRecCaixa, cstPis, vlDescPis, vlBcPis, aliqPis, vlPis, cstCofins, vlDescCofins, vlBcCofins, aliqCofins, vlCofins, codMod, cfop, codCta, infoCompl);
            }

            /// <summary>
            /// The key is codModF500, cfopF500, cstPisF500 and cstCofinsF500 with cnpjF010; the
            /// amounts are not part of it.
            /// </summary>
            public void BlocoFRegF509(string cnpjF010, string codModF500, int cfopF500, string cstPisF500, string cstCofinsF500, string numProc, int indProc)
            {
                Sped.Contribuicoes.RegistrosBlocoF.RegistroF509(cnpjF010, codModF500, cfopF500, cstPisF500, cstCofinsF500, numProc, indProc);
            }

            /// <summary>
            /// Quantity-based variant of BlocoFRegF500, in the same positions, with quantBc and
            /// aliqQuant fields replacing vlBc and aliq for each tax.
            /// </summary>
            public void BlocoFRegF510(string cnpjF010, decimal vlRecCaixa, string cstPis, decimal vlDescPis, decimal quantBcPis, decimal aliqPisQuant, decimal vlPis, string cstCofins, decimal vlDescCofins, decimal quantBcCofins, decimal aliqCofinsQuant, decimal vlCofins, string codMod, int cfop, string codCta, string infoCompl)
            {
                Sped.Contribuicoes.RegistrosBlocoF.RegistroF510(cnpjF010, vlRecCaixa, cstPis, vlDescPis, quantBcPis, aliqPisQuant, vlPis, cstCofins, vlDescCofins, quantBcCofins, aliqCofinsQuant, vlCofins, codMod, cfop, codCta, infoCompl);
            }

            /// <summary>
            /// Uses the same four-field key shape as BlocoFRegF509, taken from the F510 call.
            /// </summary>
            public void BlocoFRegF519(string cnpjF010, string codModF510, int cfopF510, string cstPisF510, string cstCofinsF510, string numProc, int indProc)
            {
                Sped.Contribuicoes.RegistrosBlocoF.RegistroF519(cnpjF010, codModF510, cfopF510, cstPisF510, cstCofinsF510, numProc, indProc);
            }

            /// <summary>
            /// F525 takes every field as a string, including vlRec and vlRecDet, so no decimal
            /// formatting or parsing happens in this wrapper.
            /// </summary>
            public void BlocoFRegF525(string cnpjF010, string vlRec, string indRec, string cnpjCpf, string numDoc, string codItem, string vlRecDet, string cstPis, string cstCofins, string infoCompl, string codCta)
            {
                Sped.Contribuicoes.RegistrosBlocoF.RegistroF525(cnpjF010, vlRec, indRec, cnpjCpf, numDoc, codItem, vlRecDet, cstPis, cstCofins, infoCompl, codCta);
            }

            /// <summary>
            /// F550 matches BlocoFRegF500 position for position, with vlRecComp where vlRecCaixa
            /// was.
            /// </summary>
            public void BlocoFRegF550(string cnpjF010, decimal vlRecComp, string cstPis, decimal vlDescPis, decimal vlBcPis, decimal aliqPis, decimal vlPis, string cstCofins, decimal vlDescCofins, decimal vlBcCofins, decimal aliqCofins, decimal vlCofins, string codMod, int cfop, string codCta, string infoCompl)
            {
                Sped.Contribuicoes.RegistrosBlocoF.RegistroF550(cnpjF010, vlRecComp, cstPis, vlDescPis, vlBcPis, aliqPis, vlPis, cstCofins, vlDescCofins, vlBcCofins, aliqCofins, vlCofins, codMod, cfop, codCta, infoCompl);
            }

            /// <summary>
            /// Takes the four-field key from the F550 call, with the same shape as BlocoFRegF509.
            /// </summary>
            public void BlocoFRegF559(string cnpjF010, string codModF550, int cfopF550, string cstPisF550, string cstCofinsF550, string numProc, int indProc)
            {
                Sped.Contribuicoes.RegistrosBlocoF.RegistroF559(cnpjF010, codModF550, cfopF550, cstPisF550, cstCofinsF550, numProc, indProc);
            }

            /// <summary>
            /// Quantity-based counterpart of BlocoFRegF550. Here vlRecComp is a string, while
            /// BlocoFRegF550 takes it as decimal, and it is forwarded in that form.
            /// </summary>
            public void BlocoFRegF560(string cnpjF010, string vlRecComp, string cstPis, decimal vlDescPis, decimal quantBcPis, decimal aliqPisQuant, decimal vlPis, string cstCofins, decimal vlDescCofins, decimal quantBcCofins, decimal aliqCofinsQuant, decimal vlCofins, string codMod, int cfop, string codCta, string infoCompl)
            {
                Sped.Contribuicoes.RegistrosBlocoF.RegistroF560(cnpjF010, vlRecComp, cstPis, vlDescPis, quantBcPis, aliqPisQuant, vlPis, cstCofins, vlDescCofins, quantBcCofins, aliqCofinsQuant, vlCofins, codMod, cfop, codCta, infoCompl);
            }

            /// <summary>
            /// Forwards a four-field key (codMod, cfop and the two CSTs) plus numProc and indProc
            /// unchanged to RegistroF569.
            /// </summary>
            public void BlocoFRegF569(string cnpjF010, string codModF550, int cfopF550, string cstPisF550, string cstCofinsF550, string numProc, int indProc)
            {
                Sped.Contribuicoes.RegistrosBlocoF.RegistroF569(cnpjF010, codModF550, cfopF550, cstPisF550, cstCofinsF550, numProc, indProc);
            }

            /// <summary>
            /// F600 carries two CNPJ values, cnpjF010 for the establishment and a separate cnpj
            /// argument further down. Each goes through in its own position, and they are never
            /// compared here.
            /// </summary>
            public void BlocoFRegF600(string cnpjF010, string indNatRet, DateTime dtRet, decimal vlBcRet, decimal vlRet, string codRec, int indNatRec, string cnpj, decimal vlRetPis, decimal vlRetCofins, int indDec)
            {
                Sped.Contribuicoes.RegistrosBlocoF.RegistroF600(cnpjF010, indNatRet, dtRet, vlBcRet, vlRet, codRec, indNatRec, cnpj, vlRetPis, vlRetCofins, indDec);
            }

            /// <summary>
            /// F700 also takes cnpj apart from cnpjF010, with the PIS and COFINS deduction amounts
            /// placed before vlBcOper.
            /// </summary>
            public void BlocoFRegF700(string cnpjF010, string indOriDed, int indNatDed, decimal vlDedPis, decimal vlDedCofins, decimal vlBcOper, string cnpj, string infComp)
            {
                Sped.Contribuicoes.RegistrosBlocoF.RegistroF700(cnpjF010, indOriDed, indNatDed, vlDedPis, vlDedCofins, vlBcOper, cnpj, infComp);
            }

            /// <summary>
            /// F800 takes cnpjSuced alongside cnpjF010 and keeps paContCred and codCred as strings;
            /// all nine values are forwarded in order.
            /// </summary>
            public void BlocoFRegF800(string cnpjF010, string indNatEven, DateTime dtEven, string cnpjSuced, string paContCred, string codCred, decimal vlCredPis, decimal vlCredCofins, decimal perCredCis)
            {
                Sped.Contribuicoes.RegistrosBlocoF.RegistroF800(cnpjF010, indNatEven, dtEven, cnpjSuced, paContCred, codCred, vlCredPis, vlCredCofins, perCredCis);
            }

            public void BlocoIRegI001()
            {
                Sped.Contribuicoes.RegistrosBlocoI.RegistroI001();
            }

            public void BlocoIRegI010(string cnpj)
            {
                Sped.Contribuicoes.RegistrosBlocoI.RegistroI010(cnpj);
            }

            /// <summary>
            /// I100 uses one cstPisCofins for both taxes instead of separate CSTs. That value
            /// becomes the key that BlocoIRegI199 through BlocoIRegI399 repeat as cstPisCofinsI100.
            /// </summary>
            public void BlocoIRegI100(string cnpjI010, decimal vlRec, string cstPisCofins, decimal vlTotDedGer, decimal vlTotDedEsp, decimal vlBcPis, decimal aliqPis, decimal vlPis, decimal vlBcCofins, decimal aliqCofins, decimal vlCofins, string infoCompl)
            {
                Sped.Contribuicoes.RegistrosBlocoI.RegistroI100(cnpjI010, vlRec, cstPisCofins, vlTotDedGer, vlTotDedEsp, vlBcPis, aliqPis, vlPis, vlBcCofins, aliqCofins, vlCofins, infoCompl);
            }

            /// <summary>
            /// Here indProc is a string, while the other process-reference methods in this class
            /// take it as int; the value is forwarded as received.
            /// </summary>
            public void BlocoIRegI199(string cnpjI010, string cstPisCofinsI100, string numProc, string indProc)
            {
                Sped.Contribuicoes.RegistrosBlocoI.RegistroI199(cnpjI010, cstPisCofinsI100, numProc, indProc);
            }

            /// <summary>
            /// I200 adds numCampo and codDet to the I100 CST to form the key its children repeat;
            /// detValor is its only amount.
            /// </summary>
            public void BlocoIRegI200(string cnpjI010, string cstPisCofinsI100, string numCampo, string codDet, decimal detValor, string codCta, string infoCompl)
            {
                Sped.Contribuicoes.RegistrosBlocoI.RegistroI200(cnpjI010, cstPisCofinsI100, numCampo, codDet, detValor, codCta, infoCompl);
            }

            /// <summary>
            /// Process reference keyed by the I100 CST plus numCampoI200 and codDetI200.
            /// </summary>
            public void BlocoIRegI299(string cnpjI010, string cstPisCofinsI100, string numCampoI200, string codDetI200, string numProc, int indProc)
            {
                Sped.Contribuicoes.RegistrosBlocoI.RegistroI299(cnpjI010, cstPisCofinsI100, numCampoI200, codDetI200, numProc, indProc);
            }

            /// <summary>
            /// I300 extends the I200 key with codComp, giving a three-level chain: cstPisCofins,
            /// then numCampo and codDet, then codComp.
            /// </summary>
            public void BlocoIRegI300(string cnpjI010, string cstPisCofinsI100, string numCampoI200, string codDetI200, string codComp, decimal detValor, string codCta, string infoCompl)
            {
                Sped.Contribuicoes.RegistrosBlocoI.RegistroI300(cnpjI010, cstPisCofinsI100, numCampoI200, codDetI200, codComp, detValor, codCta, infoCompl);
            }

            /// <summary>
            /// The deepest process reference here, keyed by all four of those fields and ending
            /// with codCompI300.
            /// </summary>
            public void BlocoIRegI399(string cnpjI010, string cstPisCofinsI100, string numCampoI200, string codDetI200, string codCompI300, string numProc, int indProc)
            {
                Sped.Contribuicoes.RegistrosBlocoI.RegistroI399(cnpjI010, cstPisCofinsI100, numCampoI200, codDetI200, codCompI300, numProc, indProc);
            }

            /// <summary>
            /// Opens block M with no arguments.
            /// </summary>
            public void BlocoMRegM001()
            {
                Sped.Contribuicoes.RegistrosBlocoM.RegistroM001();
            }

            public void BlocoMRegM100(string codCred, int indCredOri, decimal vlBcPis, decimal aliqPis, decimal quantBcPis, decimal aliqPisQuant, decimal vlCred, decimal vlAjusAcres, decimal vlAjusReduc, decimal vlCredDif, decimal vlCredDisp, int indDescCred, decimal vlCredDesc, decimal sldCred)
            {
                Sped.Contribuicoes.RegistrosBlocoM.RegistroM100(codCred, indCredOri, vlBcPis, aliqPis, quantBcPis, aliqPisQuant, vlCred, vlAjusAcres, vlAjusReduc, vlCredDif, vlCredDisp, indDescCred, vlCredDesc, sldCred);
            }
        }
    }
}
