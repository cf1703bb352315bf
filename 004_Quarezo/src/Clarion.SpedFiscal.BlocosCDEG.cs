/*
 * Collects the SPED Fiscal register calls for blocks C (C850 to C890), D, E and G into the
 * SpedFiscal partial class, one public method per register. Each method calls the same-numbered
 * method on RegistrosBlocoC, RegistrosBlocoD, RegistrosBlocoE or RegistrosBlocoG with its
 * arguments in the order it received them, and returns nothing. Nothing is validated, converted,
 * rounded or caught here, so nulls, defaults and out-of-range numbers reach those members as
 * given, and their exceptions reach the caller. Child-register methods repeat the key values of
 * their parent register as leading, suffixed parameters, and the caller must supply those
 * consistently. This layer keeps no state of its own and imposes no call order.
 */
using System;
using Quarezo.Sped.Fiscal;

namespace Quarezo
{
    public partial class Clarion
    {

        #region Sped_Fiscal

        public partial class SpedFiscal
        {
            #region BlocoC

            /// <summary>
            /// Takes one C850 line: codSitC800, numCfeC800, nrSatC800 and dtDocC800 repeat key
            /// values of the record this line belongs to, and the other seven carry cstIcms, cfop,
            /// aliqIcms, three decimal values and codObs. numCfeC800, nrSatC800, cstIcms and cfop
            /// are all int, so swapping any two of them at a call site still compiles. Only
            /// argument position keeps them apart.
            /// </summary>
            public void BlocoCRegC850(int codSitC800,
                                       int numCfeC800,
                                       int nrSatC800,
                                       DateTime dtDocC800,
                                       int cstIcms,
                                       int cfop,
                                       decimal aliqIcms,
                                       decimal vlOpr,
                                       decimal vlBcIcms,
                                       decimal vlIcms,
                                       string codObs)
            {
                // Hands all eleven arguments to RegistrosBlocoC.RegistroC850 in declared order,
                // with no checks and no rounding. A vlIcms of 12.345m arrives there as 12.345m,
                // and a null codObs arrives as null.
                RegistrosBlocoC.RegistroC850(codSitC800,
                                              numCfeC800,
                                              nrSatC800,
                                              dtDocC800,
                                              cstIcms,
                                              cfop,
                                              aliqIcms,
                                              vlOpr,
                                              vlBcIcms,
                                              vlIcms,
                                              codObs);
            }

            /// <summary>
            /// Takes the values that BlocoCRegC890 later repeats with a C860 suffix: codMod, nrSat,
            /// docIni and docFim. dtDoc is not among the values C890 repeats. docIni and docFim are
            /// plain ints with no ordering check, so a call with docIni 120 and docFim 100 goes
            /// through unchanged.
            /// </summary>
            public void BlocoCRegC860(string codMod,
                                       int nrSat,
                                       DateTime dtDoc,
                                       int docIni,
                                       int docFim)
            {
                // Forwards the five values to RegistrosBlocoC.RegistroC860 in the same order. Any
                // check that docIni does not exceed docFim would have to happen in that member or
                // in the caller.
                RegistrosBlocoC.RegistroC860(codMod,
                                              nrSat,
                                              dtDoc,
                                              docIni,
                                              docFim);
            }

            /// <summary>
            /// The first four parameters repeat the first, second, fourth and fifth arguments of
            /// BlocoCRegC860, in that order and without dtDoc. The last seven match the tail of
            /// BlocoCRegC850 in name, type and order, so a caller can fill both tails from the same
            /// totals. A change to one tail's order does not carry over to the other.
            /// </summary>
            public void BlocoCRegC890(string codModC860,
                                       int nrSatC860,
                                       int docIniC860,
                                       int docFimC860,
                                       int cstIcms,
                                       int cfop,
                                       decimal aliqIcms,
                                       decimal vlOpr,
                                       decimal vlBcIcms,
                                       decimal vlIcms,
                                       string codObs)
            {
                // Passes the eleven arguments through to RegistrosBlocoC.RegistroC890 unchanged.
                // Any exception it throws propagates, because nothing here catches it.
                RegistrosBlocoC.RegistroC890(codModC860,
                                              nrSatC860,
                                              docIniC860,
                                              docFimC860,
                                              cstIcms,
                                              cfop,
                                              aliqIcms,
                                              vlOpr,
                                              vlBcIcms,
                                              vlIcms,
                                              codObs);
            }

            #endregion BlocoC

            #region BlocoD

            /// <summary>
            /// Takes no input and only triggers RegistrosBlocoD.RegistroD001. Whatever that call
            /// records lives in that member, because this class keeps no fields of its own.
            /// </summary>
            public void BlocoDRegD001()
            {
                // Any exception thrown here reaches the caller directly.
                RegistrosBlocoD.RegistroD001();
            }

            /// <summary>
            /// Takes one D100 document header with 22 values. Six of them (indEmit, numDoc, codMod,
            /// ser, sub, codPart) come back with a D100 suffix as the leading keys of every D110 to
            /// D197 method in this file. Their order there differs: here codPart is third and
            /// numDoc is eighth, while each child method puts indEmitD100 first, numDocD100 second
            /// and codPartD100 sixth. Here ser, sub and codSit are strings, which differs from
            /// several later methods.
            /// </summary>
            public void BlocoDRegD100(string indOper,
                                       string indEmit,
                                       string codPart,
                                       string codMod,
                                       string codSit,
                                       string ser,
                                       string sub,
                                       int numDoc,
                                       string chvCte,
                                       DateTime dtDoc,
                                       DateTime dtAp,
                                       int tpCtE,
                                       string chvCteRef,
                                       decimal vlDoc,
                                       decimal vlDesc,
                                       string indFrt,
                                       decimal vlServ,
                                       decimal vlBcIcms,
                                       decimal vlIcms,
                                       decimal vlNt,
                                       string codInf,
                                       string codCta)
            {
                // Forwards all 22 arguments to RegistrosBlocoD.RegistroD100 in the declared order.
                // dtDoc and dtAp sit next to each other as DateTime values, and vlDoc through vlNt
                // form runs of decimals. A reordering among those compiles silently and sends
                // figures to the wrong position.
                RegistrosBlocoD.RegistroD100(indOper,
                                              indEmit,
                                              codPart,
                                              codMod,
                                              codSit,
                                              ser,
                                              sub,
                                              numDoc,
                                              chvCte,
                                              dtDoc,
                                              dtAp,
                                              tpCtE,
                                              chvCteRef,
                                              vlDoc,
                                              vlDesc,
                                              indFrt,
                                              vlServ,
                                              vlBcIcms,
                                              vlIcms,
                                              vlNt,
                                              codInf,
                                              codCta);
            }

            /// <summary>
            /// Adds one item line under a D100 header. The six D100-suffixed keys must carry the
            /// same values given to BlocoDRegD100. numItem comes back as numItemD110 in
            /// BlocoDRegD120, so the same item number has to be passed there.
            /// </summary>
            public void BlocoDRegD110(string indEmitD100,
                                       int numDocD100,
                                       string codModD100,
                                       string serD100,
                                       string subD100,
                                       string codPartD100,
                                       int numItem,
                                       string codItem,
                                       decimal vlServ,
                                       decimal vlOut)
            {
                // Forwards the ten arguments to RegistrosBlocoD.RegistroD110 as received. vlServ
                // and vlOut are adjacent decimals, so swapping them would not be caught at compile
                // time.
                RegistrosBlocoD.RegistroD110(indEmitD100,
                                              numDocD100,
                                              codModD100,
                                              serD100,
                                              subD100,
                                              codPartD100,
                                              numItem,
                                              codItem,
                                              vlServ,
                                              vlOut);
            }

            /// <summary>
            /// Carries the six D100 keys, numItemD110 from the matching D110 call, and this line's
            /// own values. codMunOrig and codMunDest are adjacent ints, and veicId and ufId are
            /// adjacent strings. Each pair can be swapped without a compile error.
            /// </summary>
            public void BlocoDRegD120(string indEmitD100,
                                       int numDocD100,
                                       string codModD100,
                                       string serD100,
                                       string subD100,
                                       string codPartD100,
                                       int numItemD110,
                                       int codMunOrig,
                                       int codMunDest,
                                       string veicId,
                                       string ufId)
            {
                // Passes the eleven arguments to RegistrosBlocoD.RegistroD120 unchanged. No lookup
                // checks that numItemD110 was actually sent through BlocoDRegD110 first.
                RegistrosBlocoD.RegistroD120(indEmitD100,
                                              numDocD100,
                                              codModD100,
                                              serD100,
                                              subD100,
                                              codPartD100,
                                              numItemD110,
                                              codMunOrig,
                                              codMunDest,
                                              veicId,
                                              ufId);
            }

