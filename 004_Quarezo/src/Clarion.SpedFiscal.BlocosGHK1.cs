/*
 * Exposes the G, H, K and 1 blocks of the SPED Fiscal layout, plus file generation, as public
 * instance methods of the nested Clarion.SpedFiscal class. Each method forwards its arguments
 * unchanged and in the same order to one static method: Quarezo.Sped.Fiscal.RegistrosBlocoG,
 * RegistrosBlocoH, RegistrosBlocoK or RegistrosBloco1, or Layout. The class holds no fields, so
 * any record accumulation lives in those static types. Methods for child registers take extra
 * leading parameters named after a parent register, such as dtIniG110 or codIndBemG125. Matching
 * those to an earlier parent call, and ordering the calls before GerarArquivoSped, is left to the
 * caller and the static methods.
 */
using System;

namespace Quarezo
{
    public partial class Clarion
    {
        public partial class SpedFiscal
        {
            /// <summary>
            /// Armazenamento de bens do ativo imobilizado - REGISTRO G125 
            /// </summary>
            public void BlocoGRegG125(DateTime dtIniG110, DateTime dtFinG110, string codIndBem, DateTime dtMov, string tipoMov, decimal vlImobIcmsOp, decimal vlImobIcmsSt, decimal vlImobIcmsFrt, decimal vlImobIcmsDif, int numParc, decimal vlParcPass)
            {
                // Passes the two G110 period dates first, then the G125 fields. Nothing here
                // validates them, and the method returns nothing, so any check or failure surfaces
                // from RegistroG125.
                Quarezo.Sped.Fiscal.RegistrosBlocoG.RegistroG125(dtIniG110, dtFinG110, codIndBem, dtMov, tipoMov, vlImobIcmsOp, vlImobIcmsSt, vlImobIcmsFrt, vlImobIcmsDif, numParc, vlParcPass);
            }

            /// <summary>
            /// Identificação do documento fiscal – REGISTRO G130
            /// </summary>
            public void BlocoGRegG130(DateTime dtIniG110, DateTime dtFinG110, string codIndBemG125, string tipoMovG125, string indEmit, string codPart, string codMod, string serie, int numDoc, string chvNfeCte, DateTime dtDoc)
            {
                // Repeats the G110 dates and the G125 codIndBem and tipoMov values ahead of the
                // G130 document fields. The caller must pass the same values used in the earlier
                // BlocoGRegG125 call for the static side to relate them.
                Quarezo.Sped.Fiscal.RegistrosBlocoG.RegistroG130(dtIniG110, dtFinG110, codIndBemG125, tipoMovG125, indEmit, codPart, codMod, serie, numDoc, chvNfeCte, dtDoc);
            }

            /// <summary>
            /// Itens do documento (ativo imobilizado) – REGISTRO G140
            /// </summary>
            public void BlocoGRegG140(DateTime dtIniG110, DateTime dtFinG110, string codIndBemG125, string tipoMovG125, string codPartG130, string codModG130, string serieG130, int numDocG130, string chvNfeCteG130, int numItem, string codItem)
            {
                // Repeats the G110 and G125 values and also codPart, codMod, serie, numDoc and the
                // key from G130. The G130 indEmit and dtDoc values are not among them.
                Quarezo.Sped.Fiscal.RegistrosBlocoG.RegistroG140(dtIniG110, dtFinG110, codIndBemG125, tipoMovG125, codPartG130, codModG130, serieG130, numDocG130, chvNfeCteG130, numItem, codItem);
            }

            /// <summary>
            /// Abertura do bloco H - REGISTRO H001
            /// </summary>
            public void BlocoHRegH001()
            {
                // Takes no arguments. What opening the H block involves is decided entirely by
                // RegistroH001.
                Quarezo.Sped.Fiscal.RegistrosBlocoH.RegistroH001();
            }

