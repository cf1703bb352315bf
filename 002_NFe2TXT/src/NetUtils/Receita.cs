/*
 * Scrapes public government web pages for company, person and electronic invoice (NF-e) data, and
 * turns what it finds into pipe-delimited text or an exported layout. GetCNPJ and GetCPF each
 * return one record string, "1J|…" or "1F|…", or an error form. GetNFe walks an upper-cased NF-e
 * consultation page with a single forward cursor, fills an NFe2TXT.DadosNFe object, hands it to
 * NFe2TXT.WriteLayout and leaves its outcome in the static field line. All of this works through
 * shared static state: the cookie jar in net, the controls Progress, frm and pictureBox1, and
 * flags and keys the caller sets beforehand. DownloadImg loads a captcha into pictureBox1 through
 * the same cookie jar that GetCPF later posts with, and SearchHTML is the common primitive that
 * finds a prefix from the cursor and returns the decoded text up to a suffix.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Drawing;

namespace NetUtils
{
    /// <summary>
    /// Classe principal. Obtém, a partir das páginas da Receita Federal e do
    /// portal da NFe, os dados necessários para o Sistema Contabil.
    /// </summary>
    public class Receita
    {

        /// <summary>
        /// PictureBox onde é exibida a imagem do captcha
        /// </summary>
        public static PictureBox pictureBox1;



        /// <summary>
        /// Variável para fazer as requisições Post e Get com cookies
        /// </summary>
        public static Util.Net net;

        /// <summary>
        /// Indica se a nota é de saída
        /// </summary>
        public static bool is_saida = true;

        /// <summary>
        /// GetNFe sets Maximum to the length of the page it parses, and ProgressChanged moves Value
        /// to the scan cursor, so the bar shows how far into the HTML parsing has reached. Its
        /// Value and Maximum are also copied into GetNFe's error lines to show where the scan
        /// stopped.
        /// </summary>
        public static ProgressBar Progress;

        /// <summary>
        /// GetNFe closes this form as its last step, after success and after a caught exception
        /// alike, so it must be assigned before GetNFe is called.
        /// </summary>
        public static Form frm;

        /// <summary>
        /// captcha enviado pelo usuario
        /// </summary>
        public static string captcha = "";

        /// <summary>
        /// Indica se a empresa é optante pelo Simples Nacional
        /// </summary>
        public static bool simplesnacional = false;

        /// <summary>
        /// Código de transações da nota de entrada
        /// </summary>
        public static string CodContabENT = "";

        /// <summary>
        /// Código de transações da nota de saida
        /// </summary>
        public static string CodContabSAI = "";

        /// <summary>
        /// Chooses the captcha source in DownloadImg. When true, a Receita Federal consultation
        /// page is loaded first (CPF or CNPJ, chosen by is_cpf) and then its captcha image. When
        /// false, the NF-e portal captcha is fetched directly.
        /// </summary>
        public static bool is_favorecido = true;

        /// <summary>
        /// Per-call flag for GetNFe. It is reset to false at the start of each call and set to true
        /// when a CNPJ is read for the recipient or sender; while it stays false, the CPF label is
        /// tried next.
        /// </summary>
        private static bool is_cnpj = false;

        /// <summary>
        /// Read only by DownloadImg, and only when is_favorecido is true. True loads the CPF
        /// consultation page before the captcha; false loads the CNPJ request page.
        /// </summary>
        public static bool is_cpf;

        /// <summary>
        /// When GetNFe succeeds, this value is copied into the exported layout's cfopNFMOD. The
        /// per-item CFOP text inside GetNFe's product loops is held in a local of the same name
        /// declared in an inner block, so parsing never changes this field.
        /// </summary>
        public static string cfop;

        /// <summary>
        /// Access key that GetNFe reads without fetching anything. When it is longer than 30
        /// characters, the series is taken from it, and the note number always comes from
        /// characters 25 to 33 (zero-based). It must be set before GetNFe runs; a key shorter than
        /// 34 characters makes the number extraction throw into GetNFe's catch.
        /// </summary>
        public static string chavenfe;

        /// <summary>
        /// Outcome of the last GetNFe call, which itself returns nothing. It holds "1|OK" after a
        /// successful export. Otherwise it is a line starting with "2|", naming ERRO_FIM_SITE,
        /// ERRO_SITE or ERRO_EXCEPTION followed by diagnostic text.
        /// </summary>
        public static string line;

        /// <summary>
        /// Obtem os dados completos de CNPJ analisando o HTML gerado pela receita federal
        /// </summary>
        /// <param name="cnpj">CNPJ pesquisado</param>
        /// <param name="letra">HTML completo da receita federal com os dados do CNPJ</param>
        /// <returns></returns>
        public static string GetCNPJ(string cnpj, string letra)
        {
            // The result is empty unless the page contains "MATRIZ" or "FILIAL" after its first character.
            string retorno = "";
            if (letra.IndexOf("MATRIZ") > 0 || letra.IndexOf("FILIAL") > 0)
            {
                // Every field starts as an empty string, so a label missing from the page still
                // produces a column of spaces at the right width in the record built below.
                string matriz_filial = "";
                string data_abertura = "";
                string nome_empresarial = "";
                string nome_fantasia = "";
                string cod_atividade_principal = "";
                string cod_atividades_secundarias = "";
                string cod_natureza_juridica = "";
                string logradouro = "";
                string numero = "";
                string complemento = "";
                string cep = "";
                string bairro = "";
                string municipio = "";
                string uf = "";
                string situacao_cadastral = "";
                string data_sit_cad = "";
                string motivo_sit_cad = "";
                string sit_especial = "";
                string data_sit_especial = "";
                // Each match pairs a label with its value. Group 1 is the text after face=Arial>
                // up to </FONT><BR>, and group 2 is the bold text in a later face=Arial><B> on the
                // same line. Without RegexOptions.Singleline, '.' does not match line breaks, so a
                // label and its value must sit on one line of the HTML. The pattern is
                // case-sensitive, so the tag casing on the page must match exactly.
                Regex r = new Regex("face=Arial>(.*?)</FONT><BR>.+face=Arial><B>(.*?)</B>");
                // The page is parsed as given, not upper-cased, which is why the label literals
                // below keep their accents and capitals exactly as the site prints them.
                string stringParaAtt = letra;
                MatchCollection CNPJ = r.Matches(stringParaAtt);
                // Labels are compared after Trim and must equal the literals exactly. If a label
                // appears more than once, the last match wins because each hit overwrites the
                // variable. Labels not listed below are ignored.
                foreach (Match CNPJStatus in CNPJ)
                {
                    if (CNPJStatus.Groups[1].Value.Trim() == "NÚMERO DE INSCRIÇÃO")
                    {
                        CNPJStatus.Groups[2].Value.Trim();
                    }
                    if (CNPJStatus.Groups[1].Value.Trim() == "DATA DE ABERTURA")
                    {
                        data_abertura = CNPJStatus.Groups[2].Value.Trim();
                    }
                    if (CNPJStatus.Groups[1].Value.Trim() == "NOME EMPRESARIAL")
                    {
                        nome_empresarial = CNPJStatus.Groups[2].Value.Trim();
                    }
                    if (CNPJStatus.Groups[1].Value.Trim() == "TÍTULO DO ESTABELECIMENTO (NOME DE FANTASIA)")
                    {
                        nome_fantasia = CNPJStatus.Groups[2].Value.Trim();
                    }
                    if (CNPJStatus.Groups[1].Value.Trim() == "CÓDIGO E DESCRIÇÃO DA ATIVIDADE ECONÔMICA PRINCIPAL")
                    {
                        cod_atividade_principal = CNPJStatus.Groups[2].Value.Trim();
                    }
                    if (CNPJStatus.Groups[1].Value.Trim() == "CÓDIGO E DESCRIÇÃO DAS ATIVIDADES ECONÔMICAS SECUNDÁRIAS")
                    {
                        cod_atividades_secundarias = CNPJStatus.Groups[2].Value.Trim();
                    }
                    if (CNPJStatus.Groups[1].Value.Trim() == "CÓDIGO E DESCRIÇÃO DA NATUREZA JURÍDICA")
                    {
                        cod_natureza_juridica = CNPJStatus.Groups[2].Value.Trim();
                    }
                    if (CNPJStatus.Groups[1].Value.Trim() == "LOGRADOURO")
                    {
                        logradouro = CNPJStatus.Groups[2].Value.Trim();
                    }
                    // This is an exact comparison, so it matches only the label NÚMERO and never
                    // the longer NÚMERO DE INSCRIÇÃO tested above.
                    if (CNPJStatus.Groups[1].Value.Trim() == "NÚMERO")
                    {
                        numero = CNPJStatus.Groups[2].Value.Trim();
                    }
                    if (CNPJStatus.Groups[1].Value.Trim() == "COMPLEMENTO")
                    {
                        complemento = CNPJStatus.Groups[2].Value.Trim();
                    }
                    if (CNPJStatus.Groups[1].Value.Trim() == "CEP")
                    {
                        cep = CNPJStatus.Groups[2].Value.Trim();
                    }
                    if (CNPJStatus.Groups[1].Value.Trim() == "BAIRRO/DISTRITO")
                    {
                        bairro = CNPJStatus.Groups[2].Value.Trim();
                    }
                    if (CNPJStatus.Groups[1].Value.Trim() == "MUNICÍPIO")
                    {
                        municipio = CNPJStatus.Groups[2].Value.Trim();
                    }
                    if (CNPJStatus.Groups[1].Value.Trim() == "UF")
                    {
                        uf = CNPJStatus.Groups[2].Value.Trim();
                    }
                    if (CNPJStatus.Groups[1].Value.Trim() == "SITUAÇÃO CADASTRAL")
                    {
                        situacao_cadastral = CNPJStatus.Groups[2].Value.Trim();
                    }
                    if (CNPJStatus.Groups[1].Value.Trim() == "DATA DA SITUAÇÃO CADASTRAL")
                    {
                        data_sit_cad = CNPJStatus.Groups[2].Value.Trim();
                    }
                    if (CNPJStatus.Groups[1].Value.Trim() == "MOTIVO DE SITUAÇÃO CADASTRAL")
                    {
                        motivo_sit_cad = CNPJStatus.Groups[2].Value.Trim();
                    }
                    if (CNPJStatus.Groups[1].Value.Trim() == "SITUAÇÃO ESPECIAL")
                    {
                        sit_especial = CNPJStatus.Groups[2].Value.Trim();
                    }
                    if (CNPJStatus.Groups[1].Value.Trim() == "DATA DA SITUAÇÃO ESPECIAL")
                    {
                        data_sit_especial = CNPJStatus.Groups[2].Value.Trim();
                    }
                }
                // MATRIZ wins whenever it occurs after the first character. Otherwise the record
                // says FILIAL, which the outer test guarantees is present.
                if (stringParaAtt.IndexOf("MATRIZ") > 0)
                {
                    matriz_filial = "MATRIZ";
                }
                else
                {
                    matriz_filial = "FILIAL";
                }
                // The record is "1J" followed by 19 fixed-width columns, each preceded by '|'. The
                // widths are 10, 10, 60, 40, 10, 10, 5, 40, 40, 60, 15, 45, 50, 2, 20, 10, 30, 30
                // and 10, adding up to 497. With the 2-character tag and 19 separators, every
                // record is 518 characters long whatever the page held, because StringTamanhoFixo
                // cuts or pads each value. For example, an empty nome_fantasia becomes 40 spaces,
                // and a 12-character activity code keeps only its first 10 characters.
                retorno = "1J|" + StringTamanhoFixo(matriz_filial, 10) + "|" + StringTamanhoFixo(data_abertura, 10) + "|" + StringTamanhoFixo(nome_empresarial, 60) + "|" + StringTamanhoFixo(nome_fantasia, 40) + "|" + StringTamanhoFixo(cod_atividade_principal, 10) + "|" + StringTamanhoFixo(cod_atividades_secundarias, 10) + "|" + StringTamanhoFixo(cod_natureza_juridica, 5) + "|" + StringTamanhoFixo(logradouro, 40) + "|" + StringTamanhoFixo(numero, 40) + "|" + StringTamanhoFixo(complemento, 60) + "|" + StringTamanhoFixo(cep, 15) + "|" + StringTamanhoFixo(bairro, 45) + "|" + StringTamanhoFixo(municipio, 50) + "|" + StringTamanhoFixo(uf, 2) + "|" + StringTamanhoFixo(situacao_cadastral, 20) + "|" + StringTamanhoFixo(data_sit_cad, 10) + "|" + StringTamanhoFixo(motivo_sit_cad, 30) + "|" + StringTamanhoFixo(sit_especial, 30) + "|" + StringTamanhoFixo(data_sit_especial, 10);
            }
            else
            {
                retorno = "";
            }
            return retorno;
        }
        /// <summary>
        /// Forces texto to exactly tamanho characters. Longer text is cut to its first tamanho
        /// characters, and shorter text is padded on the right with spaces. For example,
        /// ("ABCDEFG", 5) gives "ABCDE", ("SP", 5) gives "SP   ", and ("", 5) gives five spaces
        /// through the else branch. GetCNPJ relies on this to keep every column of its record at a
        /// fixed width.
        /// </summary>
        private static string StringTamanhoFixo(string texto, int tamanho)
        {
            string txt = "";
            if (texto != "" & texto != null)
            {
                if (texto.Length > tamanho)
                {
                    txt = texto.Substring(0, tamanho);
                }
                else
                {
                    txt = texto.PadRight(tamanho, ' ');
                }

            }
            else
            {
                txt = texto.PadRight(tamanho, ' ');
            }
            return txt;
        }



        /// <summary>
        /// Obtem os dados completos de CPF analisando o HTML gerado pela receita federal
        /// </summary>
        /// <param name="cpf">CPF pesquisado</param>
        /// <param name="letra">Letra gerada aleatoriamente pelo site da receita
        /// para a tentativa de impedir consultas automaticas via webservices</param>
        /// <returns></returns>
        public static string GetCPF(string cpf, string letra)
        {
            // Default result. It is returned unchanged when the response lacks the name label or
            // the closing </span> after it.
            string retorno = "2|ERRO";

            string url = "http://www.receita.fazenda.gov.br/aplicacoes/ATCTA/cpf/ConsultaPublica.asp";

            // The form body inserts cpf and letra as given, with no URL encoding, sending letra as
            // idLetra together with an empty idSom field and the submit value.
            string postData = "txtCPF=" + cpf + "&idLetra=" + letra + "&idSom=&Enviar=Consultar";

            // Posts through the shared net.cookieJar, the same jar DownloadImg uses when it loads
            // the CPF page and its captcha, so the cookies collected there go with this request.
            // Util.Net.DownloadData receives post data here, unlike the null it gets in
            // DownloadImg.
            byte[] returned = Util.Net.DownloadData(url, net.cookieJar, postData);

            // Encoding.Default is the system's default code page, so accented letters in the name
            // come out correctly only when the response uses that encoding.
            string post = System.Text.Encoding.Default.GetString(returned);

            string search = "<span class=\"clConteudoDados\">Nome da Pessoa Física:";

            int pos;

            if ((pos = post.IndexOf(search)) >= 0)
            {
                // Skips the label and 9 further characters before the name starts. For example,
                // with the label at index 1000 and L characters long, the name is read from index
                // 1000 + L + 9 up to the next </span>.
                pos += search.Length + 9;

                int fim;
                string search2 = "</span>";
                if ((fim = post.IndexOf(search2, pos)) >= 0)
                {
                    // The name is trimmed, then padded on the right to 90 characters and prefixed
                    // with "1F|". PadRight never truncates, so a name longer than 90 characters
                    // keeps its full length and the record grows accordingly.
                    retorno = "1F|" + post.Substring(pos, fim - pos).Trim().PadRight(90);

                }
                
            }
            return retorno;
        }

        /// <summary>
        /// Captura os dados da Nota fiscal a partir do HTML da consulta
        /// da chave de acesso e exporta para o layout
        /// </summary>
        /// <param name="html">HTML da consulta da NFe</param>
        public static void GetNFe(string html)
        {

            // The whole page is upper-cased once, so every later search can compare upper-cased
            // markers against it. SearchHTML upper-cases its own prefix and suffix, and the inline
            // searches call ToUpper on both sides. As a result, every extracted value also comes
            // out in upper case.
            html = html.ToUpper();
            // Stays "1.10" unless the version label is found. The value chooses between the two
            // product-parsing branches and between the markers used for totals and transport.
            string versao = "1.10";
            // Single failure flag for the whole scan. Each step runs only while it is false, so
            // the first missing required marker stops the remaining parsing and leads to the ERRO
            // lines at the end.
            bool erro = false;
            // is_cnpj is static, so without this reset a CNPJ found in the previous note would
            // make this call skip its CPF lookup.
            is_cnpj = false;
            // nfe receives every parsed field, and layout collects the exported notes. Both are
            // used only if the scan finishes with erro still false.
            NFe2TXT.WriteLayout layout = new NFe2TXT.WriteLayout();
            NFe2TXT.DadosNFe nfe = new NFe2TXT.DadosNFe();

            string search = "";
            string post = html;
            // The bar runs from 0 to the page length, with the cursor as its value, so each
            // ProgressChanged(pos) call shows the fraction of the HTML already passed.
            Progress.Maximum = post.Length;
            Progress.Value = 0;
            Progress.Step = 1;
            // Variável de controle de navegação dentro da pagina
            int pos = 0;
            // temp receives each raw IndexOf result, so a miss (-1) can be tested before pos
            // changes. pos, declared above, is the single cursor that every search starts from and
            // advances past what it found, so fields must be read in the order they appear on the
            // page.
            int temp = 0;
            int fim = 0;
            // inicio holds the end boundary of the current block: the start of the next section or
            // item, or the form's closing markup. It is passed to SearchHTML, which then accepts a
            // label only if the label starts before that point; -1 means no boundary.
            int inicio = 0;
            string temp_str = "";

            /* Pegar os 44 caracteres que compõem a chave de acesso da NFe e acrescentar NFE na frente
             * conforme descrito no manual de integração da sefaz */
            nfe.infNFe_Id = "NFE" + chavenfe;
            // In the standard NF-e access key layout, zero-based positions 22 to 24 hold the
            // series, right after state, year-month, issuer CNPJ and model. A key of 30 characters
            // or fewer leaves the series at its default.
            if (chavenfe.Length > 30)
            {
                nfe.ide.serie = chavenfe.Substring(22, 3);
            }

            // Any exception inside, whether from a failed Parse, a Substring on an empty value or
            // an out-of-range index, ends in the catch below. The catch records ERRO_EXCEPTION in
            // line, and frm is closed in either case.
            try
            {
                // Obtem numero da nota
                if (!erro)
                {
                    search = "sistema temporariamente indisponível";
                    // With a null suffix, SearchHTML returns true as soon as the prefix is found,
                    // so erro becomes true exactly when the page contains the unavailability
                    // message. If the message is absent, pos stays at 0 and parsing goes on. The
                    // empty out value is replaced on the next line.
                    erro = SearchHTML(ref pos, post, search, null, out nfe.ide.nNF, -1);
                }
                if (!erro)
                {
                    // The number comes from the key, not the page. Characters 25 to 33 are parsed
                    // as an int and turned back into text, which drops leading zeros, so
                    // "000012345" becomes "12345".
                    nfe.ide.nNF = int.Parse(chavenfe.Substring(25, 9)).ToString();
                }


                // Obtem versão da NFe
                if (!erro)
                {
                    search = "<span id=lblversaonfe>";
                    // The result is ignored, so a page without the version label keeps "1.10". The
                    // version text lies between the span and its closing tag, for example 2.00.
                    SearchHTML(ref pos, post, search, "</span>", out versao, -1);
                }

                // Obtem data da emissao
                if (!erro)
                {
                    search = "data de emissão<br></span><span class=linha>";
                    // The date text is read by fixed positions in the form dd/mm/yyyy: index 0–1
                    // give the day, 3–4 the month and 6–9 the year. If the label is missing,
                    // temp_str is empty and Substring throws before erro is checked, so control
                    // passes to the outer catch.
                    erro = (!SearchHTML(ref pos, post, search, "</span>", out temp_str, -1));
                    string ano = temp_str.Substring(6, 4);
                    string mes = temp_str.Substring(3, 2);
                    string dia = temp_str.Substring(0, 2);
                    try
                    {
                        // Emission date and exit or entry date receive the same day; no separate
                        // exit date is read from the page.
                        nfe.ide.dEmi = new DateTime(int.Parse(ano), int.Parse(mes), int.Parse(dia));
                        nfe.ide.dSaiEnt = new DateTime(int.Parse(ano), int.Parse(mes), int.Parse(dia));
                    }
                    catch (Exception)
                    {
                        // This fallback runs when the first construction throws. The year is
                        // re-read from the first four characters, while month and day keep the
                        // positions used above.
                        ano = temp_str.Substring(0, 4);
                        nfe.ide.dEmi = new DateTime(int.Parse(ano), int.Parse(mes), int.Parse(dia));
                        nfe.ide.dSaiEnt = new DateTime(int.Parse(ano), int.Parse(mes), int.Parse(dia));
                    }
                }
                // Obetem valor total da NFe
                if (!erro)
                {
                    search = "Valor Total da Nota Fiscal<br></span><span class=linha>";
                    erro = (!SearchHTML(ref pos, post, search, "</span>", out temp_str, -1));
                    // This total is read from the header area and read again in the totals
                    // section, whose value replaces it. double.Parse uses the current culture, so
                    // the page's decimal and thousands separators must match that culture, or
                    // Parse throws.
                    nfe.total.ICMSTot.vNF = double.Parse(temp_str);
                }

                // Obtem a natureza da operação
                if (!erro)
                {
                    search = "Tipo da Operação<br></span><span class=linha>";
                    erro = (!SearchHTML(ref pos, post, search, "</span>", out temp_str, -1));
                    // Only the first character is parsed. 1 selects the recipient block below and
                    // 0 the sender block; any other digit skips both, leaving nfe.dest empty.
                    nfe.ide.tpNF = int.Parse(temp_str.Substring(0, 1));
                }

                // Obtem a situação atual da NFe
                if (!erro)
                {
                    search = "SITUAÇÃO ATUAL:";
                    // The text between SITUAÇÃO ATUAL: and the end of the table is stored as
                    // SearchHTML returns it: entity-decoded, trimmed, stripped of line breaks and
                    // tabs, and upper-cased. A missing closing markup sets erro.
                    erro = (!SearchHTML(ref pos, post, search, "</TD></TR></TBODY></TABLE>", out nfe.situacaoNF, -1));

                }

                // Obtem dados do Emitente
                if (!erro)
                {
                    if (versao == "2.00")
                        search = "<B class=textoVerdana8bold><STRONG class=textoVerdana8bold>Dados do Emitente</STRONG></B>";
                    else
                        search = "<B class=textoVerdana8bold><STRONG class=textoVerdana8bold>Dados do Emitente</STRONG></B>";

                    // Finds the emitter heading at or after pos, and pos then skips past it.
                    // inicio becomes the start of DADOS DO DESTINATÁRIO, or of DADOS DO REMETENTE
                    // when there is no recipient heading, and bounds every emitter field search so
                    // a label from the next block is not taken. If neither heading exists, inicio
                    // is -1 and those searches are unbounded.
                    if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                    {
                        pos = temp;
                        pos += search.Length;
                        ProgressChanged(pos);
                        // Procura a outra marcação como fim do Emitente ou a próxima marcação
                        inicio = post.IndexOf("DADOS DO DESTINATÁRIO", pos);
                        if (inicio == -1)
                            inicio = post.IndexOf("DADOS DO REMETENTE", pos);
                    }
                    else
                        erro = true;



                    if (!erro)
                    {
                        search = "Nome / Razão Social<br></span><span class=linha>";
                        // Name, CNPJ, address, district and municipality are required and set erro
                        // when missing. Fields marked Opcional ignore SearchHTML's result and keep
                        // the empty string it assigns on failure.
                        erro = (!SearchHTML(ref pos, post, search, "</span>", out nfe.emit.xNome, inicio));
                    }

                    // Obtem nome fantasia
                    if (!erro)
                    {
                        search = "Nome Fantasia<br></span><span class=linha>";
                        // The trade name is optional. When absent, xFant is empty and pos is
                        // unchanged, so the CNPJ search below starts from where the name search
                        // ended.
                        SearchHTML(ref pos, post, search, "</span>", out nfe.emit.xFant, inicio);  // Opcional
                    }
                    // Performa checagem de CNPJ
                    if (!erro)
                    {
                        search = "CNPJ<br></span><span class=linha>";
                        string xmlstr = "";
                        // Only digits are kept, so a CNPJ shown with dots, slash and dash is
                        // stored as a plain digit string. An absent label sets erro and leaves the
                        // CNPJ empty.
                        erro = (!SearchHTML(ref pos, post, search, "</span>", out temp_str, inicio));
                        foreach (char c in temp_str)
                        {
                            if (char.IsNumber(c))
                                xmlstr += c.ToString();
                        }
                        nfe.emit.CNPJ = xmlstr;
                    }

                    // Obtem endereço do emitente
                    if (!erro)
                    {
                        search = "Endereço<br></span><span class=linha>";
                        // The address value is stored whole, as one line, in xLgr; number and
                        // complement are not split out of it.
                        erro = (!SearchHTML(ref pos, post, search, "</span>", out nfe.emit.enderEmit.xLgr, inicio));
                    }

                    // Obtem bairro emitente
                    if (!erro)
                    {
                        search = "Bairro/Distrito<br></span><span class=linha>";
                        // The emitter's district label has no spaces around the slash, while the
                        // recipient and sender blocks use 'Bairro / Distrito'. The labels must
                        // match the page exactly except for case.
                        erro = (!SearchHTML(ref pos, post, search, "</span>", out nfe.emit.enderEmit.xBairro, inicio));
                    }

                    // Obtem CEP do emitente
                    if (!erro)
                    {
                        search = "CEP<br></span><span class=linha>";
                        // CEP is optional. When it is found, the dash is removed and the rest
                        // parsed as uint, so a value shaped NNNNN-NNN becomes an eight-digit
                        // number, losing any leading zeros. A non-numeric value throws into the
                        // outer catch.
                        if (SearchHTML(ref pos, post, search, "</span>", out temp_str, inicio))
                        {
                            nfe.emit.enderEmit.CEP = uint.Parse(temp_str.Replace("-", ""));
                        }
                    }
                    // Obtem municipio do emitente
                    if (!erro)
                    {
                        search = "Município<br></span><span class=linha>";
                        erro = (!SearchHTML(ref pos, post, search, "</span>", out temp_str, inicio));
                        // Only the first 7 characters of the municipality cell are parsed, as the
                        // numeric municipality code. A shorter or non-numeric value throws into
                        // the outer catch.
                        nfe.emit.enderEmit.cMun = uint.Parse(temp_str.Substring(0, 7));
                    }
                    // Obtem fone do emitente
                    if (!erro)
                    {
                        search = "Fone/Fax<br></span><span class=linha>";
                        string temp_str2 = "";
                        // The phone is optional. Only digits are kept, and the number is stored
                        // only when at least one digit remains, so a blank cell leaves fone
                        // unchanged.
                        if (SearchHTML(ref pos, post, search, "</span>", out temp_str, inicio))
                        {
                            foreach (char c in temp_str)
                            {
                                if (char.IsNumber(c))
                                    temp_str2 += c.ToString();
                            }
                            if (temp_str2.Length > 0)
                                nfe.emit.enderEmit.fone = long.Parse(temp_str2);
                        }
                    }
                    // Obtem UF do Emitente
                    if (!erro)
                    {
                        search = "UF<br></span><span class=linha>";
                        // UF is optional for the emitter; a missing label leaves it empty without
                        // setting erro.
                        SearchHTML(ref pos, post, search, "</span>", out nfe.emit.enderEmit.UF, inicio);  // Opcional

                    }

                    // Obtem IE emitente
                    if (!erro)
                    {
                        search = "Inscrição Estadual<br></span><span class=linha>";
                        // The state registration is optional and stored as text, as SearchHTML
                        // returns it.
                        SearchHTML(ref pos, post, search, "</span>", out nfe.emit.IE, inicio);// Opcional
                    }
                    // Obtem Codigo de Regime Tributário do emitente
                    if (!erro)
                    {
                        // The marker is written with mixed-case tags, but SearchHTML upper-cases
                        // it, so it matches the upper-cased page. Only the first character of the
                        // cell is parsed. CRT 1 later sends 2.00 item parsing down the CSOSN path
                        // instead of the CST path; when the label is missing, CRT keeps whatever
                        // value it had before.
                        search = "Código de Regime Tributário<BR></SPAN><SPAN class=linha>";
                        string str_crt = "";
                        if (SearchHTML(ref pos, post, search, "</span>", out str_crt, inicio))
                        {
                            nfe.emit.CRT = int.Parse(str_crt.Substring(0, 1));
                        }
                    }
                }


                // Dados do Destinatário
                if (nfe.ide.tpNF == 1 && !erro)
                {

                    // This recipient block runs only for outgoing notes (tpNF 1). The two marker
                    // spellings differ only in case, which the upper-cased search ignores. Fields
                    // go into nfe.dest, and inicio is set to the start of DADOS DOS PRODUTOS E
                    // SERVIÇOS so no search here reaches into the item list.
                    if (versao == "2.00")
                        search = "Dados do Destinatário";
                    else
                        search = "Dados do destinatário";

                    // Local onde começa os dados do destinatario
                    if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                    {
                        // pos jumps to the heading and past it, so every recipient label is
                        // searched only after the emitter block.
                        pos = temp;
                        pos += search.Length;
                        ProgressChanged(pos);
                        // Local onde termina os dados do destinatario
                        inicio = post.IndexOf("DADOS DOS PRODUTOS E SERVIÇOS", pos);
                    }
                    else
                        erro = true;

                    // Obtem nome
                    if (!erro)
                    {
                        search = "Nome / Razão social<br></span><span class=linha>";
                        // The recipient name is required; a missing label sets erro and skips the
                        // rest of the note.
                        erro = (!SearchHTML(ref pos, post, search, "</span>", out nfe.dest.xNome, inicio));
                    }
                    // Obtem CPF/CNPJ
                    if (versao != "2.00")
                    {

                        // Tenta CNPJ primeiro

                        if (!erro)
                        {

                            // In pages other than 2.00, a combined CNPJ/CPF label is read. Its
                            // digits are stored as the CNPJ, is_CNPJ is set, and the CPF step
                            // below is skipped. When the label is missing, nothing is set and erro
                            // stays false.
                            search = "CNPJ/CPF<br></span><span class=linha>";
                            string xmlstr2 = "";
                            if (SearchHTML(ref pos, post, search, "</span>", out temp_str, inicio))
                            {
                                foreach (char c in temp_str)
                                {
                                    if (char.IsNumber(c))
                                        xmlstr2 += c.ToString();
                                }
                                nfe.dest.CNPJ = xmlstr2;
                                nfe.dest.is_CNPJ = true;
                                // A CNPJ found here skips the CPF lookup below for this note.
                                is_cnpj = true;
                            }


                        }
                    }
                    else
                    {
                        if (!erro)
                        {

                            // In 2.00 pages the CNPJ has its own label. When it is absent, is_cnpj
                            // stays false and the CPF label is tried next.
                            search = "CNPJ<br></span><span class=linha>";
                            string xmlstr2 = "";
                            if (SearchHTML(ref pos, post, search, "</span>", out temp_str, inicio))
                            {
                                foreach (char c in temp_str)
                                {
                                    if (char.IsNumber(c))
                                        xmlstr2 += c.ToString();
                                }
                                nfe.dest.CNPJ = xmlstr2;
                                nfe.dest.is_CNPJ = true;
                                is_cnpj = true;
                            }
                        }

                    }

                    // Se nao existe é necessário CPF também
                    if (!is_cnpj)
                    {
                        // CPF is read only when no CNPJ was found. Failing to find it does not set
                        // erro, so a party with neither label leaves both fields empty.
                        if (!erro)
                        {
                            search = "CPF<br></span><span class=linha>";
                            string xmlstr2 = "";
                            if (SearchHTML(ref pos, post, search, "</span>", out temp_str, inicio))
                            {
                                foreach (char c in temp_str)
                                {
                                    if (char.IsNumber(c))
                                        xmlstr2 += c.ToString();
                                }
                                nfe.dest.CPF = xmlstr2;
                                nfe.dest.is_CNPJ = false;
                            }
                        }
                    }

                    // Obtem endereço do destinatario
                    if (!erro)
                    {
                        search = "Endereço<br></span><span class=linha>";
                        // The address is required. Because the search is bounded by inicio, a
                        // recipient without an address label fails here rather than picking up
                        // text from the item list.
                        erro = (!SearchHTML(ref pos, post, search, "</span>", out nfe.dest.enderDest.xLgr, inicio));
                    }

                    // Obtem bairro destinatario
                    if (!erro)
                    {
                        search = "Bairro / Distrito<br></span><span class=linha>";
                        // Uses the spaced 'Bairro / Distrito' label, unlike the emitter block. A
                        // missing label sets erro.
                        erro = (!SearchHTML(ref pos, post, search, "</span>", out nfe.dest.enderDest.xBairro, inicio));
                    }

                    // Obtem CEP do destinatario
                    if (!erro)
                    {
                        search = "CEP<br></span><span class=linha>";
                        // Optional CEP handled as in the emitter block: dash removed and the rest
                        // parsed as uint.
                        if (SearchHTML(ref pos, post, search, "</span>", out temp_str, inicio))
                        {
                            nfe.dest.enderDest.CEP = uint.Parse(temp_str.Replace("-", ""));
                        }
                    }

                    // Obtem Municipio o destinatario
                    if (!erro)
                    {
                        search = "Município<br></span><span class=linha>";
                        erro = (!SearchHTML(ref pos, post, search, "</span>", out temp_str, inicio));
                        // Required municipality. The first 7 characters are parsed as the code,
                        // and a shorter cell throws into the outer catch.
                        nfe.dest.enderDest.cMun = uint.Parse(temp_str.Substring(0, 7));
                    }

                    // Obtem fone do destinatario
                    if (!erro)
                    {
                        search = "Fone / Fax<br></span><span class=linha>";
                        // The result is not checked here. SearchHTML sets its out value to ""
                        // before searching, so when the label is missing no digits remain and fone
                        // is left unchanged.
                        SearchHTML(ref pos, post, search, "</span>", out temp_str, inicio);
                        string temp_str2 = "";
                        foreach (char c in temp_str)
                        {
                            if (char.IsNumber(c))
                                temp_str2 += c.ToString();
                        }
                        if (temp_str2.Length > 0)
                            nfe.dest.enderDest.fone = long.Parse(temp_str2);
                    }

                    // Obtem UF do destinatario
                    if (!erro)
                    {
                        search = "UF<br></span><span class=linha>";
                        // UF is required for the recipient, unlike the emitter, and its absence
                        // sets erro.
                        erro = (!SearchHTML(ref pos, post, search, "</span>", out nfe.dest.enderDest.UF, inicio));
                    }

                    // Obtem IE destinatario
                    if (!erro)
                    {
                        if (versao == "2.00")
                            search = "Inscrição estadual<br></span><span class=linha>";
                        else
                            search = "Inscrição estadual<br></span><span class=linha>";

                        // The state registration is optional. A missing label leaves IE empty, and
                        // pos stays where the UF search left it.
                        SearchHTML(ref pos, post, search, "</span>", out nfe.dest.IE, inicio);// Opcional
                    }
                }

                // Dados do Remetente
                if (nfe.ide.tpNF == 0 && !erro)
                {

                    // This sender block runs only for incoming notes (tpNF 0). It fills the same
                    // nfe.dest structure as the recipient block, so the counterpart of the note is
                    // in dest whichever way the goods move. inicio again stops at the product
                    // list.
                    if (versao == "2.00")
                        search = "Dados do Remetente";
                    else
                        search = "Dados do Remetente";

                    // Local onde começa os dados do remetente
                    if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                    {
                        pos = temp;
                        pos += search.Length;
                        ProgressChanged(pos);
                        // Local onde termina os dados do remetente
                        inicio = post.IndexOf("DADOS DOS PRODUTOS E SERVIÇOS", pos);
                    }
                    else
                        erro = true;

                    // Obtem nome
                    if (!erro)
                    {
                        search = "Nome / Razão social<br></span><span class=linha>";
                        // The sender's name goes into dest.xNome; a missing label sets erro.
                        erro = (!SearchHTML(ref pos, post, search, "</span>", out nfe.dest.xNome, inicio));
                    }


                    // Tenta CNPJ primeiro
                    if (!erro)
                    {
                        // The sender block uses the plain CNPJ label for both page versions.
                        search = "CNPJ<br></span><span class=linha>";
                        string xmlstr2 = "";
                        if (SearchHTML(ref pos, post, search, "</span>", out temp_str, inicio))
                        {
                            foreach (char c in temp_str)
                            {
                                if (char.IsNumber(c))
                                    xmlstr2 += c.ToString();
                            }
                            nfe.dest.CNPJ = xmlstr2;
                            nfe.dest.is_CNPJ = true;
                            is_cnpj = true;
                        }


                    }

                    // Se nao existe é necessário CPF também
                    if (!is_cnpj)
                    {
                        if (!erro)
                        {
                            // This marker begins with two spaces, and SearchHTML does not trim its
                            // prefix, so the page must contain those spaces before CPF for this
                            // search to match.
                            search = "  CPF<br></span><span class=linha>";
                            string xmlstr2 = "";
                            if (SearchHTML(ref pos, post, search, "</span>", out temp_str, inicio))
                            {
                                foreach (char c in temp_str)
                                {
                                    if (char.IsNumber(c))
                                        xmlstr2 += c.ToString();
                                }
                                nfe.dest.CPF = xmlstr2;
                                nfe.dest.is_CNPJ = false;
                            }
                        }
                    }

                    // Obtem endereço do remetente
                    if (!erro)
                    {
                        search = "Endereço<br></span><span class=linha>";
                        // The remaining sender fields mirror the recipient block and use the same
                        // labels, required and optional in the same way.
                        erro = (!SearchHTML(ref pos, post, search, "</span>", out nfe.dest.enderDest.xLgr, inicio));
                    }

                    // Obtem bairro remetente
                    if (!erro)
                    {
                        search = "Bairro / Distrito<br></span><span class=linha>";
                        erro = (!SearchHTML(ref pos, post, search, "</span>", out nfe.dest.enderDest.xBairro, inicio));
                    }

                    // Obtem CEP do remetente
                    if (!erro)
                    {
                        search = "CEP<br></span><span class=linha>";
                        if (SearchHTML(ref pos, post, search, "</span>", out temp_str, inicio))
                        {
                            // Optional CEP, parsed as uint once the dash is removed.
                            nfe.dest.enderDest.CEP = uint.Parse(temp_str.Replace("-", ""));
                        }
                    }

                    // Obtem Municipio o remetente
                    if (!erro)
                    {
                        search = "Município<br></span><span class=linha>";
                        erro = (!SearchHTML(ref pos, post, search, "</span>", out temp_str, inicio));
                        // The first 7 characters are parsed as the municipality code and stored in
                        // dest.enderDest, like the recipient's.
                        nfe.dest.enderDest.cMun = uint.Parse(temp_str.Substring(0, 7));
                    }

                    // Obtem fone do remetente
                    if (!erro)
                    {
                        search = "Fone / Fax<br></span><span class=linha>";
                        // Unchecked, as in the recipient block. A missing label yields an empty
                        // string, and fone keeps its value.
                        SearchHTML(ref pos, post, search, "</span>", out temp_str, inicio);
                        string temp_str2 = "";
                        foreach (char c in temp_str)
                        {
                            if (char.IsNumber(c))
                                temp_str2 += c.ToString();
                        }
                        if (temp_str2.Length > 0)
                            nfe.dest.enderDest.fone = long.Parse(temp_str2);
                    }

                    // Obtem UF do remetente
                    if (!erro)
                    {
                        search = "UF<br></span><span class=linha>";
                        // UF is required for the sender as well.
                        erro = (!SearchHTML(ref pos, post, search, "</span>", out nfe.dest.enderDest.UF, inicio));

                    }

                    // Obtem IE remetente
                    if (!erro)
                    {
                        if (versao == "2.00")
                            search = "Inscrição Estadual<br></span><span class=linha>";
                        else
                            search = "Inscrição estadual<br></span><span class=linha>";

                        // The state registration is optional. The two label variants chosen above
                        // differ only in case, which the upper-cased search ignores.
                        SearchHTML(ref pos, post, search, "</span>", out nfe.dest.IE, inicio);// Opcional
                    }
                }

                // Obtem informações dos produtos
                if (versao == "1.10")
                {
                    if (!erro)
                    {
                        // Each item on the page starts with this NUM. column header. search holds
                        // it only so pos can skip its length inside the loop; the loop condition
                        // repeats the same literal.
                        search = "<SPAN CLASS=TEXTOFUNDOBRANCONEGRITO>NUM.<BR></SPAN></TD>";

                        // Executa o loop até que não tenha mais produtos
                        while ((temp = ((string)post.ToUpper()).IndexOf("<SPAN CLASS=TEXTOFUNDOBRANCONEGRITO>NUM.<BR></SPAN></TD>", pos)) >= 0)
                        {
                            // Each pass handles one item. pos jumps to the header found at or
                            // after the cursor, a new clDet is created, and the header's length is
                            // skipped.
                            pos = temp;    // Primeiro Assume o valor da posição atual
                            NFe2TXT.DadosNFe.clDet det = new NFe2TXT.DadosNFe.clDet();
                            pos += search.Length; // Pois esse item é simplesmente cabeçalho. Passa pra frente

                            ProgressChanged(pos);
                            // Local onde termina os dados do produto
                            inicio = post.IndexOf("<SPAN CLASS=TEXTOFUNDOBRANCONEGRITO>NUM.<BR></SPAN></TD>", pos);
                            // inicio is the next NUM. header or, for the last item, the TOTAIS
                            // heading in its 1.10 markup, and it bounds this item's SearchHTML
                            // calls. If neither is found, inicio is -1 and those searches are
                            // unbounded.
                            if (inicio == -1)
                            {
                                inicio = post.IndexOf("<B CLASS=TEXTOVERDANA8BOLD>TOTAIS</B>", pos);
                            }

                            // Obtem numero do produto
                            if (!erro)
                            {
                                search = "<TD style=\"WIDTH: 3%\" vAlign=top><span class=linha>";
                                // A missing item number before inicio is not a failure. erro is
                                // cleared and the loop ends, so the item list stops at the last
                                // complete header. The partly built det is dropped because the
                                // break skips the Add below.
                                if (erro = (!SearchHTML(ref pos, post, search, "</span></td>", out det.nItem, inicio)))
                                {
                                    erro = false;
                                    break;
                                }
                            }

                            // Obtem Descricao do produto
                            if (!erro)
                            {
                                search = "<TD style=\"WIDTH: 56%\" vAlign=top><span class=linha>";
                                // The description is required; a missing cell sets erro, and the
                                // remaining steps of this item are skipped.
                                erro = (!SearchHTML(ref pos, post, search, "</span></td>", out det.prod.xProd, inicio));
                            }

                            // Obtem quantidade do produto
                            if (!erro)
                            {
                                search = "<TD style=\"WIDTH: 10%\" vAlign=top><span class=linha>";
                                erro = (!SearchHTML(ref pos, post, search, "</span></td>", out temp_str, inicio));
                                // The quantity is parsed with the current culture. The taxable
                                // quantity copies the commercial one, since only one quantity is
                                // read.
                                det.prod.qCom = double.Parse(temp_str);
                                det.prod.qTrib = det.prod.qCom;
                            }


                            // Obtem Unidade de Medida
                            if (!erro)
                            {
                                search = "<TD style=\"WIDTH: 10%\" vAlign=top><span class=linha>";
                                // Uses the same 10% column marker as the quantity. Because pos now
                                // sits after the quantity cell, the next match is the unit cell.
                                // The taxable unit copies the commercial unit.
                                erro = (!SearchHTML(ref pos, post, search, "</span></td>", out det.prod.uCom, inicio));
                                det.prod.uTrib = det.prod.uCom;
                            }

                            // Obtem valor total do produto
                            if (!erro)
                            {
                                search = "<TD style=\"WIDTH: 20%\" vAlign=top><span class=linha>";
                                erro = (!SearchHTML(ref pos, post, search, "</span></td>", out temp_str, inicio));
                                // The 20% column holds the item's total value, which is parsed as
                                // double and required.
                                det.prod.vProd = double.Parse(temp_str);
                            }

                            // Obtem código do produto
                            if (!erro)
                            {
                                search = "Código do Produto <br></span><span class=linha>";
                                // The product code is required. Labels from here on use a plain
                                // </span> suffix, not the </span></td> used for the table cells
                                // above.
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out det.prod.cProd, inicio));
                            }

                            // Obtem código NCM do produto
                            if (!erro)
                            {
                                search = "Código NCM<br></span><span class=linha>";
                                // NCM is optional, and a missing label leaves it empty.
                                SearchHTML(ref pos, post, search, "</span>", out det.prod.NCM, inicio);
                            }
                            // Obtem código fiscal do produto
                            if (!erro)
                            {
                                search = "CFOP<br></span><span class=linha>";
                                string cfop = "";
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out cfop, inicio));
                                // The CFOP is required and parsed as int. Non-numeric text throws
                                // into the outer catch, and a missing label leaves an empty
                                // string, which also throws.
                                det.prod.CFOP = int.Parse(cfop);
                            }

                            // Obtem desconto
                            if (!erro)
                            {
                                search = "Valor do Desconto<br></span><span class=linha>";
                                string vDesc = "";
                                SearchHTML(ref pos, post, search, "</span>", out vDesc, inicio);// Opcional
                                // A discount is stored only when the cell has text, so an absent
                                // or empty discount leaves vDesc at its default.
                                if (vDesc.Length > 0)
                                {
                                    det.prod.vDesc = double.Parse(vDesc);
                                }
                            }

                            // Obtem custo unitario de comercialização (preco unitario de compra)
                            if (!erro)
                            {
                                search = "Valor unitário de comercialização<br></span><span class=linha>";
                                string vUnCom = "";
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out vUnCom, inicio));
                                // The commercial unit price is required and parsed with the
                                // current culture.
                                det.prod.vUnCom = double.Parse(vUnCom);
                            }

                            // Obtem Valor unitario de tributação(preco unitario de venda)
                            if (!erro)
                            {
                                search = "Valor unitário de tributação<br></span><span class=linha>";
                                string str_vUnTrib = "";
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out str_vUnTrib, inicio));
                                // The taxable unit price is required; a missing label makes Parse
                                // throw on the empty string.
                                det.prod.vUnTrib = double.Parse(str_vUnTrib);
                            }
                            // Obtem os dados de impostos
                            if (!erro)
                            {
                                // These tax markers are searched with plain IndexOf from pos, not
                                // through SearchHTML, so they are not limited by inicio and the
                                // values are not entity-decoded. Each search takes the next
                                // occurrence after the cursor.
                                search = "ICMS NORMAL e ST";

                                if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                {
                                    // A missing ICMS heading leaves the item's ICMS data at its
                                    // defaults and does not set erro.
                                    pos = temp;	// Assume novo valor para a posição
                                    pos += search.Length;	// Pois esse item é simplesmente cabeçalho. Passa pra frente
                                    ProgressChanged(pos);
                                    //obter origem da mercadoria
                                    if (!erro)
                                    {
                                        search = "Origem da Mercadoria <br></span><span class=linha>";
                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                        {
                                            pos = temp;

                                            pos += search.Length;

                                            string busca_str = "</span>";
                                            if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                            {
                                                // The origin is the first character of the trimmed
                                                // cell, so text starting with "0 -" gives 0. A
                                                // missing closing </span> sets erro, while a missing
                                                // label leaves orig unchanged.
                                                det.imposto.ICMS.orig = int.Parse(((string)post.Substring(pos, temp - pos).Trim()).Substring(0, 1));
                                                pos = temp;
                                                ProgressChanged(pos);
                                            }
                                            else
                                                erro = true;
                                        }
                                    }

                                    // Obtem CST
                                    if (!erro)
                                    {
                                        search = "Tributação do ICMS<br></span><span class=linha>";
                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                        {
                                            pos = temp;

                                            pos += search.Length;

                                            string busca_str = "</span>";
                                            if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                            {
                                                // The CST is the first two characters of the trimmed
                                                // cell parsed as int, so a cell starting with "20"
                                                // gives 20 and one starting with "00" gives 0, which
                                                // case 00 below matches.
                                                det.imposto.ICMS.CST = int.Parse(((string)post.Substring(pos, temp - pos).Trim()).Substring(0, 2));
                                                pos = temp;
                                                ProgressChanged(pos);
                                            }
                                            else
                                                erro = true;
                                        }
                                    }
                                    // Only CST 00, 20 and 60 read values; 40, 41, 50, 51 and 90
                                    // have nothing to read. Any other code matches no case and
                                    // leaves the fields at their defaults. Inside each case, a
                                    // missing label or closing tag is skipped without setting
                                    // erro.
                                    switch (det.imposto.ICMS.CST)
                                    {
                                        case 00:
                                            if (!erro)
                                            {
                                                search = "Base de Cálculo do ICMS Normal<br></span><span class=linha>";
                                                if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                                {
                                                    pos = temp;

                                                    pos += search.Length;

                                                    string busca_str = "</span>";
                                                    if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                                    {
                                                        // The normal base is parsed without cutting to a
                                                        // prefix, so the whole trimmed cell must be a number
                                                        // in the current culture's format.
                                                        det.imposto.ICMS.vBC = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                        pos = temp;
                                                        ProgressChanged(pos);
                                                    }
                                                }
                                            }
                                            if (!erro)
                                            {
                                                search = "Alíquota do ICMS Normal <br></span><span class=linha>";
                                                if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                                {
                                                    pos = temp;

                                                    pos += search.Length;

                                                    string busca_str = "</span>";
                                                    if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                                    {
                                                        det.imposto.ICMS.pICMS = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                        pos = temp;
                                                        ProgressChanged(pos);
                                                    }
                                                }
                                            }
                                            if (!erro)
                                            {
                                                search = "Valor do ICMS Normal<br></span><span class=linha>";
                                                if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                                {
                                                    pos = temp;

                                                    pos += search.Length;

                                                    string busca_str = "</span>";
                                                    if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                                    {
                                                        // After the value is read, pos rests on its closing
                                                        // tag, where the IPI search below starts.
                                                        det.imposto.ICMS.vICMS = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                        pos = temp;
                                                        ProgressChanged(pos);
                                                    }
                                                }
                                            }
                                            break;
                                        // CST 20 uses the short labels Base de Cálculo, Alíquota
                                        // and Valor. Each is found from pos onward in page order,
                                        // so base must be read before rate and rate before value.
                                        case 20:
                                            if (!erro)
                                            {
                                                search = "Base de Cálculo<br></span><span class=linha>";
                                                if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                                {
                                                    pos = temp;

                                                    pos += search.Length;

                                                    string busca_str = "</span>";
                                                    if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                                    {
                                                        det.imposto.ICMS.vBC = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                        pos = temp;
                                                        ProgressChanged(pos);
                                                    }
                                                }
                                            }
                                            if (!erro)
                                            {
                                                search = "Alíquota<br></span><span class=linha>";
                                                if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                                {
                                                    pos = temp;

                                                    pos += search.Length;

                                                    string busca_str = "</span>";
                                                    if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                                    {
                                                        det.imposto.ICMS.pICMS = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                        pos = temp;
                                                        ProgressChanged(pos);
                                                    }
                                                }
                                            }
                                            if (!erro)
                                            {
                                                search = "Valor<br></span><span class=linha>";
                                                if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                                {
                                                    pos = temp;

                                                    pos += search.Length;

                                                    string busca_str = "</span>";
                                                    if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                                    {
                                                        det.imposto.ICMS.vICMS = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                        pos = temp;
                                                        ProgressChanged(pos);
                                                    }
                                                }
                                            }
                                            break;
                                        case 40: // Não tem preenchimento
                                            break;
                                        case 41: // Não tem preenchimento
                                            break;
                                        case 50: // Não tem preenchimento
                                            break;
                                        case 51: // Não tem preenchimento
                                            break;
                                        // CST 60 reads only the ST base and the ST value; the rate
                                        // fields stay unset.
                                        case 60:
                                            if (!erro)
                                            {
                                                search = "Valor da BC do ICMS ST<br></span><span class=linha>";
                                                if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                                {
                                                    pos = temp;

                                                    pos += search.Length;

                                                    string busca_str = "</span>";
                                                    if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                                    {
                                                        det.imposto.ICMS.vBCST = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                        pos = temp;
                                                        ProgressChanged(pos);
                                                    }
                                                }
                                            }
                                            if (!erro)
                                            {
                                                search = "Valor do ICMS ST<br></span><span class=linha>";
                                                if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                                {
                                                    pos = temp;

                                                    pos += search.Length;

                                                    string busca_str = "</span>";
                                                    if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                                    {
                                                        det.imposto.ICMS.vICMSST = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                        pos = temp;
                                                        ProgressChanged(pos);
                                                    }
                                                }
                                            }
                                            break;
                                        case 90: // Não tem preenchimento
                                            break;
                                    }
                                }
                            }

                            // Obtem os dados de IPI Industrializados
                            if (!erro)
                            {
                                // The IPI block is optional. If its heading is not found after
                                // pos, the item keeps empty IPI data and no error is raised.
                                search = "IMPOSTO SOBRE PRODUTOS INDUSTRIALIZADOS";
                                if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                {
                                    pos = temp;	// Assume novo valor para a posição
                                    pos += search.Length;	// Pois esse item é simplesmente cabeçalho. Passa pra frente
                                    ProgressChanged(pos);
                                    // Obtem código do enquadramento
                                    if (!erro)
                                    {
                                        search = "Código de Enquadramento<br></span><span class=linha>";
                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                        {
                                            pos = temp;
                                            pos += search.Length;
                                            string busca_str = "</span>";
                                            if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                            {
                                                // The framing code is stored as text, so any leading
                                                // zeros survive. A missing closing tag sets erro,
                                                // but a missing label does not.
                                                det.imposto.IPI.cEnq = post.Substring(pos, temp - pos).Trim();
                                                pos = temp;
                                                ProgressChanged(pos);
                                            }
                                            else
                                                erro = true;
                                        }
                                    }
                                    // Obtem Base de Cálculo do IPI
                                    if (!erro)
                                    {
                                        // The IPI base label has a space before <br>, which sets
                                        // it apart from the plain 'Base de Cálculo<br>' label used
                                        // in the ICMS cases.
                                        search = "Base de Cálculo <br></span><span class=linha>".ToUpper();
                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                        {
                                            pos = temp;
                                            pos += search.Length;
                                            string busca_str = "</span>";
                                            if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                            {
                                                det.imposto.IPI.IPITrib.vBC = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                pos = temp;
                                                ProgressChanged(pos);
                                            }
                                        }
                                    }

                                    // Obtem Aliquota do IPI
                                    if (!erro)
                                    {
                                        search = "Alíquota<br></span><span class=linha>";
                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                        {
                                            pos = temp;
                                            pos += search.Length;
                                            string busca_str = "</span>";
                                            if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                            {
                                                det.imposto.IPI.IPITrib.pIPI = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                pos = temp;
                                                ProgressChanged(pos);
                                            }
                                        }
                                    }

                                    // Obtem Valor do IPI
                                    if (!erro)
                                    {
                                        // In this branch the IPI value is found under the generic
                                        // Valor label, while the 2.00 branch looks for 'Valor
                                        // IPI'.
                                        search = "Valor<br></span><span class=linha>";
                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                        {
                                            pos = temp;
                                            pos += search.Length;
                                            string busca_str = "</span>";
                                            if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                            {
                                                det.imposto.IPI.IPITrib.vIPI = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                pos = temp;
                                                ProgressChanged(pos);
                                            }
                                        }
                                    }

                                    // Obtem CST do IPI
                                    if (!erro)
                                    {
                                        search = "CST<br></span><span class=linha>";
                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                        {
                                            pos = temp;
                                            pos += search.Length;
                                            string busca_str = "</span>";
                                            if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                            {
                                                // The IPI CST is kept as text, unlike the ICMS CST,
                                                // so a code such as "50" is stored exactly as shown.
                                                det.imposto.IPI.IPITrib.CST = post.Substring(pos, temp - pos).Trim();
                                                pos = temp;
                                                ProgressChanged(pos);
                                            }
                                        }
                                    }
                                }
                            }
                            // Adicionar item na lista de classe
                            nfe.det.Add(det);
                        }
                    }
                }
                else
                {
                    // Obtem informações dos produtos
                    if (!erro)
                    {
                        // The 2.00 layout follows the same per-item steps as 1.10. It also reads
                        // the EAN codes, chooses between CST and CSOSN by the emitter's CRT,
                        // bounds the IPI searches by inicio, and moves pos to just before the next
                        // item at the end of each pass.
                        search = "<SPAN CLASS=TEXTOFUNDOBRANCONEGRITO>NUM.<BR></SPAN></TD>";

                        // Executa o loop até que não tenha mais produtos
                        while ((temp = ((string)post.ToUpper()).IndexOf("<SPAN CLASS=TEXTOFUNDOBRANCONEGRITO>NUM.<BR></SPAN></TD>", pos)) >= 0)
                        {
                            pos = temp;    // Primeiro Assume o valor da posição atual
                            NFe2TXT.DadosNFe.clDet det = new NFe2TXT.DadosNFe.clDet();
                            pos += search.Length; // Pois esse item é simplesmente cabeçalho. Passa pra frente

                            ProgressChanged(pos);
                            // Local onde termina os dados do produto
                            inicio = post.IndexOf("<SPAN CLASS=TEXTOFUNDOBRANCONEGRITO>NUM.<BR></SPAN></TD>", pos);
                            if (inicio == -1)
                            {
                                // For the last item, the boundary is the TOTAIS heading in its
                                // 2.00 STRONG form, the same marker the 2.00 totals section
                                // searches for.
                                inicio = post.IndexOf("<STRONG CLASS=TEXTOVERDANA8BOLD>TOTAIS</STRONG>", pos);
                            }

                            // Obtem numero do produto
                            if (!erro)
                            {
                                search = "<TD style=\"WIDTH: 3%\" vAlign=top><span class=linha>";
                                // As in 1.10, a missing item number before inicio ends the item
                                // list without an error, and the partly built det is not added.
                                if (erro = (!SearchHTML(ref pos, post, search, "</span></td>", out det.nItem, inicio)))
                                {
                                    erro = false;
                                    break;
                                }
                            }

                            // Obtem Descricao do produto
                            if (!erro)
                            {
                                search = "<TD style=\"WIDTH: 56%\" vAlign=top><span class=linha>";
                                erro = (!SearchHTML(ref pos, post, search, "</span></td>", out det.prod.xProd, inicio));
                            }

                            // Obtem quantidade do produto
                            if (!erro)
                            {
                                search = "<TD style=\"WIDTH: 10%\" vAlign=top><span class=linha>";
                                erro = (!SearchHTML(ref pos, post, search, "</span></td>", out temp_str, inicio));
                                // Quantity and taxable quantity are set from the same cell, parsed
                                // with the current culture.
                                det.prod.qCom = double.Parse(temp_str);
                                det.prod.qTrib = det.prod.qCom;
                            }


                            // Obtem Unidade de Medida
                            if (!erro)
                            {
                                search = "<TD style=\"WIDTH: 10%\" vAlign=top><span class=linha>";
                                erro = (!SearchHTML(ref pos, post, search, "</span></td>", out det.prod.uCom, inicio));
                                det.prod.uTrib = det.prod.uCom;
                            }

                            // Obtem valor total do produto
                            if (!erro)
                            {
                                search = "<TD style=\"WIDTH: 20%\" vAlign=top><span class=linha>";
                                erro = (!SearchHTML(ref pos, post, search, "</span></td>", out temp_str, inicio));
                                det.prod.vProd = double.Parse(temp_str);
                            }

                            // Obtem código do produto
                            if (!erro)
                            {
                                search = "Código do Produto <br></span><span class=linha>";
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out det.prod.cProd, inicio));
                            }

                            // Obtem código NCM do produto
                            if (!erro)
                            {
                                search = "Código NCM<br></span><span class=linha>";
                                // NCM is optional here too; a missing label leaves it empty and
                                // pos unchanged.
                                SearchHTML(ref pos, post, search, "</span>", out det.prod.NCM, inicio);
                            }
                            // Obtem código fiscal do produto
                            if (!erro)
                            {
                                search = "CFOP<br></span><span class=linha>";
                                string cfop = "";
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out cfop, inicio));
                                // The CFOP is required and parsed as int. A non-numeric or empty
                                // value throws into the outer catch.
                                det.prod.CFOP = int.Parse(cfop);
                            }
                            // Obtem código EAN
                            if (!erro)
                            {
                                search = "Código EAN Comercial<br></span><span class=linha>";
                                // Both EAN codes are required in 2.00 pages. A missing label sets
                                // erro and stops the parse, so the note is not exported.
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out det.prod.cEAN, inicio));
                            }
                            // Obtem código EAN Tributavel
                            if (!erro)
                            {
                                search = "Código EAN Tributável<br></span><span class=linha>";
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out det.prod.cEANTrib, inicio));
                            }

                            // Obtem desconto
                            if (!erro)
                            {
                                search = "Valor do Desconto<br></span><span class=linha>";
                                string vDesc = "";
                                SearchHTML(ref pos, post, search, "</span>", out vDesc, inicio);// Opcional
                                if (vDesc.Length > 0)
                                {
                                    // A discount is parsed only when the cell is non-empty.
                                    det.prod.vDesc = double.Parse(vDesc);
                                }
                            }

                            // Obtem custo unitario de comercialização (preco unitario de compra)
                            if (!erro)
                            {
                                search = "Valor unitário de comercialização<br></span><span class=linha>";
                                string vUnCom = "";
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out vUnCom, inicio));
                                det.prod.vUnCom = double.Parse(vUnCom);
                            }

                            // Obtem Valor unitario de tributação(preco unitario de venda)
                            if (!erro)
                            {
                                search = "Valor unitário de tributação<br></span><span class=linha>";
                                string str_vUnTrib = "";
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out str_vUnTrib, inicio));
                                // The taxable unit price is required, as in 1.10.
                                det.prod.vUnTrib = double.Parse(str_vUnTrib);
                            }
                            // Obtem os dados de impostos
                            if (!erro)
                            {
                                search = "ICMS NORMAL E ST";

                                // A missing ICMS heading leaves the item's ICMS and CSOSN data at
                                // their defaults without setting erro.
                                if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                {
                                    pos = temp;	// Assume novo valor para a posição
                                    pos += search.Length;	// Pois esse item é simplesmente cabeçalho. Passa pra frente
                                    ProgressChanged(pos);
                                    //obter origem da mercadoria
                                    if (!erro)
                                    {
                                        // This label has no space before <br>, unlike the 1.10
                                        // origin label. The first character of the cell becomes
                                        // orig.
                                        search = "Origem da Mercadoria<br></span><span class=linha>";
                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                        {
                                            pos = temp;

                                            pos += search.Length;

                                            string busca_str = "</span>";
                                            if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                            {
                                                det.imposto.ICMS.orig = int.Parse(((string)post.Substring(pos, temp - pos).Trim()).Substring(0, 1));
                                                pos = temp;
                                                ProgressChanged(pos);
                                            }
                                            else
                                                erro = true;
                                        }
                                    }

                                    // CRT 1 makes the item use the CSOSN fields. Every other CRT
                                    // value goes through the CST switch.
                                    if (nfe.emit.CRT != 1)
                                    {
                                        // Obtem CST
                                        if (!erro)
                                        {
                                            // The CST is found in two steps: first the label
                                            // Tributação do ICMS, then the next <br></span><span
                                            // class=linha>, so any text between them is skipped.
                                            // If either marker is missing, erro is set.
                                            search = "Tributação do ICMS";
                                            if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                            {
                                                pos = temp;

                                                pos += search.Length;

                                                search = "<br></span><span class=linha>";
                                                if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                                {
                                                    pos = temp;
                                                    // Passa pelas tags "HTML"
                                                    pos += search.Length;

                                                    // Procura informação entre as marcas ">" (início da tag) e "</span>" (fim da tag)
                                                    string busca_str = "</span>";
                                                    if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                                    {
                                                        if (nfe.emit.CRT == 1)
                                                        {
                                                            det.imposto.ICMS.CST = int.Parse(((string)post.Substring(pos, temp - pos).Trim()).Substring(0, 3));
                                                        }
                                                        else
                                                        {
                                                            // The first two characters of the trimmed cell
                                                            // become the CST, so a cell starting with "10" gives
                                                            // 10.
                                                            det.imposto.ICMS.CST = int.Parse(((string)post.Substring(pos, temp - pos).Trim()).Substring(0, 2));
                                                        }
                                                        pos = temp;
                                                        ProgressChanged(pos);
                                                    }
                                                }
                                                else
                                                    erro = true;
                                            }
                                            else
                                                erro = true;

                                        }
                                        // The 2.00 CST switch adds case 10 (normal ICMS plus ST)
                                        // and case 70 (reduced base plus ST) to the codes handled
                                        // in 1.10. Codes with no case leave the values unset.
                                        switch (det.imposto.ICMS.CST)
                                        {
                                            case 00:
                                                if (!erro)
                                                {
                                                    search = "Base de Cálculo do ICMS Normal<br></span><span class=linha>";
                                                    if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                                    {
                                                        pos = temp;

                                                        pos += search.Length;

                                                        string busca_str = "</span>";
                                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                                        {
                                                            det.imposto.ICMS.vBC = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                            pos = temp;
                                                            ProgressChanged(pos);
                                                        }
                                                    }
                                                }
                                                if (!erro)
                                                {
                                                    search = "Alíquota do ICMS Normal <br></span><span class=linha>";
                                                    if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                                    {
                                                        pos = temp;

                                                        pos += search.Length;

                                                        string busca_str = "</span>";
                                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                                        {
                                                            det.imposto.ICMS.pICMS = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                            pos = temp;
                                                            ProgressChanged(pos);
                                                        }
                                                    }
                                                }
                                                if (!erro)
                                                {
                                                    search = "Valor do ICMS Normal<br></span><span class=linha>";
                                                    if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                                    {
                                                        pos = temp;

                                                        pos += search.Length;

                                                        string busca_str = "</span>";
                                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                                        {
                                                            det.imposto.ICMS.vICMS = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                            pos = temp;
                                                            ProgressChanged(pos);
                                                        }
                                                    }
                                                }
                                                break;
                                            // CST 10 reads six values in page order: normal base,
                                            // rate and value, then ST base, rate and value. Each
                                            // is searched from pos onward, so reordering these
                                            // blocks would make a later search start past an
                                            // earlier label and silently skip it.
                                            case 10:
                                                // Base de Calculo do ICMS NORMAL
                                                if (!erro)
                                                {
                                                    search = "Base de Cálculo do ICMS Normal<br></span><span class=linha>";
                                                    if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                                    {
                                                        pos = temp;

                                                        pos += search.Length;

                                                        string busca_str = "</span>";
                                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                                        {
                                                            det.imposto.ICMS.vBC = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                            pos = temp;
                                                            ProgressChanged(pos);
                                                        }
                                                    }
                                                }

                                                // Aliquota do ICMS NORMAL
                                                if (!erro)
                                                {
                                                    // This normal-rate label has no 'do', unlike the CST
                                                    // 00 label 'Alíquota do ICMS Normal'. Both must
                                                    // match the page text exactly.
                                                    search = "Alíquota ICMS Normal <br></span><span class=linha>";
                                                    if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                                    {
                                                        pos = temp;

                                                        pos += search.Length;

                                                        string busca_str = "</span>";
                                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                                        {
                                                            det.imposto.ICMS.pICMS = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                            pos = temp;
                                                            ProgressChanged(pos);
                                                        }
                                                    }
                                                }

                                                // Valor do ICMS NORMAL
                                                if (!erro)
                                                {
                                                    search = "Valor do ICMS Normal<br></span><span class=linha>";
                                                    if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                                    {
                                                        pos = temp;

                                                        pos += search.Length;

                                                        string busca_str = "</span>";
                                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                                        {
                                                            det.imposto.ICMS.vICMS = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                            pos = temp;
                                                            ProgressChanged(pos);
                                                        }
                                                    }
                                                }



                                                // Base de calculo do ICMS ST 
                                                if (!erro)
                                                {
                                                    search = "Base de Cálculo do ICMS ST<br></span><span class=linha>";
                                                    if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                                    {
                                                        pos = temp;

                                                        pos += search.Length;

                                                        string busca_str = "</span>";
                                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                                        {
                                                            det.imposto.ICMS.vBCST = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                            pos = temp;
                                                            ProgressChanged(pos);
                                                        }
                                                    }
                                                }
                                                // Aliquota do ICMS ST
                                                if (!erro)
                                                {
                                                    search = "Alíquota do ICMS ST<br></span><span class=linha>";
                                                    if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                                    {
                                                        pos = temp;

                                                        pos += search.Length;

                                                        string busca_str = "</span>";
                                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                                        {
                                                            det.imposto.ICMS.pICMSST = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                            pos = temp;
                                                            ProgressChanged(pos);
                                                        }
                                                    }
                                                }
                                                // Valor de tributação do ICMS ST
                                                if (!erro)
                                                {
                                                    // This ST-value label has a space before <br>. The
                                                    // CST 60 and 70 cases search for it without that
                                                    // space.
                                                    search = "Valor do ICMS ST <br></span><span class=linha>";
                                                    if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                                    {
                                                        pos = temp;

                                                        pos += search.Length;

                                                        string busca_str = "</span>";
                                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                                        {
                                                            det.imposto.ICMS.vICMSST = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                            pos = temp;
                                                            ProgressChanged(pos);
                                                        }
                                                    }
                                                }



                                                break;
                                            // CST 20 reads base, rate and value under the generic
                                            // labels, in that order.
                                            case 20:
                                                if (!erro)
                                                {
                                                    search = "Base de Cálculo<br></span><span class=linha>";
                                                    if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                                    {
                                                        pos = temp;

                                                        pos += search.Length;

                                                        string busca_str = "</span>";
                                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                                        {
                                                            det.imposto.ICMS.vBC = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                            pos = temp;
                                                            ProgressChanged(pos);
                                                        }
                                                    }
                                                }
                                                if (!erro)
                                                {
                                                    search = "Alíquota<br></span><span class=linha>";
                                                    if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                                    {
                                                        pos = temp;

                                                        pos += search.Length;

                                                        string busca_str = "</span>";
                                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                                        {
                                                            det.imposto.ICMS.pICMS = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                            pos = temp;
                                                            ProgressChanged(pos);
                                                        }
                                                    }
                                                }
                                                if (!erro)
                                                {
                                                    search = "Valor<br></span><span class=linha>";
                                                    if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                                    {
                                                        pos = temp;

                                                        pos += search.Length;

                                                        string busca_str = "</span>";
                                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                                        {
                                                            det.imposto.ICMS.vICMS = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                            pos = temp;
                                                            ProgressChanged(pos);
                                                        }
                                                    }
                                                }
                                                break;
                                            case 40: // Não tem preenchimento
                                                break;
                                            case 41: // Não tem preenchimento
                                                break;
                                            case 50: // Não tem preenchimento
                                                break;
                                            case 51: // Não tem preenchimento
                                                break;
                                            // CST 60 fills only vBCST and vICMSST from their
                                            // labels.
                                            case 60:
                                                if (!erro)
                                                {
                                                    search = "Valor da BC do ICMS ST<br></span><span class=linha>";
                                                    if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                                    {
                                                        pos = temp;

                                                        pos += search.Length;

                                                        string busca_str = "</span>";
                                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                                        {
                                                            det.imposto.ICMS.vBCST = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                            pos = temp;
                                                            ProgressChanged(pos);
                                                        }
                                                    }
                                                }
                                                if (!erro)
                                                {
                                                    search = "Valor do ICMS ST<br></span><span class=linha>";
                                                    if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                                    {
                                                        pos = temp;

                                                        pos += search.Length;

                                                        string busca_str = "</span>";
                                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                                        {
                                                            det.imposto.ICMS.vICMSST = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                            pos = temp;
                                                            ProgressChanged(pos);
                                                        }
                                                    }
                                                }
                                                break;
                                            // CST 70 reads nine values in page order: reduction
                                            // percentage, base, rate and value of normal ICMS,
                                            // then the ST reduction percentage, the added-value
                                            // margin, and the ST base, rate and value. A missing
                                            // label is skipped without setting erro.
                                            case 70:
                                                // % Redução de Base de calculo do ICMS NORMAL
                                                if (!erro)
                                                {
                                                    search = "Percentual Redução de BC do ICMS Normal <br></span><span class=linha>";
                                                    if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                                    {
                                                        pos = temp;

                                                        pos += search.Length;

                                                        string busca_str = "</span>";
                                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                                        {
                                                            det.imposto.ICMS.pRedBC = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                            pos = temp;
                                                            ProgressChanged(pos);
                                                        }
                                                    }
                                                }
                                                // Base de calculo do ICMS NORMAL
                                                if (!erro)
                                                {
                                                    search = "Base de Cálculo<br></span><span class=linha>";
                                                    if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                                    {
                                                        pos = temp;

                                                        pos += search.Length;

                                                        string busca_str = "</span>";
                                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                                        {
                                                            det.imposto.ICMS.vBC = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                            pos = temp;
                                                            ProgressChanged(pos);
                                                        }
                                                    }
                                                }

                                                // Alíquota do ICMS NORMAL
                                                if (!erro)
                                                {
                                                    search = "Alíquota<br></span><span class=linha>";
                                                    if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                                    {
                                                        pos = temp;

                                                        pos += search.Length;

                                                        string busca_str = "</span>";
                                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                                        {
                                                            det.imposto.ICMS.pICMS = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                            pos = temp;
                                                            ProgressChanged(pos);
                                                        }
                                                    }
                                                }

                                                // Valor do ICMS NORMAL
                                                if (!erro)
                                                {
                                                    search = "Valor<br></span><span class=linha>";
                                                    if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                                    {
                                                        pos = temp;

                                                        pos += search.Length;

                                                        string busca_str = "</span>";
                                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                                        {
                                                            det.imposto.ICMS.vICMS = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                            pos = temp;
                                                            ProgressChanged(pos);
                                                        }
                                                    }
                                                }


                                                // % Redução de Base Calculo do ICMS ST
                                                if (!erro)
                                                {
                                                    // The ST reduction percentage is stored in pRedBCST
                                                    // and parsed as a whole-cell number.
                                                    search = "Percentual da Redução de BC do ICMS ST<br></span><span class=linha>";
                                                    if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                                    {
                                                        pos = temp;

                                                        pos += search.Length;

                                                        string busca_str = "</span>";
                                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                                        {
                                                            det.imposto.ICMS.pRedBCST = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                            pos = temp;
                                                            ProgressChanged(pos);
                                                        }
                                                    }
                                                }
                                                // % Margem de Valor Adicionado do ICMS ST
                                                if (!erro)
                                                {
                                                    search = "Percentual da Margen de Valor Adicionado do ICMS ST<br></span><span class=linha>";
                                                    if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                                    {
                                                        pos = temp;

                                                        pos += search.Length;

                                                        string busca_str = "</span>";
                                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                                        {
                                                            det.imposto.ICMS.pMVAST = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                            pos = temp;
                                                            ProgressChanged(pos);
                                                        }
                                                    }
                                                }
                                                // Base de Calculo do ICMS ST
                                                if (!erro)
                                                {
                                                    // From here the ST base, rate and value are read
                                                    // under their full labels into vBCST, pICMSST and
                                                    // vICMSST.
                                                    search = "Valor da BC do ICMS ST<br></span><span class=linha>";
                                                    if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                                    {
                                                        pos = temp;

                                                        pos += search.Length;

                                                        string busca_str = "</span>";
                                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                                        {
                                                            det.imposto.ICMS.vBCST = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                            pos = temp;
                                                            ProgressChanged(pos);
                                                        }
                                                    }
                                                }
                                                // Aliquota do ICMS ST
                                                if (!erro)
                                                {
                                                    search = "Alíquota do Imposto do ICMS ST<br></span><span class=linha>";
                                                    if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                                    {
                                                        pos = temp;

                                                        pos += search.Length;

                                                        string busca_str = "</span>";
                                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                                        {
                                                            det.imposto.ICMS.pICMSST = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                            pos = temp;
                                                            ProgressChanged(pos);
                                                        }
                                                    }
                                                }
                                                // Valor de tributação do ICMS ST
                                                if (!erro)
                                                {
                                                    search = "Valor do ICMS ST<br></span><span class=linha>";
                                                    if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                                    {
                                                        pos = temp;

                                                        pos += search.Length;

                                                        string busca_str = "</span>";
                                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                                        {
                                                            det.imposto.ICMS.vICMSST = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                            pos = temp;
                                                            ProgressChanged(pos);
                                                        }
                                                    }
                                                }



                                                break;
                                            case 90: // Não tem preenchimento
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        // Obtem os dados do ICMS caso CRT seja igual a 1
                                        if (!erro)
                                        {
                                            // For CRT 1, the item's code follows the label Código
                                            // de Situação da Operação and is reached in two steps
                                            // past the <br></span><span class=linha> markup. A
                                            // missing marker sets erro.
                                            search = "Código de Situação da Operação".ToUpper();
                                            if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                            {
                                                pos = temp;
                                                pos += search.Length;

                                                search = "<br></span><span class=linha>".ToUpper();
                                                if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                                {
                                                    pos = temp;
                                                    // Passa pelas tags "HTML"
                                                    pos += search.Length;

                                                    // Procura informação entre as marcas ">" (início da tag) e "</span>" (fim da tag)
                                                    string busca_str = "</span>";
                                                    if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                                    {
                                                        try
                                                        {
                                                            // The first three characters of the trimmed cell
                                                            // become the CSOSN, for example 101. A cell shorter
                                                            // than three characters, or non-numeric, throws; the
                                                            // catch shows a blocking message naming the item,
                                                            // leaves CSOSN unchanged, and lets parsing continue.
                                                            string csosn_teste = post.Substring(pos, temp - pos).Trim().Substring(0, 3);

                                                            if (csosn_teste.Length > 1)
                                                            {
                                                                det.imposto.ICMS.ICMSSN.CSOSN = int.Parse(csosn_teste);
                                                            }
                                                        }
                                                        catch (Exception)
                                                        {
                                                            System.Windows.Forms.MessageBox.Show("Item numero " + det.nItem + " de nome " + det.prod.xProd + " \nnão possui código CSOSN!");
                                                        }
                                                        // pos moves to the closing tag whether or not the
                                                        // code parsed, so the following searches start after
                                                        // this cell.
                                                        pos = temp;
                                                        ProgressChanged(pos);
                                                    }
                                                }
                                                else
                                                    erro = true;
                                            }
                                            else
                                                erro = true;
                                        }

                                        // Obtem CSOSN
                                        switch (det.imposto.ICMS.ICMSSN.CSOSN)
                                        {
                                            // Only CSOSN 101 and 103 read values. 101 stores the
                                            // credit rate and credit value in pICMS and vICMS;
                                            // other codes leave these fields unset.
                                            case 101:
                                                // Obtem Aliquota
                                                if (!erro)
                                                {
                                                    // This label is written with upper-case tags and a
                                                    // space before <BR>, and the search upper-cases it
                                                    // again. The text after it is parsed as the credit
                                                    // rate.
                                                    search = "Alíquota aplicável de cálculo do crédito <BR></SPAN><SPAN class=linha>".ToUpper();
                                                    if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                                    {
                                                        pos = temp;
                                                        // Passa pelas tags "HTML"
                                                        pos += search.Length;

                                                        // Procura informação entre as marcas ">" (início da tag) e "</span>" (fim da tag)
                                                        string busca_str = "</span>";
                                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                                        {
                                                            det.imposto.ICMS.pICMS = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                            pos = temp;
                                                            ProgressChanged(pos);
                                                        }
                                                    }
                                                }

                                                // Obtem Valor
                                                if (!erro)
                                                {
                                                    search = "Valor de crédito do ICMS<BR></SPAN><SPAN class=linha>".ToUpper();
                                                    if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                                    {
                                                        pos = temp;
                                                        // Passa pelas tags "HTML"
                                                        pos += search.Length;

                                                        // Procura informação entre as marcas ">" (início da tag) e "</span>" (fim da tag)
                                                        string busca_str = "</span>";
                                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                                        {
                                                            det.imposto.ICMS.vICMS = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                            pos = temp;
                                                            ProgressChanged(pos);
                                                        }
                                                    }
                                                }
                                                break;

                                            case 103:
                                                // Obtem Base Cálculo
                                                if (!erro)
                                                {
                                                    // CSOSN 103 reads base, rate and value under the
                                                    // generic labels, in that order, into vBC, pICMS and
                                                    // vICMS.
                                                    search = "Base de Cálculo<br></span><span class=linha>".ToUpper();
                                                    if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                                    {
                                                        pos = temp;
                                                        // Passa pelas tags "HTML"
                                                        pos += search.Length;

                                                        // Procura informação entre as marcas ">" (início da tag) e "</span>" (fim da tag)
                                                        string busca_str = "</span>";
                                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                                        {
                                                            det.imposto.ICMS.vBC = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                            pos = temp;
                                                            ProgressChanged(pos);
                                                        }
                                                    }
                                                }

                                                // Obtem Aliquota
                                                if (!erro)
                                                {
                                                    search = "Alíquota<br></span><span class=linha>".ToUpper();
                                                    if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                                    {
                                                        pos = temp;
                                                        // Passa pelas tags "HTML"
                                                        pos += search.Length;

                                                        // Procura informação entre as marcas ">" (início da tag) e "</span>" (fim da tag)
                                                        string busca_str = "</span>";
                                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                                        {
                                                            det.imposto.ICMS.pICMS = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                            pos = temp;
                                                            ProgressChanged(pos);
                                                        }
                                                    }
                                                }


                                                // Obtem Valor
                                                if (!erro)
                                                {
                                                    search = "Valor<br></span><span class=linha>".ToUpper();
                                                    if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                                    {
                                                        pos = temp;
                                                        // Passa pelas tags "HTML"
                                                        pos += search.Length;

                                                        // Procura informação entre as marcas ">" (início da tag) e "</span>" (fim da tag)
                                                        string busca_str = "</span>";
                                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                                        {
                                                            det.imposto.ICMS.vICMS = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                            pos = temp;
                                                            ProgressChanged(pos);
                                                        }
                                                    }
                                                }
                                                break;
                                        }
                                    }

                                }
                            }

                            // Obtem os dados de IPI Industrializados
                            if (!erro)
                            {
                                // The IPI block is optional here as well; a missing heading leaves
                                // the item's IPI data empty.
                                search = "IMPOSTO SOBRE PRODUTOS INDUSTRIALIZADOS";
                                if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                                {
                                    pos = temp;	// Assume novo valor para a posição
                                    pos += search.Length;	// Pois esse item é simplesmente cabeçalho. Passa pra frente
                                    ProgressChanged(pos);
                                    // Obtem código do enquadramento
                                    if (!erro)
                                    {
                                        search = "Código de Enquadramento<br></span><span class=linha>".ToUpper();
                                        // Each IPI field must start before inicio, the next item
                                        // header or the totals heading. When inicio is -1, temp <
                                        // inicio is never true, so the IPI fields are left empty.
                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0 && temp < inicio)
                                        {
                                            pos = temp;
                                            pos += search.Length;
                                            string busca_str = "</span>";
                                            if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                            {
                                                det.imposto.IPI.cEnq = post.Substring(pos, temp - pos).Trim();
                                                pos = temp;
                                                ProgressChanged(pos);
                                            }
                                            else
                                                erro = true;
                                        }
                                    }
                                    // Obtem Base de Cálculo do IPI
                                    if (!erro)
                                    {
                                        // The base label keeps its space before <br>, as in 1.10,
                                        // and must also start before inicio.
                                        search = "Base de Cálculo <br></span><span class=linha>".ToUpper();
                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0 && temp < inicio)
                                        {
                                            pos = temp;
                                            pos += search.Length;
                                            string busca_str = "</span>";
                                            if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                            {
                                                det.imposto.IPI.IPITrib.vBC = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                pos = temp;
                                                ProgressChanged(pos);
                                            }
                                        }
                                    }

                                    // Obtem Aliquota do IPI
                                    if (!erro)
                                    {
                                        search = "Alíquota<br></span><span class=linha>".ToUpper();
                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0 && temp < inicio)
                                        {
                                            pos = temp;
                                            pos += search.Length;
                                            string busca_str = "</span>";
                                            if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                            {
                                                det.imposto.IPI.IPITrib.pIPI = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                pos = temp;
                                                ProgressChanged(pos);
                                            }
                                        }
                                    }

                                    // Obtem Valor do IPI
                                    if (!erro)
                                    {
                                        // In 2.00 pages the IPI value label is 'Valor IPI'. It is
                                        // bounded by inicio like the other IPI fields.
                                        search = "Valor IPI<br></span><span class=linha>".ToUpper();
                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0 && temp < inicio)
                                        {
                                            pos = temp;
                                            pos += search.Length;
                                            string busca_str = "</span>";
                                            if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                            {
                                                det.imposto.IPI.IPITrib.vIPI = double.Parse(((string)post.Substring(pos, temp - pos).Trim()));
                                                pos = temp;
                                                ProgressChanged(pos);
                                            }
                                        }
                                    }

                                    // Obtem CST do IPI
                                    if (!erro)
                                    {
                                        search = "CST<br></span><span class=linha>".ToUpper();
                                        if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0 && temp < inicio)
                                        {
                                            pos = temp;
                                            pos += search.Length;
                                            string busca_str = "</span>";
                                            if ((temp = ((string)post.ToUpper()).IndexOf((string)busca_str.ToUpper(), pos)) >= 0)
                                            {
                                                // The IPI CST is kept as text, so leading zeros
                                                // survive.
                                                det.imposto.IPI.IPITrib.CST = post.Substring(pos, temp - pos).Trim();
                                                pos = temp;
                                                ProgressChanged(pos);
                                            }
                                        }
                                    }
                                }
                            }
                            // Adicionar item na lista de classe
                            nfe.det.Add(det);
                            // Setting pos to one before the boundary lets the loop's IndexOf find
                            // the next NUM. header at inicio itself. For example, with the next
                            // header at 5000, pos becomes 4999 and the search returns 5000. It
                            // also pulls the cursor back if an unbounded ICMS search moved past
                            // the boundary.
                            pos = inicio - 1;
                        }
                    }
                }

                // Obtem dados de toatais
                if (versao != "2.00")
                {
                    if (!erro)
                    {
                        // In pages other than 2.00, totals start at the lower-case-tag Totais
                        // heading, followed by the ICMS subheading. If either is missing, erro is
                        // set. Every total label below is required and unbounded (-1), and is read
                        // in page order.
                        search = "<b class=textoVerdana8bold>Totais</b>";

                        // Local onde começa os dados da totais
                        if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                        {
                            pos = temp;
                            pos += search.Length;
                            ProgressChanged(pos);
                        }
                        else
                            erro = true;
                        if (!erro)
                        {
                            search = "<b class=textoVerdana8bold>ICMS</b>";

                            // Local onde começa os dados da totais
                            if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                            {
                                pos = temp;
                                pos += search.Length;
                                ProgressChanged(pos);
                            }
                            else
                                erro = true;

                            // Obtem Base de Calculo de ICMS
                            if (!erro)
                            {
                                search = "Base de Cálculo ICMS<br></span><span class=linha>";
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out temp_str, -1));
                                // When a total label is missing, temp_str is empty and
                                // double.Parse throws before erro can be checked, so the call ends
                                // with ERRO_EXCEPTION rather than ERRO_SITE.
                                nfe.total.ICMSTot.vBC = double.Parse(temp_str);
                            }

                            // Obtem Valor de ICMS
                            if (!erro)
                            {
                                search = "Valor do ICMS<br></span><span class=linha>";
                                // The ICMS total is read after the base, since both searches move
                                // the same cursor forward.
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out temp_str, -1));
                                nfe.total.ICMSTot.vICMS = double.Parse(temp_str);
                            }
                            // Obtem Base de Calculo de ICMS ST
                            if (!erro)
                            {
                                search = "Base de Cálculo ICMS ST <br></span><span class=linha>";
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out temp_str, -1));
                                // The ST base label has a space before <br>, which must match the
                                // page.
                                nfe.total.ICMSTot.vBCST = double.Parse(temp_str);
                            }
                            // Obtem Valor de ICMS Trib por ST
                            if (!erro)
                            {
                                search = "Valor ICMS Substituição<br></span><span class=linha>";
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out temp_str, -1));
                                nfe.total.ICMSTot.vST = double.Parse(temp_str);
                            }
                            // Obtem Valor dos Produtos
                            if (!erro)
                            {
                                search = "Valor dos Produtos";
                                // This is a two-step read. First the label text up to its first
                                // </span> is consumed, then the next <span class=linha> cell gives
                                // the products total, so any markup between label and value is
                                // skipped.
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out temp_str, -1));
                                if (!erro)
                                {
                                    erro = (!SearchHTML(ref pos, post, "<span class=linha>", "</span>", out temp_str, -1));
                                    nfe.total.ICMSTot.vProd = double.Parse(temp_str);
                                }
                            }

                            // Obtem Valor de Frete
                            if (!erro)
                            {
                                search = "Valor do Frete<br></span><span class=linha>";
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out temp_str, -1));
                                // Freight, insurance and other expenses follow in that page order,
                                // each required.
                                nfe.total.ICMSTot.vFrete = double.Parse(temp_str);
                            }
                            // Obtem Valor de Seguro
                            if (!erro)
                            {
                                search = "Valor do Seguro<br></span><span class=linha>";
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out temp_str, -1));
                                nfe.total.ICMSTot.vSeg = double.Parse(temp_str);
                            }
                            // Obtem Valor de Despesas Acessorios
                            if (!erro)
                            {
                                search = "Outras Despesas Acessórias<br></span><span class=linha>";
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out temp_str, -1));
                                nfe.total.ICMSTot.vOutro = double.Parse(temp_str);
                            }
                            // Obtem Valor de IPI
                            if (!erro)
                            {
                                search = "Valor do IPI<br></span><span class=linha>";
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out temp_str, -1));
                                // The IPI total label here is 'Valor do IPI'; the 2.00 branch uses
                                // 'Valor Total do IPI'.
                                nfe.total.ICMSTot.vIPI = double.Parse(temp_str);
                            }
                            // Obtem Valor total da nota
                            if (!erro)
                            {
                                search = "Valor Total da NFe<br></span><span class=linha>";
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out temp_str, -1));
                                // This replaces the note total read from the header earlier.
                                nfe.total.ICMSTot.vNF = double.Parse(temp_str);
                            }
                            // Obtem Desconto Total da nota 
                            if (!erro)
                            {
                                search = "Valor dos Descontos <br></span><span class=linha>";
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out temp_str, -1));
                                // The discount label has a space before <br>.
                                nfe.total.ICMSTot.vDesc = double.Parse(temp_str);
                            }
                            // Obtem valor do II
                            if (!erro)
                            {
                                search = "Valor do II<br></span><span class=linha>";
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out temp_str, -1));
                                nfe.total.ICMSTot.vII = double.Parse(temp_str);
                            }
                            // Obtem valor do PIS
                            if (!erro)
                            {
                                search = "Valor do PIS<br></span><span class=linha>";
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out temp_str, -1));
                                // PIS and COFINS totals close the section. Their labels are the
                                // same in both page versions.
                                nfe.total.ICMSTot.vPIS = double.Parse(temp_str);
                            }
                            // Obtem valor do COFINS
                            if (!erro)
                            {
                                search = "Valor da COFINS<br></span><span class=linha>";
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out temp_str, -1));
                                nfe.total.ICMSTot.vCOFINS = double.Parse(temp_str);
                            }
                        }
                    }
                }
                else
                {
                    if (!erro)
                    {
                        // In 2.00 pages, totals start at the TOTAIS heading in STRONG form, the
                        // same marker that closes the last item's boundary.
                        search = "<STRONG CLASS=TEXTOVERDANA8BOLD>TOTAIS</STRONG>";

                        // Local onde começa os dados da totais
                        if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                        {
                            pos = temp;
                            pos += search.Length;
                            ProgressChanged(pos);
                        }
                        else
                            erro = true;
                        if (!erro)
                        {
                            // The bare ICMS marker matches the first ICMS text after the TOTAIS
                            // heading, and the labels below are searched from there.
                            search = "ICMS";

                            // Local onde começa os dados da totais
                            if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                            {
                                pos = temp;
                                pos += search.Length;
                                ProgressChanged(pos);
                            }
                            else
                                erro = true;

                            // Obtem Base de Calculo de ICMS
                            if (!erro)
                            {
                                search = "Base de Cálculo ICMS<br></span><span class=linha>";
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out temp_str, -1));
                                nfe.total.ICMSTot.vBC = double.Parse(temp_str);
                            }

                            // Obtem Valor de ICMS
                            if (!erro)
                            {
                                search = "Valor do ICMS<br></span><span class=linha>";
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out temp_str, -1));
                                nfe.total.ICMSTot.vICMS = double.Parse(temp_str);
                            }

                            // Obtem Base de Calculo de ICMS ST
                            if (!erro)
                            {
                                search = "Base de Cálculo ICMS ST <br></span><span class=linha>";
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out temp_str, -1));
                                // As in 1.10, a missing label makes double.Parse throw on the
                                // empty string.
                                nfe.total.ICMSTot.vBCST = double.Parse(temp_str);
                            }

                            // Obtem Valor de ICMS Trib por ST
                            if (!erro)
                            {
                                search = "Valor ICMS Substituição<br></span><span class=linha>";
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out temp_str, -1));
                                nfe.total.ICMSTot.vST = double.Parse(temp_str);
                            }

                            // Obtem Valor dos Produtos
                            if (!erro)
                            {
                                // 2.00 pages use the 'Valor Total dos Produtos' wording, and the
                                // 'Valor Total do…' forms for IPI, discounts and II. The products
                                // total is read in the same two steps as in 1.10.
                                search = "Valor Total dos Produtos";
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out temp_str, -1));
                                if (!erro)
                                {
                                    erro = (!SearchHTML(ref pos, post, "<span class=linha>", "</span>", out temp_str, -1));
                                    nfe.total.ICMSTot.vProd = double.Parse(temp_str);
                                }
                            }
                            // Obtem Valor de Frete
                            if (!erro)
                            {
                                search = "Valor do Frete<br></span><span class=linha>";
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out temp_str, -1));
                                nfe.total.ICMSTot.vFrete = double.Parse(temp_str);
                            }
                            // Obtem Valor de Seguro
                            if (!erro)
                            {
                                search = "Valor do Seguro<br></span><span class=linha>";
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out temp_str, -1));
                                nfe.total.ICMSTot.vSeg = double.Parse(temp_str);
                            }
                            // Obtem Valor de Despesas Acessorios
                            if (!erro)
                            {
                                search = "Outras Despesas Acessórias<br></span><span class=linha>";
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out temp_str, -1));
                                nfe.total.ICMSTot.vOutro = double.Parse(temp_str);
                            }
                            // Obtem Valor de IPI
                            if (!erro)
                            {
                                search = "Valor Total do IPI<br></span><span class=linha>";
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out temp_str, -1));
                                // The IPI total uses the 2.00 label.
                                nfe.total.ICMSTot.vIPI = double.Parse(temp_str);
                            }
                            // Obtem Valor total da nota
                            if (!erro)
                            {
                                search = "Valor Total da NFe<br></span><span class=linha>";
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out temp_str, -1));
                                nfe.total.ICMSTot.vNF = double.Parse(temp_str);
                            }
                            // Obtem Desconto Total da nota 
                            if (!erro)
                            {
                                search = "Valor Total dos Descontos <br></span><span class=linha>";
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out temp_str, -1));
                                // The discount total label has a space before <br>.
                                nfe.total.ICMSTot.vDesc = double.Parse(temp_str);
                            }
                            // Obtem valor do II
                            if (!erro)
                            {
                                search = "Valor Total do II<br></span><span class=linha>";
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out temp_str, -1));
                                nfe.total.ICMSTot.vII = double.Parse(temp_str);
                            }
                            // Obtem valor do PIS
                            if (!erro)
                            {
                                search = "Valor do PIS<br></span><span class=linha>";
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out temp_str, -1));
                                nfe.total.ICMSTot.vPIS = double.Parse(temp_str);
                            }
                            // Obtem valor do COFINS
                            if (!erro)
                            {
                                search = "Valor da COFINS<br></span><span class=linha>";
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out temp_str, -1));
                                // COFINS is the last total; after it pos lies within the totals
                                // section, where the transport search starts.
                                nfe.total.ICMSTot.vCOFINS = double.Parse(temp_str);
                            }
                        }
                    }
                }

                // Obtem dados do Frete
                if (versao != "2.00")
                {
                    if (!erro)
                    {
                        // Transport starts at a plain strong heading in pages other than 2.00. Its
                        // absence sets erro, and the note is not exported.
                        search = "<strong>Dados do Transporte</strong>";

                        // Local onde começa os dados do Transporte
                        if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                        {
                            pos = temp;
                            pos += search.Length;
                            ProgressChanged(pos);
                        }
                        else
                            erro = true;
                        // Obtem modalidade de frete
                        if (!erro)
                        {
                            search = "Modalidade do Frete<br></span><span class=linha>";
                            erro = (!SearchHTML(ref pos, post, search, "</span>", out temp_str, -1));
                            // Only the first character of the freight mode is parsed, so a cell
                            // starting with "9" gives 9.
                            nfe.transp.modFrete = int.Parse(temp_str.Substring(0, 1));
                        }
                    }
                }
                else
                {
                    if (!erro)
                    {
                        // 2.00 pages put the class attribute in the strong tag. The search is
                        // case-insensitive, but the attribute text must match.
                        search = "<STRONG class=textoVerdana8bold>Dados do Transporte</STRONG>";

                        // Local onde começa os dados do Transporte
                        if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                        {
                            pos = temp;
                            pos += search.Length;
                            ProgressChanged(pos);
                        }
                        else
                            erro = true;
                        // Obtem modalidade de frete
                        if (!erro)
                        {
                            search = "Modalidade do Frete<br></span><span class=linha>";
                            erro = (!SearchHTML(ref pos, post, search, "</span>", out temp_str, -1));
                            nfe.transp.modFrete = int.Parse(temp_str.Substring(0, 1));
                        }
                    }
                }

                // Obtem dados de cobrança
                if (!erro)
                {
                    // The Cobrança and DUPLICATAS headings are optional. When they are absent, pos
                    // stays where it was and the duplicate loop searches from there.
                    search = "<STRONG>Dados de Cobrança</STRONG>";

                    // Local onde começa os dados de cobrança
                    if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                    {
                        pos = temp;
                        pos += search.Length;
                        ProgressChanged(pos);
                    }
                    // Obtem cabeçalho de duplicatas
                    if (!erro)
                    {
                        search = "<STRONG>DUPLICATAS</STRONG>";

                        // Local onde começa os dados das duplicatas
                        if ((temp = ((string)post.ToUpper()).IndexOf((string)search.ToUpper(), pos)) >= 0)
                        {
                            pos = temp;
                            pos += search.Length;
                            ProgressChanged(pos);
                        }

                        // Cria variável para exclusão de loop infinito
                        search = "<TR ";
                        // inicio starts at -1 so the first loop test passes. Afterwards it holds
                        // the end-of-form marker, and the loop continues only while pos lies
                        // before it.
                        inicio = -1;

                        // Inicia laço enquanto acha mais marca de inicio da duplicata && ! verifica se marca do inicio de duplicata é maior que o fim
                        while ((temp = post.ToUpper().IndexOf("<TR ", pos)) >= 0 && (inicio == -1 || pos < inicio))
                        {
                            search = "<TR ";

                            // Each <TR  row found after the cursor is treated as one duplicate.
                            // pos skips the four characters of that marker.
                            pos = temp;    // Primeiro Assume o valor da posição atual
                            NFe2TXT.DadosNFe.clCobr.clDup dup = new NFe2TXT.DadosNFe.clCobr.clDup();
                            pos += search.Length; // Pois esse item é simplesmente cabeçalho. Passa pra frente

                            // inicio is recomputed from each row as the position of the form's
                            // closing markup. When that markup is absent, inicio is -1, the check
                            // below breaks at once, and the note is exported with no duplicates.
                            ProgressChanged(pos);
                            // Local onde termina os dados das duplicatas
                            inicio = post.IndexOf("</SPAN></TD></TR></TBODY></TABLE></DIV></FORM>", pos);
                            // Se pos for maior que fim, indica que terminou os dados de cobrança
                            if (pos >= inicio)
                                break;

                            // Obtem numero de duplicata
                            if (!erro)
                            {
                                search = "<span class=linha>";
                                // Three consecutive linha cells give the duplicate's number, due
                                // date and value. Each must start before the end-of-form boundary.
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out dup.nDup, inicio));
                            }

                            // Obtem Data de vencimento da duplicata
                            if (!erro)
                            {
                                search = "<span class=linha>";
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out temp_str, inicio));
                                string ano = temp_str.Substring(6, 4);
                                string mes = temp_str.Substring(3, 2);
                                string dia = temp_str.Substring(0, 2);
                                // The due date is read by fixed positions as dd/mm/yyyy, like the
                                // emission date. A shorter text throws into the outer catch.
                                dup.dVenc = new DateTime(int.Parse(ano), int.Parse(mes), int.Parse(dia));
                            }


                            // Obtem valor de duplicata
                            if (!erro)
                            {
                                search = "<span class=linha>";
                                erro = (!SearchHTML(ref pos, post, search, "</span>", out temp_str, inicio));
                                // The value is parsed with the current culture. The Add below is
                                // not guarded by erro, so a duplicate is added even when one of
                                // its fields failed.
                                dup.vDup = double.Parse(temp_str);
                            }
                            // Adicionar item na lista de classe
                            nfe.cobr.dup.Add(dup);
                        }
                    }
                }
                // Valida final da pagina
                if (!erro)
                {
                    search = "</BODY>";
                    // An empty, non-null suffix makes SearchHTML find it at the cursor, with an
                    // empty value, and return true. This step therefore only checks that </BODY>
                    // occurs after pos, confirming the scan reached the end of the page.
                    erro = (!SearchHTML(ref pos, post, search, "", out temp_str, -1));
                    if (!erro)
                    {
                        // Fills the bar to its maximum after a complete scan.
                        ProgressChanged(post.Length);
                    }
                    else
                    {
                        // Whenever erro is true at this point, the ERRO_SITE assignment further
                        // down replaces this text.
                        line = "2|ERRO_FIM_SITE -> " + post;
                    }
                }
                else
                {
                    line = "2|ERRO_FIM_SITE -> " + post;
                }
                // Exporta NFe
                if (!erro)
                {
                    // Export runs only after a complete parse. The note is wrapped in a LayoutNFe
                    // and given the static CFOP, the exit accounting code, the exit flag and the
                    // Simples Nacional flag. Go is called on it before it is added to layout.NFs,
                    // and Write comes last.
                    NFe2TXT.WriteLayout.LayoutNFe layout_sai = new NFe2TXT.WriteLayout.LayoutNFe(nfe);
                    layout_sai.cfopNFMOD = cfop;
                    layout_sai.codcontabil = CodContabSAI;
                    layout_sai.is_saida = is_saida;
                    layout_sai.simplesnacional = simplesnacional;
                    layout_sai.Go();
                    layout.NFs.Add(layout_sai);
                    layout.Write();
                    // The success status is set only after Write returns; an exception from the
                    // export ends in the catch instead.
                    line = "1|OK";
                }
                else
                {
                    // The failure line carries the last marker searched, the cursor as
                    // Progress.Value against the page length, and the detected version, which
                    // together show where parsing stopped.
                    line = "2|ERRO_SITE --> " + search + "|Progress: " + Progress.Value + "/" + Progress.Maximum + "|Versao NFE: " + versao;
                }

            }
            catch (Exception e)
            {
                // The exception line keeps the message, stack trace, failing method and last
                // marker, with the cursor position against the page length.
                line = "2|ERRO_EXCEPTION --> " + e.Message + "|TRACE: " + e.StackTrace + "|Target: " + e.TargetSite + "|Search: " + search + "|Progress: " + Progress.Value + "/" + Progress.Maximum;
            }
            // frm is closed after both success and a caught exception, so the caller's form is
            // dismissed once the outcome is in line.
            frm.Close();

        }

        /// <summary>
        /// Baixa a imagem do captcha da consulta (CPF, CNPJ ou NFe)
        /// e exibe no pictureBox1
        /// </summary>
        public static void DownloadImg()
        {
            // For Receita Federal consultations, the relevant page is requested first through
            // net.cookieJar and its body discarded, so the cookies it sets go with the captcha
            // request that follows.
            string url = "";
            if (is_favorecido)
            {
                if (is_cpf)
                {
                    url = "http://www.receita.fazenda.gov.br/aplicacoes/ATCTA/cpf/ConsultaPublicaExibir.asp";
                }
                else
                {
                    url = "http://www.receita.fazenda.gov.br/PessoaJuridica/CNPJ/cnpjreva/Cnpjreva_Solicitacao2.asp";
                }
                Util.Net.DownloadData(url, net.cookieJar, null);
                // The Receita captcha image comes from one fixed address, used for both the CPF
                // and CNPJ cases.
                url = "http://www.receita.fazenda.gov.br/scripts/captcha/Telerik.Web.UI.WebResource.axd?type=rca&guid=c1bea32a-1b9f-4565-ac82-84fa7668b4cd";
            }
            else
            {
                // For the NF-e portal, the captcha image is fetched directly, with no page loaded
                // first.
                url = "http://www.nfe.fazenda.gov.br/scripts/srf/intercepta/captcha.aspx?opt=image";
            }

            // Uses the same cookie jar as GetCPF's post, so the image shown belongs to the session
            // the later consultation uses.
            byte[] returned = Util.Net.DownloadData(url, net.cookieJar, null);

            System.IO.MemoryStream mstream = new System.IO.MemoryStream(returned);

            // Image.FromStream decodes the downloaded bytes. A response that is not an image makes
            // it throw ArgumentException to the caller, and pictureBox1 keeps its previous image.
            pictureBox1.Image = Image.FromStream(mstream);
            mstream.Close();
        }

        /// <summary>
        /// Atualiza a barra de progresso na tela
        /// </summary>
        /// <param name="i"></param>
        static private void ProgressChanged(int i)
        {
            // Value must lie between Progress.Minimum and Progress.Maximum, or ProgressBar throws
            // ArgumentOutOfRangeException. GetNFe sets Maximum to the page length, so each cursor
            // position inside the page is accepted.
            Progress.Value = i;
            // Refresh forces an immediate repaint instead of waiting for the next paint message,
            // so the bar moves while the parsing loop is still running.
            Progress.Refresh();
        }

        /// <summary>
        /// Busca dentro do HTML o texto e se quiser o texto final
        /// </summary>
        /// <param name="pos">Posição onde vai começar a busca</param>
        /// <param name="strData">HTML</param>
        /// <param name="searchPrefix">String para busca o texto inicial</param>
        /// <param name="searchSuffix">String para busca o texto final</param>
        /// <param name="valor">Texto encontrado entre o prefixo e o sufixo</param>
        /// <param name="fim">Posição final na qual parar a busca</param>
        /// <returns></returns>
        static private bool SearchHTML(ref int pos, string strData, string searchPrefix, string searchSuffix, out string valor, int fim)
        {
            // Markers are upper-cased so callers can write them in any case. strData is searched
            // as given, so it must already be upper case, as GetNFe's page is.
            searchPrefix = searchPrefix.ToUpper();
            if (searchSuffix != null)
            {
                searchSuffix = searchSuffix.ToUpper();
            }
            // valor is set to "" first, so callers receive an empty string on every failure path
            // and can test its length.
            valor = "";
            int temp;
            // Procura prefixo
            if ((temp = strData.IndexOf(searchPrefix, pos)) >= 0)
            {
                // fim bounds only where the prefix starts: the prefix must begin before fim, or
                // fim must be -1, while the suffix may lie beyond fim. For example, with fim at
                // 1000, a prefix at 900 is accepted and one at 1200 is rejected, leaving pos
                // unchanged.
                if (fim > temp || fim == -1)
                {
                    // Passa pelas tags "HTML" e chega no texto da nota
                    pos = temp;  // Assume posição da marca do prefixo
                    // pos moves past the prefix only on an accepted match. With a null suffix, the
                    // method then returns true with valor empty, which GetNFe uses to test whether
                    // a marker is present.
                    pos += searchPrefix.Length;


                    // Procura informação entre as marcas ">" (início da tag) e "</span>" (fim da tag)
                    if (searchSuffix != null)
                    {
                        // With a suffix, a match whose suffix is missing returns false, but pos
                        // has already moved past the prefix.
                        if ((temp = strData.IndexOf(searchSuffix, pos)) >= 0)
                        {
                            // Example: "  ACME&AMP;CIA\r\n" becomes "ACME&CIA".
                            valor = HtmlDecode(strData.Substring(pos, temp - pos)).Trim().Replace("\r", "").Replace("\n", "").Replace("\t", "").ToUpper();
                            pos = temp;
                            ProgressChanged(pos);
                            // Each successful read also updates the progress bar to the new
                            // cursor.
                            return true;
                        }
                        else // Não achou a tag de fim enquanto procura por tudo
                            return false;
                    }
                    else // Não comparar com sufixo
                        return true;
                }
                else // Fim foi maior que a tag procurada
                    return false;
            }
            else // Não foi encontrado prefixo
                return false;
        }

        /// <summary>
        /// Decodifica as entidades HTML mais comuns (em maiúsculas)
        /// </summary>
        /// <param name="texto"></param>
        /// <returns></returns>
        private static string HtmlDecode(string texto)
        {
            // The entity names are upper-case because the text was upper-cased before decoding.
            // &AMP; is replaced first, so "&AMP;LT;" ends as "<".
            texto = texto.Replace("&AMP;", "&");
            // The other entities handled are &APOS;, the hexadecimal references for the double
            // quote and for the single angle quotation marks (which become < and >), &GT;, &LT;
            // and &NBSP;. A reference written with a lower-case x arrives here as &#X after
            // upper-casing. Any other entity stays as written.
            texto = texto.Replace("&APOS;", "'");
            texto = texto.Replace("&#X22;", "\"");
            texto = texto.Replace("&#X2039;", "<");
            texto = texto.Replace("&#X203A;", ">");
            texto = texto.Replace("&GT;", ">");
            texto = texto.Replace("&LT;", "<");
            // &NBSP; becomes a plain space, so the Trim in SearchHTML removes it at the ends of a
            // value.
            texto = texto.Replace("&NBSP;", " ");
            return texto;
        }


    }
}