            /// <summary>
            /// Takes the six D100 keys, then three participant and freight strings, two
            /// municipality ints, veicId, six decimal amounts and ufId. vlFrt is not derived from
            /// the other amounts: with vlLiqFrt 100 and vlPedg 5, the caller still chooses what
            /// vlFrt carries.
            /// </summary>
            public void BlocoDRegD130(string indEmitD100,
                                       int numDocD100,
                                       string codModD100,
                                       string serD100,
                                       string subD100,
                                       string codPartD100,
                                       string codPartConsg,
                                       string codPartRed,
                                       string indFrtRed,
                                       int codMunOrig,
                                       int codMunDest,
                                       string veicId,
                                       decimal vlLiqFrt,
                                       decimal vlSecCat,
                                       decimal vlDesp,
                                       decimal vlPedg,
                                       decimal vlOut,
                                       decimal vlFrt,
                                       string ufId)
            {
                // Forwards the nineteen arguments to RegistrosBlocoD.RegistroD130 in declared
                // order. No sum or rounding is applied to the six decimal amounts on the way.
                RegistrosBlocoD.RegistroD130(indEmitD100,
                                              numDocD100,
                                              codModD100,
                                              serD100,
                                              subD100,
                                              codPartD100,
                                              codPartConsg,
                                              codPartRed,
                                              indFrtRed,
                                              codMunOrig,
                                              codMunDest,
                                              veicId,
                                              vlLiqFrt,
                                              vlSecCat,
                                              vlDesp,
                                              vlPedg,
                                              vlOut,
                                              vlFrt,
                                              ufId);
            }

            /// <summary>
            /// Takes the six D100 keys, codPartConsg, the two municipality ints, three vehicle or
            /// navigation strings, the int viagem and six decimals ending in vlFrtMm. Like vlFrt in
            /// BlocoDRegD130, vlFrtBrt is taken as given and not summed here from vlFrtLiq,
            /// vlDespPort, vlDespCarDesc and vlOut.
            /// </summary>
            public void BlocoDRegD140(string indEmitD100,
                                       int numDocD100,
                                       string codModD100,
                                       string serD100,
                                       string subD100,
                                       string codPartD100,
                                       string codPartConsg,
                                       int codMunOrig,
                                       int codMunDest,
                                       string indVeic,
                                       string veicId,
                                       string indNav,
                                       int viagem,
                                       decimal vlFrtLiq,
                                       decimal vlDespPort,
                                       decimal vlDespCarDesc,
                                       decimal vlOut,
                                       decimal vlFrtBrt,
                                       decimal vlFrtMm)
            {
                // Hands the nineteen arguments to RegistrosBlocoD.RegistroD140 as received. viagem
                // of zero or a negative number passes through, because no range check happens
                // here.
                RegistrosBlocoD.RegistroD140(indEmitD100,
                                              numDocD100,
                                              codModD100,
                                              serD100,
                                              subD100,
                                              codPartD100,
                                              codPartConsg,
                                              codMunOrig,
                                              codMunDest,
                                              indVeic,
                                              veicId,
                                              indNav,
                                              viagem,
                                              vlFrtLiq,
                                              vlDespPort,
                                              vlDespCarDesc,
                                              vlOut,
                                              vlFrtBrt,
                                              vlFrtMm);
            }

            /// <summary>
            /// Takes the six D100 keys, the two municipality ints, veicId, the int viagem, indTfa
            /// and five decimals. vlPesoTx, vlTxTerr, vlTxRed, vlOut and vlTxAdv are consecutive
            /// decimals, so their order at the call site is the only thing keeping them apart.
            /// </summary>
            public void BlocoDRegD150(string indEmitD100,
                                       int numDocD100,
                                       string codModD100,
                                       string serD100,
                                       string subD100,
                                       string codPartD100,
                                       int codMunOrig,
                                       int codMunDest,
                                       string veicId,
                                       int viagem,
                                       string indTfa,
                                       decimal vlPesoTx,
                                       decimal vlTxTerr,
                                       decimal vlTxRed,
                                       decimal vlOut,
                                       decimal vlTxAdv)
            {
                // Forwards the sixteen arguments to RegistrosBlocoD.RegistroD150 unchanged, in the
                // same order.
                RegistrosBlocoD.RegistroD150(indEmitD100,
                                              numDocD100,
                                              codModD100,
                                              serD100,
                                              subD100,
                                              codPartD100,
                                              codMunOrig,
                                              codMunDest,
                                              veicId,
                                              viagem,
                                              indTfa,
                                              vlPesoTx,
                                              vlTxTerr,
                                              vlTxRed,
                                              vlOut,
                                              vlTxAdv);
            }

            /// <summary>
            /// Takes the six D100 keys, despacho, and sender and recipient groups: a cnpjCpf
            /// string, an ie string and a municipality int each. despacho is the string that
            /// BlocoDRegD161, BlocoDRegD162 and BlocoDRegD197 take in seventh position as
            /// despachoC160, so the same value must be passed there.
            /// </summary>
            public void BlocoDRegD160(string indEmitD100,
                                       int numDocD100,
                                       string codModD100,
                                       string serD100,
                                       string subD100,
                                       string codPartD100,
                                       string despacho,
                                       string cnpjCpfRem,
                                       string ieRem,
                                       int codMunOri,
                                       string cnpjCpfDest,
                                       string ieDest,
                                       int codMunDest)
            {
                // Passes the thirteen arguments to RegistrosBlocoD.RegistroD160 as received.
                // Within each group the cnpjCpf and ie strings are adjacent, so exchanging them
                // compiles.
                RegistrosBlocoD.RegistroD160(indEmitD100,
                                              numDocD100,
                                              codModD100,
                                              serD100,
                                              subD100,
                                              codPartD100,
                                              despacho,
                                              cnpjCpfRem,
                                              ieRem,
                                              codMunOri,
                                              cnpjCpfDest,
                                              ieDest,
                                              codMunDest);
            }

            /// <summary>
            /// Takes the six D100 keys, despachoC160 from the matching D160 call, the int indCarga,
            /// and collection and delivery groups of cnpjCpf, ie and municipality code. The groups
            /// have identical types, so passing the delivery trio in the collection slots would not
            /// be caught.
            /// </summary>
            public void BlocoDRegD161(string indEmitD100,
                                       int numDocD100,
                                       string codModD100,
                                       string serD100,
                                       string subD100,
                                       string codPartD100,
                                       string despachoC160,
                                       int indCarga,
                                       string cnpjCpfCol,
                                       string ieCol,
                                       int codMunCol,
                                       string cnpjCpfEntg,
                                       string ieEntg,
                                       int codMunEntg)
            {
                // Forwards the fourteen arguments to RegistrosBlocoD.RegistroD161 in declared
                // order, with no check that despachoC160 matches an earlier D160 call.
                RegistrosBlocoD.RegistroD161(indEmitD100,
                                              numDocD100,
                                              codModD100,
                                              serD100,
                                              subD100,
                                              codPartD100,
                                              despachoC160,
                                              indCarga,
                                              cnpjCpfCol,
                                              ieCol,
                                              codMunCol,
                                              cnpjCpfEntg,
                                              ieEntg,
                                              codMunEntg);
            }

            /// <summary>
            /// Takes the six D100 keys, despachoC160, and a separate document of this line's own:
            /// codMod, ser, numDoc and dtDoc. These are distinct from the D100-suffixed values of
            /// the same names. The remaining values are vlDoc, vlMerc, the int qtdVol and the two
            /// weights. No check here keeps pesoLiq at or below pesoBrt.
            /// </summary>
            public void BlocoDRegD162(string indEmitD100,
                                       int numDocD100,
                                       string codModD100,
                                       string serD100,
                                       string subD100,
                                       string codPartD100,
                                       string despachoC160,
                                       string codMod,
                                       string ser,
                                       int numDoc,
                                       DateTime dtDoc,
                                       decimal vlDoc,
                                       decimal vlMerc,
                                       int qtdVol,
                                       decimal pesoBrt,
                                       decimal pesoLiq)
            {
                // Hands the sixteen arguments to RegistrosBlocoD.RegistroD162 unchanged. A call
                // site must keep numDoc and numDocD100 apart, since both are ints.
                RegistrosBlocoD.RegistroD162(indEmitD100,
                                              numDocD100,
                                              codModD100,
                                              serD100,
                                              subD100,
                                              codPartD100,
                                              despachoC160,
                                              codMod,
                                              ser,
                                              numDoc,
                                              dtDoc,
                                              vlDoc,
                                              vlMerc,
                                              qtdVol,
                                              pesoBrt,
                                              pesoLiq);
            }