            /// <summary>
            /// Informações do inventário - REGISTRO H005
            /// </summary>
            public void BlocoHRegH005(DateTime dtInv, decimal vlInv, string motInv)
            {
                // The inventory date, value and motive given here reappear as dtInvH005 and
                // motInvH005 in the H010 and H020 calls.
                Quarezo.Sped.Fiscal.RegistrosBlocoH.RegistroH005(dtInv, vlInv, motInv);
            }

            /// <summary>
            /// Itens do inventário - REGISTRO H010
            /// </summary>
            public void BlocoHRegH010(DateTime dtInvH005, string motInvH005, string codItem, string unid, decimal qtd, decimal vlUnit, decimal vlItem, string indProp, string codPart, string txtCompl, string codCta, decimal vlItemIr)
            {
                // Takes dtInvH005 and motInvH005 as the first two arguments, then the item fields.
                // vlItem and vlItemIr are passed as given and are not derived from qtd and vlUnit
                // here.
                Quarezo.Sped.Fiscal.RegistrosBlocoH.RegistroH010(dtInvH005, motInvH005, codItem, unid, qtd, vlUnit, vlItem, indProp, codPart, txtCompl, codCta, vlItemIr);
            }

            /// <summary>
            /// Informações complementares acerca do ICMS - REGISTRO H020
            /// </summary>
            public void BlocoHRegH020(DateTime dtInvH005, string motInvH005, string codItemH010, int cstIcms, decimal bcIcms, decimal vlIcms)
            {
                // Carries the H005 date and motive plus codItemH010 in front of the ICMS fields.
                // cstIcms is an int, so any leading zeros of the code are the static side's
                // concern.
                Quarezo.Sped.Fiscal.RegistrosBlocoH.RegistroH020(dtInvH005, motInvH005, codItemH010, cstIcms, bcIcms, vlIcms);
            }

            /// <summary>
            /// Abertura do bloco K - REGISTRO K001
            /// </summary>
            public void BlocoHRegK001()
            {
                // Opens the K block despite the BlocoH prefix in the method name. It forwards to
                // RegistrosBlocoK with no arguments.
                Quarezo.Sped.Fiscal.RegistrosBlocoK.RegistroK001();
            }

            /// <summary>
            /// Período de apuração - REGISTRO K100
            /// </summary>
            public void BlocoHRegK100(DateTime dtIni, DateTime dtFin)
            {
                // The dtIni and dtFin passed here are the values later K methods expect again as
                // dtIniK100 and dtFinK100.
                Quarezo.Sped.Fiscal.RegistrosBlocoK.RegistroK100(dtIni , dtFin );                    
            }

            /// <summary>
            /// Estoque escriturado
            /// </summary>
            public void BlocoHRegK200(DateTime dtIniK100, DateTime dtFinK100, DateTime dtEst, string codItem, decimal qtd, string indEst, string codPart)
            {
                // Starts with the K100 period pair, then the stock date, item, quantity, indEst
                // and codPart.
                Quarezo.Sped.Fiscal.RegistrosBlocoK.RegistroK200(dtIniK100, dtFinK100, dtEst, codItem, qtd, indEst, codPart);
            }


            /// <summary>
            /// Outras movimentações internas entre mercadorias - REGISTRO K220
            /// </summary>
            public void BlocoHRegK220(DateTime dtIniK100, DateTime dtFinK100, DateTime dtMov, string codItemOri, string codItemDest, decimal qtd)
            {
                // Sends the K100 period, the movement date, origin and destination item codes, and
                // one quantity. No check here stops codItemOri from equalling codItemDest.
                Quarezo.Sped.Fiscal.RegistrosBlocoK.RegistroK220(dtIniK100, dtFinK100, dtMov, codItemOri, codItemDest, qtd);
            }

