/*
 * Provides boolean-returning wrappers on the nested NFe class. Each forwards its arguments
 * unchanged to a static method on NFeXml, usually the same name with Xml appended (Retirada goes
 * to RetiradaXml, for example). Each wrapper turns any exception into a message box and a false
 * result. The class keeps no fields, parses no values and enforces no order among the calls, so
 * the content, format and sequence of the data are decided by whoever calls these methods and by
 * NFeXml. GerarXml breaks the pattern: it returns NFeXml's string result directly and lets
 * exceptions escape.
 */
using System;
using System.Windows.Forms;
using Quarezo.NFe.Envio;

namespace Quarezo
{
    public partial class Clarion
    {
        public partial class NFe
        {
            /// <summary>
            /// Forwards the nine address fields to RetiradaXml in the order received. Both cnpj and
            /// cpf are accepted and passed as given; nothing here checks that only one of them is
            /// filled.
            /// </summary>
            public bool Retirada(string cnpj, string cpf, string xLgr, string nro, string xCpl, string xBairro, string cMun, string xMun, string uf)
            {
                // The try covers only the forwarded call, so true means just that RetiradaXml
                // returned without throwing.
                try
                {
                    Quarezo.NFe.Envio.NFeXml.RetiradaXml(cnpj, cpf, xLgr, nro, xCpl, xBairro, cMun, xMun, uf);
                    return true;

                }
                catch (Exception ex)
                {

                    // Every exception type is caught. Only its Message is shown, in a modal box
                    // that blocks the calling thread until the user dismisses it; the exception
                    // type and stack trace are dropped.
                    MessageBox.Show(ex.Message);
                    // False is the only failure signal the caller gets, so a caller that ignores
                    // the return value will not know the call threw.
                    return false;
                }
            }

            /// <summary>
            /// Has the same nine parameters in the same order as Retirada, but routes them to
            /// EntregaXml. A caller can therefore fill both sections with one argument list.
            /// </summary>
            public bool Entrega(string cnpj, string cpf, string xLgr, string nro, string xCpl, string xBairro, string cMun, string xMun, string uf)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.EntregaXml(cnpj, cpf, xLgr, nro, xCpl, xBairro, cMun, xMun, uf);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }
            }