            /// <summary>
            /// Takes the six D100 keys, two participant strings, two municipality ints, otm and
            /// indNatFrt strings, five decimal amounts, and the strings veicId and ufId. As in
            /// BlocoDRegD130, vlFrt is not totalled here from vlLiqFrt, vlGris, vlPdg and vlOut.
            /// </summary>
            public void BlocoDRegD170(string indEmitD100,
                                       int numDocD100,
                                       string codModD100,
                                       string serD100,
                                       string subD100,
                                       string codPartD100,
                                       string codPartConsg,
                                       string codPartRed,
                                       int codMunOrig,
                                       int codMunDest,
                                       string otm,
                                       string indNatFrt,
                                       decimal vlLiqFrt,
                                       decimal vlGris,
                                       decimal vlPdg,
                                       decimal vlOut,
                                       decimal vlFrt,
                                       string veicId,
                                       string ufId)
            {
                // Forwards the nineteen arguments to RegistrosBlocoD.RegistroD170 in the same
                // order, without validation.
                RegistrosBlocoD.RegistroD170(indEmitD100,
                                              numDocD100,
                                              codModD100,
                                              serD100,
                                              subD100,
                                              codPartD100,
                                              codPartConsg,
                                              codPartRed,
                                              codMunOrig,
                                              codMunDest,
                                              otm,
                                              indNatFrt,
                                              vlLiqFrt,
                                              vlGris,
                                              vlPdg,
                                              vlOut,
                                              vlFrt,
                                              veicId,
                                              ufId);
            }

            /// <summary>
            /// Takes the six D100 keys plus a numbered line with its own indEmit, an emitter group
            /// and a taker group of strings and municipality ints, and a document of codMod, ser,
            /// sub, numDoc, dtDoc and vlDoc. Here sub is an int while subD100 is a string, so one
            /// value cannot be reused in both slots without converting it.
            /// </summary>
            public void BlocoDRegD180(string indEmitD100,
                                       int numDocD100,
                                       string codModD100,
                                       string serD100,
                                       string subD100,
                                       string codPartD100,
                                       int numSeq,
                                       string indEmit,
                                       string cnpjCpfEmit,
                                       string ufEmit,
                                       string ieEmit,
                                       int codMunOrig,
                                       string cnpjCpfTom,
                                       string ufTom,
                                       string ieTom,
                                       int codMunDest,
                                       string codMod,
                                       string ser,
                                       int sub,
                                       int numDoc,
                                       DateTime dtDoc,
                                       decimal vlDoc)
            {
                // Passes the 22 arguments to RegistrosBlocoD.RegistroD180 as received. indEmit and
                // indEmitD100 are separate values, and both reach the callee.
                RegistrosBlocoD.RegistroD180(indEmitD100,
                                              numDocD100,
                                              codModD100,
                                              serD100,
                                              subD100,
                                              codPartD100,
                                              numSeq,
                                              indEmit,
                                              cnpjCpfEmit,
                                              ufEmit,
                                              ieEmit,
                                              codMunOrig,
                                              cnpjCpfTom,
                                              ufTom,
                                              ieTom,
                                              codMunDest,
                                              codMod,
                                              ser,
                                              sub,
                                              numDoc,
                                              dtDoc,
                                              vlDoc);
            }

            /// <summary>
            /// Takes the six D100 keys and one summary line: cstIcms, cfop, aliqIcms, four decimals
            /// and codObs. Unlike BlocoCRegC850 this tail has vlRedBc after vlIcms. The codObs
            /// given here is the value that BlocoDRegD195 takes as codObs and BlocoDRegD197 takes
            /// as codObsC195.
            /// </summary>
            public void BlocoDRegD190(string indEmitD100,
                                       int numDocD100,
                                       string codModD100,
                                       string serD100,
                                       string subD100,
                                       string codPartD100,
                                       int cstIcms,
                                       int cfop,
                                       decimal aliqIcms,
                                       decimal vlOpr,
                                       decimal vlBcIcms,
                                       decimal vlIcms,
                                       decimal vlRedBc,
                                       string codObs)
            {
                // Forwards the fourteen arguments to RegistrosBlocoD.RegistroD190 unchanged.
                // vlBcIcms is not recomputed from vlOpr and vlRedBc; with vlOpr 1000 and vlRedBc
                // 200 the caller still decides what vlBcIcms carries.
                RegistrosBlocoD.RegistroD190(indEmitD100,
                                              numDocD100,
                                              codModD100,
                                              serD100,
                                              subD100,
                                              codPartD100,
                                              cstIcms,
                                              cfop,
                                              aliqIcms,
                                              vlOpr,
                                              vlBcIcms,
                                              vlIcms,
                                              vlRedBc,
                                              codObs);
            }

            /// <summary>
            /// Takes the six D100 keys, codObs and txtCompl. The last two are adjacent strings, so
            /// reversing them compiles and sends the free text in the code position.
            /// </summary>
            public void BlocoDRegD195(string indEmitD100,
                                       int numDocD100,
                                       string codModD100,
                                       string serD100,
                                       string subD100,
                                       string codPartD100,
                                       string codObs,
                                       string txtCompl)
            {
                // Passes the eight arguments to RegistrosBlocoD.RegistroD195 in declared order.
                // Null or empty strings are not rejected here.
                RegistrosBlocoD.RegistroD195(indEmitD100,
                                              numDocD100,
                                              codModD100,
                                              serD100,
                                              subD100,
                                              codPartD100,
                                              codObs,
                                              txtCompl);
            }

            /// <summary>
            /// Takes the six D100 keys, five strings (despachoC160, codObsC195, codAj,
            /// descrComplAj, codItem) and four decimals. Here aliqIcms sits between vlBcIcms and
            /// vlIcms, while BlocoDRegD190 puts aliqIcms before vlOpr. Copying argument lists
            /// between the two methods shifts values into the wrong slots.
            /// </summary>
            public void BlocoDRegD197(string indEmitD100,
                                       int numDocD100,
                                       string codModD100,
                                       string serD100,
                                       string subD100,
                                       string codPartD100,
                                       string despachoC160,
                                       string codObsC195,
                                       string codAj,
                                       string descrComplAj,
                                       string codItem,
                                       decimal vlBcIcms,
                                       decimal aliqIcms,
                                       decimal vlIcms,
                                       decimal vlOutros)
            {
                // Forwards the fifteen arguments to RegistrosBlocoD.RegistroD197 unchanged. Five
                // of the first six arguments and the next five are strings, so positional mistakes
                // there compile.
                RegistrosBlocoD.RegistroD197(indEmitD100,
                                              numDocD100,
                                              codModD100,
                                              serD100,
                                              subD100,
                                              codPartD100,
                                              despachoC160,
                                              codObsC195,
                                              codAj,
                                              descrComplAj,
                                              codItem,
                                              vlBcIcms,
                                              aliqIcms,
                                              vlIcms,
                                              vlOutros);
            }

            /// <summary>
            /// Takes one D300 summary. codMod, ser, sub, numDocIni and numDocFin come back as
            /// D300-suffixed keys in BlocoDRegD301 and BlocoDRegD310, in the same order. sub,
            /// numDocIni, numDocFin, cstIcms and cfop are five consecutive ints, and dtDoc is
            /// placed after aliqIcms, not near the other identifiers.
            /// </summary>
            public void BlocoDRegD300(string codMod,
                                       string ser,
                                       int sub,
                                       int numDocIni,
                                       int numDocFin,
                                       int cstIcms,
                                       int cfop,
                                       decimal aliqIcms,
                                       DateTime dtDoc,
                                       decimal vlOpr,
                                       decimal vlDesc,
                                       decimal vlServ,
                                       decimal vlSeg,
                                       decimal vlOutDesp,
                                       decimal vlBcIcms,
                                       decimal vlIcms,
                                       decimal vlRedBc,
                                       string codObs,
                                       string codCta)
            {
                // Hands the nineteen arguments to RegistrosBlocoD.RegistroD300 as received. The
                // run of seven decimals from vlOpr to vlRedBc is not checked or totalled.
                RegistrosBlocoD.RegistroD300(codMod,
                                              ser,
                                              sub,
                                              numDocIni,
                                              numDocFin,
                                              cstIcms,
                                              cfop,
                                              aliqIcms,
                                              dtDoc,
                                              vlOpr,
                                              vlDesc,
                                              vlServ,
                                              vlSeg,
                                              vlOutDesp,
                                              vlBcIcms,
                                              vlIcms,
                                              vlRedBc,
                                              codObs,
                                              codCta);
            }

            /// <summary>
            /// Takes the five D300 keys and numDocCanc. No check places numDocCanc inside
            /// numDocIniD300 to numDocFinD300: with a range of 100 to 150, a numDocCanc of 160 is
            /// forwarded just the same.
            /// </summary>
            public void BlocoDRegD301(string codModD300,
                                       string serD300,
                                       int subD300,
                                       int numDocIniD300,
                                       int numDocFinD300,
                                       int numDocCanc)
            {
                // Forwards the six int and string arguments to RegistrosBlocoD.RegistroD301
                // unchanged. numDocCanc and numDocFinD300 are adjacent ints.
                RegistrosBlocoD.RegistroD301(codModD300,
                                              serD300,
                                              subD300,
                                              numDocIniD300,
                                              numDocFinD300,
                                              numDocCanc);
            }

