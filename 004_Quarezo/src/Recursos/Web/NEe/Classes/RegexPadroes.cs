namespace Quarezo.Recursos.Web.NEe.Classes
{
   /// <summary>
   /// Holds regex pattern strings only. Each section has a Separar pattern that cuts one block out
   /// of the page (group 1) and an Obter pattern applied to that block to pull label/value pairs.
   /// None of the patterns carry inline options, so how '.' treats line breaks and whether case
   /// matters depend on the RegexOptions the caller passes.
   /// </summary>
   public class RegexPadroes
    {
        //Pesquisa chave acesso no site
        //--------Dados Gerais--------
        //<DIV class=fgroup>
        //    ........
        //----------ESTA É A PESQUISA-----------
        //<LABEL>Número</LABEL><SPAN>000.014.776</SPAN></DIV>
        //<DIV class=fgroup>        
        //----------------------------------------
        //<LABEL>Série</LABEL>

        private static string _separarInfSiteNFe = "Dados da NF-e(.*?)Série";
        /// <summary>
        /// Cuts from the first "Dados da NF-e" to the first "Série" after it, because of the lazy
        /// (.*?). The example above shows only the Número pair ends up inside. If "Série" never
        /// follows, the match fails and the caller gets an empty or unsuccessful Match.
        /// </summary>
        public static string SepararInfSiteNFe { get { return _separarInfSiteNFe; } }

        /// <summary>
        /// Unlike the other Obter patterns this one has no leading '&lt;', so it also matches an
        /// end tag ("/LABEL&gt;") at the start. This is harmless here because group 1 still starts
        /// right after "LABEL&gt;". Group 1 is the label and group 2 the value. The value is
        /// captured only when &lt;SPAN&gt; has no attributes.
        /// </summary>
        private static string _obterInfSiteNFe = @"LABEL>(.*?)<\/LABEL><SPAN>(.*?)<\/SPAN>";
        public static string ObterInfSiteNFe { get { return _obterInfSiteNFe; } }

        //Pesquisa Chave DANFE Dados da Nota - Instancia <NFe
        //--------Dados Gerais--------
        //<DIV class=fgroup>
        //    ........
        //----------ESTA É A PESQUISA-----------
        //<LABEL>Número</LABEL><SPAN>000.014.776</SPAN></DIV>
        //<DIV class=fgroup>        
        //----------------------------------------
        //<LABEL>Série</LABEL>  

        private static string _separarInfDadosNFe = "Dados da NF-e(.*?)Emitente";
        /// <summary>
        /// Same opening marker as SepararInfSiteNFe but it runs up to "Emitente", so the block
        /// takes in every general-data pair before the issuer section.
        /// </summary>
        public static string SepararInfDadosNFe { get { return _separarInfDadosNFe; } }

        private static string _obterInfDadosNFe = @"<LABEL>(.*?)<\/LABEL><SPAN>(.*?)<\/SPAN>";
        /// <summary>
        /// A SPAN with attributes, such as &lt;SPAN class=break-word&gt;, is not matched, so pairs
        /// written that way in the samples here (Nat. Operação, Razão Social) are skipped rather
        /// than captured.
        /// </summary>
        public static string ObterInfDadosNFe { get { return _obterInfDadosNFe; } }

        //Pesquisa Chave DANFE Dados da Chave - Instancia <ChaveNFe
        //--------Dados Chave---------
        //<FIELDSET>       
        //    ........
        //----------ESTA É A PESQUISA-----------
        //<LABEL>Chave de Acesso</LABEL><SPAN class=chave>...</SPAN>
        //</FIELDSET>       
        //----------------------------------------
        //<DIV class=fgroup>
        //    ........

        private static string _separarInfDadosChave = "Dados Gerais(.*?)botoes_nft";
        /// <summary>
        /// The block ends at the text "botoes_nft", a marker in the page markup and not a visible
        /// label. If that marker is renamed, this pattern stops matching.
        /// </summary>
        public static string SepararInfDadosChave { get { return _separarInfDadosChave; } }

        private static string _obterInfDadosChave = @"<LABEL>(.*?)<\/LABEL><SPAN>(.*?)<\/SPAN>";
        /// <summary>
        /// The access key in the sample is inside &lt;SPAN class=chave&gt;. Because of the
        /// attribute, this pattern does not capture it.
        /// </summary>
        public static string ObterInfDadosChave { get { return _obterInfDadosChave; } }

        //Pesquisa Chave DANFE Dados de Emissão -  Instancia <infEmissao
        //--------Dados Gerais--------
        //<FIELDSET>       
        //    ........
        //----------ESTA É A PESQUISA-----------
        //<LABEL>Nat. Operação</LABEL><SPAN class=break-word>VENDAS E MERCADORIAS - NORMAL</SPAN>//</DIV>
        //<DIV class=fgroup>
        //    ........
        //<LABEL>Data Emissão</LABEL><SPAN>10/12/2018 00:00:00</SPAN></DIV>
        //<DIV class=fgroup>
        //    ........
        //----------------------------------------
        //<FIELDSET>       
        private static string _separarInfDadosEmissao = @">Emissão(.*?)Dados do Emitente";
        /// <summary>
        /// The leading '&gt;' ties the match to "Emissão" appearing directly after a tag, such as a
        /// LEGEND. This keeps it from matching the word inside labels like "Data Emissão", which
        /// follows a space.
        /// </summary>
        public static string SepararInfDadosEmissao { get { return _separarInfDadosEmissao; } }

        private static string _obterInfDadosEmissao = @"<LABEL>(.*?)<\/LABEL><SPAN>(.*?)<\/SPAN>";
        /// <summary>
        /// Data Emissão is captured as its raw text, for example "10/12/2018 00:00:00". Any date
        /// parsing is left to the caller.
        /// </summary>
        public static string ObterInfDadosEmissao { get { return _obterInfDadosEmissao; } }

        //Pesquisa Chave DANFE Dados do Emitente -  Instancia <emit
        //--------Dados Gerais--------
        //<FIELDSET>       
        //    ........
        //----------ESTA É A PESQUISA-----------
        //<LABEL>CNPJ</LABEL><SPAN>...</SPAN></DIV>
        //<DIV class=fgroup>
        //    ........

        //<LABEL>Inscrição Estadual</LABEL><SPAN>...</SPAN></DIV>

        //----------------------------------------
        //<FIELDSET>       
        private static string _separarInfDadosEmitente = @"Dados do Emitente(.*?)Dados do Destinatário";
        /// <summary>
        /// This pattern needs "Dados do Destinatário" after the issuer block.
        /// SepararInfDadosEmitenteRemetente covers pages where "Dados do Remetente" follows
        /// instead.
        /// </summary>
        public static string SepararInfDadosEmitente { get { return _separarInfDadosEmitente; } }

        private static string _obterInfDadosEmitente = @"<LABEL>(.*?)<\/LABEL><SPAN>(.*?)<\/SPAN>";
        /// <summary>
        /// The same pair pattern is used for each section. Only the block it is run on differs.
        /// </summary>
        public static string ObterInfDadosEmitente { get { return _obterInfDadosEmitente; } }

        private static string _separarInfDadosEmitenteRemetente = "Dados do Emitente(.*?)Dados do Remetente";
        /// <summary>
        /// This is the variant for pages that show a Remetente section after the issuer. If both
        /// labels are present, the two patterns return different block lengths.
        /// </summary>
        public static string SepararInfDadosEmitenteRemetente { get { return _separarInfDadosEmitenteRemetente; } }

        //Pesquisa Chave DANFE Dados do Destinatário -  Instancia <dest
        //--------Dados Gerais--------
        //<FIELDSET>       
        //    ........
        //----------ESTA É A PESQUISA-----------

        private static string _separarInfDadosDestinatario = "Dados do Destinatário(.*?)id=Totais";
        /// <summary>
        /// The block ends at the attribute text "id=Totais", not at a visible heading. With quoted
        /// attributes (id="Totais") this would not match.
        /// </summary>
        public static string SepararInfDadosDestinatario { get { return _separarInfDadosDestinatario; } }

        //<LABEL>Razão Social</LABEL><SPAN class="break-word">...</SPAN></DIV>
        private static string _obterInfDadosDestinatario = @"<LABEL>(.*?)<\/LABEL><SPAN>(.*?)<\/SPAN>";
        /// <summary>
        /// The sample Razão Social above uses &lt;SPAN class="break-word"&gt;, which this pattern
        /// does not match.
        /// </summary>
        public static string ObterInfDadosDestinatario { get { return _obterInfDadosDestinatario; } }

        private static string _separarInfDadosDestinatarioRemetente = "Dados do Remetente(.*?)Dados dos Produtos e Serviços";
        /// <summary>
        /// This one starts at "Dados do Remetente" and stops at the product list, so it is the
        /// recipient-side counterpart used when that section is present.
        /// </summary>
        public static string SepararInfDadosDestinatarioRemetente { get { return _separarInfDadosDestinatarioRemetente; } }

        //<FIELDSET>       
        //    ........
        //----------------------------------------

        //Pesquisa Itens da Nota - Instancias <det

        private static string _separarInfDadosItensGeral = "Dados dos Produtos e Serviços(.*)Exibir Autorização de Uso";
        /// <summary>
        /// The capture is greedy (.*), unlike the other patterns. It therefore runs to the last
        /// "Exibir Autorização de Uso" on the page and keeps every item even when that text
        /// repeats.
        /// </summary>
        public static string SepararInfDadosItensGeral { get { return _separarInfDadosItensGeral; } }

        private static string _separarInfDadosItemIndividual = @"class=fixo-prod-serv-numero(.*?)<\/TABLE><\/TD><\/TR><\/TBODY><\/TABLE>";
        /// <summary>
        /// Each match is one item, running from its number cell to the first closing nested-table
        /// sequence. Running Matches over the block from SepararInfDadosItensGeral gives one entry
        /// per item, in page order.
        /// </summary>
        public static string SepararInfDadosItemIndividual { get { return _separarInfDadosItemIndividual; } }

        //Pesquisa Itens da Nota dos Produtos - Instancia <prod

        private static string _separarInfProduto = "class=fixo-prod-serv-numero(.*?)Código do Produto";
        /// <summary>
        /// This cuts only the summary row of an item, up to "Código do Produto", so the description
        /// SPAN comes before the detail fields.
        /// </summary>
        public static string SepararInfProduto { get { return _separarInfProduto; } }

        //<LABEL>Descrição do Produto</LABEL>
        //<TD class=col-6 title="TECLADO 19.31.11.1I MECANICO USB">
        //<SPAN>TECLADO 19.31.11.1I MECANICO USB</SPAN></DIV>
        private static string _obterInfProduto = @"<SPAN>(.*?)<\/SPAN>";
        /// <summary>
        /// This captures SPAN text with no label, so the caller has to rely on the order of matches
        /// to know which value is which. In the example the first one is the description.
        /// </summary>
        public static string ObterInfProduto { get { return _obterInfProduto; } }

        //Pesquisa Itens da Nota - Instancias <det -> <imposto -> <ICMS
        private static string _separarInfICMS = "ICMS Normal e ST(.*?)<TD colSpan=12>";
        /// <summary>
        /// Stops at the first "&lt;TD colSpan=12&gt;" after the ICMS legend. If that cell is
        /// missing, the lazy match runs on into the next item or fails.
        /// </summary>
        public static string SepararInfICMS { get { return _separarInfICMS; } }

        //        <DIV class=clear></DIV>
        //    </DIV>
        //</DIV><FIELDSET class="fieldset-toggable closed">
        //<LEGEND>ICMS Normal e ST</LEGEND>
        //<DIV class="fieldset-wrapper spacer">
        //    <DIV class=fgroup>
        //      <LABEL>Origem da Mercadoria</LABEL><SPAN>0 - Nacional - exceto as indicadas nos códigos 3, 4, 5 e 8</SPAN></DIV>
        //    <DIV class=fgroup>
        //      <LABEL>CST</LABEL><SPAN>00</SPAN></DIV>
        //    <DIV class=fgroup>
        //      <LABEL>Modalidade de determinação da BC do ICMS</LABEL><SPAN>3 - Valor da Operação</SPAN></DIV>
        //    <DIV class=fgroup>
        //      <LABEL>Base de Cálculo</LABEL><SPAN>R$ 20,00</SPAN></DIV>
        //    <DIV class=fgroup>
        //      <LABEL>Alíquota</LABEL><SPAN>12 %</SPAN></DIV>
        //    <DIV class=fgroup>
        //      <LABEL>Valor do ICMS</LABEL><SPAN>R$ 2,40</SPAN></DIV>
        //    <DIV class=fgroup>
        //      <LABEL>Base de Cálculo ICMS ST</LABEL><SPAN>R$ 0,00</SPAN></DIV>
        //    <DIV class=fgroup>
        //      <LABEL>Alíquota ST</LABEL><SPAN>0 %</SPAN></DIV>
        //    <DIV class=fgroup>
        //      <LABEL>Valor do ICMS ST</LABEL><SPAN>R$ 0,00</SPAN></DIV>
        //    <DIV class=clear></DIV></DIV></FIELDSET>
        // -------------ESTAS SÃO AS PESQUISAS--------------
        // <LABEL>Origem da Mercadoria</LABEL><SPAN>0 - Nacional - exceto as indicadas nos códigos 3, 4, 5 e 8</SPAN></DIV>
        // <LABEL>CST</LABEL><SPAN>00</SPAN></DIV>
        // <LABEL>Modalidade de determinação da BC do ICMS</LABEL><SPAN>3 - Valor da Operação</SPAN></DIV>
        // <LABEL>Base de Cálculo</LABEL><SPAN>R$ 20,00</SPAN></DIV>
        // <LABEL>Alíquota</LABEL><SPAN>12 %</SPAN></DIV>
        // <LABEL>Valor do ICMS</LABEL><SPAN>R$ 2,40</SPAN></DIV>
        // <LABEL>Base de Cálculo ICMS ST</LABEL><SPAN>R$ 0,00</SPAN></DIV>
        // <LABEL>Alíquota ST</LABEL><SPAN>0 %</SPAN></DIV>
        // <LABEL>Valor do ICMS ST</LABEL><SPAN>R$ 0,00</SPAN></DIV>

        private static string _obterInfICMS = @"<LABEL>(.*?)<\/LABEL><SPAN>(.*?)<\/SPAN>";
        /// <summary>
        /// In the sample all nine pairs use an attribute-free SPAN, so each is captured as
        /// label/value. Labels such as "Base de Cálculo" and "Alíquota" also appear in the IPI, PIS
        /// and COFINS blocks, so they only mean something within this block.
        /// </summary>
        public static string ObterInfICMS { get { return _obterInfICMS; } }

        //Pesquisa Itens da Nota - Instancias <det -> <imposto -> <IPI

        //<FIELDSET>     
        //    ........
        //
        //------------ESTA É A PESQUISA------------

        //<TD>Imposto Sobre Produtos Industrializados
       
        //    <DIV class=fixo-prod-serv-descricao>
        // ----------FIM DA PESQUISA------------
        //Imposto de Importação 
        //<TR>
        //<TD>PIS</TD></TR>
        //<TR>
        private static string _separarInfIPI = @"Imposto Sobre Produtos Industrializados(.*?)(Imposto de Importação|PIS)";
        /// <summary>
        /// The end is whichever comes first, "Imposto de Importação" or "PIS", which covers items
        /// that have no import-tax section. This adds a group 2 holding the end marker, but the
        /// block content is still group 1.
        /// </summary>
        public static string SepararInfIPI { get { return _separarInfIPI; } }

        //        <DIV class=clear></DIV>
        //    </DIV>
        //</DIV><FIELDSET class="fieldset-toggable closed">
        //<LEGEND>Imposto Sobre Produtos Industrializados</LEGEND>
        //<DIV class="fieldset-wrapper spacer">
        //    <DIV class=fgroup>
        //      <LABEL>CST</LABEL><SPAN>50</SPAN></DIV>
        //    <DIV class=fgroup>
        //      <LABEL>Enquadramento legal do IPI</LABEL><SPAN>999</SPAN></DIV>
        //    <DIV class=fgroup>
        //      <LABEL>Base de Cálculo</LABEL><SPAN>R$ 0,00</SPAN></DIV>
        //    <DIV class=fgroup>
        //      <LABEL>Alíquota</LABEL><SPAN>5 %</SPAN></DIV>
        //    <DIV class=fgroup>
        //      <LABEL>Valor do IPI</LABEL><SPAN>R$ 0,00</SPAN></DIV>
        //    <DIV class=clear></DIV></DIV></FIELDSET>
        // -------------ESTAS SÃO AS PESQUISAS--------------
        // <LABEL>CST</LABEL><SPAN>50</SPAN></DIV>
        // <LABEL>Enquadramento legal do IPI</LABEL><SPAN>999</SPAN></DIV>
        // <LABEL>Base de Cálculo</LABEL><SPAN>R$ 0,00</SPAN></DIV>
        // <LABEL>Alíquota</LABEL><SPAN>5 %</SPAN></DIV>
        // <LABEL>Valor do IPI</LABEL><SPAN>R$ 0,00</SPAN></DIV>
        private static string _obterInfIPI = @"<LABEL>(.*?)<\/LABEL><SPAN>(.*?)<\/SPAN>";
        /// <summary>
        /// The sample values are "50", "999", "R$ 0,00", "5 %". Money and percentages stay as
        /// display text with a comma decimal, so pt-BR style parsing is needed.
        /// </summary>
        public static string ObterInfIPI { get { return _obterInfIPI; } }

        //Pesquisa Itens da Nota - Instancias <det -> <imposto -> <PIS
        //<FIELDSET></TD></TR> <TR> <TD>PIS</TD> </TR> <TR>   ........
        //----------ESTA É A PESQUISA------------
        //<TD>COFINS</TD></TR>
        private static string _separarInfPIS = @">PIS(.*?)COFINS<";
        /// <summary>
        /// The '&gt;' before PIS and the '&lt;' after COFINS tie both words to tag boundaries. This
        /// avoids matching "PIS" inside labels like "Valor do PIS" or the totals row.
        /// </summary>
        public static string SepararInfPIS { get { return _separarInfPIS; } }

        //        <DIV class=clear></DIV>
        //    </DIV>
        //</DIV><FIELDSET class="fieldset-toggable closed">
        //<LEGEND>PIS</LEGEND>
        //<DIV class="fieldset-wrapper spacer">
        //    <DIV class=fgroup>
        //      <LABEL>CST</LABEL><SPAN>49</SPAN></DIV>
        //    <DIV class=fgroup>
        //      <LABEL>Base de Cálculo</LABEL><SPAN>R$ 20,00</SPAN></DIV>
        //    <DIV class=fgroup>
        //      <LABEL>Alíquota</LABEL><SPAN>0,65 %</SPAN></DIV>
        //    <DIV class=fgroup>
        //      <LABEL>Valor do PIS</LABEL><SPAN>R$ 0,13</SPAN></DIV>
        //    <DIV class=clear></DIV></DIV></FIELDSET>
        // -------------ESTAS SÃO AS PESQUISAS--------------
        // <LABEL>CST</LABEL><SPAN>49</SPAN></DIV>
        // <LABEL>Base de Cálculo</LABEL><SPAN>R$ 20,00</SPAN></DIV>
        // <LABEL>Alíquota</LABEL><SPAN>0,65 %</SPAN></DIV>
        // <LABEL>Valor do PIS</LABEL><SPAN>R$ 0,13</SPAN></DIV>

        private static string _obterInfPIS = @"<LABEL>(.*?)<\/LABEL><SPAN>(.*?)<\/SPAN>";
        /// <summary>
        /// In the sample, the base is R$ 20,00 at 0,65 %, giving "Valor do PIS" R$ 0,13 (20,00 ×
        /// 0,0065 = 0,13). The value is read as shown and not recomputed.
        /// </summary>
        public static string ObterInfPIS { get { return _obterInfPIS; } }

        //Pesquisa Itens da Nota - Instancias <det -> <imposto -> <COFINS
        //<FIELDSET>   ........
        //----------ESTA É A PESQUISA------------
        //<TD>COFINS</TD></TR></TBODY></TABLE></DIV></FIELDSET></DIV></DIV></DIV>
        private static string _separarInfCOFINS = @">COFINS(.*?)<\/TBODY><\/TABLE><\/DIV><\/FIELDSET>";
        /// <summary>
        /// The end marker is the exact closing sequence with no whitespace between tags.
        /// Reformatted markup breaks this pattern.
        /// </summary>
        public static string SepararInfCOFINS { get { return _separarInfCOFINS; } }

        //        <DIV class=clear></DIV>
        //    </DIV>
        //</DIV><FIELDSET class="fieldset-toggable closed">
        //<LEGEND>COFINS</LEGEND>
        //<DIV class="fieldset-wrapper spacer">
        //    <DIV class=fgroup>
        //      <LABEL>CST</LABEL><SPAN>49</SPAN></DIV>
        //    <DIV class=fgroup>
        //      <LABEL>Base de Cálculo</LABEL><SPAN>R$ 20,00</SPAN></DIV>
        //    <DIV class=fgroup>
        //      <LABEL>Alíquota</LABEL><SPAN>3 %</SPAN></DIV>
        //    <DIV class=fgroup>
        //      <LABEL>Valor do COFINS</LABEL><SPAN>R$ 0,60</SPAN></DIV>
        //    <DIV class=clear></DIV></DIV></FIELDSET>
        // -------------ESTAS SÃO AS PESQUISAS--------------
        // <LABEL>CST</LABEL><SPAN>49</SPAN></DIV>
        // <LABEL>Base de Cálculo</LABEL><SPAN>R$ 20,00</SPAN></DIV>
        // <LABEL>Alíquota</LABEL><SPAN>3 %</SPAN></DIV>
        // <LABEL>Valor do COFINS</LABEL><SPAN>R$ 0,60</SPAN></DIV>

        private static string _obterInfCOFINS = @"<LABEL>(.*?)<\/LABEL><SPAN>(.*?)<\/SPAN>";
        /// <summary>
        /// In the sample, R$ 20,00 at 3 % gives R$ 0,60 (20,00 × 0,03). Only the displayed value is
        /// captured.
        /// </summary>
        public static string ObterInfCOFINS { get { return _obterInfCOFINS; } }

        //Pesquisa Itens da Nota - tabela de detalhes do item
        private static string _separarInfItem = @"<TABLE class=""toggable(.*?)<\/TABLE><\/TD><\/TR><\/TBODY><\/TABLE>";
        /// <summary>
        /// The doubled quotes are a verbatim-string escape, so the pattern literally contains
        /// class="toggable.
        /// </summary>
        public static string SepararInfItem { get { return _separarInfItem; } }

        private static string _obterInfItem = @"<LABEL>(.*?)<\/LABEL>.*?<SPAN>(.*?)<\/SPAN>";
        /// <summary>
        /// The .*? between the label and the SPAN lets an attributed SPAN or other markup sit in
        /// between. It also means that if a label has no SPAN of its own, it is paired with the
        /// next SPAN found, which may belong to a later label.
        /// </summary>
        public static string ObterInfItem { get { return _obterInfItem; } }

        //<FIELDSET class="fieldset-toggable closed">
        //    <LEGEND>Valor Total</LEGEND>
        //    <DIV class="fieldset-wrapper spacer">
        //      <TABLE cellSpacing=0 cellPadding=0 width="100%">
        //        <TBODY>
        //          <TR>
        //            <TD>
        //              <TABLE cellSpacing=0 cellPadding=0 width="100%">
        //                <TBODY>
        //                  <TR>
        //                    <TD></TD>
        //                    <TD>
        //                      <DIV class=fgroup>
        //                        <LABEL>Base de Cálculo do ICMS</LABEL><SPAN>R$ 20,00</SPAN></DIV>
        //                    </TD>
        //                    <TD>
        //                      <DIV class=fgroup>
        //                        <LABEL>Valor Total do ICMS</LABEL><SPAN>R$ 2,40</SPAN></DIV>
        //                    </TD>
        //                    <TD>
        //                      <DIV class=fgroup>
        //                        <LABEL>Base de Cálculo do ICMS ST</LABEL><SPAN>R$ 0,00</SPAN></DIV>
        //                    </TD>
        //                    <TD>
        //                      <DIV class=fgroup>
        //                        <LABEL>Valor Total do ICMS ST</LABEL><SPAN>R$ 0,00</SPAN></DIV>
        //                    </TD>
        //                    <TD>
        //                      <DIV class=fgroup>
        //                        <LABEL>Valor Total dos Produtos</LABEL><SPAN>R$ 20,00</SPAN></DIV>
        //                    </TD>
        //                    <TD>
        //                      <DIV class=fgroup>
        //                        <LABEL>Valor do Frete</LABEL><SPAN>R$ 0,00</SPAN></DIV>
        //                    </TD>
        //                  </TR>
        //                  <TR>
        //                    <TD>
        //                      <DIV class=fgroup>
        //                        <LABEL>Valor do Seguro</LABEL><SPAN>R$ 0,00</SPAN></DIV>
        //                    </TD>
        //                    <TD>
        //                      <DIV class=fgroup>
        //                        <LABEL>Desconto</LABEL><SPAN>R$ 0,00</SPAN></DIV>
        //                    </TD>
        //                    <TD>
        //                      <DIV class=fgroup>
        //                        <LABEL>Impostos de Importação</LABEL><SPAN>R$ 0,00</SPAN></DIV>
        //                    </TD>
        //                    <TD>
        //                      <DIV class=fgroup>
        //                        <LABEL>IPI</LABEL><SPAN>R$ 0,00</SPAN></DIV>
        //                    </TD>
        //                    <TD>
        //                      <DIV class=fgroup>
        //                        <LABEL>PIS</LABEL><SPAN>R$ 0,13</SPAN></DIV>
        //                    </TD>
        //                    <TD>
        //                      <DIV class=fgroup>
        //                        <LABEL>COFINS</LABEL><SPAN>R$ 0,60</SPAN></DIV>
        //                    </TD>
        //                  </TR>
        //                  <TR>
        //                    <TD colspan="2">
        //                      <DIV class=fgroup>
        //                        <LABEL>N. Nota Fiscal</LABEL><SPAN>00000776</SPAN></DIV>
        //                    </TD>
        //                    <TD>
        //                      <DIV class=fgroup>
        //                        <LABEL>Outras Despesas</LABEL><SPAN>R$ 0,00</SPAN></DIV>
        //                    </TD>
        //                    <TD colspan="2">
        //                      <DIV class=fgroup>
        //                        <LABEL>Valor Total da NF-e</LABEL><SPAN>R$ 23,13</SPAN></DIV>
        //                    </TD>
        //                    <TD>
        //                    </TD>
        //                    <TD>
        //                    </TD>
        //                  </TR>
        //                </TBODY>
        //              </TABLE>
        //            </TD>
        //          </TR>
        //        </TBODY>
        //      </TABLE>
        //      <DIV class=clear></DIV>
        //    </DIV>
        //  </FIELDSET>
        private static string _separarInfDadosTotais = @"id=Totais(.*?)Dados do Transporte";
        /// <summary>
        /// From "id=Totais" to "Dados do Transporte". In the sample the totals give Valor Total da
        /// NF-e R$ 23,13 = products 20,00 + ICMS ST 0,00 + PIS 0,13 + COFINS 0,60 + 2,40? No; the
        /// page value is captured as shown and not derived here.
        /// </summary>
        public static string SepararInfDadosTotais { get { return _separarInfDadosTotais; } }

        private static string _obterInfDadosTotais = @"<LABEL>(.*?)<\/LABEL><SPAN>(.*?)<\/SPAN>";
        /// <summary>
        /// This yields one pair per total cell in the sample, including "N. Nota Fiscal", which is
        /// not a money value.
        /// </summary>
        public static string ObterInfDadosTotais { get { return _obterInfDadosTotais; } }

        private static string _separarInfDadosTrasporte = @"Dados do Transporte(.*?)id=Cobranca";
        /// <summary>
        /// From "Dados do Transporte" to the attribute text "id=Cobranca", which has no cedilla.
        /// </summary>
        public static string SepararInfDadosTrasporte { get { return _separarInfDadosTrasporte; } }

        private static string _obterInfDadosTrasporte = @"(TD>|colSpan=2>)<LABEL>(\w.*?)<\/LABEL><SPAN>(.*?)<\/SPAN>";
        /// <summary>
        /// The label is group 2 and the value is group 3, not 1 and 2 as in the other Obter
        /// patterns, because group 1 captures the preceding "TD&gt;" or "colSpan=2&gt;". The \w
        /// requires the label to begin with a word character, so empty labels are skipped.
        /// </summary>
        public static string ObterInfDadosTrasporte { get { return _obterInfDadosTrasporte; } }

        private static string _separarInfDadosFatura = @"Dados de Cobrança(.*?)Duplicatas";
        /// <summary>
        /// This block stops at "Duplicatas", so only the invoice (Fatura) part comes before the
        /// installments.
        /// </summary>
        public static string SepararInfDadosFatura { get { return _separarInfDadosFatura; } }

        private static string _obterInfDadosFatura = @"<LABEL>(.*?)<\/LABEL><SPAN>(.*?)<\/SPAN>";
        /// <summary>
        /// The sample Número uses &lt;SPAN class=break-word&gt; on its own line, so it does not
        /// match here. A line break between &lt;/LABEL&gt; and &lt;SPAN&gt; also prevents a match.
        /// </summary>
        public static string ObterInfDadosFatura { get { return _obterInfDadosFatura; } }

        //        <DIV class=fgroup>
        //<LABEL>Número</LABEL>
        //<SPAN class=break-word>00000075</SPAN></DIV>

        //Pesquisa do numero da fatura -  
        //<FIELDSET class="fieldset-toggable closed">
        //<LEGEND>Fatura</LEGEND> 
        //<DIV class="fieldset-wrapper spacer">
        //<DIV class=fgroup>
        //<LABEL>Número</LABEL>
        //<SPAN class=break-word>00000773</SPAN></DIV>

        private static string _separarInfDadosDuplicatas = @"Duplicatas(.*?)Informações Adicionais";
        public static string SepararInfDadosDuplicatas { get { return _separarInfDadosDuplicatas; } }

        private static string _obterInfDadosDuplicatas = @"<SPAN>(.*?)<\/SPAN>";
        /// <summary>
        /// This captures bare SPAN values only. For each installment the order in the sample is
        /// Número, Vencimento, Valor, so the caller groups matches in threes, for example "1",
        /// "20/12/2018", "R$ 299,00".
        /// </summary>
        public static string ObterInfDadosDuplicatas { get { return _obterInfDadosDuplicatas; } }

        //        <TD></TD>
        //<TD>
        //<DIV class=fgroup>
        //<LABEL>Número</LABEL>
        //<SPAN>1</SPAN></DIV></TD>
        //<TD>
        //<DIV class=fgroup>
        //<LABEL>Vencimento</LABEL>
        //<SPAN>20/12/2018</SPAN></DIV></TD>
        //<TD>
        //<DIV class=fgroup>
        //<LABEL>Valor</LABEL>
        //<SPAN>R$ 299,00</SPAN></DIV></TD>
        //<TD></TD></TR>
        //</TBODY></TABLE>
        //<DIV class=clear></DIV></DIV></FIELDSET>

        //Pesquisa dados da fatura vencimento e valor
        //<FIELDSET></TD></TR></TBODY></TABLE> <DIV class=clear></DIV></DIV></FIELDSET>   -------------------FIM DA PESQUISA
        //<FIELDSET class="fieldset-toggable closed">   
        //<LEGEND>Informações Adicionais</LEGEND>
        private static string _separarInfDadosInfAdinionais = @"Dados Gerais(.*?)Informações Complementares";
        /// <summary>
        /// This starts at "Dados Gerais", like SepararInfDadosChave, not at the "Informações
        /// Adicionais" legend, so the block can include the general-data pairs too.
        /// </summary>
        public static string SepararInfDadosInfAdinionais { get { return _separarInfDadosInfAdinionais; } }

        private static string _obterInfDadosInfAdinionais = @"<LABEL>(.*?)<\/LABEL><.*?>(.*?)<";
        /// <summary>
        /// &lt;.*?&gt; after the label accepts any tag, so SPANs with attributes are matched. The
        /// value stops at the next '&lt;', so a value holding inner markup is cut short.
        /// </summary>
        public static string ObterInfDadosInfAdinionais { get { return _obterInfDadosInfAdinionais; } }

        //Pesquisa Informações Complementares
        //<DIV class=fgroup>
        //<LABEL>Informações Complementares de Interesse do Contribuinte(NF00000066) - VENDAS E MERCADORIAS - NORMAL</LABEL>
        //<SPAN class="break-word">TOTAL DE PIS 0.13 E COFINS 0.60</SPAN></DIV>
        private static string _separarInfDadosComplementares = @"Interesse do Contribuinte(.*?)Dados dos Produtos";
        /// <summary>
        /// Stops at "Dados dos Produtos". If that text comes only earlier in the page, this fails.
        /// </summary>
        public static string SepararInfDadosComplementares { get { return _separarInfDadosComplementares; } }

        private static string _obterInfDadosComplementares = @"<LABEL>(.*?)<\/LABEL><.*?break-word"">(.*?)<";
        /// <summary>
        /// The doubled quotes are escapes, so this matches break-word"&gt;. It requires the quoted
        /// form, so break-word without quotes is not matched. In the sample, group 2 is "TOTAL DE
        /// PIS 0.13 E COFINS 0.60".
        /// </summary>
        public static string ObterInfDadosComplementares { get { return _obterInfDadosComplementares; } }
    }
}