            /// <summary>
            /// Itens produzidos – Internos—REGISTRO K230
            /// </summary>
            public void BlocoHRegK230(DateTime dtIniK100, DateTime dtFinK100, DateTime dtIniOp, DateTime dtFinOp, string codDocOp, string codItem, decimal qtdEnc)
            {
                // Passes the K100 period, then the operation's own start and end dates, document
                // code, item and finished quantity.
                Quarezo.Sped.Fiscal.RegistrosBlocoK.RegistroK230(dtIniK100, dtFinK100, dtIniOp, dtFinOp, codDocOp, codItem, qtdEnc);
            }

            /// <summary>
            /// Consumo de materiais—Internos—REGISTRO K235
            /// </summary>
            public void BlocoHRegK235(DateTime dtIniK100, DateTime dtFinK100, DateTime dtIniOpK230, DateTime dtFinOpK230, string codDocOpK230, string codItemK230, DateTime dtSaida, string codItem, decimal qtd, string codInsSubst)
            {
                // Repeats the K100 period and five K230 values: both operation dates, codDocOp and
                // codItem. These come ahead of the consumption date, item, quantity and substitute
                // input code.
                Quarezo.Sped.Fiscal.RegistrosBlocoK.RegistroK235(dtIniK100, dtFinK100, dtIniOpK230, dtFinOpK230, codDocOpK230, codItemK230, dtSaida, codItem, qtd, codInsSubst);
            }

            /// <summary>
            /// Itens Produzidos – Portadores de Integração—REGISTRO K250
            /// </summary>
            public void BlocoHRegK250(DateTime dtIniK100, DateTime dtFinK100, DateTime dtProd, string codItem, decimal qtd)
            {
                // Forwards the K100 period followed by production date, item and quantity.
                Quarezo.Sped.Fiscal.RegistrosBlocoK.RegistroK250(dtIniK100, dtFinK100, dtProd, codItem, qtd);
            }

            /// <summary>
            /// Consumos—Portadores de integração—REGISTRO K255
            /// </summary>
            public void BlocoHRegK255(DateTime dtIniK100, DateTime dtFinK100, DateTime dtProdK250, string codItemK250, DateTime dtCons, string codItem, decimal qtd, string codInsSubst)
            {
                // Repeats the K100 period and the K250 production date and item before the
                // consumption fields.
                Quarezo.Sped.Fiscal.RegistrosBlocoK.RegistroK255(dtIniK100, dtFinK100, dtProdK250, codItemK250, dtCons, codItem, qtd, codInsSubst);
            }

            /// <summary>
            /// Abertura do bloco 1 – REGISTRO 1001
            /// </summary>
            public void BlocoHReg1001()
            {
                // Opens block 1 through RegistrosBloco1.Registro1001 with no arguments.
                Quarezo.Sped.Fiscal.RegistrosBloco1.Registro1001();
            }

            /// <summary>
            /// Outras informações – REGISTRO 1010
            /// </summary>
            public void BlocoHReg1010(string indExp, string indCcrf, string indComb, string indUsina, string indVa, string indEe, string indCart, string indForm, string indAer)
            {
                // All nine indicators are strings forwarded as given. Their allowed values are not
                // checked here.
                Quarezo.Sped.Fiscal.RegistrosBloco1.Registro1010(indExp, indCcrf, indComb, indUsina, indVa, indEe, indCart, indForm, indAer);
            }

            /// <summary>
            /// Exportação indireta – REGISTRO 1100
            /// </summary>
            public void BlocoHReg1100(string indDoc, string nroDe, string dtDe, string natExp, string nroRe, string dtRe, string chcEmb, string dtChc, string dtAvb, string tpChc, string pais)
            {
                // Unlike most methods here, the date fields dtDe, dtRe, dtChc and dtAvb arrive as
                // strings. Their formatting is therefore whatever the caller supplies.
                Quarezo.Sped.Fiscal.RegistrosBloco1.Registro1100(indDoc, nroDe, dtDe, natExp, nroRe, dtRe, chcEmb, dtChc, dtAvb, tpChc, pais);
            }