            /// <summary>
            /// Takes the five D300 keys, codMunOrig, and three decimals for this municipality's
            /// share. vlIcms is not computed from vlBcIcms; it is passed as supplied.
            /// </summary>
            public void BlocoDRegD310(string codModD300,
                                       string serD300,
                                       int subD300,
                                       int numDocIniD300,
                                       int numDocFinD300,
                                       int codMunOrig,
                                       decimal vlServ,
                                       decimal vlBcIcms,
                                       decimal vlIcms)
            {
                // Passes the nine arguments to RegistrosBlocoD.RegistroD310 in declared order,
                // with nothing summed against the parent D300 totals.
                RegistrosBlocoD.RegistroD310(codModD300,
                                              serD300,
                                              subD300,
                                              numDocIniD300,
                                              numDocFinD300,
                                              codMunOrig,
                                              vlServ,
                                              vlBcIcms,
                                              vlIcms);
            }

            /// <summary>
            /// Takes the four values that BlocoDRegD355, BlocoDRegD360, BlocoDRegD370 and
            /// BlocoDRegD390 repeat with a D350 suffix as their first four arguments. codMod,
            /// ecfMod and ecfFab are adjacent strings, and ecfCx is the only int.
            /// </summary>
            public void BlocoDRegD350(string codMod,
                                       string ecfMod,
                                       string ecfFab,
                                       int ecfCx)
            {
                // Forwards the four arguments to RegistrosBlocoD.RegistroD350 unchanged.
                RegistrosBlocoD.RegistroD350(codMod,
                                              ecfMod,
                                              ecfFab,
                                              ecfCx);
            }

            /// <summary>
            /// Takes the four D350 keys and one reading: dtDoc, the ints cro, crz and numCooFin,
            /// and the decimals gtFin and vlBrt. dtDoc, cro and crz come back as dtDocD355, croD355
            /// and crzD355 in the D360, D370 and D390 methods, but numCooFin does not. So those
            /// children have a seven-value key.
            /// </summary>
            public void BlocoDRegD355(string codModD350,
                                       string ecfModD350,
                                       string ecfFabD350,
                                       int ecfCxD350,
                                       DateTime dtDoc,
                                       int cro,
                                       int crz,
                                       int numCooFin,
                                       decimal gtFin,
                                       decimal vlBrt)
            {
                // Passes the ten arguments to RegistrosBlocoD.RegistroD355 as received. cro, crz
                // and numCooFin are consecutive ints, so swapping them compiles.
                RegistrosBlocoD.RegistroD355(codModD350,
                                              ecfModD350,
                                              ecfFabD350,
                                              ecfCxD350,
                                              dtDoc,
                                              cro,
                                              crz,
                                              numCooFin,
                                              gtFin,
                                              vlBrt);
            }

            /// <summary>
            /// Takes the seven-value key (four D350 values plus dtDocD355, croD355 and crzD355) and
            /// the decimals vlPis and vlCofins. These two are adjacent and can be swapped without a
            /// compile error.
            /// </summary>
            public void BlocoDRegD360(string codModD350,
                                       string ecfModD350,
                                       string ecfFabD350,
                                       int ecfCxD350,
                                       DateTime dtDocD355,
                                       int croD355,
                                       int crzD355,
                                       decimal vlPis,
                                       decimal vlCofins)
            {
                // Forwards the nine arguments to RegistrosBlocoD.RegistroD360 unchanged, without
                // checking that the key matches an earlier D355 call.
                RegistrosBlocoD.RegistroD360(codModD350,
                                              ecfModD350,
                                              ecfFabD350,
                                              ecfCxD350,
                                              dtDocD355,
                                              croD355,
                                              crzD355,
                                              vlPis,
                                              vlCofins);
            }

            /// <summary>
            /// Takes the seven-value D350 and D355 key, the string codTotParD365, codMunOrig,
            /// vlServ, the int qtdBilh, vlBcIcms and vlIcms. qtdBilh is an int between decimals, so
            /// it cannot be swapped with its neighbours by accident, but codMunOrig and crzD355
            /// could be.
            /// </summary>
            public void BlocoDRegD370(string codModD350,
                                       string ecfModD350,
                                       string ecfFabD350,
                                       int ecfCxD350,
                                       DateTime dtDocD355,
                                       int croD355,
                                       int crzD355,
                                       string codTotParD365,
                                       int codMunOrig,
                                       decimal vlServ,
                                       int qtdBilh,
                                       decimal vlBcIcms,
                                       decimal vlIcms)
            {
                // Hands the thirteen arguments to RegistrosBlocoD.RegistroD370 as received. A
                // qtdBilh of zero is not rejected here.
                RegistrosBlocoD.RegistroD370(codModD350,
                                              ecfModD350,
                                              ecfFabD350,
                                              ecfCxD350,
                                              dtDocD355,
                                              croD355,
                                              crzD355,
                                              codTotParD365,
                                              codMunOrig,
                                              vlServ,
                                              qtdBilh,
                                              vlBcIcms,
                                              vlIcms);
            }

            /// <summary>
            /// Takes the seven-value key, then cstIcms, cfop and a run of seven decimals mixing two
            /// tax bases: aliqIcms, vlOpr, vlBcIssqn, aliqIssqn, vlIssqn, vlBcIcms, vlIcms.
            /// aliqIcms and aliqIssqn are both decimals, so exchanging them compiles and reports
            /// one rate as the other.
            /// </summary>
            public void BlocoDRegD390(string codModD350,
                                       string ecfModD350,
                                       string ecfFabD350,
                                       int ecfCxD350,
                                       DateTime dtDocD355,
                                       int croD355,
                                       int crzD355,
                                       int cstIcms,
                                       int cfop,
                                       decimal aliqIcms,
                                       decimal vlOpr,
                                       decimal vlBcIssqn,
                                       decimal aliqIssqn,
                                       decimal vlIssqn,
                                       decimal vlBcIcms,
                                       decimal vlIcms,
                                       string codObs)
            {
                // Forwards the seventeen arguments to RegistrosBlocoD.RegistroD390 in declared
                // order. vlIssqn is not derived from vlBcIssqn and aliqIssqn here; a base of 100
                // at rate 5 is not turned into 5.
                RegistrosBlocoD.RegistroD390(codModD350,
                                              ecfModD350,
                                              ecfFabD350,
                                              ecfCxD350,
                                              dtDocD355,
                                              croD355,
                                              crzD355,
                                              cstIcms,
                                              cfop,
                                              aliqIcms,
                                              vlOpr,
                                              vlBcIssqn,
                                              aliqIssqn,
                                              vlIssqn,
                                              vlBcIcms,
                                              vlIcms,
                                              codObs);
            }

            /// <summary>
            /// Takes one D400 document. Here codSit is an int, while BlocoDRegD100 takes codSit as
            /// a string. codPart, ser, numDoc and dtDoc come back as D400-suffixed keys in
            /// BlocoDRegD410, BlocoDRegD411 and BlocoDRegD420; codMod, codSit and sub do not.
            /// </summary>
            public void BlocoDRegD400(string codPart,
                                              string codMod,
                                              int codSit,
                                              string ser,
                                              int sub,
                                              int numDoc,
                                              DateTime dtDoc,
                                              decimal vlDoc,
                                              decimal vlDesc,
                                              decimal vlServ,
                                              decimal vlBcIcms,
                                              decimal vlIcms,
                                              decimal vlPis,
                                              decimal vlCofins,
                                              string codCta)
            {
                // Passes the fifteen arguments to RegistrosBlocoD.RegistroD400 unchanged. Seven
                // consecutive decimals run from vlDoc to vlCofins, and their order is held only by
                // position.
                RegistrosBlocoD.RegistroD400(codPart,
                                              codMod,
                                              codSit,
                                              ser,
                                              sub,
                                              numDoc,
                                              dtDoc,
                                              vlDoc,
                                              vlDesc,
                                              vlServ,
                                              vlBcIcms,
                                              vlIcms,
                                              vlPis,
                                              vlCofins,
                                              codCta);
            }

            /// <summary>
            /// Takes the four D400 keys, then a range of this line's own documents (codMod, ser,
            /// sub, numDocIni, numDocFin, dtDoc) and the ICMS values. There are two series strings
            /// (serD400 and ser) and two dates (dtDocD400 and dtDoc) to keep apart. No check keeps
            /// numDocIni at or below numDocFin.
            /// </summary>
            public void BlocoDRegD410(string codPartD400,
                                       string serD400,
                                       int numDocD400,
                                       DateTime dtDocD400,
                                       string codMod,
                                       string ser,
                                       int sub,
                                       int numDocIni,
                                       int numDocFin,
                                       DateTime dtDoc,
                                       int cstIcms,
                                       int cfop,
                                       decimal aliqIcms,
                                       decimal vlOpr,
                                       decimal vlDesc,
                                       decimal vlServ,
                                       decimal vlBcIcms,
                                       decimal vlIcms)
            {
                // Forwards the eighteen arguments to RegistrosBlocoD.RegistroD410 as received, in
                // the same order.
                RegistrosBlocoD.RegistroD410(codPartD400,
                                              serD400,
                                              numDocD400,
                                              dtDocD400,
                                              codMod,
                                              ser,
                                              sub,
                                              numDocIni,
                                              numDocFin,
                                              dtDoc,
                                              cstIcms,
                                              cfop,
                                              aliqIcms,
                                              vlOpr,
                                              vlDesc,
                                              vlServ,
                                              vlBcIcms,
                                              vlIcms);
            }

