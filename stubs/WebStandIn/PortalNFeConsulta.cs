// Stand-in da consulta completa do portal da NF-e (www.nfe.fazenda.gov.br), a pagina que o
// formulario Quarezo.Recursos.Web.NEe.BrowserSiteNFe le: recebe a chave de acesso e o texto do
// captcha (a imagem e a sessao sao as do host, Captcha.cs) e devolve a pagina da NF-e montada a
// partir do XML em dados/portalnfe/<chave>*.xml (PortalNFe.Nota), na marcacao que Classes.RegexPadroes espera
// (tags em maiusculas, atributos sem aspas, pares <LABEL>rotulo</LABEL><SPAN>valor</SPAN>,
// valores no formato brasileiro).
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace WebStandIn
{
    public static class PortalNFeConsulta
    {
        public const string Caminho = "/portal/consultaCompleta.aspx";

        private const string Par = "<DIV class=fgroup><LABEL>{0}</LABEL><SPAN>{1}</SPAN></DIV>";
        private const string ParCelula = "<TD><LABEL>{0}</LABEL><SPAN>{1}</SPAN></TD>";

        private static readonly Dictionary<string, string> RotulosNFe = Rotulos("mod=Modelo;serie=Série;nNF=Número;dEmi=Data de Emissão;dhEmi=Data de Emissão");
        private static readonly Dictionary<string, string> RotulosEmissao = Rotulos("verProc=Versão do Processo;tpEmis=Tipo de Emissão;finNFe=Finalidade;natOp=Natureza da Operação;tpNF=Tipo da Operação;indPag=Forma de Pagamento");
        private static readonly Dictionary<string, string> RotulosPessoa = Rotulos("CNPJ=CNPJ;CPF=CPF;xNome=Nome / Razão Social;xFant=Nome Fantasia;xBairro=Bairro / Distrito;CEP=CEP;UF=UF;fone=Telefone;IE=Inscrição Estadual;email=E-mail;CRT=Código de Regime Tributário");
        private static readonly Dictionary<string, string> RotulosProduto = Rotulos("cProd=Código do Produto;cEAN=Código EAN Comercial;NCM=Código NCM;CFOP=CFOP;vUnCom=Valor unitário de comercialização;cEANTrib=Código EAN Tributável;uTrib=Unidade Tributável;qTrib=Quantidade Tributável;vUnTrib=Valor unitário de tributação;vDesc=Valor do Desconto;indTot=Indicador de Composição do Valor Total da NF-e");
        private static readonly Dictionary<string, string> RotulosImpostos = Rotulos("orig=Origem da Mercadoria;CST=CST;CSOSN=CSOSN;modBC=Modalidade de determinação da BC do ICMS;vBC=Base de Cálculo;pRedBC=Percentual da Redução de BC do ICMS;pICMS=Alíquota;vICMS=Valor do ICMS;"
            + "modBCST=Modalidade de determinação da BC do ICMS ST;pMVAST=Percentual da Margem de Valor Adicionado do ICMS ST;pRedBCST=Percentual da Redução de BC do ICMS ST;vBCST=Base de Cálculo ICMS ST;pICMSST=Alíquota ST;vICMSST=Valor do ICMS ST;"
            + "vBCSTRet=Base de Cálculo ICMS ST Retido;vICMSSTRet=Valor do ICMS ST Retido;pCredSN=Alíquota aplicável de cálculo do crédito;vCredICMSSN=Valor crédito do ICMS;"
            + "cEnq=Enquadramento legal do IPI;pIPI=Alíquota;vIPI=Valor do IPI;pPIS=Alíquota;vPIS=Valor do PIS;pCOFINS=Alíquota;vCOFINS=Valor do COFINS");
        private static readonly Dictionary<string, string> RotulosTotais = Rotulos("vBC=Base de Cálculo ICMS;vICMS=Valor do ICMS;vBCST=Base de Cálculo ICMS ST;vST=Valor ICMS Substituição;vProd=Valor Total dos Produtos;vFrete=Valor do Frete;vSeg=Valor do Seguro;"
            + "vDesc=Valor Total dos Descontos;vII=Valor Total do II;vIPI=Valor Total do IPI;vPIS=Valor do PIS;vCOFINS=Valor da COFINS;vOutro=Outras Despesas Acessórias;vNF=Valor Total da NFe");
        private static readonly Dictionary<string, string> RotulosTransporte = Rotulos("modFrete=Modalidade do Frete;CNPJ=CNPJ;CPF=CPF;xNome=Razão Social / Nome;IE=Inscrição Estadual;xEnder=Endereço Completo;xMun=Município;UF=UF;placa=Placa;"
            + "qVol=Quantidade;esp=Espécie;marca=Marca dos Volumes;nVol=Numeração;pesoL=Peso Líquido;pesoB=Peso Bruto");
        private static readonly Dictionary<string, string> RotulosFatura = Rotulos("nFat=Número;vOrig=Valor Original;vLiq=Valor Líquido");
        private static readonly string[] Processos = { "com aplicativo do contribuinte", "avulsa pelo Fisco", "avulsa pelo contribuinte", "pelo contribuinte com aplicativo do Fisco" };

        /// <summary>POST (ou GET) com os campos chave e captcha; null para outro caminho.</summary>
        public static Resposta Atender(Requisicao req)
        {
            if (req.Caminho != Caminho)
                return null;
            if (!Captcha.Conferir(req, req.Campo("captcha")))
                return Resposta.Html(PortalNFe.Aviso("Código da imagem inválido. Tente novamente."));
            var nota = PortalNFe.Nota(req.Campo("chave"));
            return Resposta.Html(nota == null ? PortalNFe.Aviso("NF-e inexistente na base nacional.") : Pagina(nota));
        }

        /// <summary>A página da NF-e do infNFe dado.</summary>
        public static string Pagina(XElement inf)
        {
            var ide = Filho(inf, "ide");
            var emit = Filho(inf, "emit");
            var h = new StringBuilder("<HTML><BODY><DIV id=conteudo>\r\n");
            h.Append("<FIELDSET><LEGEND>Dados Gerais</LEGEND>")
             .AppendFormat(Par, "Chave de Acesso", ((string)inf.Attribute("Id") ?? "").Replace("NFe", ""))
             .AppendFormat(Par, "Número NF-e", Texto(ide, "nNF"))
             .AppendFormat(Par, "Versão XML", (string)inf.Attribute("versao"))
             .Append("</FIELDSET>\r\n<UL id=botoes_nft><LI>Imprimir</LI></UL>\r\n");
            h.Append("<DIV id=NFe><FIELDSET><LEGEND>Dados da NF-e</LEGEND>").Append(Pares(ide, RotulosNFe, Par)).Append("</FIELDSET>\r\n")
             .Append("<FIELDSET><LEGEND>Emissão</LEGEND>")
             .AppendFormat(Par, "Processo", Texto(ide, "procEmi") + " - " + Processos[int.Parse("0" + Texto(ide, "procEmi")) % 4])
             .Append(Pares(ide, RotulosEmissao, Par)).Append("</FIELDSET></DIV>\r\n");
            h.Append("<DIV id=Emitente><FIELDSET><LEGEND>Dados do Emitente</LEGEND>").Append(Pessoa(emit))
             .AppendFormat(Par, "Município da Ocorrência do Fato Gerador do ICMS", Texto(ide, "cMunFG")).Append("</FIELDSET></DIV>\r\n");
            h.Append("<DIV id=DestRem><FIELDSET><LEGEND>Dados do Destinatário</LEGEND>").Append(Pessoa(Filho(inf, "dest"))).Append("</FIELDSET></DIV>\r\n");
            h.Append("<DIV id=Prod><FIELDSET><LEGEND>Dados dos Produtos e Serviços</LEGEND><DIV>\r\n");
            foreach (var det in inf.Elements().Where(e => e.Name.LocalName == "det"))
                h.Append(Item(det)).Append("\r\n");
            h.Append("</DIV></FIELDSET></DIV>\r\n");
            h.Append("<DIV id=Totais><FIELDSET><LEGEND>Totais</LEGEND>").Append(Pares(Filho(inf, "total"), RotulosTotais, Par)).Append("</FIELDSET></DIV>\r\n");
            h.Append("<DIV id=Transporte><FIELDSET><LEGEND>Dados do Transporte</LEGEND><TABLE><TBODY><TR>")
             .Append(Pares(Filho(inf, "transp"), RotulosTransporte, ParCelula)).Append("</TR></TBODY></TABLE></FIELDSET></DIV>\r\n");
            var cobr = Filho(inf, "cobr");
            h.Append("<DIV id=Cobranca><FIELDSET><LEGEND>Dados de Cobrança</LEGEND><FIELDSET><LEGEND>Fatura</LEGEND>")
             .Append(Pares(Filho(cobr, "fat"), RotulosFatura, Par)).Append("</FIELDSET><FIELDSET><LEGEND>Duplicatas</LEGEND><TABLE><TBODY>");
            foreach (var dup in cobr?.Elements().Where(e => e.Name.LocalName == "dup") ?? Enumerable.Empty<XElement>())
                h.Append("<TR>").AppendFormat(ParCelula, "Número", Texto(dup, "nDup")).AppendFormat(ParCelula, "Vencimento", Texto(dup, "dVenc"))
                 .AppendFormat(ParCelula, "Valor", Texto(dup, "vDup")).Append("</TR>");
            h.Append("</TBODY></TABLE></FIELDSET></FIELDSET></DIV>\r\n");
            h.Append("<DIV id=Inf><FIELDSET><LEGEND>Informações Adicionais</LEGEND>")
             .AppendFormat(Par, "Formato de Impressão DANFE", Texto(ide, "tpImp")).AppendFormat(Par, "Ambiente", Texto(ide, "tpAmb"))
             .AppendFormat("<DIV class=fgroup><LABEL>Informações Complementares de Interesse do Contribuinte</LABEL><SPAN class=\"break-word\">{0}</SPAN></DIV>", Texto(Filho(inf, "infAdic"), "infCpl"))
             .Append("</FIELDSET></DIV>\r\n<INPUT type=button value=\"Exibir Autorização de Uso\"></DIV></BODY></HTML>");
            return h.ToString();
        }

        /// <summary>Emitente ou destinatário: os campos simples e o endereço, município e país compostos.</summary>
        private static string Pessoa(XElement pessoa)
        {
            var ender = pessoa?.Elements().FirstOrDefault(e => e.Name.LocalName.StartsWith("ender"));
            var endereco = string.Join(", ", new[] { "xLgr", "nro", "xCpl" }.Select(n => Texto(ender, n)).Where(t => t != ""));
            return string.Format(Par, "Endereço", endereco)
                 + string.Format(Par, "Município", Texto(ender, "cMun") + " - " + Texto(ender, "xMun"))
                 + (Texto(ender, "cPais") == "" ? "" : string.Format(Par, "País", Texto(ender, "cPais") + " - " + Texto(ender, "xPais")))
                 + Pares(pessoa, RotulosPessoa, Par);
        }

        /// <summary>
        /// Um item: a linha de resumo (SPANs por posição) e a tabela de detalhes com o produto e os
        /// blocos ICMS, IPI (se houver), PIS e COFINS, fechada por &lt;/TABLE&gt;&lt;/TD&gt;&lt;/TR&gt;&lt;/TBODY&gt;&lt;/TABLE&gt;.
        /// </summary>
        private static string Item(XElement det)
        {
            var prod = Filho(det, "prod");
            var imposto = Filho(det, "imposto");
            var h = new StringBuilder("<TABLE class=toggle><TBODY><TR>");
            h.AppendFormat("<TD class=fixo-prod-serv-numero><SPAN>{0}</SPAN></TD>", (string)det.Attribute("nItem"));
            foreach (var campo in new[] { "descricao=xProd", "qtd=qCom", "uc=uCom", "vb=vProd" })
                h.AppendFormat("<TD class=fixo-prod-serv-{0}><SPAN>{1}</SPAN></TD>", campo.Split('=')[0], Texto(prod, campo.Split('=')[1]));
            h.Append("</TR></TBODY></TABLE><TABLE class=\"toggable box\"><TBODY><TR><TD><TABLE class=box><TBODY><TR><TD>")
             .Append(Pares(prod, RotulosProduto, Par)).Append("</TD></TR></TBODY></TABLE>")
             .Append("<FIELDSET><LEGEND>ICMS Normal e ST</LEGEND><DIV>").Append(Pares(Filho(imposto, "ICMS"), RotulosImpostos, Par)).Append("</DIV></FIELDSET>")
             .Append("<TABLE><TBODY><TR><TD colSpan=12></TD></TR>");
            if (Filho(imposto, "IPI") != null)
                h.Append("<TR><TD>Imposto Sobre Produtos Industrializados</TD></TR><TR><TD><FIELDSET><DIV>").Append(Pares(Filho(imposto, "IPI"), RotulosImpostos, Par)).Append("</DIV></FIELDSET></TD></TR>");
            h.Append("<TR><TD>PIS</TD></TR><TR><TD><FIELDSET><DIV>").Append(Pares(Filho(imposto, "PIS"), RotulosImpostos, Par)).Append("</DIV></FIELDSET></TD></TR>")
             .Append("<TR><TD>COFINS</TD></TR><TR><TD><FIELDSET><DIV><TABLE><TBODY><TR><TD>").Append(Pares(Filho(imposto, "COFINS"), RotulosImpostos, Par))
             .Append("</TD></TR></TBODY></TABLE></DIV></FIELDSET></TD></TR></TBODY></TABLE></TD></TR></TBODY></TABLE>");
            return h.ToString();
        }

        /// <summary>Um par por elemento folha de <paramref name="pai"/> que tem rótulo, na ordem do XML.</summary>
        private static string Pares(XElement pai, Dictionary<string, string> rotulos, string formato)
        {
            var h = new StringBuilder();
            foreach (var e in pai?.Descendants().Where(d => !d.HasElements) ?? Enumerable.Empty<XElement>())
                if (rotulos.TryGetValue(e.Name.LocalName, out var rotulo))
                    h.AppendFormat(formato, rotulo, Valor(e));
            return h.ToString();
        }

        /// <summary>O valor como a página o mostra: CNPJ/CPF formatados, datas dd/MM/aaaa, números com vírgula.</summary>
        private static string Valor(XElement e)
        {
            var v = e.Value.Trim();
            var nome = e.Name.LocalName;
            if (nome == "CNPJ" && v.Length == 14)
                return ulong.Parse(v).ToString(@"00\.000\.000\/0000\-00");
            if (nome == "CPF" && v.Length == 11)
                return ulong.Parse(v).ToString(@"000\.000\.000\-00");
            if (Regex.IsMatch(v, @"^\d{4}-\d\d-\d\d"))
                return v.Substring(8, 2) + "/" + v.Substring(5, 2) + "/" + v.Substring(0, 4);
            if (Regex.IsMatch(nome, "^([vpq][A-Z]|peso)"))
                v = v.Replace('.', ',');
            return v.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
        }

        private static string Texto(XElement pai, string nome)
        {
            var e = Filho(pai, nome);
            return e == null ? "" : Valor(e);
        }

        private static XElement Filho(XElement pai, string nome) => pai?.Elements().FirstOrDefault(e => e.Name.LocalName == nome);

        private static Dictionary<string, string> Rotulos(string pares) => pares.Split(';').Select(p => p.Split('=')).ToDictionary(p => p[0], p => p[1]);
    }
}