            /// <summary>
            /// Documentos de exportação indireta  – REGISTRO 1105
            /// </summary>
            public void BlocoHReg1105(string nroDe1100, string nroRe1100, string chcEmb1100, string codMod, string serie, int numDoc, string chvNfe, DateTime dtDoc, string codItem)
            {
                // The first three arguments repeat nroDe, nroRe and chcEmb from the 1100 call.
                // They precede the document fields, where dtDoc is a DateTime.
                Quarezo.Sped.Fiscal.RegistrosBloco1.Registro1105(nroDe1100, nroRe1100, chcEmb1100, codMod, serie, numDoc, chvNfe, dtDoc, codItem);
            }

            /// <summary>
            /// Documentos de arrecadação de exportação indireta  - REGISTRO 1110
            /// </summary>
            public void BlocoHReg1110(string nroDe1100, string nroRe1100, string chcEmb1100, string codMod1105, string serie1105, int numDoc1105, string chvNfe1105, string codItem1105, string codPart, string codMod, string ser, int numDoc, DateTime dtDoc, string chvNfe, string nrMemo, decimal qtd, string unid)
            {
                // Repeats the three 1100 values and five 1105 values (codMod, serie, numDoc,
                // chvNfe, codItem). The 1105 dtDoc is not repeated, so only dtDoc here belongs to
                // the new document.
                Quarezo.Sped.Fiscal.RegistrosBloco1.Registro1110(nroDe1100, nroRe1100, chcEmb1100, codMod1105, serie1105, numDoc1105, chvNfe1105, codItem1105, codPart, codMod, ser, numDoc, dtDoc, chvNfe, nrMemo, qtd, unid);
            }

            /// <summary>
            /// Controle de crédito de ICMS do ativo permanente (CIAP) – REGISTRO 1200
            /// </summary>
            public void BlocoHReg1200(string codAjApur, decimal sldCred, decimal credApr, decimal credReceb, decimal credUtil, decimal sldCredFim)
            {
                // Balances are forwarded as given. sldCredFim is not computed here from sldCred,
                // credApr, credReceb and credUtil.
                Quarezo.Sped.Fiscal.RegistrosBloco1.Registro1200(codAjApur, sldCred, credApr, credReceb, credUtil, sldCredFim);
            }

            /// <summary>
            /// Controle de crédito de ICMS do ativo permanente (CIAP) – REGISTRO 1210
            /// </summary>
            public void BlocoHReg1210(string codAjApur1210, string tipoUtil, string nrDoc, decimal vlCredUtil)
            {
                // codAjApur1210 is the only value tying this call to a 1200 record.
                Quarezo.Sped.Fiscal.RegistrosBloco1.Registro1210(codAjApur1210, tipoUtil, nrDoc, vlCredUtil);
            }

            /// <summary>
            /// Movimentação Diária de Combustíveis - REGISTRO 1300
            /// </summary>
            public void BlocoHReg1300(string codItem, DateTime dtFech, decimal estqAbert, decimal volEntr, decimal volDisp, decimal volSaidas, decimal estqEscr, decimal valAjPerda, decimal valAjGanho, decimal fechFisico)
            {
                // The volume and stock figures are independent arguments. No arithmetic between
                // estqAbert, volEntr, volDisp, volSaidas and estqEscr happens in this method.
                Quarezo.Sped.Fiscal.RegistrosBloco1.Registro1300(codItem, dtFech, estqAbert, volEntr, volDisp, volSaidas, estqEscr, valAjPerda, valAjGanho, fechFisico);
            }

            /// <summary>
            /// Movimentação Diária de Combustíveis– Por tanque - REGISTRO 1310
            /// </summary>
            public void BlocoHReg1310(string codItem1300, DateTime dtFech1300, string numTanque, decimal estqAbert, decimal volEntr, decimal volDisp, decimal volSaidas, decimal estqEscr, decimal valAjPerda, decimal valAjGanho, decimal fechFisico)
            {
                // Repeats the 1300 item and closing date, then adds the tank number and the same
                // set of volume fields.
                Quarezo.Sped.Fiscal.RegistrosBloco1.Registro1310(codItem1300, dtFech1300, numTanque, estqAbert, volEntr, volDisp, volSaidas, estqEscr, valAjPerda, valAjGanho, fechFisico);
            }