            /// <summary>
            /// Takes the four D400 keys and eight values repeated from the matching D410 call with
            /// a D410 suffix: codMod, ser, sub, numDocIni, numDocFin, cstIcms, cfop and aliqIcms,
            /// but not its dtDoc. After them comes numDocCanc. Nothing here confirms numDocCanc
            /// lies within numDocIniD410 to numDocFinD410.
            /// </summary>
            public void BlocoDRegD411(string codPartD400,
                                       string serD400,
                                       int numDocD400,
                                       DateTime dtDocD400,
                                       string codModD410,
                                       string serD410,
                                       int subD410,
                                       int numDocIniD410,
                                       int numDocFinD410,
                                       int cstIcmsD410,
                                       int cfopD410,
                                       decimal aliqIcmsD410,
                                       int numDocCanc)
            {
                // Hands the thirteen arguments to RegistrosBlocoD.RegistroD411 unchanged. Six of
                // them are consecutive ints, from subD410 to cfopD410 with numDocCanc after
                // aliqIcmsD410.
                RegistrosBlocoD.RegistroD411(codPartD400,
                                              serD400,
                                              numDocD400,
                                              dtDocD400,
                                              codModD410,
                                              serD410,
                                              subD410,
                                              numDocIniD410,
                                              numDocFinD410,
                                              cstIcmsD410,
                                              cfopD410,
                                              aliqIcmsD410,
                                              numDocCanc);
            }

            /// <summary>
            /// Takes the four D400 keys, codMunOrig and the decimals vlServ, vlBcIcms and vlIcms.
            /// These values are not compared with the D400 totals here.
            /// </summary>
            public void BlocoDRegD420(string codPartD400,
                                       string serD400,
                                       int numDocD400,
                                       DateTime dtDocD400,
                                       int codMunOrig,
                                       decimal vlServ,
                                       decimal vlBcIcms,
                                       decimal vlIcms)
            {
                // Forwards the eight arguments to RegistrosBlocoD.RegistroD420 in declared order.
                RegistrosBlocoD.RegistroD420(codPartD400,
                                              serD400,
                                              numDocD400,
                                              dtDocD400,
                                              codMunOrig,
                                              vlServ,
                                              vlBcIcms,
                                              vlIcms);
            }

            /// <summary>
            /// Takes one D500 document with 23 values. Here ser and sub are both ints, unlike the
            /// string ser of BlocoDRegD100. indOper, indEmit, codPart, ser, sub, numDoc and dtDoc
            /// come back with a D500 suffix, in this relative order, in BlocoDRegD510,
            /// BlocoDRegD530 and BlocoDRegD590; codMod and codSit are left out there.
            /// </summary>
            public void BlocoDRegD500(string indOper,
                                       string indEmit,
                                       string codPart,
                                       string codMod,
                                       int codSit,
                                       int ser,
                                       int sub,
                                       int numDoc,
                                       DateTime dtDoc,
                                       DateTime dtAp,
                                       decimal vlDoc,
                                       decimal vlDesc,
                                       decimal vlServ,
                                       decimal vlServNt,
                                       decimal vlTerc,
                                       decimal vlDa,
                                       decimal vlBcIcms,
                                       decimal vlIcms,
                                       string codInf,
                                       decimal vlPis,
                                       decimal vlCofins,
                                       string codCta,
                                       int tpAssinante)
            {
                // Passes the 23 arguments to RegistrosBlocoD.RegistroD500 unchanged. codSit, ser,
                // sub and numDoc are four adjacent ints, and tpAssinante comes last, after codCta.
                RegistrosBlocoD.RegistroD500(indOper,
                                              indEmit,
                                              codPart,
                                              codMod,
                                              codSit,
                                              ser,
                                              sub,
                                              numDoc,
                                              dtDoc,
                                              dtAp,
                                              vlDoc,
                                              vlDesc,
                                              vlServ,
                                              vlServNt,
                                              vlTerc,
                                              vlDa,
                                              vlBcIcms,
                                              vlIcms,
                                              codInf,
                                              vlPis,
                                              vlCofins,
                                              codCta,
                                              tpAssinante);
            }

            /// <summary>
            /// Takes the seven D500 keys and one item with 19 values of its own. Two participant
            /// strings appear: codPartD500 in third place and this line's codPart near the end, and
            /// they are separate values. codItem comes before codClass here, while BlocoDRegD610
            /// takes codClass before codItem.
            /// </summary>
            public void BlocoDRegD510(string indOperD500,
                                       string indEmitD500,
                                       string codPartD500,
                                       int serD500,
                                       int subD500,
                                       int numDocD500,
                                       DateTime dtDocD500,
                                       int numItem,
                                       string codItem,
                                       int codClass,
                                       decimal qtd,
                                       string unid,
                                       decimal vlItem,
                                       decimal vlDesc,
                                       int cstIcms,
                                       int cfop,
                                       decimal vlBcIcms,
                                       decimal aliqIcms,
                                       decimal vlIcms,
                                       decimal vlBcIcmsUf,
                                       decimal vlIcmsUf,
                                       string indRec,
                                       string codPart,
                                       decimal vlPis,
                                       decimal vlCofins,
                                       string codCta)
            {
                // Forwards the 26 arguments to RegistrosBlocoD.RegistroD510 as received. No
                // quantity-times-price step happens: qtd 2 and a unit value of 50 do not make
                // vlItem 100 unless the caller passes 100.
                RegistrosBlocoD.RegistroD510(indOperD500,
                                              indEmitD500,
                                              codPartD500,
                                              serD500,
                                              subD500,
                                              numDocD500,
                                              dtDocD500,
                                              numItem,
                                              codItem,
                                              codClass,
                                              qtd,
                                              unid,
                                              vlItem,
                                              vlDesc,
                                              cstIcms,
                                              cfop,
                                              vlBcIcms,
                                              aliqIcms,
                                              vlIcms,
                                              vlBcIcmsUf,
                                              vlIcmsUf,
                                              indRec,
                                              codPart,
                                              vlPis,
                                              vlCofins,
                                              codCta);
            }

            /// <summary>
            /// Takes the seven D500 keys, indServ, a service period (dtIniServ, dtFinServ),
            /// perFiscal, codArea and the int terminal. No check here keeps dtIniServ at or before
            /// dtFinServ.
            /// </summary>
            public void BlocoDRegD530(string indOperD500,
                                       string indEmitD500,
                                       string codPartD500,
                                       int serD500,
                                       int subD500,
                                       int numDocD500,
                                       DateTime dtDocD500,
                                       string indServ,
                                       DateTime dtIniServ,
                                       DateTime dtFinServ,
                                       string perFiscal,
                                       string codArea,
                                       int terminal)
            {
                // Passes the thirteen arguments to RegistrosBlocoD.RegistroD530 in declared order.
                // perFiscal and codArea are adjacent strings and can be exchanged without a
                // compile error.
                RegistrosBlocoD.RegistroD530(indOperD500,
                                              indEmitD500,
                                              codPartD500,
                                              serD500,
                                              subD500,
                                              numDocD500,
                                              dtDocD500,
                                              indServ,
                                              dtIniServ,
                                              dtFinServ,
                                              perFiscal,
                                              codArea,
                                              terminal);
            }

            /// <summary>
            /// Takes the seven D500 keys and a summary tail: cstIcms, cfop, aliqIcms, vlOpr,
            /// vlBcIcms, vlIcms, vlBcIcmsUf, vlIcmsUf, vlRedBc and codObs. BlocoDRegD690 and
            /// BlocoDRegD696 take the same tail in the same order, so one builder can feed all
            /// three.
            /// </summary>
            public void BlocoDRegD590(string indOperD500,
                                       string indEmitD500,
                                       string codPartD500,
                                       int serD500,
                                       int subD500,
                                       int numDocD500,
                                       DateTime dtDocD500,
                                       int cstIcms,
                                       int cfop,
                                       decimal aliqIcms,
                                       decimal vlOpr,
                                       decimal vlBcIcms,
                                       decimal vlIcms,
                                       decimal vlBcIcmsUf,
                                       decimal vlIcmsUf,
                                       decimal vlRedBc,
                                       string codObs)
            {
                // Forwards the seventeen arguments to RegistrosBlocoD.RegistroD590 unchanged.
                // Nothing sums these lines against the D500 totals.
                RegistrosBlocoD.RegistroD590(indOperD500,
                                              indEmitD500,
                                              codPartD500,
                                              serD500,
                                              subD500,
                                              numDocD500,
                                              dtDocD500,
                                              cstIcms,
                                              cfop,
                                              aliqIcms,
                                              vlOpr,
                                              vlBcIcms,
                                              vlIcms,
                                              vlBcIcmsUf,
                                              vlIcmsUf,
                                              vlRedBc,
                                              codObs);
            }

