using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace Quarezo.NFe.Envio
{
    /// <summary>
    /// Builds one NF-e, layout 3.10, one group per call of Clarion.NFe, and hands it to the
    /// transmitter program through the send and return folders. Everything built so far lives in
    /// RootNFe; values are written as given, and an empty value leaves its element out.
    /// </summary>
    public static class NFeXml
    {
        /// <summary>
        /// Elements are built without a namespace. GerarXml moves every element into this one just
        /// before writing.
        /// </summary>
        internal static readonly XNamespace Ns = "http://www.portalfiscal.inf.br/nfe";

        /// <summary>
        /// All calls share this state, so only one note can be built at a time. InicializarXml
        /// replaces InfNFe. Det is the open item, which only DetAddXml moves into the note.
        /// </summary>
        public static ClNFe RootNFe = new ClNFe();

        /// <summary>
        /// Order of the children of each group that is filled by more than one call. Children not
        /// listed come first, in the order they were written.
        /// </summary>
        static readonly Dictionary<string, string[]> Ordem = new Dictionary<string, string[]>
        {
            { "infNFe", new[] { "ide", "emit", "dest", "retirada", "entrega", "autXML", "det", "total", "transp", "cobr", "pag", "infAdic", "exporta", "compra", "cana" } },
            { "ide", new[] { "NFref" } },
            { "emit", new[] { "enderEmit", "IE", "IEST", "IM", "CNAE", "CRT" } },
            { "dest", new[] { "enderDest", "indIEDest", "IE", "ISUF", "IM", "email" } },
            { "det", new[] { "prod", "imposto", "impostoDevol", "infAdProd" } },
            { "prod", new[] { "DI", "detExport", "xPed", "nItemPed", "nFCI", "veicProd", "med", "arma", "comb", "nRECOPI" } },
            { "imposto", new[] { "vTotTrib", "ICMS", "IPI", "II", "ISSQN", "PIS", "PISST", "COFINS", "COFINSST" } },
            { "total", new[] { "ICMSTot", "ISSQNtot", "retTrib" } },
            { "transp", new[] { "modFrete", "transporta", "retTransp", "veicTransp", "reboque", "vol" } },
            { "cobr", new[] { "fat", "dup" } },
            { "infAdic", new[] { "infAdFisco", "infCpl", "obsCont", "obsFisco", "procRef" } },
            { "cana", new[] { "forDia", "qTotMes", "qTotAnt", "qTotGer", "deduc", "vFor", "vTotDed", "vLiqFor" } },
        };

        #region Chave de acesso
        /// <summary>
        /// Builds the 44-digit access key (cUF, AAMM, CNPJ, mod, serie, nNF, tpEmis, cNF and the
        /// mod 11 check digit), starts infNFe with it and returns it.
        /// </summary>
        public static string InicializarXml(string cUf, string aamm, string cnpj, string mod, string serie, string nNf, string tpEmis, string cNf, string versao)
        {
            // The widths are 2+4+14+2+3+9+1+8 = 43 digits, so the check digit makes 44. Shorter
            // values are zero-padded, e.g. serie "1" becomes "001".
            string chave = Digitos("cUF", cUf, 2) + Digitos("AAMM", aamm, 4) + Digitos("CNPJ", cnpj, 14) + Digitos("mod", mod, 2) + Digitos("serie", serie, 3)
                         + Digitos("nNF", nNf, 9) + Digitos("tpEmis", tpEmis, 1) + Digitos("cNF", cNf, 8);
            // The check digit is always a single digit from 0 to 9, so the key stays 44
            // characters.
            chave += DigitoVerificador(chave);
            // Id is "NFe" plus the key. Chave relies on that three-letter prefix when it strips it
            // back off.
            RootNFe.InfNFe = new XElement("infNFe", new XAttribute("versao", versao), new XAttribute("Id", "NFe" + chave));
            return chave;
        }

        public static string PedarId()
        {
            // Unlike Raiz, this never throws. It returns "" when no note has been started.
            return (string)RootNFe?.InfNFe?.Attribute("Id") ?? "";
        }

        static string Digitos(string campo, string valor, int tamanho)
        {
            valor = (valor ?? "").Trim();
            // Only ASCII 0 to 9 pass, after trimming. An empty value or one longer than the field
            // is rejected instead of being cut or padded.
            if (valor == "" || valor.Length > tamanho || valor.Any(c => c < '0' || c > '9'))
                throw new ArgumentException("Chave de acesso: " + campo + " deve ter até " + tamanho + " dígitos (recebido \"" + valor + "\").");
            return valor.PadLeft(tamanho, '0');
        }

        /// <summary>
        /// Weights 2 to 9 from the rightmost digit; a remainder of 0 or 1 gives 0.
        /// </summary>
        static int DigitoVerificador(string chave)
        {
            // Worked example for "1234": 4×2 + 3×3 + 2×4 + 1×5 = 30. 30 % 11 = 8, so the digit is
            // 11 − 8 = 3.
            int soma = 0, peso = 2;
            for (int i = chave.Length - 1; i >= 0; i--)
            {
                soma += (chave[i] - '0') * peso;
                // The weight goes back to 2 after 9, so the ninth digit from the right is weighted
                // 2 again.
                peso = peso == 9 ? 2 : peso + 1;
            }
            int resto = soma % 11;
            return resto < 2 ? 0 : 11 - resto;
        }
        #endregion

        #region Identificação, emitente e destinatário
        public static void IdeXml(string cUf, string natOp, string indPag, string mod, string serie, string nNf, string dhEmi, string dhSaiEnt, string tpNf, string idDest, string cMunFg, string tpImp, string tpEmis, string tpAmb, string finNFe, string indFinal, string indPres, string procEmi, string verProc, string dhCont, string xJust)
        {
            // This throws if InicializarXml has not run. cNF and cDV are taken from the key so
            // they always match the Id.
            string chave = Chave;
            // cNF starts at offset 35, after 2+4+14+2+3+9+1 digits, and is 8 long. cDV is the
            // single character at offset 43.
            Grupo("ide").Add(E("cUF", cUf), E("cNF", chave.Substring(35, 8)), E("natOp", natOp), E("indPag", indPag), E("mod", mod), E("serie", serie), E("nNF", nNf),
                             E("dhEmi", dhEmi), E("dhSaiEnt", dhSaiEnt), E("tpNF", tpNf), E("idDest", idDest), E("cMunFG", cMunFg), E("tpImp", tpImp), E("tpEmis", tpEmis),
                             E("cDV", chave.Substring(43)), E("tpAmb", tpAmb), E("finNFe", finNFe), E("indFinal", indFinal), E("indPres", indPres), E("procEmi", procEmi),
                             E("verProc", verProc), E("dhCont", dhCont), E("xJust", xJust));
        }

        public static void RefNFeXml(string nfe)
        {
            // Every reference call adds its own NFref. Ordem moves all NFref after the other ide
            // children, so references may be given before IdeXml.
            Grupo("ide").Add(new XElement("NFref", E("refNFe", nfe)));
        }

        public static void RefNfXml(string cUf, string aamm, string cnpj, string mod, string serie, string nNf)
        {
            Grupo("ide").Add(new XElement("NFref", new XElement("refNF", E("cUF", cUf), E("AAMM", aamm), E("CNPJ", cnpj), E("mod", mod), E("serie", serie), E("nNF", nNf))));
        }

        public static void RefNfpXml(string cUf, string aamm, string cnpj, string cpf, string ie, string mod, string serie, string nNf)
        {
            Grupo("ide").Add(new XElement("NFref", new XElement("refNFP", E("cUF", cUf), E("AAMM", aamm), E("CNPJ", cnpj), E("CPF", cpf), E("IE", ie), E("mod", mod), E("serie", serie), E("nNF", nNf))));
        }

        public static void RefCTeXml(string refCTe)
        {
            Grupo("ide").Add(new XElement("NFref", E("refCTe", refCTe)));
        }

        public static void RefEcfXml(string mod, string nEcf, string nCoo)
        {
            Grupo("ide").Add(new XElement("NFref", new XElement("refECF", E("mod", mod), E("nECF", nEcf), E("nCOO", nCoo))));
        }

        public static void EmitXml(string cnpj, string cpf, string xNome, string xFant, string ie, string iest, string im, string cnae, string crt)
        {
            Grupo("emit").Add(E("CNPJ", cnpj), E("CPF", cpf), E("xNome", xNome), E("xFant", xFant), E("IE", ie), E("IEST", iest), E("IM", im), E("CNAE", cnae), E("CRT", crt));
        }

        public static void EnderEmitXml(string xLgr, string nro, string xCpl, string xBairro, string cMun, string xMun, string uf, string cep, string cPais, string xPais, string fone)
        {
            Grupo("emit").Add(Endereco("enderEmit", xLgr, nro, xCpl, xBairro, cMun, xMun, uf, cep, cPais, xPais, fone));
        }

        /// <summary>
        /// A foreign recipient has neither CNPJ nor CPF; idEstrangeiro is then written even empty.
        /// </summary>
        public static void DestXml(string cnpj, string cpf, string idEstrangeiro, string xNome, string indIeDest, string ie, string isuf, string im, string eMail)
        {
            // The recipient counts as foreign only when CNPJ and CPF are both null or empty.
            bool estrangeiro = string.IsNullOrEmpty(cnpj) && string.IsNullOrEmpty(cpf);
            Grupo("dest").Add(E("CNPJ", cnpj), E("CPF", cpf), estrangeiro ? new XElement("idEstrangeiro", idEstrangeiro ?? "") : E("idEstrangeiro", idEstrangeiro), E("xNome", xNome),
                              E("indIEDest", indIeDest), E("IE", ie), E("ISUF", isuf), E("IM", im), E("email", eMail));
        }

        public static void EnderDestXml(string xLgr, string nro, string xCpl, string xBairro, string cMun, string xMun, string uf, string cep, string cPais, string xPais, string fone)
        {
            Grupo("dest").Add(Endereco("enderDest", xLgr, nro, xCpl, xBairro, cMun, xMun, uf, cep, cPais, xPais, fone));
        }

        public static void RetiradaXml(string cnpj, string cpf, string xLgr, string nro, string xCpl, string xBairro, string cMun, string xMun, string uf)
        {
            // This adds directly to infNFe, so each call adds another retirada. Its place among
            // the groups comes from Ordem at send time.
            Raiz.InfNFe.Add(Local("retirada", cnpj, cpf, xLgr, nro, xCpl, xBairro, cMun, xMun, uf));
        }

        public static void EntregaXml(string cnpj, string cpf, string xLgr, string nro, string xCpl, string xBairro, string cMun, string xMun, string uf)
        {
            Raiz.InfNFe.Add(Local("entrega", cnpj, cpf, xLgr, nro, xCpl, xBairro, cMun, xMun, uf));
        }

        public static void AutDownloadXml(string cnpj, string cpf)
        {
            Raiz.InfNFe.Add(new XElement("autXML", E("CNPJ", cnpj), E("CPF", cpf)));
        }

        static XElement Endereco(string grupo, string xLgr, string nro, string xCpl, string xBairro, string cMun, string xMun, string uf, string cep, string cPais, string xPais, string fone)
        {
            return new XElement(grupo, E("xLgr", xLgr), E("nro", nro), E("xCpl", xCpl), E("xBairro", xBairro), E("cMun", cMun), E("xMun", xMun), E("UF", uf),
                                E("CEP", cep), E("cPais", cPais), E("xPais", xPais), E("fone", fone));
        }

        static XElement Local(string grupo, string cnpj, string cpf, string xLgr, string nro, string xCpl, string xBairro, string cMun, string xMun, string uf)
        {
            return new XElement(grupo, E("CNPJ", cnpj), E("CPF", cpf), E("xLgr", xLgr), E("nro", nro), E("xCpl", xCpl), E("xBairro", xBairro), E("cMun", cMun), E("xMun", xMun), E("UF", uf));
        }
        #endregion

        #region Item
        public static void DetXml(string nItem, string infAdProd, string pDevol, string vIpiDevol)
        {
            // This starts the item if no item call has come yet. A null nItem removes the
            // attribute.
            Item.SetAttributeValue("nItem", nItem);
            // impostoDevol is left out when pDevol and vIPIDevol are both empty. Ordem puts these
            // after prod and imposto whenever this is called.
            Item.Add(E("infAdProd", infAdProd), G("impostoDevol", E("pDevol", pDevol), G("IPI", E("vIPIDevol", vIpiDevol))));
        }

        /// <summary>
        /// cEAN and cEANTrib are required by the layout even when empty.
        /// </summary>
        public static void ProdXml(string cProd, string cEan, string xProd, string ncm, string extipi, string cfop, string uCom, string qCom, string vUnCom, string vProd, string cEanTrib, string uTrib, string qTrib, string vUnTrib, string vFrete, string vSeg, string vDesc, string vOutro, string indTot, string xPed, string nItemPed, string nFci)
        {
            // All prod fields go into the current item's single prod. A second call adds a second
            // set of the same elements instead of replacing them.
            Grupo(Item, "prod").Add(E("cProd", cProd), new XElement("cEAN", cEan ?? ""), E("xProd", xProd), E("NCM", ncm), E("EXTIPI", extipi), E("CFOP", cfop), E("uCom", uCom),
                                    E("qCom", qCom), E("vUnCom", vUnCom), E("vProd", vProd), new XElement("cEANTrib", cEanTrib ?? ""), E("uTrib", uTrib), E("qTrib", qTrib),
                                    E("vUnTrib", vUnTrib), E("vFrete", vFrete), E("vSeg", vSeg), E("vDesc", vDesc), E("vOutro", vOutro), E("indTot", indTot),
                                    E("xPed", xPed), E("nItemPed", nItemPed), E("nFCI", nFci));
        }

        public static void DiXml(string nDi, string dDi, string xLocDesemb, string ufDesemb, string dDesemb, string tpViaTransp, string vAfrmm, string tpIntermedio, string cnpj, string ufTerceiro, string cExportador)
        {
            Grupo(Item, "prod").Add(new XElement("DI", E("nDI", nDi), E("dDI", dDi), E("xLocDesemb", xLocDesemb), E("UFDesemb", ufDesemb), E("dDesemb", dDesemb),
                                    E("tpViaTransp", tpViaTransp), E("vAFRMM", vAfrmm), E("tpIntermedio", tpIntermedio), E("CNPJ", cnpj), E("UFTerceiro", ufTerceiro),
                                    E("cExportador", cExportador)));
        }

        /// <summary>
        /// The addition belongs to the last DI of the current item.
        /// </summary>
        public static void AdiXml(string nAdicao, string nSeqAdic, string cFabricante, string vDescDi, string nDraw)
        {
            // The DI must already be in the current item. Additions go to the last DI given, so
            // each DI's additions must follow it.
            XElement di = Item.Element("prod")?.Elements("DI").LastOrDefault() ?? throw new InvalidOperationException("Adi: informe a DI do item antes das adições.");
            di.Add(new XElement("adi", E("nAdicao", nAdicao), E("nSeqAdic", nSeqAdic), E("cFabricante", cFabricante), E("vDescDI", vDescDi), E("nDraw", nDraw)));
        }

        public static void DetExportXml(string nDraw, string nRe, string chNFe, string qExport)
        {
            // exportInd is left out when nRE, chNFe and qExport are all empty, leaving only nDraw.
            Grupo(Item, "prod").Add(new XElement("detExport", E("nDraw", nDraw), G("exportInd", E("nRE", nRe), E("chNFe", chNFe), E("qExport", qExport))));
        }

        public static void DetEspecificoXml(string nRecopi)
        {
            Grupo(Item, "prod").Add(E("nRECOPI", nRecopi));
        }

        public static void VeicProdXml(string tpOp, string chassi, string cCor, string xCor, string pot, string cilin, string pesoL, string pesoB, string nSerie, string tpComb, string nMotor, string cmt, string dist, string anoMod, string anoFab, string tpPint, string tpVeic, string espVeic, string vin, string condVeic, string cMod, string cCorDenatran, string lota, string tpRest)
        {
            Grupo(Item, "prod").Add(new XElement("veicProd", E("tpOp", tpOp), E("chassi", chassi), E("cCor", cCor), E("xCor", xCor), E("pot", pot), E("cilin", cilin),
                                    E("pesoL", pesoL), E("pesoB", pesoB), E("nSerie", nSerie), E("tpComb", tpComb), E("nMotor", nMotor), E("CMT", cmt), E("dist", dist),
                                    E("anoMod", anoMod), E("anoFab", anoFab), E("tpPint", tpPint), E("tpVeic", tpVeic), E("espVeic", espVeic), E("VIN", vin),
                                    E("condVeic", condVeic), E("cMod", cMod), E("cCorDENATRAN", cCorDenatran), E("lota", lota), E("tpRest", tpRest)));
        }

        public static void MedXml(string nLote, string qLote, string dFab, string dVal, string vPmc)
        {
            Grupo(Item, "prod").Add(new XElement("med", E("nLote", nLote), E("qLote", qLote), E("dFab", dFab), E("dVal", dVal), E("vPMC", vPmc)));
        }

        public static void ArmaXml(string tpArma, string nSerie, string nCano, string descr)
        {
            Grupo(Item, "prod").Add(new XElement("arma", E("tpArma", tpArma), E("nSerie", nSerie), E("nCano", nCano), E("descr", descr)));
        }

        /// <summary>
        /// pMixCn fills the layout's pMixGN.
        /// </summary>
        public static void CombXml(string cProdAnp, string pMixCn, string codif, string qTemp, string ufCons, string qBCprod, string vAliqProd, string vCide)
        {
            // CIDE is left out when its three values are all empty.
            Grupo(Item, "prod").Add(new XElement("comb", E("cProdANP", cProdAnp), E("pMixGN", pMixCn), E("CODIF", codif), E("qTemp", qTemp), E("UFCons", ufCons),
                                    G("CIDE", E("qBCProd", qBCprod), E("vAliqProd", vAliqProd), E("vCIDE", vCide))));
        }

        /// <summary>
        /// Closes the current item: it goes into the note and the next item call starts a new one.
        /// </summary>
        public static void DetAddXml()
        {
            ClNFe raiz = Raiz;
            // An item call must come after the previous DetAdd. Otherwise there is nothing to
            // close and this throws.
            if (raiz.Det == null)
                throw new InvalidOperationException("DetAdd: nenhum item informado desde o último DetAdd.");
            // det elements keep the order of the DetAdd calls. Ordem sorts them as one block, and
            // the sort keeps their relative order.
            raiz.InfNFe.Add(raiz.Det);
            // The next item call starts a new det through Item.
            raiz.Det = null;
        }
        #endregion

        #region Impostos do item
        public static void ImpostoXml(string vTotTrib)
        {
            // All tax calls of an item share its one imposto element, created by the first of
            // them.
            Grupo(Item, "imposto").Add(E("vTotTrib", vTotTrib));
        }

        public static void Icms00Xml(string orig, string cst, string modBc, string vBc, string pIcms, string vIcms)
        {
            Icms(new XElement("ICMS00", E("orig", orig), E("CST", cst), E("modBC", modBc), E("vBC", vBc), E("pICMS", pIcms), E("vICMS", vIcms)));
        }

        public static void Icms10Xml(string orig, string cst, string modBc, string vBc, string pIcms, string vIcms, string modBcst, string pMvast, string pRedBcst, string vBcst, string pIcmsst, string vIcmsst)
        {
            Icms(new XElement("ICMS10", E("orig", orig), E("CST", cst), E("modBC", modBc), E("vBC", vBc), E("pICMS", pIcms), E("vICMS", vIcms),
                              SubstituicaoTributaria(modBcst, pMvast, pRedBcst, vBcst, pIcmsst, vIcmsst)));
        }

        public static void Icms20Xml(string orig, string cst, string modBc, string pRedBc, string vBC, string pIcms, string vIcms, string vIcmsDeson, string motDesIcms)
        {
            Icms(new XElement("ICMS20", E("orig", orig), E("CST", cst), E("modBC", modBc), E("pRedBC", pRedBc), E("vBC", vBC), E("pICMS", pIcms), E("vICMS", vIcms),
                              E("vICMSDeson", vIcmsDeson), E("motDesICMS", motDesIcms)));
        }

        public static void Icms30Xml(string orig, string cst, string modBcst, string pMvast, string pRedBcst, string vBcst, string pIcmsst, string vIcmsst, string vIcmsDeson, string motDesIcms)
        {
            Icms(new XElement("ICMS30", E("orig", orig), E("CST", cst), SubstituicaoTributaria(modBcst, pMvast, pRedBcst, vBcst, pIcmsst, vIcmsst),
                              E("vICMSDeson", vIcmsDeson), E("motDesICMS", motDesIcms)));
        }

        public static void Icms40Xml(string orig, string cst, string vIcmsDeson, string motDesIcms)
        {
            Icms(new XElement("ICMS40", E("orig", orig), E("CST", cst), E("vICMSDeson", vIcmsDeson), E("motDesICMS", motDesIcms)));
        }

        public static void Icms51Xml(string orig, string cst, string modBc, string pRedBc, string vBc, string pIcms, string vIcmsOp, string pDif, string vIcmsDif, string vIcms)
        {
            Icms(new XElement("ICMS51", E("orig", orig), E("CST", cst), E("modBC", modBc), E("pRedBC", pRedBc), E("vBC", vBc), E("pICMS", pIcms), E("vICMSOp", vIcmsOp),
                              E("pDif", pDif), E("vICMSDif", vIcmsDif), E("vICMS", vIcms)));
        }

        public static void Icms60Xml(string orig, string cst, string vBcstRet, string vIcmsStRet)
        {
            Icms(new XElement("ICMS60", E("orig", orig), E("CST", cst), E("vBCSTRet", vBcstRet), E("vICMSSTRet", vIcmsStRet)));
        }

        public static void Icms70Xml(string orig, string cst, string modBc, string pRedBc, string vBc, string pIcms, string vIcms, string modBcst, string pMvast, string pRedBcst, string vBcst, string pIcmsst, string vIcmsst, string vIcmsDeson, string motDesIcms)
        {
            Icms(new XElement("ICMS70", E("orig", orig), E("CST", cst), E("modBC", modBc), E("pRedBC", pRedBc), E("vBC", vBc), E("pICMS", pIcms), E("vICMS", vIcms),
                              SubstituicaoTributaria(modBcst, pMvast, pRedBcst, vBcst, pIcmsst, vIcmsst), E("vICMSDeson", vIcmsDeson), E("motDesICMS", motDesIcms)));
        }

        /// <summary>
        /// The layout puts vBC before pRedBC here, unlike the parameters.
        /// </summary>
        public static void Icms90Xml(string orig, string cst, string modBc, string pRedBc, string vBc, string pIcms, string vIcms, string modBcst, string pMvast, string pRedBcst, string vBcst, string pIcmsst, string vIcmsst, string vIcmsDeson, string motDesIcms)
        {
            Icms(new XElement("ICMS90", E("orig", orig), E("CST", cst), E("modBC", modBc), E("vBC", vBc), E("pRedBC", pRedBc), E("pICMS", pIcms), E("vICMS", vIcms),
                              SubstituicaoTributaria(modBcst, pMvast, pRedBcst, vBcst, pIcmsst, vIcmsst), E("vICMSDeson", vIcmsDeson), E("motDesICMS", motDesIcms)));
        }

        public static void IcmsPartXml(string orig, string cst, string modBc, string vBc, string pRedBc, string pIcms, string vIcms, string modBcst, string pMvast, string pRedBcst, string vBcst, string pIcmsst, string vIcmsst, string pBcOp, string ufst)
        {
            Icms(new XElement("ICMSPart", E("orig", orig), E("CST", cst), E("modBC", modBc), E("vBC", vBc), E("pRedBC", pRedBc), E("pICMS", pIcms), E("vICMS", vIcms),
                              SubstituicaoTributaria(modBcst, pMvast, pRedBcst, vBcst, pIcmsst, vIcmsst), E("pBCOp", pBcOp), E("UFST", ufst)));
        }

        /// <summary>
        /// Layout 3.10 has no modBC in ICMSST, so that argument is not written.
        /// </summary>
        public static void IcmsStXml(string orig, string cst, string modBc, string vBcstRet, string vIcmsstRet, string vBcstDest, string vIcmsstDest)
        {
            Icms(new XElement("ICMSST", E("orig", orig), E("CST", cst), E("vBCSTRet", vBcstRet), E("vICMSSTRet", vIcmsstRet), E("vBCSTDest", vBcstDest), E("vICMSSTDest", vIcmsstDest)));
        }

        public static void IcmsSn101Xml(string orig, string csosn, string pCredSn, string vCredIcmssn)
        {
            Icms(new XElement("ICMSSN101", E("orig", orig), E("CSOSN", csosn), E("pCredSN", pCredSn), E("vCredICMSSN", vCredIcmssn)));
        }

        public static void IcmsSn102Xml(string orig, string csosn)
        {
            Icms(new XElement("ICMSSN102", E("orig", orig), E("CSOSN", csosn)));
        }

        public static void IcmsSn201Xml(string orig, string csosn, string modBcst, string pMvast, string pRedBcst, string vBcst, string pIcmsst, string vIcmsst, string pCredSn, string vCredIcmssn)
        {
            Icms(new XElement("ICMSSN201", E("orig", orig), E("CSOSN", csosn), SubstituicaoTributaria(modBcst, pMvast, pRedBcst, vBcst, pIcmsst, vIcmsst),
                              E("pCredSN", pCredSn), E("vCredICMSSN", vCredIcmssn)));
        }

        public static void IcmsSn202Xml(string orig, string csosn, string modBcst, string pMvast, string pRedBcst, string vBcst, string pIcmsst, string vIcmsst)
        {
            Icms(new XElement("ICMSSN202", E("orig", orig), E("CSOSN", csosn), SubstituicaoTributaria(modBcst, pMvast, pRedBcst, vBcst, pIcmsst, vIcmsst)));
        }

        public static void IcmsSn500Xml(string orig, string csosn, string vBcstRet, string vIcmsstRet)
        {
            Icms(new XElement("ICMSSN500", E("orig", orig), E("CSOSN", csosn), E("vBCSTRet", vBcstRet), E("vICMSSTRet", vIcmsstRet)));
        }

        /// <summary>
        /// As in ICMS90, vBC comes before pRedBC in the layout.
        /// </summary>
        public static void IcmsSn900Xml(string orig, string csosn, string modBc, string pRedBc, string vBc, string pIcms, string vIcms, string modBcst, string pMvast, string pRedBcst, string vBcst, string pIcmsst, string vIcmsst, string pCredSn, string vCredIcmssn)
        {
            Icms(new XElement("ICMSSN900", E("orig", orig), E("CSOSN", csosn), E("modBC", modBc), E("vBC", vBc), E("pRedBC", pRedBc), E("pICMS", pIcms), E("vICMS", vIcms),
                              SubstituicaoTributaria(modBcst, pMvast, pRedBcst, vBcst, pIcmsst, vIcmsst), E("pCredSN", pCredSn), E("vCredICMSSN", vCredIcmssn)));
        }

        public static void IpiTribXml(string clEnq, string cnpjProd, string cSelo, string qSelo, string cEnq, string cst, string vBc, string pIpi, string qUnid, string vUnid, string vIpi)
        {
            Ipi(clEnq, cnpjProd, cSelo, qSelo, cEnq, new XElement("IPITrib", E("CST", cst), E("vBC", vBc), E("pIPI", pIpi), E("qUnid", qUnid), E("vUnid", vUnid), E("vIPI", vIpi)));
        }

        public static void IpiNtXml(string clEnq, string cnpjProd, string cSelo, string qSelo, string cEnq, string cst)
        {
            Ipi(clEnq, cnpjProd, cSelo, qSelo, cEnq, new XElement("IPINT", E("CST", cst)));
        }

        public static void IiXml(string vBc, string vDespAdu, string vIi, string vIof)
        {
            Grupo(Item, "imposto").Add(new XElement("II", E("vBC", vBc), E("vDespAdu", vDespAdu), E("vII", vIi), E("vIOF", vIof)));
        }

        public static void PisAliqXml(string cst, string vBc, string pPis, string vPis)
        {
            Grupo(Item, "imposto").Add(new XElement("PIS", new XElement("PISAliq", E("CST", cst), E("vBC", vBc), E("pPIS", pPis), E("vPIS", vPis))));
        }

        public static void PisQtdeXml(string cst, string qBcProd, string vAliqProd, string vPis)
        {
            Grupo(Item, "imposto").Add(new XElement("PIS", new XElement("PISQtde", E("CST", cst), E("qBCProd", qBcProd), E("vAliqProd", vAliqProd), E("vPIS", vPis))));
        }

        public static void PisNtXml(string cst)
        {
            Grupo(Item, "imposto").Add(new XElement("PIS", new XElement("PISNT", E("CST", cst))));
        }

        public static void PisOutrXml(string cst, string vBc, string pPis, string qBcProd, string vAliqProd, string vPis)
        {
            Grupo(Item, "imposto").Add(new XElement("PIS", new XElement("PISOutr", E("CST", cst), E("vBC", vBc), E("pPIS", pPis), E("qBCProd", qBcProd), E("vAliqProd", vAliqProd), E("vPIS", vPis))));
        }

        public static void PisStXml(string vBc, string pPis, string qBcProd, string vAliqProd, string vPis)
        {
            Grupo(Item, "imposto").Add(new XElement("PISST", E("vBC", vBc), E("pPIS", pPis), E("qBCProd", qBcProd), E("vAliqProd", vAliqProd), E("vPIS", vPis)));
        }

        public static void CofinsAliqXml(string cst, string vBc, string pCofins, string vCofins)
        {
            Grupo(Item, "imposto").Add(new XElement("COFINS", new XElement("COFINSAliq", E("CST", cst), E("vBC", vBc), E("pCOFINS", pCofins), E("vCOFINS", vCofins))));
        }

        public static void CofinsQtdeXml(string cst, string qBcProd, string vAliqProd, string vCofins)
        {
            Grupo(Item, "imposto").Add(new XElement("COFINS", new XElement("COFINSQtde", E("CST", cst), E("qBCProd", qBcProd), E("vAliqProd", vAliqProd), E("vCOFINS", vCofins))));
        }

        public static void CofinsNtXml(string cst)
        {
            Grupo(Item, "imposto").Add(new XElement("COFINS", new XElement("COFINSNT", E("CST", cst))));
        }

        public static void CofinsOutrXml(string cst, string vBc, string pCofins, string qBcProd, string vAliqProd, string vCofins)
        {
            Grupo(Item, "imposto").Add(new XElement("COFINS", new XElement("COFINSOutr", E("CST", cst), E("vBC", vBc), E("pCOFINS", pCofins), E("qBCProd", qBcProd), E("vAliqProd", vAliqProd), E("vCOFINS", vCofins))));
        }

        /// <summary>
        /// vCOFINS is the last element of COFINSST although it is the third argument.
        /// </summary>
        public static void CofinsStXml(string vBc, string pCofins, string vCofins, string qBcProd, string vAliqProd)
        {
            Grupo(Item, "imposto").Add(new XElement("COFINSST", E("vBC", vBc), E("pCOFINS", pCofins), E("qBCProd", qBcProd), E("vAliqProd", vAliqProd), E("vCOFINS", vCofins)));
        }

        public static void IssqnXml(string vBc, string vAliq, string vIssqn, string cMunFg, string cListServ, string vDeducao, string vOutro, string vDescIncond, string vDescCond, string vIssRet, string indIss, string cServico, string cMun, string cPais, string nProcesso, string indIncentivo)
        {
            Grupo(Item, "imposto").Add(new XElement("ISSQN", E("vBC", vBc), E("vAliq", vAliq), E("vISSQN", vIssqn), E("cMunFG", cMunFg), E("cListServ", cListServ),
                                       E("vDeducao", vDeducao), E("vOutro", vOutro), E("vDescIncond", vDescIncond), E("vDescCond", vDescCond), E("vISSRet", vIssRet),
                                       E("indISS", indIss), E("cServico", cServico), E("cMun", cMun), E("cPais", cPais), E("nProcesso", nProcesso), E("indIncentivo", indIncentivo)));
        }

        static void Icms(XElement grupo)
        {
            // ICMS is created once per item. A second ICMS call adds a second CST group inside the
            // same ICMS.
            Grupo(Grupo(Item, "imposto"), "ICMS").Add(grupo);
        }

        static void Ipi(string clEnq, string cnpjProd, string cSelo, string qSelo, string cEnq, XElement grupo)
        {
            // Each call adds a whole IPI group, so calling twice for the same item gives two IPI
            // elements.
            Grupo(Item, "imposto").Add(new XElement("IPI", E("clEnq", clEnq), E("CNPJProd", cnpjProd), E("cSelo", cSelo), E("qSelo", qSelo), E("cEnq", cEnq), grupo));
        }

        static XElement[] SubstituicaoTributaria(string modBcst, string pMvast, string pRedBcst, string vBcst, string pIcmsst, string vIcmsst)
        {
            // Empty values give null entries. XElement skips null content, so the caller's group
            // simply lacks them.
            return new[] { E("modBCST", modBcst), E("pMVAST", pMvast), E("pRedBCST", pRedBcst), E("vBCST", vBcst), E("pICMSST", pIcmsst), E("vICMSST", vIcmsst) };
        }
        #endregion

        #region Totais e transporte
        public static void IcmsTotXml(string vBc, string vIcms, string vIcmsDeson, string vBcst, string vSt, string vProd, string vFrete, string vSeg, string vDesc, string vIi, string vIpi, string vPis, string vCofins, string vOutro, string vNf, string vTotTrib)
        {
            // There is no check for an existing ICMSTot, so a second call adds a second one.
            Grupo("total").Add(new XElement("ICMSTot", E("vBC", vBc), E("vICMS", vIcms), E("vICMSDeson", vIcmsDeson), E("vBCST", vBcst), E("vST", vSt), E("vProd", vProd),
                                            E("vFrete", vFrete), E("vSeg", vSeg), E("vDesc", vDesc), E("vII", vIi), E("vIPI", vIpi), E("vPIS", vPis), E("vCOFINS", vCofins),
                                            E("vOutro", vOutro), E("vNF", vNf), E("vTotTrib", vTotTrib)));
        }

        public static void IssqnTotXml(string vServ, string vBc, string vIss, string vPis, string vCofins, string dCompet, string vDeducao, string vOutro, string vDescIncond, string vDescCond, string vIssRet, string cRegTrib)
        {
            Grupo("total").Add(new XElement("ISSQNtot", E("vServ", vServ), E("vBC", vBc), E("vISS", vIss), E("vPIS", vPis), E("vCOFINS", vCofins), E("dCompet", dCompet),
                                            E("vDeducao", vDeducao), E("vOutro", vOutro), E("vDescIncond", vDescIncond), E("vDescCond", vDescCond), E("vISSRet", vIssRet),
                                            E("cRegTrib", cRegTrib)));
        }

        public static void RetTribXml(string vRetPis, string vRetCofins, string vRetCsll, string vBcirrf, string vIrrf, string vBcRetPrev, string vRetPrev)
        {
            Grupo("total").Add(new XElement("retTrib", E("vRetPIS", vRetPis), E("vRetCOFINS", vRetCofins), E("vRetCSLL", vRetCsll), E("vBCIRRF", vBcirrf), E("vIRRF", vIrrf),
                                            E("vBCRetPrev", vBcRetPrev), E("vRetPrev", vRetPrev)));
        }

        public static void TranspXml(string modFrete, string cnpj, string cpf, string xNome, string ie, string xEnder, string xMun, string uf)
        {
            // transporta is left out when all its values are empty, while modFrete is still
            // written if given.
            Grupo("transp").Add(E("modFrete", modFrete), G("transporta", E("CNPJ", cnpj), E("CPF", cpf), E("xNome", xNome), E("IE", ie), E("xEnder", xEnder), E("xMun", xMun), E("UF", uf)));
        }

        public static void RetTranspXml(string vServ, string vBcRet, string pIcmsRet, string vIcmsRet, string cfop, string cMunFg)
        {
            Grupo("transp").Add(new XElement("retTransp", E("vServ", vServ), E("vBCRet", vBcRet), E("pICMSRet", pIcmsRet), E("vICMSRet", vIcmsRet), E("CFOP", cfop), E("cMunFG", cMunFg)));
        }

        public static void VeicTranspXml(string placa, string uf, string rntc)
        {
            Grupo("transp").Add(new XElement("veicTransp", E("placa", placa), E("UF", uf), E("RNTC", rntc)));
        }

        public static void ReboqueXml(string placa, string uf, string rntc)
        {
            Grupo("transp").Add(new XElement("reboque", E("placa", placa), E("UF", uf), E("RNTC", rntc)));
        }

        public static void VolXml(string qvol, string esp, string marca, string nVol, string pesoL, string pesoB)
        {
            Grupo("transp").Add(new XElement("vol", E("qVol", qvol), E("esp", esp), E("marca", marca), E("nVol", nVol), E("pesoL", pesoL), E("pesoB", pesoB)));
        }

        /// <summary>
        /// The seal belongs to the last volume given.
        /// </summary>
        public static void LacreXml(string nLacre)
        {
            // The seal goes to the last vol added so far, so each volume's seals must follow its
            // VolXml call.
            XElement vol = Grupo("transp").Elements("vol").LastOrDefault() ?? throw new InvalidOperationException("Lacre: informe o volume antes dos lacres.");
            vol.Add(new XElement("lacres", E("nLacre", nLacre)));
        }
        #endregion

        #region Cobrança, pagamento e informações adicionais
        public static void FatXml(string nFat, string vOrig, string vDesc, string vLiq)
        {
            // fat is left out when all four values are empty. Each dup call adds one more
            // installment after it, per Ordem.
            Grupo("cobr").Add(G("fat", E("nFat", nFat), E("vOrig", vOrig), E("vDesc", vDesc), E("vLiq", vLiq)));
        }

        public static void DupXml(string nDup, string dVenc, string vDup)
        {
            Grupo("cobr").Add(new XElement("dup", E("nDup", nDup), E("dVenc", dVenc), E("vDup", vDup)));
        }

        public static void PagXml(string tPag, string vPag, string cnpj, string tBand, string cAut)
        {
            // Each call adds one pag with its own optional card. card is left out when CNPJ, tBand
            // and cAut are all empty.
            Raiz.InfNFe.Add(new XElement("pag", E("tPag", tPag), E("vPag", vPag), G("card", E("CNPJ", cnpj), E("tBand", tBand), E("cAut", cAut))));
        }

        public static void InfAdicXml(string infAdFisco, string infCpl)
        {
            Grupo("infAdic").Add(E("infAdFisco", infAdFisco), E("infCpl", infCpl));
        }

        public static void ObsContXml(string xCampo, string xTexto)
        {
            // The xCampo attribute is always written, empty when null. Only xTexto follows the
            // empty-means-absent rule.
            Grupo("infAdic").Add(new XElement("obsCont", new XAttribute("xCampo", xCampo ?? ""), E("xTexto", xTexto)));
        }

        public static void ObsFiscoXml(string xCampo, string xTexto)
        {
            Grupo("infAdic").Add(new XElement("obsFisco", new XAttribute("xCampo", xCampo ?? ""), E("xTexto", xTexto)));
        }

        public static void ProcRefXml(string nProc, string indProc)
        {
            Grupo("infAdic").Add(new XElement("procRef", E("nProc", nProc), E("indProc", indProc)));
        }

        /// <summary>
        /// xLocEmbarq fills the layout's xLocExporta.
        /// </summary>
        public static void ExportaXml(string ufSaidaPais, string xLocEmbarq, string xLocDespacho)
        {
            Raiz.InfNFe.Add(new XElement("exporta", E("UFSaidaPais", ufSaidaPais), E("xLocExporta", xLocEmbarq), E("xLocDespacho", xLocDespacho)));
        }

        public static void CompraXml(string xNEmp, string xPed, string xCont)
        {
            Raiz.InfNFe.Add(new XElement("compra", E("xNEmp", xNEmp), E("xPed", xPed), E("xCont", xCont)));
        }

        public static void CanaXml(string safra, string Ref, string qTotMes, string qTotAnt, string qTotGer, string vFor, string vTotDed, string vLiqFor)
        {
            // cana children not listed in Ordem, such as safra and ref, come first. forDia and
            // deduc calls are then sorted among the listed totals.
            Grupo("cana").Add(E("safra", safra), E("ref", Ref), E("qTotMes", qTotMes), E("qTotAnt", qTotAnt), E("qTotGer", qTotGer), E("vFor", vFor), E("vTotDed", vTotDed), E("vLiqFor", vLiqFor));
        }

        public static void ForDiaXml(string dia, string qtde)
        {
            // The dia attribute is always written, empty when null.
            Grupo("cana").Add(new XElement("forDia", new XAttribute("dia", dia ?? ""), E("qDia", qtde)));
        }

        public static void DeducXml(string xDed, string vDed)
        {
            Grupo("cana").Add(new XElement("deduc", E("xDed", xDed), E("vDed", vDed)));
        }
        #endregion

        #region Envio ao transmissor
        /// <summary>
        /// Writes the note as &lt;key&gt;-nfe.xml in pastaEnvio and waits up to tempo seconds for
        /// the transmitter's &lt;key&gt;-procNFe.xml or &lt;key&gt;-nfe.err in pastaRetorno. Returns
        /// "cStat - xMotivo", and never throws: the COM wrapper has no try/catch.
        /// </summary>
        public static string GerarXml(string pastaEnvio, string pastaRetorno, string manterArquivo, int tempo)
        {
            try
            {
                // Reading the key first makes a missing InicializarXml show up as the returned
                // message.
                string chave = Chave;
                // The copy leaves RootNFe untouched by the reordering and renaming below, so
                // GerarXml can be called again. An item not yet closed by DetAdd is not in InfNFe
                // and is not sent.
                XElement nfe = new XElement("NFe", new XElement(Raiz.InfNFe));
                // ToList takes a snapshot, so renaming and replacing children below does not
                // disturb the enumeration.
                foreach (XElement elemento in nfe.DescendantsAndSelf().ToList())
                {
                    // Matching is by local name only. A child missing from the list gets index −1
                    // and sorts first. OrderBy is stable, so equal names such as several det or
                    // dup keep their call order.
                    if (Ordem.TryGetValue(elemento.Name.LocalName, out string[] ordem))
                        elemento.ReplaceNodes(elemento.Elements().OrderBy(filho => Array.IndexOf(ordem, filho.Name.LocalName)).ToList());
                    // Renaming every element, the root included, puts the whole note in the portal
                    // namespace. A default xmlns is then serialized once on NFe.
                    elemento.Name = Ns + elemento.Name.LocalName;
                }
                // The files are named from the key: the request "-nfe.xml", the answer
                // "-procNFe.xml" and the error "-nfe.err".
                return Transmitir(nfe, pastaEnvio, chave + "-nfe.xml", pastaRetorno, chave + "-procNFe.xml", chave + "-nfe.err", manterArquivo, tempo);
            }
            catch (Exception ex)
            {
                // Every failure, including a missing send folder or an answer without cStat, comes
                // back as the exception text instead of "cStat - xMotivo".
                return ex.Message;
            }
        }

        /// <summary>
        /// The exchange with the transmitter, shared with StatusServico. The request appears under
        /// its name only once complete. Unless manterArquivo is "S", request and answer are
        /// deleted once read; on timeout the request stays for the transmitter.
        /// </summary>
        internal static string Transmitir(XElement pedido, string pastaEnvio, string nomePedido, string pastaRetorno, string nomeRetorno, string nomeErro, string manterArquivo, int tempo)
        {
            string arquivoPedido = Path.Combine(pastaEnvio, nomePedido);
            string arquivoRetorno = Path.Combine(pastaRetorno, nomeRetorno);
            string arquivoErro = Path.Combine(pastaRetorno, nomeErro);
            // Leftover answers are removed first so one from an earlier try is not read as the
            // answer to this request. File.Delete does nothing when the file is absent.
            File.Delete(arquivoRetorno);
            File.Delete(arquivoErro);
            // UTF-8 without a byte order mark, unindented, with the declaration written by hand.
            // XElement.ToString does not emit one.
            File.WriteAllText(arquivoPedido + ".tmp", "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + pedido.ToString(SaveOptions.DisableFormatting), new UTF8Encoding(false));
            // File.Move fails when the target exists, so an earlier request with the same name is
            // removed first.
            File.Delete(arquivoPedido);
            // Writing to ".tmp" and renaming means the transmitter only ever sees the complete
            // file under its real name.
            File.Move(arquivoPedido + ".tmp", arquivoPedido);

            // With tempo at 0 or below, the loop still checks once for an answer before giving up.
            DateTime limite = DateTime.Now.AddSeconds(tempo);
            string resultado;
            while (true)
            {
                if (File.Exists(arquivoRetorno))
                {
                    // This takes the first cStat in document order, and its following xMotivo
                    // sibling must exist. Otherwise First throws to the caller.
                    XElement cStat = XElement.Load(arquivoRetorno).Descendants(Ns + "cStat").First();
                    resultado = cStat.Value + " - " + cStat.ElementsAfterSelf(Ns + "xMotivo").First().Value;
                    break;
                }
                if (File.Exists(arquivoErro))
                {
                    // The error file's text is returned as it is, trimmed, in place of "cStat -
                    // xMotivo".
                    resultado = File.ReadAllText(arquivoErro).Trim();
                    break;
                }
                if (DateTime.Now >= limite)
                    return "9999 - Sem retorno do transmissor em " + pastaRetorno + " após " + tempo + " segundos";
                // The folder is polled every 250 ms, blocking the calling thread for up to tempo
                // seconds.
                Thread.Sleep(250);
            }
            // Only an exact uppercase "S" keeps the files. Any other value, null included, deletes
            // them.
            if (manterArquivo != "S")
            {
                File.Delete(arquivoPedido);
                File.Delete(arquivoRetorno);
                File.Delete(arquivoErro);
            }
            return resultado;
        }
        #endregion

        #region Montagem
        static ClNFe Raiz
        {
            get
            {
                // Every builder call goes through this, so nothing can be added before
                // InicializarXml has started infNFe.
                if (RootNFe?.InfNFe == null)
                    throw new InvalidOperationException("MontarChaveDeAcesso não executado: nenhuma NF-e em montagem.");
                return RootNFe;
            }
        }

        static string Chave
        {
            // Substring(3) drops the "NFe" prefix that InicializarXml put in front of the key.
            get { return Raiz.InfNFe.Attribute("Id").Value.Substring(3); }
        }

        /// <summary>
        /// The item being built, started by whichever item call comes first.
        /// </summary>
        static XElement Item
        {
            // The item is created lazily. Whichever item or tax call runs first after a DetAdd
            // opens it.
            get { return Raiz.Det ?? (RootNFe.Det = new XElement("det")); }
        }

        static XElement Grupo(string nome)
        {
            return Grupo(Raiz.InfNFe, nome);
        }

        static XElement Grupo(XElement pai, string nome)
        {
            // The first child with that name is reused, so each named group exists at most once
            // under a given parent.
            XElement grupo = pai.Element(nome);
            if (grupo == null)
                pai.Add(grupo = new XElement(nome));
            return grupo;
        }

        static XElement E(string nome, string valor)
        {
            // Null or empty means the element is left out. Whitespace-only values are written as
            // they are.
            return string.IsNullOrEmpty(valor) ? null : new XElement(nome, valor);
        }

        /// <summary>
        /// An optional group, left out when none of its elements was given.
        /// </summary>
        static XElement G(string nome, params XElement[] elementos)
        {
            XElement grupo = new XElement(nome, elementos);
            // The group is kept only if at least one child survived E, so attributes alone would
            // not keep it.
            return grupo.HasElements ? grupo : null;
        }
        #endregion
    }
}