            /// <summary>
            /// Movimentação Diária de Combustíveis– Volume de vendas por bico - REGISTRO 1320
            /// </summary>
            public void BlocoHReg1320(string codItem1300, DateTime dtFech1300, string numTanque1310, int numBico, int nrInterv, string motInterv, string nomInterv, string cnpjInterv, string cpfInterv, decimal valFecha, decimal valAbert, decimal volAferi, decimal volVendas)
            {
                // Uses the 1300 item and date plus the 1310 tank number as its leading arguments.
                // Nozzle and intervention numbers are ints, and CNPJ and CPF are strings.
                Quarezo.Sped.Fiscal.RegistrosBloco1.Registro1320(codItem1300, dtFech1300, numTanque1310, numBico, nrInterv, motInterv, nomInterv, cnpjInterv, cpfInterv, valFecha, valAbert, volAferi, volVendas);
            }

            /// <summary>
            /// Equipamento Emissor de Cupom Fiscal – ECF – REGISTRO 1350
            /// </summary>
            public void BlocoHReg1350(string serie, string fabricante, string modelo, string tipoMedicao)
            {
                // Equipment serial, manufacturer, model and measurement type are all forwarded as
                // strings.
                Quarezo.Sped.Fiscal.RegistrosBloco1.Registro1350(serie, fabricante, modelo, tipoMedicao);
            }

            /// <summary>
            /// Lacres do Sistema de Medição - REGISTRO 1360
            /// </summary>
            public void BlocoHReg1360(string serie1350, string modelo1350, string numLacre, DateTime dtAplicacao)
            {
                // serie1350 and modelo1350 link the seal to a 1350 call; dtAplicacao is the only
                // date.
                Quarezo.Sped.Fiscal.RegistrosBloco1.Registro1360(serie1350, modelo1350, numLacre, dtAplicacao);
            }

            /// <summary>
            /// Bicos-Medidor–ECF - REGISTRO 1370
            /// </summary>
            public void BlocoHReg1370(string serie1350, string modelo1350, int numBico, string codItem, string numTanque)
            {
                // Takes the same 1350 serial and model pair, then the nozzle number as an int and
                // the tank as a string.
                Quarezo.Sped.Fiscal.RegistrosBloco1.Registro1370(serie1350, modelo1350, numBico, codItem, numTanque);
            }

            /// <summary>
            /// Bioálcool - REGISTRO 1390
            /// </summary>
            public void BlocoHReg1390(string codProd)
            {
                // The single codProd value reappears as codProd1390 in BlocoHReg1391.
                Quarezo.Sped.Fiscal.RegistrosBloco1.Registro1390(codProd);
            }

            /// <summary>
            /// Bioálcool- REGISTRO 1391
            /// </summary>
            public void BlocoHReg1391(string codProd1390, DateTime dtRegistro, decimal qtdMoid, decimal estqIni, decimal qtdProduz, decimal entAnidHid, decimal outrEntr, decimal perda, decimal cons, decimal saiAniHid, decimal saidas, decimal estqFin, decimal estqIniMel, decimal prodDiaMel, decimal utilMel, decimal prodAlcMel, string obs)
            {
                // Forwards seventeen values starting with codProd1390. Stock fields such as
                // estqIni, qtdProduz, saidas and estqFin are not reconciled here.
                Quarezo.Sped.Fiscal.RegistrosBloco1.Registro1391(codProd1390, dtRegistro, qtdMoid, estqIni, qtdProduz, entAnidHid, outrEntr, perda, cons, saiAniHid, saidas, estqFin, estqIniMel, prodDiaMel, utilMel, prodAlcMel, obs);
            }