            /// <summary>
            /// Takes one D600 summary. codMod, codMun, ser, sub, codCons and dtDoc come back with a
            /// D600 suffix in BlocoDRegD610 and BlocoDRegD690; qtdCons does not. codMun, sub,
            /// codCons and qtdCons are all ints, while ser sits between them as a string.
            /// </summary>
            public void BlocoDRegD600(string codMod,
                                       int codMun,
                                       string ser,
                                       int sub,
                                       int codCons,
                                       int qtdCons,
                                       DateTime dtDoc,
                                       decimal vlDoc,
                                       decimal vlDesc,
                                       decimal vlServ,
                                       decimal vlServNt,
                                       decimal vlTerc,
                                       decimal vlDa,
                                       decimal vlBcIcms,
                                       decimal vlIcms,
                                       decimal vlPis,
                                       decimal vlCofins)
            {
                // Passes the seventeen arguments to RegistrosBlocoD.RegistroD600 as received. Nine
                // consecutive decimals run from vlDoc to vlCofins.
                RegistrosBlocoD.RegistroD600(codMod,
                                              codMun,
                                              ser,
                                              sub,
                                              codCons,
                                              qtdCons,
                                              dtDoc,
                                              vlDoc,
                                              vlDesc,
                                              vlServ,
                                              vlServNt,
                                              vlTerc,
                                              vlDa,
                                              vlBcIcms,
                                              vlIcms,
                                              vlPis,
                                              vlCofins);
            }

            /// <summary>
            /// Takes the six D600 keys and one item: codClass, codItem, qtd, unid, the value and
            /// discount, cstIcms, cfop, then nine decimals and codCta. codClass comes before
            /// codItem here, which reverses the order in BlocoDRegD510.
            /// </summary>
            public void BlocoDRegD610(string codModD600,
                                       int codMunD600,
                                       string serD600,
                                       int subD600,
                                       int codConsD600,
                                       DateTime dtDocD600,
                                       int codClass,
                                       string codItem,
                                       decimal qtd,
                                       string unid,
                                       decimal vlItem,
                                       decimal vlDesc,
                                       int cstIcms,
                                       int cfop,
                                       decimal aliqIcms,
                                       decimal vlBcIcms,
                                       decimal vlIcms,
                                       decimal vlBcIcmsUf,
                                       decimal vlIcmsUf,
                                       decimal vlRedBc,
                                       decimal vlPis,
                                       decimal vlCofins,
                                       string codCta)
            {
                // Forwards the 23 arguments to RegistrosBlocoD.RegistroD610 in declared order.
                // vlItem is not computed from qtd, and vlIcms is not computed from aliqIcms.
                RegistrosBlocoD.RegistroD610(codModD600,
                                              codMunD600,
                                              serD600,
                                              subD600,
                                              codConsD600,
                                              dtDocD600,
                                              codClass,
                                              codItem,
                                              qtd,
                                              unid,
                                              vlItem,
                                              vlDesc,
                                              cstIcms,
                                              cfop,
                                              aliqIcms,
                                              vlBcIcms,
                                              vlIcms,
                                              vlBcIcmsUf,
                                              vlIcmsUf,
                                              vlRedBc,
                                              vlPis,
                                              vlCofins,
                                              codCta);
            }

            /// <summary>
            /// Takes the six D600 keys and the same ten-value tail as BlocoDRegD590 and
            /// BlocoDRegD696, from cstIcms to codObs.
            /// </summary>
            public void BlocoDRegD690(string codModD600,
                                       int codMunD600,
                                       string serD600,
                                       int subD600,
                                       int codConsD600,
                                       DateTime dtDocD600,
                                       int cstIcms,
                                       int cfop,
                                       decimal aliqIcms,
                                       decimal vlOpr,
                                       decimal vlBcIcms,
                                       decimal vlIcms,
                                       decimal vlBcIcmsUf,
                                       decimal vlIcmsUf,
                                       decimal vlRedBc,
                                       string codObs)
            {
                // Hands the sixteen arguments to RegistrosBlocoD.RegistroD690 unchanged.
                RegistrosBlocoD.RegistroD690(codModD600,
                                              codMunD600,
                                              serD600,
                                              subD600,
                                              codConsD600,
                                              dtDocD600,
                                              cstIcms,
                                              cfop,
                                              aliqIcms,
                                              vlOpr,
                                              vlBcIcms,
                                              vlIcms,
                                              vlBcIcmsUf,
                                              vlIcmsUf,
                                              vlRedBc,
                                              codObs);
            }

            /// <summary>
            /// Takes one D695 range: codMod, ser, nroOrdIni and nroOrdFin come back with a D695
            /// suffix as the first four arguments of BlocoDRegD696 and BlocoDRegD697. The date pair
            /// and the order numbers are not checked for order, and nomMest and chvCodDig are
            /// adjacent strings.
            /// </summary>
            public void BlocoDRegD695(string codMod,
                                       string ser,
                                       int nroOrdIni,
                                       int nroOrdFin,
                                       DateTime dtDocIni,
                                       DateTime dtDocFin,
                                       string nomMest,
                                       string chvCodDig)
            {
                // Forwards the eight arguments to RegistrosBlocoD.RegistroD695 as received.
                RegistrosBlocoD.RegistroD695(codMod,
                                              ser,
                                              nroOrdIni,
                                              nroOrdFin,
                                              dtDocIni,
                                              dtDocFin,
                                              nomMest,
                                              chvCodDig);
            }

            /// <summary>
            /// Takes the four D695 keys and the shared ten-value summary tail also used by
            /// BlocoDRegD590 and BlocoDRegD690. cstIcms and cfop here come back as cstIcmsD696 and
            /// cfopD696 in BlocoDRegD697, together with aliqIcms.
            /// </summary>
            public void BlocoDRegD696(string codModD695,
                                       string serD695,
                                       int nroOrdIniD695,
                                       int nroOrdFinD695,
                                       int cstIcms,
                                       int cfop,
                                       decimal aliqIcms,
                                       decimal vlOpr,
                                       decimal vlBcIcms,
                                       decimal vlIcms,
                                       decimal vlBcIcmsUf,
                                       decimal vlIcmsUf,
                                       decimal vlRedBc,
                                       string codObs)
            {
                // Passes the fourteen arguments to RegistrosBlocoD.RegistroD696 in declared order.
                RegistrosBlocoD.RegistroD696(codModD695,
                                              serD695,
                                              nroOrdIniD695,
                                              nroOrdFinD695,
                                              cstIcms,
                                              cfop,
                                              aliqIcms,
                                              vlOpr,
                                              vlBcIcms,
                                              vlIcms,
                                              vlBcIcmsUf,
                                              vlIcmsUf,
                                              vlRedBc,
                                              codObs);
            }

            /// <summary>
            /// Takes a seven-value key (the four D695 values plus cstIcmsD696, cfopD696 and
            /// aliqIcmsD696) and then uf, vlBcIcms and vlIcms. The state-level values are not
            /// summed against the D696 totals here.
            /// </summary>
            public void BlocoDRegD697(string codModD695,
                                       string serD695,
                                       int nroOrdIniD695,
                                       int nroOrdFinD695,
                                       int cstIcmsD696,
                                       int cfopD696,
                                       decimal aliqIcmsD696,
                                       string uf,
                                       decimal vlBcIcms,
                                       decimal vlIcms)
            {
                // Forwards the ten arguments to RegistrosBlocoD.RegistroD697 unchanged.
                RegistrosBlocoD.RegistroD697(codModD695,
                                              serD695,
                                              nroOrdIniD695,
                                              nroOrdFinD695,
                                              cstIcmsD696,
                                              cfopD696,
                                              aliqIcmsD696,
                                              uf,
                                              vlBcIcms,
                                              vlIcms);
            }

            #endregion BlocoD

            #region BlocoE

            /// <summary>
            /// Takes no input and triggers RegistrosBlocoE.RegistroE001 directly. Like the other
            /// argument-free register methods, it leaves any effect to that member.
            /// </summary>
            public void BlocoDRegE001()
            {
                RegistrosBlocoE.RegistroE001();
            }

