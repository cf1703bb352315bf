// Stand-in: pagina de resultado da consulta da NF-e no portal, montada a partir do XML da nota na
// marcacao que NetUtils.Receita.GetNFe le (rotulo, depois <span class=linha>valor</span>, sempre na
// ordem da pagina; numeros com virgula decimal; datas dd/mm/aaaa).
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace WebStandIn
{
    public static class ConsultaNFe
    {
        /// <summary>Rotulos da tributacao do ICMS por CST/CSOSN, cada um seguido do elemento do XML.</summary>
        private static readonly Dictionary<string, string[]> CamposICMS = new Dictionary<string, string[]>
        {
            { "00", new[] { "Base de Cálculo do ICMS Normal", "vBC", "Alíquota do ICMS Normal ", "pICMS", "Valor do ICMS Normal", "vICMS" } },
            { "10", new[] { "Base de Cálculo do ICMS Normal", "vBC", "Alíquota ICMS Normal ", "pICMS", "Valor do ICMS Normal", "vICMS",
                "Base de Cálculo do ICMS ST", "vBCST", "Alíquota do ICMS ST", "pICMSST", "Valor do ICMS ST ", "vICMSST" } },
            { "20", new[] { "Base de Cálculo", "vBC", "Alíquota", "pICMS", "Valor", "vICMS" } },
            { "60", new[] { "Valor da BC do ICMS ST", "vBCSTRet", "Valor do ICMS ST", "vICMSSTRet" } },
            { "70", new[] { "Percentual Redução de BC do ICMS Normal ", "pRedBC", "Base de Cálculo", "vBC", "Alíquota", "pICMS", "Valor", "vICMS",
                "Percentual da Redução de BC do ICMS ST", "pRedBCST", "Percentual da Margen de Valor Adicionado do ICMS ST", "pMVAST",
                "Valor da BC do ICMS ST", "vBCST", "Alíquota do Imposto do ICMS ST", "pICMSST", "Valor do ICMS ST", "vICMSST" } },
            { "101", new[] { "Alíquota aplicável de cálculo do crédito ", "pCredSN", "Valor de crédito do ICMS", "vCredICMSSN" } },
        };

        public static string Pagina(XElement inf)
        {
            var ide = inf.Element(PortalNFe.Ns + "ide");
            var total = inf.Element(PortalNFe.Ns + "total").Element(PortalNFe.Ns + "ICMSTot");
            var saida = V(ide, "tpNF") == "1";
            var h = new StringBuilder("<html><body><form>\r\n");
            h.Append("<span id=lblVersaoNFe>" + (string)inf.Attribute("versao") + "</span>\r\n");
            Campo(h, "Data de Emissão", Data(V(ide, "dEmi") ?? V(ide, "dhEmi")));
            Campo(h, "Valor Total da Nota Fiscal", Num(V(total, "vNF")));
            Campo(h, "Tipo da Operação", saida ? "1 - Saída" : "0 - Entrada");
            // This stub always prints the situation as AUTORIZADA, whatever the note holds, unlike
            // the portal, which shows the note's current situation, so a cancelled note shows as
            // cancelled there.
            h.Append("<table><tbody><tr><td>Situação Atual: AUTORIZADA</td></tr></tbody></table>\r\n");

            h.Append("<B class=textoVerdana8bold><STRONG class=textoVerdana8bold>Dados do Emitente</STRONG></B>\r\n");
            Parte(h, inf.Element(PortalNFe.Ns + "emit"), "enderEmit", "Bairro/Distrito", "Fone/Fax", "CPF");
            h.Append("<B class=textoVerdana8bold><STRONG class=textoVerdana8bold>" + (saida ? "Dados do Destinatário" : "Dados do Remetente") + "</STRONG></B>\r\n");
            Parte(h, inf.Element(PortalNFe.Ns + "dest"), "enderDest", "Bairro / Distrito", "Fone / Fax", saida ? "CPF" : "  CPF");

            h.Append("<B class=textoVerdana8bold><STRONG class=textoVerdana8bold>Dados dos Produtos e Serviços</STRONG></B>\r\n");
            foreach (var det in inf.Elements(PortalNFe.Ns + "det"))
                Item(h, det);

            h.Append("<STRONG class=textoVerdana8bold>Totais</STRONG>\r\n<span>ICMS</span>\r\n");
            foreach (var campo in new[] { "Base de Cálculo ICMS", "vBC", "Valor do ICMS", "vICMS", "Base de Cálculo ICMS ST ", "vBCST",
                "Valor ICMS Substituição", "vST", "Valor Total dos Produtos", "vProd", "Valor do Frete", "vFrete", "Valor do Seguro", "vSeg",
                "Outras Despesas Acessórias", "vOutro", "Valor Total do IPI", "vIPI", "Valor Total da NFe", "vNF",
                "Valor Total dos Descontos ", "vDesc", "Valor Total do II", "vII", "Valor do PIS", "vPIS", "Valor da COFINS", "vCOFINS" }.Pares())
                Campo(h, campo.Key, Num(V(total, campo.Value) ?? "0.00"));

            h.Append("<STRONG class=textoVerdana8bold>Dados do Transporte</STRONG>\r\n");
            Campo(h, "Modalidade do Frete", V(inf.Element(PortalNFe.Ns + "transp"), "modFrete"));

            h.Append("<DIV>");
            var duplicatas = inf.Element(PortalNFe.Ns + "cobr")?.Elements(PortalNFe.Ns + "dup").ToList();
            if (duplicatas != null && duplicatas.Count > 0)
            {
                h.Append("<STRONG>Dados de Cobrança</STRONG>\r\n<STRONG>Duplicatas</STRONG>\r\n<TABLE><TBODY>");
                h.Append(string.Join("\r\n", duplicatas.Select(dup => string.Format(
                    "<TR class=linha><TD><span class=linha>{0}</span></TD><TD><span class=linha>{1}</span></TD><TD><span class=linha>{2}</SPAN></TD></TR>",
                    V(dup, "nDup"), Data(V(dup, "dVenc")), Num(V(dup, "vDup"))))));
                h.Append("</TBODY></TABLE>");
            }
            h.Append("</DIV></FORM>\r\n</BODY></HTML>");
            return h.ToString();
        }

        /// <summary>Emitente ou destinatario; os rotulos do bairro, do fone e do CPF mudam de um bloco para outro.</summary>
        private static void Parte(StringBuilder h, XElement parte, string endereco, string bairro, string fone, string cpf)
        {
            var ender = parte.Element(PortalNFe.Ns + endereco);
            Campo(h, "Nome / Razão Social", V(parte, "xNome"));
            Campo(h, "Nome Fantasia", V(parte, "xFant"));
            if (V(parte, "CNPJ") != null)
                Campo(h, "CNPJ", V(parte, "CNPJ"));
            else
                Campo(h, cpf, V(parte, "CPF"));
            Campo(h, "Endereço", V(ender, "xLgr") + ", " + V(ender, "nro"));
            Campo(h, bairro, V(ender, "xBairro"));
            Campo(h, "CEP", V(ender, "CEP"));
            Campo(h, "Município", V(ender, "cMun") + " - " + V(ender, "xMun"));
            Campo(h, fone, V(ender, "fone"));
            Campo(h, "UF", V(ender, "UF"));
            Campo(h, "Inscrição Estadual", V(parte, "IE"));
            Campo(h, "Código de Regime Tributário", V(parte, "CRT"));
        }

        private static void Item(StringBuilder h, XElement det)
        {
            var prod = det.Element(PortalNFe.Ns + "prod");
            var imposto = det.Element(PortalNFe.Ns + "imposto");
            h.Append("<table><tr><td><SPAN CLASS=TEXTOFUNDOBRANCONEGRITO>Num.<BR></SPAN></TD></tr><tr>\r\n");
            foreach (var celula in new[] { "3%", (string)det.Attribute("nItem"), "56%", V(prod, "xProd"), "10%", Num(V(prod, "qCom")),
                "10%", V(prod, "uCom"), "20%", Num(V(prod, "vProd")) }.Pares())
                h.AppendFormat("<TD style=\"WIDTH: {0}\" vAlign=top><span class=linha>{1}</span></td>\r\n", celula.Key, celula.Value);
            h.Append("</tr></table>\r\n");
            Campo(h, "Código do Produto ", V(prod, "cProd"));
            Campo(h, "Código NCM", V(prod, "NCM"));
            Campo(h, "CFOP", V(prod, "CFOP"));
            Campo(h, "Código EAN Comercial", V(prod, "cEAN") ?? "");
            Campo(h, "Código EAN Tributável", V(prod, "cEANTrib") ?? "");
            Campo(h, "Valor do Desconto", Num(V(prod, "vDesc")));
            Campo(h, "Valor unitário de comercialização", Num(V(prod, "vUnCom")));
            Campo(h, "Valor unitário de tributação", Num(V(prod, "vUnTrib")));

            foreach (var icms in imposto.Element(PortalNFe.Ns + "ICMS").Elements())
            {
                h.Append("<span>ICMS Normal e ST</span>\r\n");
                Campo(h, "Origem da Mercadoria", V(icms, "orig"));
                var cst = V(icms, "CST");
                if (cst != null)
                    Campo(h, "Tributação do ICMS", cst);
                else
                    Campo(h, "Código de Situação da Operação", cst = V(icms, "CSOSN"));
                if (CamposICMS.TryGetValue(cst, out var campos))
                    foreach (var campo in campos.Pares())
                        Campo(h, campo.Key, Num(V(icms, campo.Value)));
            }

            var ipi = imposto.Element(PortalNFe.Ns + "IPI");
            if (ipi != null)
            {
                var tributacao = ipi.Element(PortalNFe.Ns + "IPITrib") ?? ipi.Element(PortalNFe.Ns + "IPINT");
                h.Append("<span>Imposto Sobre Produtos Industrializados</span>\r\n");
                Campo(h, "Código de Enquadramento", V(ipi, "cEnq"));
                Campo(h, "Base de Cálculo ", Num(V(tributacao, "vBC")));
                Campo(h, "Alíquota", Num(V(tributacao, "pIPI")));
                Campo(h, "Valor IPI", Num(V(tributacao, "vIPI")));
                Campo(h, "CST", V(tributacao, "CST"));
            }
        }

        /// <summary>Rotulo e valor na marcacao do portal; um valor ausente (null) nao aparece na pagina.</summary>
        private static void Campo(StringBuilder h, string rotulo, string valor)
        {
            if (valor != null)
                h.AppendFormat("<span class=TextoFundoBrancoNegrito>{0}<br></span><span class=linha>{1}</span>\r\n", rotulo, valor);
        }

        private static IEnumerable<KeyValuePair<string, string>> Pares(this string[] lista)
        {
            for (var i = 0; i < lista.Length; i += 2)
                yield return new KeyValuePair<string, string>(lista[i], lista[i + 1]);
        }

        private static string V(XElement e, string nome) => e?.Element(PortalNFe.Ns + nome)?.Value;

        private static string Num(string valor) => valor?.Replace('.', ',');

        private static string Data(string valor) => valor.Substring(8, 2) + "/" + valor.Substring(5, 2) + "/" + valor.Substring(0, 4);
    }
}