            /// <summary>
            /// Transferências- Energia Elétrica- REGISTRO 1400
            /// </summary>
            public void BlocoHReg1400(string codItem, int mun, decimal valor)
            {
                // mun is an int, so a municipality code passed here loses any leading zeros before
                // the static call sees it.
                Quarezo.Sped.Fiscal.RegistrosBloco1.Registro1400(codItem, mun, valor);
            }

            /// <summary>
            /// Serviços de Comunicação e Telecomunicação, bem como assemelhados classificados nos Códigos 21 e 22 - REGISTRO 1500
            /// </summary>
            public void BlocoHReg1500(string indOper, string indEmit, string codPart, string codMod, int codSit, string ser, int sub, string codCons, int numDoc, DateTime dtDoc, DateTime dtEs, decimal vlDoc, decimal vlDesc, decimal vlForn, decimal vlServNt, decimal vlTerc, decimal vlDa, decimal vlBcIcms, decimal vlIcms, decimal vlBcIcmsSt, decimal vlIcmsSt, string codInf, decimal vlPis, decimal vlCofins, int tpLigacao, string codGrupoTensao)
            {
                // Forwards twenty-six fields in order. The int parameters are codSit, sub,
                // tpLigacao and numDoc; the rest are strings, two DateTimes and decimal values.
                Quarezo.Sped.Fiscal.RegistrosBloco1.Registro1500(indOper, indEmit, codPart, codMod, codSit, ser, sub, codCons, numDoc, dtDoc, dtEs, vlDoc, vlDesc, vlForn, vlServNt, vlTerc, vlDa, vlBcIcms, vlIcms, vlBcIcmsSt, vlIcmsSt, codInf, vlPis, vlCofins, tpLigacao, codGrupoTensao);
            }

            /// <summary>
            /// Serviços de Comunicação e Telecomunicação, bem como assemelhados classificados nos Códigos 21 e 22 - REGISTRO 1510
            /// </summary>
            public void BlocoHReg1510(string indOper1500, string indEmit1500, string codPart1500, string codMod1500, int codSit1500, string ser1500, int sub1500, int numDoc1500, DateTime dtDoc1500, int numItem, string codItem, int codClass, decimal qtd, string unid, decimal vlItem, decimal vlDesc, int cstIcms, int cfop, decimal vlBcIcms, decimal aliqIcms, decimal vlIcms, decimal vlBcIcmsSt, decimal aliqSt, decimal vlIcmsSt, string indRec, string codPart, decimal vlPis, decimal vlCofins, string codCta)
            {
                // Repeats nine 1500 values, excluding codCons, ahead of the item fields. The
                // method also takes a separate codPart for the item next to codPart1500.
                Quarezo.Sped.Fiscal.RegistrosBloco1.Registro1510(indOper1500, indEmit1500, codPart1500, codMod1500, codSit1500, ser1500, sub1500, numDoc1500, dtDoc1500, numItem, codItem, codClass, qtd, unid, vlItem, vlDesc, cstIcms, cfop, vlBcIcms, aliqIcms, vlIcms, vlBcIcmsSt, aliqSt, vlIcmsSt, indRec, codPart, vlPis, vlCofins, codCta);
            }

            /// <summary>
            /// Compensação da Utilização de Crédito – Telecomunicações(2) - REGISTRO 1600
            /// </summary>
            public void BlocoHReg1600(string codPart, decimal totCredito, decimal totDebito)
            {
                // The totals are passed as given; no difference between totCredito and totDebito
                // is computed here.
                Quarezo.Sped.Fiscal.RegistrosBloco1.Registro1600(codPart, totCredito, totDebito);
            }

            /// <summary>
            /// Documentos Emitidos por ECF -REGISTRO 1700
            /// </summary>
            public void BlocoHReg1700(string codDisp, string codMod, string ser, string sub, int numDocIni, int numDocFin, string numAut)
            {
                // Here sub is a string, while the 1500 and 1923 methods take sub as an int.
                // numDocIni and numDocFin are ints with no ordering check.
                Quarezo.Sped.Fiscal.RegistrosBloco1.Registro1700(codDisp, codMod, ser, sub, numDocIni, numDocFin, numAut);
            }