            /// <summary>
            /// nItem is a string forwarded untouched. No item counter is kept in this class, so
            /// item numbering is entirely whatever the caller passes.
            /// </summary>
            public bool Det(string nItem, string infAdProd, string pDevol, string vIpiDevol)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.DetXml(nItem, infAdProd,pDevol, vIpiDevol);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }
            }

            /// <summary>
            /// Forwards twenty-two product fields positionally to ProdXml. Because every parameter
            /// is a string, swapping a pair such as qCom and vUnCom still compiles, so this order
            /// has to stay aligned with ProdXml's own.
            /// </summary>
            public bool Prod(string cProd, string cEan, string xProd, string ncm, string extipi, string cfop, string uCom, string qCom, string vUnCom, string vProd, string cEanTrib, string uTrib, string qTrib, string vUnTrib, string vFrete, string vSeg, string vDesc, string vOutro, string indTot, string xPed, string nItemPed, string nFci)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.ProdXml(cProd, cEan, xProd, ncm, extipi, cfop, uCom, qCom, vUnCom, vProd, cEanTrib, uTrib, qTrib, vUnTrib, vFrete, vSeg, vDesc, vOutro, indTot, xPed, nItemPed, nFci);
                    return true;

                }
                catch (Exception ex)
                {

                    // No value is parsed in this wrapper. Any failure from a malformed quantity or
                    // price therefore comes from ProdXml and ends here as a message and false.
                    MessageBox.Show(ex.Message);
                    return false;
                }
            }

            /// <summary>
            /// Forwards eleven fields in order to DiXml. The dates dDi and dDesemb travel as text,
            /// so their format is fixed by the caller rather than by any conversion here.
            /// </summary>
            public bool Di(string nDi, string dDi, string xLocDesemb, string ufDesemb, string dDesemb, string tpViaTransp, string vAfrmm, string tpIntermedio, string cnpj, string ufTerceiro, string cExportador)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.DiXml(nDi, dDi, xLocDesemb, ufDesemb, dDesemb, tpViaTransp, vAfrmm, tpIntermedio, cnpj, ufTerceiro, cExportador);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }
            }

            /// <summary>
            /// Forwards five fields to AdiXml. nDraw also appears on DetExport, and each method
            /// passes its own copy independently.
            /// </summary>
            public bool Adi(string nAdicao, string nSeqAdic, string cFabricante, string vDescDi, string nDraw)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.AdiXml(nAdicao, nSeqAdic, cFabricante, vDescDi, nDraw);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }
            }

            /// <summary>
            /// Passes the four fields straight to DetExportXml. chNFe is treated as plain text,
            /// with no length or digit check in this method.
            /// </summary>
            public bool DetExport(string nDraw, string nRe, string chNFe, string qExport)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.DetExportXml(nDraw, nRe, chNFe, qExport);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }
            }

            /// <summary>
            /// Single-field wrapper: the only input, nRecopi, goes to DetEspecificoXml as received.
            /// </summary>
            public bool DetEspecifico(string nRecopi)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.DetEspecificoXml(nRecopi);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }
            }

            /// <summary>
            /// Has the longest positional list in the class: twenty-four string fields sent to
            /// VeicProdXml in this exact order. Among them are nSerie, pesoL and pesoB, names that
            /// Arma and Vol also use for their own separate arguments.
            /// </summary>
            public bool VeicProd(string tpOp, string chassi, string cCor, string xCor, string pot, string cilin, string pesoL, string pesoB, string nSerie, string tpComb, string nMotor, string cmt, string dist, string anoMod, string anoFab, string tpPint, string tpVeic, string espVeic, string vin, string condVeic, string cMod, string cCorDenatran, string lota, string tpRest)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.VeicProdXml(tpOp, chassi, cCor, xCor, pot, cilin, pesoL, pesoB, nSerie, tpComb, nMotor, cmt, dist, anoMod, anoFab, tpPint, tpVeic, espVeic, vin, condVeic, cMod, cCorDenatran, lota, tpRest);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }
            }

            /// <summary>
            /// Forwards five fields to MedXml. The dates dFab and dVal and the amount vPmc are all
            /// strings, formatted by the caller.
            /// </summary>
            public bool Med(string nLote, string qLote, string dFab, string dVal, string vPmc)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.MedXml(nLote, qLote, dFab, dVal, vPmc);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }

            }


            /// <summary>
            /// Forwards four fields to ArmaXml. Its nSerie parameter is independent of the one on
            /// VeicProd.
            /// </summary>
            public bool Arma(string tpArma, string nSerie, string nCano, string descr)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.ArmaXml(tpArma, nSerie, nCano, descr);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }
            }

            /// <summary>
            /// Forwards eight fields to CombXml in order. The amounts qBCprod, vAliqProd and vCide
            /// are not computed here; the caller supplies them.
            /// </summary>
            public bool Comb(string cProdAnp, string pMixCn, string codif, string qTemp, string ufCons, string qBCprod, string vAliqProd, string vCide)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.CombXml(cProdAnp, pMixCn, codif, qTemp, ufCons, qBCprod, vAliqProd, vCide);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }
            }

            /// <summary>
            /// Passes one total, vTotTrib, to ImpostoXml. IcmsTot has a parameter of the same name,
            /// and that value is supplied separately.
            /// </summary>
            public bool Imposto(string vTotTrib)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.ImpostoXml(vTotTrib);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }
            }

            /// <summary>
            /// The shortest full ICMS variant: origin, cst, base mode, base, rate and amount. vIcms
            /// is taken as given rather than derived from vBc and pIcms.
            /// </summary>
            public bool Icms00(string orig, string cst, string modBc, string vBc, string pIcms, string vIcms)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.Icms00Xml(orig, cst, modBc, vBc, pIcms, vIcms);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }
            }

            /// <summary>
            /// Takes Icms00's six fields followed by six ST fields, from modBcst through vIcmsst,
            /// for twelve in all.
            /// </summary>
            public bool Icms10(string orig, string cst, string modBc, string vBc, string pIcms, string vIcms, string modBcst, string pMvast, string pRedBcst, string vBcst, string pIcmsst, string vIcmsst)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.Icms10Xml(orig, cst, modBc, vBc, pIcms, vIcms, modBcst, pMvast, pRedBcst, vBcst, pIcmsst, vIcmsst);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }

            }

            /// <summary>
            /// Here pRedBc sits between modBc and the base, which is spelled vBC. The list ends
            /// with the vIcmsDeson and motDesIcms pair.
            /// </summary>
            public bool Icms20(string orig, string cst, string modBc, string pRedBc, string vBC, string pIcms, string vIcms, string vIcmsDeson, string motDesIcms)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.Icms20Xml(orig, cst, modBc, pRedBc, vBC, pIcms, vIcms, vIcmsDeson, motDesIcms);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }

            }

            /// <summary>
            /// Carries no own-operation base or rate: after orig and cst come only the six ST
            /// fields and the vIcmsDeson, motDesIcms pair.
            /// </summary>
            public bool Icms30(string orig, string cst, string modBcst, string pMvast, string pRedBcst, string vBcst, string pIcmsst, string vIcmsst, string vIcmsDeson, string motDesIcms)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.Icms30Xml(orig, cst, modBcst, pMvast, pRedBcst, vBcst, pIcmsst, vIcmsst, vIcmsDeson, motDesIcms);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }

            }

            /// <summary>
            /// Takes only origin, cst and the vIcmsDeson, motDesIcms pair, forwarded to Icms40Xml.
            /// </summary>
            public bool Icms40(string orig, string cst, string vIcmsDeson, string motDesIcms)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.Icms40Xml(orig, cst, vIcmsDeson, motDesIcms);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }

            }

            /// <summary>
            /// Forwards ten fields. vIcmsOp, pDif, vIcmsDif and vIcms are all supplied by the
            /// caller, and no arithmetic ties them together here.
            /// </summary>
            public bool Icms51(string orig, string cst, string modBc, string pRedBc, string vBc, string pIcms, string vIcmsOp, string pDif, string vIcmsDif, string vIcms)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.Icms51Xml(orig, cst, modBc, pRedBc, vBc, pIcms, vIcmsOp, pDif, vIcmsDif, vIcms);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }

            }

            /// <summary>
            /// Takes four fields. The last is spelled vIcmsStRet here but vIcmsstRet in IcmsSn500;
            /// both are just positional strings.
            /// </summary>
            public bool Icms60(string orig, string cst, string vBcstRet, string vIcmsStRet)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.Icms60Xml(orig, cst, vBcstRet, vIcmsStRet);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }

            }

            /// <summary>
            /// Takes fifteen fields: own ICMS with reduction, the six ST fields, then vIcmsDeson
            /// and motDesIcms.
            /// </summary>
            public bool Icms70(string orig, string cst, string modBc, string pRedBc, string vBc, string pIcms, string vIcms, string modBcst, string pMvast, string pRedBcst, string vBcst, string pIcmsst, string vIcmsst, string vIcmsDeson, string motDesIcms)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.Icms70Xml(orig, cst, modBc, pRedBc, vBc, pIcms, vIcms, modBcst, pMvast, pRedBcst, vBcst, pIcmsst, vIcmsst, vIcmsDeson, motDesIcms);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }
            }

            /// <summary>
            /// Has a parameter list identical to Icms70's, so the same fifteen values in the same
            /// order can be sent to either; only the target, Icms90Xml, differs.
            /// </summary>
            public bool Icms90(string orig, string cst, string modBc, string pRedBc, string vBc, string pIcms, string vIcms, string modBcst, string pMvast, string pRedBcst, string vBcst, string pIcmsst, string vIcmsst, string vIcmsDeson, string motDesIcms)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.Icms90Xml(orig, cst, modBc, pRedBc, vBc, pIcms, vIcms, modBcst, pMvast, pRedBcst, vBcst, pIcmsst, vIcmsst, vIcmsDeson, motDesIcms);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }
            }

            /// <summary>
            /// Unlike Icms70 and Icms90, vBc comes before pRedBc here. After the ST fields the list
            /// adds pBcOp and ufst, for fifteen fields.
            /// </summary>
            public bool IcmsPart(string orig, string cst, string modBc, string vBc, string pRedBc, string pIcms, string vIcms, string modBcst, string pMvast, string pRedBcst, string vBcst, string pIcmsst, string vIcmsst, string pBcOp, string ufst)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.IcmsPartXml(orig, cst, modBc,vBc, pRedBc, pIcms, vIcms, modBcst, pMvast, pRedBcst, vBcst, pIcmsst, vIcmsst, pBcOp, ufst);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }
            }

            /// <summary>
            /// Forwards seven fields to IcmsStXml: retained ST base and amount, then destination ST
            /// base and amount.
            /// </summary>
            public bool IcmsSt(string orig, string cst, string modBc, string vBcstRet, string vIcmsstRet, string vBcstDest, string vIcmsstDest)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.IcmsStXml(orig, cst, modBc, vBcstRet, vIcmsstRet, vBcstDest, vIcmsstDest);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }
            }

            /// <summary>
            /// The Sn variants take csosn in place of cst as their second field. This one adds only
            /// the credit rate and credit value.
            /// </summary>
            public bool IcmsSn101(string orig, string csosn, string pCredSn, string vCredIcmssn)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.IcmsSn101Xml(orig, csosn, pCredSn, vCredIcmssn);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }

            }

            /// <summary>
            /// The smallest ICMS variant, with just origin and csosn.
            /// </summary>
            public bool IcmsSn102(string orig, string csosn)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.IcmsSn102Xml(orig, csosn);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }

            }

            /// <summary>
            /// Takes the six ST fields between csosn and the two credit fields, ten in all.
            /// </summary>
            public bool IcmsSn201(string orig, string csosn, string modBcst, string pMvast, string pRedBcst, string vBcst, string pIcmsst, string vIcmsst, string pCredSn, string vCredIcmssn)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.IcmsSn201Xml(orig, csosn, modBcst, pMvast, pRedBcst, vBcst, pIcmsst, vIcmsst, pCredSn, vCredIcmssn);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }

            }

            /// <summary>
            /// Takes IcmsSn201's list without the trailing pCredSn and vCredIcmssn, eight fields in
            /// all.
            /// </summary>
            public bool IcmsSn202(string orig, string csosn, string modBcst, string pMvast, string pRedBcst, string vBcst, string pIcmsst, string vIcmsst)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.IcmsSn202Xml(orig, csosn, modBcst, pMvast, pRedBcst, vBcst, pIcmsst, vIcmsst);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }

            }

            /// <summary>
            /// Mirrors Icms60 with csosn in place of cst, forwarding the retained ST base and
            /// amount.
            /// </summary>
            public bool IcmsSn500(string orig, string csosn, string vBcstRet, string vIcmsstRet)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.IcmsSn500Xml(orig, csosn, vBcstRet, vIcmsstRet);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }

            }

            /// <summary>
            /// Takes fifteen fields: Icms70's own and ST fields, with pCredSn and vCredIcmssn at
            /// the end in place of the vIcmsDeson, motDesIcms pair.
            /// </summary>
            public bool IcmsSn900(string orig, string csosn, string modBc, string pRedBc, string vBc, string pIcms, string vIcms, string modBcst, string pMvast, string pRedBcst, string vBcst, string pIcmsst, string vIcmsst, string pCredSn, string vCredIcmssn)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.IcmsSn900Xml(orig, csosn, modBc, pRedBc, vBc, pIcms, vIcms, modBcst, pMvast, pRedBcst, vBcst, pIcmsst, vIcmsst, pCredSn, vCredIcmssn);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }

            }

            /// <summary>
            /// Its first six fields match IpiNt's, followed by vBc, pIpi, qUnid, vUnid and vIpi.
            /// Both percentage and per-unit inputs are forwarded, and this method picks neither.
            /// </summary>
            public bool IpiTrib(string clEnq, string cnpjProd, string cSelo, string qSelo, string cEnq, string cst, string vBc, string pIpi, string qUnid, string vUnid, string vIpi)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.IpiTribXml(clEnq, cnpjProd, cSelo, qSelo, cEnq, cst, vBc, pIpi, qUnid, vUnid, vIpi);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }

            }

            /// <summary>
            /// Takes the same leading six fields as IpiTrib, stopping after cst.
            /// </summary>
            public bool IpiNt(string clEnq, string cnpjProd, string cSelo, string qSelo, string cEnq, string cst)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.IpiNtXml(clEnq, cnpjProd, cSelo, qSelo, cEnq, cst);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }

            }

            /// <summary>
            /// Forwards four import-tax amounts to IiXml unchanged.
            /// </summary>
            public bool Ii(string vBc, string vDespAdu, string vIi, string vIof)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.IiXml(vBc, vDespAdu, vIi, vIof);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }

            }

            /// <summary>
            /// Sends the percentage-based PIS fields; vPis is passed as given, not computed from
            /// vBc times pPis.
            /// </summary>
            public bool PisAliq(string cst, string vBc, string pPis, string vPis)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.PisAliqXml(cst, vBc,pPis, vPis);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }

            }

            /// <summary>
            /// Sends the quantity-based PIS fields: qBcProd, the per-unit vAliqProd and the
            /// resulting vPis.
            /// </summary>
            public bool PisQtde(string cst, string qBcProd, string vAliqProd, string vPis)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.PisQtdeXml(cst, qBcProd, vAliqProd, vPis);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }

            }

            /// <summary>
            /// Takes only cst.
            /// </summary>
            public bool PisNt(string cst)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.PisNtXml(cst);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }

            }

            /// <summary>
            /// Accepts both the percentage pair, vBc and pPis, and the quantity pair, qBcProd and
            /// vAliqProd. All six fields go to PisOutrXml whether or not some are empty.
            /// </summary>
            public bool PisOutr(string cst, string vBc, string pPis, string qBcProd, string vAliqProd, string vPis)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.PisOutrXml(cst, vBc, pPis, qBcProd, vAliqProd, vPis);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }


            }

            /// <summary>
            /// Has no cst, and ends with vPis after the two base pairs.
            /// </summary>
            public bool PisSt(string vBc, string pPis, string qBcProd, string vAliqProd, string vPis)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.PisStXml(vBc, pPis, qBcProd, vAliqProd, vPis);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }


            }

            #region cofins


            /// <summary>
            /// Uses the same shape as PisAliq, with the COFINS rate and amount.
            /// </summary>
            public bool CofinsAliq(string cst, string vBc, string pCofins, string vCofins)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.CofinsAliqXml(cst, vBc, pCofins, vCofins);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }


            }

            /// <summary>
            /// Uses the same shape as PisQtde, ending with vCofins.
            /// </summary>
            public bool CofinsQtde(string cst, string qBcProd, string vAliqProd, string vCofins)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.CofinsQtdeXml(cst, qBcProd, vAliqProd, vCofins);
                    return true;
                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }
            }

            /// <summary>
            /// Takes only cst, like PisNt.
            /// </summary>
            public bool CofinsNt(string cst)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.CofinsNtXml(cst);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }

            }

            /// <summary>
            /// Takes six fields in the same order as PisOutr.
            /// </summary>
            public bool CofinsOutr(string cst, string vBc, string pCofins, string qBcProd, string vAliqProd, string vCofins)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.CofinsOutrXml(cst, vBc, pCofins, qBcProd, vAliqProd, vCofins);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }

            }


            /// <summary>
            /// Unlike PisSt, the total vCofins comes third here, before qBcProd and vAliqProd.
            /// Callers filling both methods cannot reuse one argument order.
            /// </summary>
            public bool CofinsSt(string vBc, string pCofins, string vCofins,string qBcProd, string vAliqProd)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.CofinsStXml(vBc, pCofins, vCofins, qBcProd, vAliqProd);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }

            }

            #endregion

            #region ISSQN
            /// <summary>
            /// Forwards sixteen service-tax fields in order to IssqnXml. indIss and indIncentivo
            /// are indicator strings passed without checking.
            /// </summary>
            public bool Issqn(string vBc, string vAliq, string vIssqn, string cMunFg, string cListServ, string vDeducao, string vOutro, string vDescIncond, string vDescCond, string vIssRet, string indIss, string cServico, string cMun, string cPais, string nProcesso, string indIncentivo)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.IssqnXml(vBc, vAliq, vIssqn, cMunFg, cListServ, vDeducao, vOutro, vDescIncond, vDescCond, vIssRet, indIss, cServico, cMun, cPais, nProcesso, indIncentivo);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }

            }
            #endregion

            /// <summary>
            /// Takes no arguments. Its only effect here is the call to DetAddXml, still reported as
            /// true or false like the others.
            /// </summary>
            public bool DetAdd()
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.DetAddXml();
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }
            }

            /// <summary>
            /// Forwards sixteen total amounts, ending with vNf and vTotTrib. The totals are
            /// supplied by the caller and are not summed from earlier calls in this class.
            /// </summary>
            public bool IcmsTot(string vBc, string vIcms, string vIcmsDeson, string vBcst, string vSt, string vProd, string vFrete, string vSeg, string vDesc, string vIi, string vIpi, string vPis, string vCofins, string vOutro, string vNf, string vTotTrib)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.IcmsTotXml(vBc,vIcms,vIcmsDeson, vBcst, vSt, vProd, vFrete, vSeg, vDesc, vIi, vIpi, vPis, vCofins, vOutro, vNf, vTotTrib);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }
            }

            /// <summary>
            /// Forwards twelve service totals, including dCompet as a date string and cRegTrib as
            /// the final field.
            /// </summary>
            public bool IssqnTot(string vServ, string vBc, string vIss, string vPis, string vCofins, string dCompet, string vDeducao, string vOutro, string vDescIncond, string vDescCond, string vIssRet, string cRegTrib)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.IssqnTotXml(vServ, vBc, vIss, vPis, vCofins, dCompet, vDeducao, vOutro, vDescIncond, vDescCond, vIssRet, cRegTrib);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }
            }

            /// <summary>
            /// Forwards seven withheld-tax amounts to RetTribXml unchanged.
            /// </summary>
            public bool RetTrib(string vRetPis, string vRetCofins, string vRetCsll, string vBcirrf, string vIrrf, string vBcRetPrev, string vRetPrev)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.RetTribXml(vRetPis, vRetCofins, vRetCsll, vBcirrf, vIrrf, vBcRetPrev, vRetPrev);
                    return true;

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }

            }


            /// <summary>
            /// Forwards the freight mode and the carrier's details. As with Retirada, cnpj and cpf
            /// are both accepted without a check that only one is set.
            /// </summary>
            public bool Transp(string modFrete, string cnpj, string cpf, string xNome, string ie, string xEnder, string xMun, string uf)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.TranspXml(modFrete, cnpj, cpf, xNome, ie, xEnder, xMun, uf);
                    return true;
                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }
            }

            /// <summary>
            /// Forwards six fields for retained transport ICMS; vIcmsRet is passed as given rather
            /// than calculated.
            /// </summary>
            public bool RetTransp(string vServ, string vBcRet, string pIcmsRet, string vIcmsRet, string cfop, string cMunFg)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.RetTranspXml(vServ, vBcRet, pIcmsRet, vIcmsRet, cfop, cMunFg);
                    return true;
                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }
            }

            /// <summary>
            /// Takes plate, state and rntc, the same three parameters as Reboque, but targets
            /// VeicTranspXml.
            /// </summary>
            public bool VeicTransp(string placa, string uf, string rntc)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.VeicTranspXml(placa, uf, rntc);
                    return true;
                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }
            }


            /// <summary>
            /// Takes the same signature as VeicTransp and forwards to ReboqueXml instead.
            /// </summary>
            public bool Reboque(string placa, string uf, string rntc)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.ReboqueXml(placa, uf, rntc);
                    return true;
                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }
            }

            /// <summary>
            /// Forwards six volume fields. The count parameter is spelled qvol in lower case and is
            /// passed positionally like the rest.
            /// </summary>
            public bool Vol(string qvol, string esp, string marca, string nVol, string pesoL, string pesoB)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.VolXml(qvol, esp, marca, nVol, pesoL, pesoB);
                    return true;
                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }
            }

            /// <summary>
            /// Passes a single seal number to LacreXml.
            /// </summary>
            public bool Lacre(string nLacre)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.LacreXml(nLacre);
                    return true;
                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }
            }

            /// <summary>
            /// Forwards the two free-text blocks, infAdFisco then infCpl, in that order.
            /// </summary>
            public bool InfAdic(string infAdFisco, string infCpl)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.InfAdicXml(infAdFisco, infCpl);
                    return true;
                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }

            }


            /// <summary>
            /// Takes a field name and a text, the same signature as ObsFisco, sent to ObsContXml.
            /// </summary>
            public bool ObsCont(string xCampo, string xTexto)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.ObsContXml(xCampo, xTexto);
                    return true;
                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }
            }

            /// <summary>
            /// Uses the same pair as ObsCont, routed to ObsFiscoXml.
            /// </summary>
            public bool ObsFisco(string xCampo, string xTexto)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.ObsFiscoXml(xCampo, xTexto);
                    return true;
                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }
            }

            /// <summary>
            /// Forwards a process number and its indicator to ProcRefXml.
            /// </summary>
            public bool ProcRef(string nProc, string indProc)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.ProcRefXml(nProc, indProc);
                    return true;
                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }
            }

            /// <summary>
            /// Forwards the invoice number and the original, discount and net values. vLiq is not
            /// checked against vOrig minus vDesc.
            /// </summary>
            public bool Fat(string nFat, string vOrig, string vDesc, string vLiq)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.FatXml(nFat, vOrig, vDesc, vLiq);
                    return true;
                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }
            }

            /// <summary>
            /// Forwards one installment's number, due date and value to DupXml.
            /// </summary>
            public bool Dup(string nDup, string dVenc, string vDup)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.DupXml(nDup, dVenc, vDup);
                    return true;
                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }
            }

            /// <summary>
            /// Forwards five payment fields. cnpj, tBand and cAut are passed even when empty,
            /// because no argument is tested here.
            /// </summary>
            public bool Pag(string tPag, string vPag, string cnpj, string tBand, string cAut)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.PagXml(tPag, vPag, cnpj, tBand, cAut);
                    return true;
                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }
            }


            /// <summary>
            /// Forwards the three export-location fields to ExportaXml.
            /// </summary>
            public bool Exporta(string ufSaidaPais, string xLocEmbarq, string xLocDespacho)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.ExportaXml(ufSaidaPais, xLocEmbarq, xLocDespacho);
                    return true;
                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }
            }

            /// <summary>
            /// Forwards the three purchase-reference fields to CompraXml.
            /// </summary>
            public bool Compra(string xNEmp, string xPed, string xCont)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.CompraXml(xNEmp, xPed, xCont);
                    return true;
                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }
            }

            /// <summary>
            /// Forwards eight fields to CanaXml; the second parameter is named Ref with a capital
            /// letter.
            /// </summary>
            public bool Cana(string safra, string Ref, string qTotMes, string qTotAnt, string qTotGer, string vFor, string vTotDed, string vLiqFor)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.CanaXml(safra, Ref, qTotMes, qTotAnt, qTotGer, vFor, vTotDed, vLiqFor);
                    return true;
                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }
            }

            /// <summary>
            /// Forwards a day and a quantity to ForDiaXml.
            /// </summary>
            public bool ForDia(string dia, string qtde)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.ForDiaXml(dia, qtde);
                    return true;
                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }

            }

            /// <summary>
            /// Forwards a deduction description and its value to DeducXml.
            /// </summary>
            public bool Deduc(string xDed, string vDed)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.DeducXml(xDed, vDed);
                    return true;
                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }
            }

            /// <summary>
            /// The wrapper name does not follow the Xml-suffix pattern: AutXml forwards cnpj and
            /// cpf to AutDownloadXml.
            /// </summary>
            public bool AutXml(string cnpj, string cpf)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.AutDownloadXml(cnpj, cpf);
                    return true;
                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                    return false;
                }
            }


            



            /// <summary>
            /// Has no try/catch, so exceptions from NFeXml.GerarXml reach the caller instead of a
            /// message box. manterArquivo is a string, not a bool, and tempo is passed straight
            /// through.
            /// </summary>
            public string GerarXml(string pastaEnvio, string pastaRetorno, string manterArquivo, int tempo)
            {
                // The string result comes back exactly as NFeXml.GerarXml returns it, with no
                // check or conversion here.
                return Quarezo.NFe.Envio.NFeXml.GerarXml(pastaEnvio, pastaRetorno, manterArquivo, tempo);
            }
        }
    }

}