            /// <summary>
            /// Takes the period pair dtIni and dtFin. The following E110 to E116 methods take a
            /// pair of the same types as dtIniE001 and dtFinE001. No check here keeps dtIni at or
            /// before dtFin.
            /// </summary>
            public void BlocoDRegE100(DateTime dtIni,
                                       DateTime dtFin)
            {
                // Forwards the two dates to RegistrosBlocoE.RegistroE100 as received.
                RegistrosBlocoE.RegistroE100(dtIni,
                                              dtFin);
            }

            /// <summary>
            /// Takes the period pair and fourteen decimals. None of the balance values is computed
            /// here: with vlTotDebitos 1000 and vlTotCreditos 800, this method does not produce 200
            /// for vlSldApurado. vlSldApurado, vlIcmsRecolher and vlSldCredorTransportar reach the
            /// callee exactly as passed.
            /// </summary>
            public void BlocoDRegE110(DateTime dtIniE001,
                                       DateTime dtFinE001,
                                       decimal vlTotDebitos,
                                       decimal vlAjDebitos,
                                       decimal vlTotAjDebitos,
                                       decimal vlEstornosCred,
                                       decimal vlTotCreditos,
                                       decimal vlAjCreditos,
                                       decimal vlTotAjCreditos,
                                       decimal vlEstornosDeb,
                                       decimal vlSldCredorAnt,
                                       decimal vlSldApurado,
                                       decimal vlTotDed,
                                       decimal vlIcmsRecolher,
                                       decimal vlSldCredorTransportar,
                                       decimal debEsp)
            {
                // Passes the sixteen arguments to RegistrosBlocoE.RegistroE110 in declared order.
                // Fourteen consecutive decimals mean any reordering compiles and misplaces totals.
                RegistrosBlocoE.RegistroE110(dtIniE001,
                                              dtFinE001,
                                              vlTotDebitos,
                                              vlAjDebitos,
                                              vlTotAjDebitos,
                                              vlEstornosCred,
                                              vlTotCreditos,
                                              vlAjCreditos,
                                              vlTotAjCreditos,
                                              vlEstornosDeb,
                                              vlSldCredorAnt,
                                              vlSldApurado,
                                              vlTotDed,
                                              vlIcmsRecolher,
                                              vlSldCredorTransportar,
                                              debEsp);
            }

            /// <summary>
            /// Takes the period pair and one adjustment: codAjApur, descrComplAj and vlAjApur.
            /// codAjApur is the value that BlocoDRegE112 and BlocoDRegE113 take as codAjApurE111.
            /// </summary>
            public void BlocoDRegE111(DateTime dtIniE001,
                                       DateTime dtFinE001,
                                       string codAjApur,
                                       string descrComplAj,
                                       decimal vlAjApur)
            {
                // Forwards the five arguments to RegistrosBlocoE.RegistroE111 unchanged. A zero or
                // negative vlAjApur is not rejected here.
                RegistrosBlocoE.RegistroE111(dtIniE001,
                                              dtFinE001,
                                              codAjApur,
                                              descrComplAj,
                                              vlAjApur);
            }

            /// <summary>
            /// Takes the period pair, codAjApurE111 and five more strings: numDa, numProc, indProc,
            /// proc and txtCompl. All six non-date parameters are strings, so any two can be
            /// swapped and still compile.
            /// </summary>
            public void BlocoDRegE112(DateTime dtIniE001,
                                       DateTime dtFinE001,
                                       string codAjApurE111,
                                       string numDa,
                                       string numProc,
                                       string indProc,
                                       string proc,
                                       string txtCompl)
            {
                // Hands the eight arguments to RegistrosBlocoE.RegistroE112 as received, without
                // checking that codAjApurE111 matches an earlier E111 call.
                RegistrosBlocoE.RegistroE112(dtIniE001,
                                              dtFinE001,
                                              codAjApurE111,
                                              numDa,
                                              numProc,
                                              indProc,
                                              proc,
                                              txtCompl);
            }

            /// <summary>
            /// Takes the period pair, codAjApurE111, and a document: codPart, codMod, ser, the ints
            /// sub and numDoc, dtDoc, codItem and vlAjItem. Here sub is an int. The date dtDoc is
            /// separate from the period dates, and all three are DateTime.
            /// </summary>
            public void BlocoDRegE113(DateTime dtIniE001,
                                       DateTime dtFinE001,
                                       string codAjApurE111,
                                       string codPart,
                                       string codMod,
                                       string ser,
                                       int sub,
                                       int numDoc,
                                       DateTime dtDoc,
                                       string codItem,
                                       decimal vlAjItem)
            {
                // Forwards the eleven arguments to RegistrosBlocoE.RegistroE113 in declared order.
                RegistrosBlocoE.RegistroE113(dtIniE001,
                                              dtFinE001,
                                              codAjApurE111,
                                              codPart,
                                              codMod,
                                              ser,
                                              sub,
                                              numDoc,
                                              dtDoc,
                                              codItem,
                                              vlAjItem);
            }

            /// <summary>
            /// Takes the period pair, codInfAdic, vlInfAdic and descrComplAj. The decimal between
            /// the two strings stops them from being swapped with each other by accident.
            /// </summary>
            public void BlocoDRegE115(DateTime dtIniE001,
                                       DateTime dtFinE001,
                                       string codInfAdic,
                                       decimal vlInfAdic,
                                       string descrComplAj)
            {
                // Passes the five arguments to RegistrosBlocoE.RegistroE115 unchanged.
                RegistrosBlocoE.RegistroE115(dtIniE001,
                                              dtFinE001,
                                              codInfAdic,
                                              vlInfAdic,
                                              descrComplAj);
            }

            /// <summary>
            /// Takes the period pair, codOr, vlOr and dtVcto, followed by six strings: codRec,
            /// numProc, indProc, proc, txtCompl and mesRef. Here indProc is a string, while
            /// BlocoDRegE230 takes indProc as an int. mesRef is a string and is not parsed into a
            /// date here.
            /// </summary>
            public void BlocoDRegE116(DateTime dtIniE001,
                                       DateTime dtFinE001,
                                       string codOr,
                                       decimal vlOr,
                                       DateTime dtVcto,
                                       string codRec,
                                       string numProc,
                                       string indProc,
                                       string proc,
                                       string txtCompl,
                                       string mesRef)
            {
                // Forwards the eleven arguments to RegistrosBlocoE.RegistroE116 as received.
                // dtVcto is one of three DateTime arguments and could be exchanged with the period
                // dates without a compile error.
                RegistrosBlocoE.RegistroE116(dtIniE001,
                                              dtFinE001,
                                              codOr,
                                              vlOr,
                                              dtVcto,
                                              codRec,
                                              numProc,
                                              indProc,
                                              proc,
                                              txtCompl,
                                              mesRef);
            }

            /// <summary>
            /// Takes uf and a period. These three values come back as ufE200, dtIniE200 and
            /// dtFinE200 at the head of the E210, E220, E230, E240 and E250 methods, so the same
            /// three values must be repeated there.
            /// </summary>
            public void BlocoDRegE200(string uf,
                                       DateTime dtIni,
                                       DateTime dtFin)
            {
                // Forwards the three arguments to RegistrosBlocoE.RegistroE200 unchanged.
                RegistrosBlocoE.RegistroE200(uf,
                                              dtIni,
                                              dtFin);
            }

            /// <summary>
            /// Takes the three E200 keys, indMovSt and thirteen decimals ending in debEspSt. None
            /// of them is derived here: vlIcmsRecolSt and vlSldCredStTransportar are passed exactly
            /// as supplied, with no subtraction of credits from debits.
            /// </summary>
            public void BlocoDRegE210(string ufE200,
                                       DateTime dtIniE200,
                                       DateTime dtFinE200,
                                       string indMovSt,
                                       decimal vlSldCredAntSt,
                                       decimal vlDevolSt,
                                       decimal vlRessarcSt,
                                       decimal vlOutCredSt,
                                       decimal vlAjCreditosSt,
                                       decimal vlRetencaoSt,
                                       decimal vlOutDebSt,
                                       decimal vlAjDebitosSt,
                                       decimal vlSldDevAntSt,
                                       decimal vlDeducoesSt,
                                       decimal vlIcmsRecolSt,
                                       decimal vlSldCredStTransportar,
                                       decimal debEspSt)
            {
                // Passes the seventeen arguments to RegistrosBlocoE.RegistroE210 in declared
                // order. Because thirteen decimals are consecutive, their position is the only
                // safeguard.
                RegistrosBlocoE.RegistroE210(ufE200,
                                              dtIniE200,
                                              dtFinE200,
                                              indMovSt,
                                              vlSldCredAntSt,
                                              vlDevolSt,
                                              vlRessarcSt,
                                              vlOutCredSt,
                                              vlAjCreditosSt,
                                              vlRetencaoSt,
                                              vlOutDebSt,
                                              vlAjDebitosSt,
                                              vlSldDevAntSt,
                                              vlDeducoesSt,
                                              vlIcmsRecolSt,
                                              vlSldCredStTransportar,
                                              debEspSt);
            }