            /// <summary>
            /// Documentos Fiscais Cancelados–REGISTRO 1710
            /// </summary>
            public void BlocoHReg1710(string codDisp1700, string codMod1700, string ser1700, string sub1700, int numDocIni1700, int numDocFin1700, string numAut1700, int numDocIni, int numDocFin)
            {
                // Repeats all seven 1700 values, then the cancelled range's own numDocIni and
                // numDocFin.
                Quarezo.Sped.Fiscal.RegistrosBloco1.Registro1710(codDisp1700, codMod1700, ser1700, sub1700, numDocIni1700, numDocFin1700, numAut1700, numDocIni, numDocFin);
            }

            /// <summary>
            /// Resumo Mensal das Prestações de Serviços de Transporte - REGISTRO 1800
            /// </summary>
            public void BlocoHReg1800(decimal vlCarga, decimal vlPass, decimal vlFat, decimal indRat, decimal vlIcmsAnt, decimal vlBcIcms, decimal vlIcmsApur, decimal vlBcIcmsApur, decimal vlDif)
            {
                // indRat is a decimal here, and the nine values are forwarded without any
                // derivation between them.
                Quarezo.Sped.Fiscal.RegistrosBloco1.Registro1800(vlCarga, vlPass, vlFat, indRat, vlIcmsAnt, vlBcIcms, vlIcmsApur, vlBcIcmsApur, vlDif);
            }

            /// <summary>
            /// Apuração do ICMS - REGISTRO 1900
            /// </summary>
            public void BlocoHReg1900(string indApurIcms, string descrComplOutApur)
            {
                // indApurIcms given here is the value the 1910 to 1926 methods take back as
                // indApurIcms1910.
                Quarezo.Sped.Fiscal.RegistrosBloco1.Registro1900(indApurIcms, descrComplOutApur);
            }

            /// <summary>
            /// Apuração do ICMS - REGISTRO 1910
            /// </summary>
            public void BlocoHReg1910(string indApurIcms1910, DateTime dtIni, DateTime dtFin)
            {
                // indApurIcms1910 plus dtIni and dtFin form the three leading arguments that each
                // later 19xx method repeats.
                Quarezo.Sped.Fiscal.RegistrosBloco1.Registro1910(indApurIcms1910, dtIni, dtFin);
            }

            /// <summary>
            /// Apuração do ICMS Próprio de Outra UF por TDIF - REGISTRO 1920
            /// </summary>
            public void BlocoHReg1920(string indApurIcms1910, DateTime dtIni1910, DateTime dtFin1910, decimal vlTotTransfDebitosOa, decimal vlTotAjDebitosOa, decimal vlEstornosCredOa, decimal vlTotTransfCreditosOa, decimal vlTotAjCreditosOa, decimal vlEstornosDebOa, decimal vlSldCredorAntOa, decimal vlSldApuradoOa, decimal vlTotDed, decimal vlIcmsRecolherOa, decimal vlSldCredorTranspOa, decimal debEspOa)
            {
                // After the three 1910 values come twelve decimals. vlSldApuradoOa and
                // vlIcmsRecolherOa are forwarded, not calculated.
                Quarezo.Sped.Fiscal.RegistrosBloco1.Registro1920(indApurIcms1910, dtIni1910, dtFin1910, vlTotTransfDebitosOa, vlTotAjDebitosOa, vlEstornosCredOa, vlTotTransfCreditosOa, vlTotAjCreditosOa, vlEstornosDebOa, vlSldCredorAntOa, vlSldApuradoOa, vlTotDed, vlIcmsRecolherOa, vlSldCredorTranspOa, debEspOa);
            }

            /// <summary>
            /// Ajustes da Apuração do ICMS - REGISTRO 1921
            /// </summary>
            public void BlocoHReg1921(string indApurIcms1910, DateTime dtIni1910, DateTime dtFin1910, string codAjApur, string descrComplAj, decimal vlAjApur)
            {
                // Sends the 1910 triple, then the adjustment code, its description and value.
                // codAjApur is what 1922 and 1923 expect as codAjApur1921.
                Quarezo.Sped.Fiscal.RegistrosBloco1.Registro1921(indApurIcms1910, dtIni1910, dtFin1910, codAjApur, descrComplAj, vlAjApur);
            }

            /// <summary>
            /// Informações Adicionais dos Ajustes da Apuração do ICMS - Documentos Fiscais -  REGISTRO 1922
            /// </summary>
            public void BlocoHReg1922(string indApurIcms1910, DateTime dtIni1910, DateTime dtFin1910, string codAjApur1921, string numDa, string numProc, string indProc, string proc, string txtCompl)
            {
                // Uses the 1910 triple plus codAjApur1921 to attach document and process data to a
                // 1921 adjustment.
                Quarezo.Sped.Fiscal.RegistrosBloco1.Registro1922(indApurIcms1910, dtIni1910, dtFin1910, codAjApur1921, numDa, numProc, indProc, proc, txtCompl);
            }

            /// <summary>
            /// Informações Adicionais dos Ajustes da Apuração do ICMS - Documentos de Itens -  REGISTRO 1923
            /// </summary>
            public void BlocoHReg1923(string indApurIcms1910, DateTime dtIni1910, DateTime dtFin1910, string codAjApur1921, string codPart, string codMod, string ser, int sub, int numDoc, DateTime dtDoc, string codItem, decimal vlAjItem)
            {
                // Repeats the same four 1910 and 1921 values before the item-level fields. sub and
                // numDoc are ints.
                Quarezo.Sped.Fiscal.RegistrosBloco1.Registro1923(indApurIcms1910, dtIni1910, dtFin1910, codAjApur1921, codPart, codMod, ser, sub, numDoc, dtDoc, codItem, vlAjItem);
            }

            /// <summary>
            /// Outras Informações sobre os Ajustes - REGISTRO 1925
            /// </summary>
            public void BlocoHReg1925(string indApurIcms1910, DateTime dtIni1910, DateTime dtFin1910, string codInfAdic, decimal vlInfAdic, string descrComplAj)
            {
                // Needs only the 1910 triple, with no 1921 code, before codInfAdic, vlInfAdic and
                // descrComplAj.
                Quarezo.Sped.Fiscal.RegistrosBloco1.Registro1925(indApurIcms1910, dtIni1910, dtFin1910, codInfAdic, vlInfAdic, descrComplAj);
            }

            /// <summary>
            /// Outras Informações sobre os Ajustes - EFD – ICMS/IPI – Guia Nacional de Recolhimento Estadual –REGISTRO 1926
            /// </summary>
            public void BlocoHReg1926(string indApurIcms1910, DateTime dtIni1910, DateTime dtFin1910, string codOr, decimal vlOr, DateTime dtVcto, string codRec, string numProc, string indProc, string proc, string txtCompl, string mesRef)
            {
                // After the 1910 triple, forwards the collection fields. mesRef stays a string,
                // while dtVcto is a DateTime.
                Quarezo.Sped.Fiscal.RegistrosBloco1.Registro1926(indApurIcms1910, dtIni1910, dtFin1910, codOr, vlOr, dtVcto, codRec, numProc, indProc, proc, txtCompl, mesRef);
            }

            /// <summary>
            /// Gerar Arquivo com o nome informado. 
            /// </summary>
            public void GerarArquivoSped(string nome)
            {
                // Hands the file name to Layout.GerarArquivo without checking it for null or
                // empty. This class itself does nothing to order or finish the records gathered by
                // the earlier calls.
                Quarezo.Sped.Fiscal.Layout.GerarArquivo(nome);
            }

        }
    }
}