            /// <summary>
            /// Takes the three E200 keys and one adjustment: codAjApur, descrComplAj and vlAjApur.
            /// codAjApur is the value that the E230, E240 and E250 methods take as codAjApurE220.
            /// </summary>
            public void BlocoDRegE220(string ufE200,
                                       DateTime dtIniE200,
                                       DateTime dtFinE200,
                                       string codAjApur,
                                       string descrComplAj,
                                       decimal vlAjApur)
            {
                // Forwards the six arguments to RegistrosBlocoE.RegistroE220 as received.
                RegistrosBlocoE.RegistroE220(ufE200,
                                              dtIniE200,
                                              dtFinE200,
                                              codAjApur,
                                              descrComplAj,
                                              vlAjApur);
            }

            /// <summary>
            /// Takes the three E200 keys, codAjApurE220, numDa and numProc, the int indProc, then
            /// proc and txtCompl. This int indProc differs from the string indProc of
            /// BlocoDRegE112, BlocoDRegE116 and BlocoDRegE250.
            /// </summary>
            public void BlocoDRegE230(string ufE200,
                                       DateTime dtIniE200,
                                       DateTime dtFinE200,
                                       string codAjApurE220,
                                       string numDa,
                                       string numProc,
                                       int indProc,
                                       string proc,
                                       string txtCompl)
            {
                // Hands the nine arguments to RegistrosBlocoE.RegistroE230 unchanged.
                RegistrosBlocoE.RegistroE230(ufE200,
                                              dtIniE200,
                                              dtFinE200,
                                              codAjApurE220,
                                              numDa,
                                              numProc,
                                              indProc,
                                              proc,
                                              txtCompl);
            }

            /// <summary>
            /// Takes the three E200 keys, codAjApurE220 and the same document shape as
            /// BlocoDRegE113: codPart, codMod, ser, the ints sub and numDoc, dtDoc, codItem and
            /// vlAjItem.
            /// </summary>
            public void BlocoDRegE240(string ufE200,
                                       DateTime dtIniE200,
                                       DateTime dtFinE200,
                                       string codAjApurE220,
                                       string codPart,
                                       string codMod,
                                       string ser,
                                       int sub,
                                       int numDoc,
                                       DateTime dtDoc,
                                       string codItem,
                                       decimal vlAjItem)
            {
                // Forwards the twelve arguments to RegistrosBlocoE.RegistroE240 in declared order.
                RegistrosBlocoE.RegistroE240(ufE200,
                                              dtIniE200,
                                              dtFinE200,
                                              codAjApurE220,
                                              codPart,
                                              codMod,
                                              ser,
                                              sub,
                                              numDoc,
                                              dtDoc,
                                              codItem,
                                              vlAjItem);
            }

            /// <summary>
            /// Takes the three E200 keys and codAjApurE220, then the same nine-value tail as
            /// BlocoDRegE116, from codOr to mesRef. In that tail indProc is a string, and mesRef is
            /// not parsed.
            /// </summary>
            public void BlocoDRegE250(string ufE200,
                                       DateTime dtIniE200,
                                       DateTime dtFinE200,
                                       string codAjApurE220,
                                       string codOr,
                                       decimal vlOr,
                                       DateTime dtVcto,
                                       string codRec,
                                       string numProc,
                                       string indProc,
                                       string proc,
                                       string txtCompl,
                                       string mesRef)
            {
                // Passes the thirteen arguments to RegistrosBlocoE.RegistroE250 as received. Three
                // DateTime arguments (two period dates and dtVcto) could be exchanged silently.
                RegistrosBlocoE.RegistroE250(ufE200,
                                              dtIniE200,
                                              dtFinE200,
                                              codAjApurE220,
                                              codOr,
                                              vlOr,
                                              dtVcto,
                                              codRec,
                                              numProc,
                                              indProc,
                                              proc,
                                              txtCompl,
                                              mesRef);
            }

            /// <summary>
            /// Takes indApur and a period. These come back as indApur500, dtIni500 and dtFinE500 at
            /// the head of the E510, E520 and E530 methods. No check keeps dtIni at or before
            /// dtFin.
            /// </summary>
            public void BlocoDRegE500(string indApur,
                                       DateTime dtIni,
                                       DateTime dtFin)
            {
                // Forwards the three arguments to RegistrosBlocoE.RegistroE500 unchanged.
                RegistrosBlocoE.RegistroE500(indApur,
                                              dtIni,
                                              dtFin);
            }

            /// <summary>
            /// Takes the three E500 keys, the int cfop, the string cstIpi and three decimals. vlIpi
            /// is not computed from vlBcIpi here; it is passed as supplied.
            /// </summary>
            public void BlocoDRegE510(string indApur500,
                                       DateTime dtIni500,
                                       DateTime dtFinE500,
                                       int cfop,
                                       string cstIpi,
                                       decimal vlContIpi,
                                       decimal vlBcIpi,
                                       decimal vlIpi)
            {
                // Hands the eight arguments to RegistrosBlocoE.RegistroE510 in declared order.
                RegistrosBlocoE.RegistroE510(indApur500,
                                              dtIni500,
                                              dtFinE500,
                                              cfop,
                                              cstIpi,
                                              vlContIpi,
                                              vlBcIpi,
                                              vlIpi);
            }

            /// <summary>
            /// Takes the three E500 keys and seven decimals. vlSdIpi and vlScIpi are not derived
            /// here from the previous balance, debits, credits and other entries. With vlDebIpi 500
            /// and vlCredIpi 300, the caller still decides what vlSdIpi carries.
            /// </summary>
            public void BlocoDRegE520(string indApur500,
                                       DateTime dtIni500,
                                       DateTime dtFinE500,
                                       decimal vlSdAntIpi,
                                       decimal vlDebIpi,
                                       decimal vlCredIpi,
                                       decimal vlOdIpi,
                                       decimal vlOcIpi,
                                       decimal vlScIpi,
                                       decimal vlSdIpi)
            {
                // Forwards the ten arguments to RegistrosBlocoE.RegistroE520 as received. Seven
                // consecutive decimals depend on position alone.
                RegistrosBlocoE.RegistroE520(indApur500,
                                              dtIni500,
                                              dtFinE500,
                                              vlSdAntIpi,
                                              vlDebIpi,
                                              vlCredIpi,
                                              vlOdIpi,
                                              vlOcIpi,
                                              vlScIpi,
                                              vlSdIpi);
            }

            /// <summary>
            /// Takes the three E500 keys and one adjustment: indAj, vlAj, codAj, indDoc, numDoc and
            /// descrAj. Here numDoc is a string, while the document methods above take numDoc as an
            /// int.
            /// </summary>
            public void BlocoDRegE530(string indApur500,
                                       DateTime dtIni500,
                                       DateTime dtFinE500,
                                       string indAj,
                                       decimal vlAj,
                                       string codAj,
                                       string indDoc,
                                       string numDoc,
                                       string descrAj)
            {
                // Passes the nine arguments to RegistrosBlocoE.RegistroE530 unchanged. The four
                // string parameters after vlAj are adjacent, so they can be swapped without a
                // compile error.
                RegistrosBlocoE.RegistroE530(indApur500,
                                              dtIni500,
                                              dtFinE500,
                                              indAj,
                                              vlAj,
                                              codAj,
                                              indDoc,
                                              numDoc,
                                              descrAj);
            }

            #endregion BlocoE

            #region BlocoG

            /// <summary>
            /// Takes no input and triggers RegistrosBlocoG.RegistroG001. Any state it sets up stays
            /// in that member.
            /// </summary>
            public void BlocoGRegG001()
            {
                RegistrosBlocoG.RegistroG001();
            }

            /// <summary>
            /// Takes indMovG001, a period and seven decimals. indPerSai is a decimal, not an int.
            /// icmsAprop is not computed here from somParc and indPerSai: with somParc 100 and
            /// indPerSai 0.5, this method does not produce 50, and the caller supplies the result.
            /// </summary>
            public void BlocoGRegG110(string indMovG001,
                                       DateTime dtIni,
                                       DateTime dtFin,
                                       decimal saldoInIcms,
                                       decimal somParc,
                                       decimal vlTribExp,
                                       decimal vlTotal,
                                       decimal indPerSai,
                                       decimal icmsAprop,
                                       decimal somIcmsOc)
            {
                // Forwards the ten arguments to RegistrosBlocoG.RegistroG110 in declared order. No
                // check keeps dtIni at or before dtFin, and no rounding is applied to the decimal
                // values.
                RegistrosBlocoG.RegistroG110(indMovG001,
                                              dtIni,
                                              dtFin,
                                              saldoInIcms,
                                              somParc,
                                              vlTribExp,
                                              vlTotal,
                                              indPerSai,
                                              icmsAprop,
                                              somIcmsOc);
            }
            #endregion BlocoG
        }

        #endregion Sped_Fiscal
    }
}
