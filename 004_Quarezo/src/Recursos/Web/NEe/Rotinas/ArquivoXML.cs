/*
 * Builds an electronic invoice XML document from ten caller-supplied data objects and writes it to
 * disk in one forward-only pass. The caller assigns every Dados*XML property and then calls Gerar.
 * Gerar streams elements through an XmlTextWriter in a fixed order: identification, issuer,
 * recipient, one det block per item with its taxes, totals, then optional transport, billing and
 * additional-information blocks. Formatted input strings are normalized on the way, for example by
 * stripping punctuation from keys and document numbers and turning comma-decimal amounts into
 * dot-decimal ones. Gerar returns the path it wrote, or an empty string after showing a message
 * box when any step throws.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Quarezo.Recursos.Web.NEe.Estruturas;
using Quarezo.Recursos.Web.NEe.Classes;
using System.IO;
using System.Xml;

namespace Quarezo.Recursos.Web.NEe.Rotinas
{
    /// <summary>
    /// Turns a set of independent section objects into one XML file when Gerar runs. Gerar reads
    /// only the ten section properties and its folder argument, so a caller can change any property
    /// and call Gerar again. Each call rebuilds the file for whatever access key is current.
    /// </summary>
    public class ArquivoXML
    {
        /// <summary>
        /// Gerar reads these ten section objects without checking any of them for null, so all ten
        /// must be assigned before it is called. A missing section raises a NullReferenceException,
        /// which the general catch turns into a message box and an empty return value.
        /// </summary>
        private DadosChave _dadosChaveXML;
        private DadosNFe _dadosNfeXML;
        private DadosEmissao _dadosEmissaoXML;
        private DadosEmitente _dadosEmitenteXML;
        private DadosDestinatario _dadosDestinatarioXML;
        private DadosFatura _dadosFaturaXML;
        private DadosItens _dadosItensXML;
        private DadosTransporte _dadosTranspoteXML;
        private DadosTotais _dadosTotaisXML;
        private DadosInfAdicionais _dadosInfAdicionaisXML;

        private List<Duplicata> duplicatas = new List<Duplicata>();
        private List<ItemNF> itensNF = new List<ItemNF>();

        /// <summary>
        /// The accessors store and return the caller's object reference with no validation. Gerar
        /// therefore sees the state each object has at the moment it runs, not the state it had
        /// when it was assigned.
        /// </summary>
        public DadosChave DadosChaveXML
        {
            get { return _dadosChaveXML; }
            set { _dadosChaveXML = value; }
        }

        public DadosNFe DadosNfeXML
        {
            get { return _dadosNfeXML; }
            set { _dadosNfeXML = value; }
        }

        public DadosEmissao DadosEmissaoXML
        {
            get { return _dadosEmissaoXML; }
            set { _dadosEmissaoXML = value; }
        }

        public DadosEmitente DadosEmitenteXML
        {
            get { return _dadosEmitenteXML; }
            set { _dadosEmitenteXML = value; }
        }

        public DadosDestinatario DadosDestinatarioXML
        {
            get { return _dadosDestinatarioXML; }
            set { _dadosDestinatarioXML = value; }
        }

        public DadosFatura DadosFaturaXML
        {
            get { return _dadosFaturaXML; }
            set { _dadosFaturaXML = value; }
        }

        public DadosItens DadosItensXML
        {
            get { return _dadosItensXML; }
            set { _dadosItensXML = value; }
        }

        public DadosTransporte DadosTranspoteXML
        {
            get { return _dadosTranspoteXML; }
            set { _dadosTranspoteXML = value; }
        }

        public DadosTotais DadosTotaisXML
        {
            get { return _dadosTotaisXML; }
            set { _dadosTotaisXML = value; }
        }

        public DadosInfAdicionais DadosInfAdicionaisXML
        {
            get { return _dadosInfAdicionaisXML; }
            set { _dadosInfAdicionaisXML = value; }
        }

        /// <summary>
        /// Writes the whole document and returns the full path of the new file. LocalArquivo is
        /// joined to the file name by plain concatenation, so it must already end with a directory
        /// separator. For example, a folder "C:\nfe\" and a stripped key K give
        /// "C:\nfe\K-down.xml". When anything throws, the method returns an empty string, so
        /// callers tell success from failure by checking for that empty value.
        /// </summary>
        public String Gerar(String LocalArquivo)
        {
            string _ChaveAcesso;
            string _arquivoGerado;
            // The writer is declared outside the try block and starts as null. This lets the
            // finally block close it whether the failure happened during construction or partway
            // through writing.
            XmlTextWriter textWritter = null;
            // Counts the non-blank comma-separated address pieces, so the first, second and third
            // real pieces go to street, number and complement. It is reset to zero before the
            // issuer address and again before the recipient address.
            int qtdcampo;
            List<ItemNF> _itenslista;
            // Holds the item's CSOSN after it has been collapsed to the code that picks the ICMSSN
            // element name and the switch branch. It is reassigned for every item that enters the
            // simplified-regime block.
            string csosn;
            List<Duplicata> _duplicataLista;

            try
            {
                #region "Abre Arquivo XML"

                // The access key has its dots, hyphens and slashes removed, because the bare
                // digits are used both in the file name and in the Id attribute. The later
                // Substring calls at offsets 35 and 43 need this stripped string to be at least 44
                // characters long. A shorter non-empty key throws ArgumentOutOfRangeException,
                // which ends in the general catch.
                _ChaveAcesso = DadosChaveXML.ChaveAcesso.Replace(".", "").Replace("-", "").Replace("/", "");


                // The file name is the folder, then the stripped key, then the suffix "-down.xml".
                // Two calls with the same key therefore target the same path.
                _arquivoGerado = LocalArquivo + _ChaveAcesso + "-down.xml";
                // An existing file for the same key is deleted before writing, so a new file is
                // created at that path for each call. If the delete fails, for example because the
                // file is locked, the exception skips every later step.
                if (File.Exists(_arquivoGerado))
                {
                    File.Delete(_arquivoGerado);
                }


                // The writer opens the file itself and emits UTF-8. Indented formatting only adds
                // whitespace between elements and does not change the element values.
                textWritter = new XmlTextWriter(_arquivoGerado, Encoding.UTF8);
                textWritter.Formatting = Formatting.Indented;

                // WriteStartDocument emits the XML declaration. It must come before any element is
                // written.
                textWritter.WriteStartDocument();
                // Opens the outer nfeProc element, which encloses NFe and everything else. It is
                // closed last, by the third WriteEndElement in the closing region.
                textWritter.WriteStartElement("nfeProc");
                textWritter.WriteAttributeString("versao", DadosChaveXML.Versao);
                // The default-namespace declaration is written as a plain attribute. The same URI
                // is declared again on NFe just below.
                textWritter.WriteAttributeString("xmlns", "http://www.portalfiscal.inf.br/nfe");

                // Opens NFe. It stays open until the closing region, so every later section nests
                // inside it.
                textWritter.WriteStartElement("NFe");
                textWritter.WriteAttributeString("xmlns", "http://www.portalfiscal.inf.br/nfe");

                #endregion

                #region "Tag Identificação NFE"

                // Opens infNFe, the parent of every data section. Its version attribute repeats
                // the one on nfeProc, both taken from DadosChaveXML.Versao.
                textWritter.WriteStartElement("infNFe");
                textWritter.WriteAttributeString("versao", DadosChaveXML.Versao);
                // The Id attribute is the literal "NFe" followed by the stripped key. An empty key
                // yields just "NFe".
                textWritter.WriteAttributeString("Id", "NFe" + _ChaveAcesso);

                // Every child of ide is written in a fixed sequence, and output order follows call
                // order. A new field must be inserted at the position where it belongs in the
                // output.
                textWritter.WriteStartElement("ide");
                if (_ChaveAcesso != null && _ChaveAcesso != "")
                {
                    // cUF is the first two characters of the stripped key. The null test is kept
                    // as written, although an empty key is the only case it can skip here.
                    textWritter.WriteElementString("cUF", _ChaveAcesso.Substring(0, 2));
                }
                if (_ChaveAcesso != null && _ChaveAcesso != "")
                {
                    // cNF takes the eight characters at indexes 35 through 42 of the stripped key.
                    // For a 44-character key, that is the span just before the last character.
                    textWritter.WriteElementString("cNF", _ChaveAcesso.Substring(35, 8));
                }
                // Most optional fields follow the same rule: they are written only when the source
                // string is neither null nor empty, otherwise the element is left out of the
                // output.
                if (DadosEmissaoXML.NaturezaOperacao != null && DadosEmissaoXML.NaturezaOperacao != "")
                {
                    textWritter.WriteElementString("natOp", DadosEmissaoXML.NaturezaOperacao);
                }
                if (DadosEmissaoXML.FormaPagamento != null && DadosEmissaoXML.FormaPagamento != "")
                {
                    // Several source values arrive as longer text, and only their first character
                    // is written. A value such as "0 - description" yields "0". The same
                    // Substring(0, 1) pattern is used for tpNF, tpImp, tpEmis, tpAmb, finNFe, CRT,
                    // the modBC fields and modFrete.
                    textWritter.WriteElementString("indPag", DadosEmissaoXML.FormaPagamento.Substring(0, 1));
                }
                // The model element is the constant "55" and does not depend on any input.
                textWritter.WriteElementString("mod", "55");
                if (DadosNfeXML.Serie != null && DadosNfeXML.Serie != "")
                {
                    textWritter.WriteElementString("serie", DadosNfeXML.Serie);
                }
                if (DadosChaveXML.NumeroNF != null && DadosChaveXML.NumeroNF != "")
                {
                    textWritter.WriteElementString("nNF", DadosChaveXML.NumeroNF);
                }
                if (DadosNfeXML.DataEmissao != null && DadosNfeXML.DataEmissao != "")
                {
                    // The issue date keeps its digit layout, and only its slashes are turned into
                    // hyphens. Any reordering of day, month and year must already be done in
                    // DadosNfeXML.DataEmissao.
                    textWritter.WriteElementString("dEmi", DadosNfeXML.DataEmissao.Replace("/", "-"));
                }
                if (DadosEmissaoXML.TipoOperacao != null && DadosEmissaoXML.TipoOperacao != "")
                {
                    textWritter.WriteElementString("tpNF", DadosEmissaoXML.TipoOperacao.Substring(0, 1));
                }
                // cMunFG is written without the emptiness check used by its neighbours, so a
                // missing MunicipioICMS does not drop this element.
                textWritter.WriteElementString("cMunFG", DadosEmitenteXML.MunicipioICMS);
                if (DadosInfAdicionaisXML.FormatoEmissao != null && DadosInfAdicionaisXML.FormatoEmissao != "")
                {
                    textWritter.WriteElementString("tpImp", DadosInfAdicionaisXML.FormatoEmissao.Substring(0, 1));
                }
                if (DadosEmissaoXML.TipoEmissao != null && DadosEmissaoXML.TipoEmissao != "")
                {
                    textWritter.WriteElementString("tpEmis", DadosEmissaoXML.TipoEmissao.Substring(0, 1));
                }
                if (_ChaveAcesso != null && _ChaveAcesso != "")
                {
                    // cDV is the single character at index 43, the last character of a
                    // 44-character stripped key.
                    textWritter.WriteElementString("cDV", _ChaveAcesso.Substring(43, 1));
                }
                if (DadosInfAdicionaisXML.Ambiente != null && DadosInfAdicionaisXML.Ambiente != "")
                {
                    textWritter.WriteElementString("tpAmb", DadosInfAdicionaisXML.Ambiente.Substring(0, 1));
                }
                if (DadosEmissaoXML.Finalidade != null && DadosEmissaoXML.Finalidade != "")
                {
                    textWritter.WriteElementString("finNFe", DadosEmissaoXML.Finalidade.Substring(0, 1));
                }
                if (DadosInfAdicionaisXML.Processo != null && DadosInfAdicionaisXML.Processo != "")
                {
                    textWritter.WriteElementString("procEmi", DadosInfAdicionaisXML.Processo);
                }
                if (DadosInfAdicionaisXML.Versao != null && DadosInfAdicionaisXML.Versao != "")
                {
                    textWritter.WriteElementString("verProc", DadosInfAdicionaisXML.Versao);
                }
                // Closes ide. Every WriteEndElement closes the most recently opened element, so
                // each WriteStartElement must stay paired with exactly one end.
                textWritter.WriteEndElement();

                #endregion

                #region "Tag Emitente"
                // Opens emit. It holds the issuer document, names, the address sub-element, IE and
                // CRT, in that order.
                textWritter.WriteStartElement("emit");

                // The choice between CNPJ and CPF depends only on the formatted length. An
                // 18-character value such as "12.345.678/0001-90" is written as CNPJ
                // "12345678000190", and any other length is written as CPF. CpfCnpj is read
                // without a null check, so it must be set.
                if (DadosEmitenteXML.CpfCnpj.Length == 18)
                {
                    textWritter.WriteElementString("CNPJ", DadosEmitenteXML.CpfCnpj.Replace(".", "").Replace("-", "").Replace("/", ""));
                }
                else
                {
                    textWritter.WriteElementString("CPF", DadosEmitenteXML.CpfCnpj.Replace(".", "").Replace("-", "").Replace("/", ""));
                }
                if (DadosEmitenteXML.NomeRazaoSocial != null && DadosEmitenteXML.NomeRazaoSocial != "")
                {
                    textWritter.WriteElementString("xNome", DadosEmitenteXML.NomeRazaoSocial);
                }
                if (DadosEmitenteXML.NomeFantasia != null && DadosEmitenteXML.NomeFantasia != "")
                {
                    textWritter.WriteElementString("xFant", DadosEmitenteXML.NomeFantasia);
                }

                // Opens enderEmit. The address pieces, district, municipality, state, postal code,
                // country and phone are written inside it.
                textWritter.WriteStartElement("enderEmit");
                qtdcampo = 0;
                // The free-text address is split on commas. For "Rua A, 100, Sala 2", xLgr is "Rua
                // A", nro is "100" with spaces removed, and xCpl is " Sala 2", kept as is. Blank
                // pieces are skipped without advancing the counter, and pieces after the third are
                // ignored. Endereco must not be null.
                foreach (string item in DadosEmitenteXML.Endereco.Split(new Char[] { ',' }))
                {
                    if (item.Trim() != null && item.Trim() != "")
                    {
                        qtdcampo++;
                        // Only counts 1 to 3 have a case. A fourth or later non-blank piece
                        // increments qtdcampo but writes nothing.
                        switch (qtdcampo)
                        {
                            case 1:
                                textWritter.WriteElementString("xLgr", item);
                                break;
                            case 2:
                                textWritter.WriteElementString("nro", item.Replace(" ", ""));
                                break;
                            case 3:
                                textWritter.WriteElementString("xCpl", item);
                                break;
                        }
                    }
                }
                if (DadosEmitenteXML.Bairro != null && DadosEmitenteXML.Bairro != "")
                {
                    textWritter.WriteElementString("xBairro", DadosEmitenteXML.Bairro);
                }
                if (DadosEmitenteXML.Municipio != null && DadosEmitenteXML.Municipio != "")
                {
                    // The municipality string carries both a code and a name. cMun is its first
                    // seven characters, so the value must be at least seven characters long or
                    // Substring throws.
                    textWritter.WriteElementString("cMun", DadosEmitenteXML.Municipio.Substring(0, 7));
                }
                if (DadosEmitenteXML.Municipio != null && DadosEmitenteXML.Municipio != "")
                {
                    // xMun is everything from index 9 onward, trimmed. For "1234567 - Cidade",
                    // index 9 is the space before "Cidade", and the result is "Cidade". A value
                    // shorter than nine characters throws.
                    textWritter.WriteElementString("xMun", DadosEmitenteXML.Municipio.Substring(9, DadosEmitenteXML.Municipio.Length - 9).Trim());
                }
                if (DadosEmitenteXML.Uf != null && DadosEmitenteXML.Uf != "")
                {
                    textWritter.WriteElementString("UF", DadosEmitenteXML.Uf);
                }
                if (DadosEmitenteXML.Cep != null && DadosEmitenteXML.Cep != "")
                {
                    textWritter.WriteElementString("CEP", DadosEmitenteXML.Cep.Replace("-", ""));
                }
                if (DadosEmitenteXML.Pais != null && DadosEmitenteXML.Pais != "")
                {
                    // The country is only split when the character at index 5 is a hyphen. For
                    // "1234 - Nome", cPais is "1234" and xPais is "Nome". Any other layout writes
                    // neither element. A non-empty value shorter than six characters throws.
                    if (DadosEmitenteXML.Pais.Substring(5, 1) == "-")
                    {
                        textWritter.WriteElementString("cPais", DadosEmitenteXML.Pais.Substring(0, 4));
                        textWritter.WriteElementString("xPais", DadosEmitenteXML.Pais.Substring(6, DadosEmitenteXML.Pais.Length - 6).Trim());
                    }
                }
                if (DadosEmitenteXML.FoneFax != null && DadosEmitenteXML.FoneFax != "")
                {
                    // Hyphens, spaces and parentheses are removed from the phone, so "(12)
                    // 3456-7890" becomes "1234567890". Other characters pass through unchanged.
                    textWritter.WriteElementString("fone", DadosEmitenteXML.FoneFax.Replace("-", "").Replace(" ", "").Replace("(", "").Replace(")", ""));
                }
                // Closes enderEmit. IE and CRT that follow are therefore children of emit, not of
                // the address.
                textWritter.WriteEndElement();

                // IE is written unconditionally, unlike most issuer fields.
                textWritter.WriteElementString("IE", DadosEmitenteXML.InscricaoEstadual);
                if (DadosEmitenteXML.Regime != null && DadosEmitenteXML.Regime != "")
                {
                    // CRT keeps only the first character of Regime. The ICMS section later reads
                    // that same first character, without a null check, to choose between the
                    // normal and simplified-regime blocks.
                    textWritter.WriteElementString("CRT", DadosEmitenteXML.Regime.Substring(0, 1));
                }
                // Closes emit before dest is opened.
                textWritter.WriteEndElement();

                #endregion

                #region "Tag Destinatário"

                // The recipient block mirrors the issuer block: the same 18-character CNPJ/CPF
                // rule, the same comma-split address and the same municipality slicing. It adds
                // optional IE and email after the address.
                textWritter.WriteStartElement("dest");
                if (DadosDestinatarioXML.CpfCnpj.Length == 18)
                {
                    textWritter.WriteElementString("CNPJ", DadosDestinatarioXML.CpfCnpj.Replace(".", "").Replace("-", "").Replace("/", ""));
                }
                else
                {
                    textWritter.WriteElementString("CPF", DadosDestinatarioXML.CpfCnpj.Replace(".", "").Replace("-", "").Replace("/", ""));
                }
                if (DadosDestinatarioXML.NomeRazaoSocial != null && DadosDestinatarioXML.NomeRazaoSocial != "")
                {
                    textWritter.WriteElementString("xNome", DadosDestinatarioXML.NomeRazaoSocial);
                }
                textWritter.WriteStartElement("enderDest");

                qtdcampo = 0;
                // Uses the same three-slot comma parsing as the issuer address, with qtdcampo
                // reset just above. Endereco must not be null.
                foreach (string item in DadosDestinatarioXML.Endereco.Split(new Char[] { ',' }))
                {
                    if (item.Trim() != "" && item.Trim() != null)
                    {
                        qtdcampo++;
                        switch (qtdcampo)
                        {
                            case 1:
                                textWritter.WriteElementString("xLgr", item);
                                break;
                            case 2:
                                textWritter.WriteElementString("nro", item.Replace(" ", ""));
                                break;
                            case 3:
                                textWritter.WriteElementString("xCpl", item);
                                break;
                        }
                    }
                }
                if (DadosDestinatarioXML.Bairro != null && DadosDestinatarioXML.Bairro != "")
                {
                    textWritter.WriteElementString("xBairro", DadosDestinatarioXML.Bairro);
                }
                if (DadosDestinatarioXML.Municipio != null && DadosDestinatarioXML.Municipio != "")
                {
                    textWritter.WriteElementString("cMun", DadosDestinatarioXML.Municipio.Substring(0, 7));
                }
                if (DadosDestinatarioXML.Municipio != null && DadosDestinatarioXML.Municipio != "")
                {
                    textWritter.WriteElementString("xMun", DadosDestinatarioXML.Municipio.Substring(9, DadosDestinatarioXML.Municipio.Length - 9).Trim());
                }
                if (DadosDestinatarioXML.Uf != null && DadosDestinatarioXML.Uf != "")
                {
                    textWritter.WriteElementString("UF", DadosDestinatarioXML.Uf);
                }
                if (DadosDestinatarioXML.Cep != null && DadosDestinatarioXML.Cep != "")
                {
                    textWritter.WriteElementString("CEP", DadosDestinatarioXML.Cep.Replace("-", ""));
                }
                if (DadosDestinatarioXML.Pais != null && DadosDestinatarioXML.Pais != "")
                {
                    if (DadosDestinatarioXML.Pais.Substring(5, 1) == "-")
                    {
                        textWritter.WriteElementString("cPais", DadosDestinatarioXML.Pais.Substring(0, 4));
                        // For the recipient, xPais starts at index 7 rather than 6. For "1234 -
                        // Nome" both offsets give "Nome" after trimming.
                        textWritter.WriteElementString("xPais", DadosDestinatarioXML.Pais.Substring(7, DadosDestinatarioXML.Pais.Length - 7).Trim());
                    }
                }
                if (DadosDestinatarioXML.FoneFax != null && DadosDestinatarioXML.FoneFax != "")
                {
                    textWritter.WriteElementString("fone", DadosDestinatarioXML.FoneFax.Replace("-", "").Replace(" ", "").Replace("(", "").Replace(")", ""));
                }
                // Closes enderDest, so IE and email below belong to dest itself.
                textWritter.WriteEndElement();

                if (DadosDestinatarioXML.InscricaoEstadual != null && DadosDestinatarioXML.InscricaoEstadual != "")
                {
                    textWritter.WriteElementString("IE", DadosDestinatarioXML.InscricaoEstadual);
                }
                if (DadosDestinatarioXML.Email != null && DadosDestinatarioXML.Email != "")
                {
                    // The email is lower-cased; no other change is made to it.
                    textWritter.WriteElementString("email", DadosDestinatarioXML.Email.ToLower());
                }
                // Closes dest. The item blocks that follow are siblings of ide, emit and dest
                // inside infNFe.
                textWritter.WriteEndElement();

                #endregion

                #region "Tag Detalhamento dos produtos"

                _itenslista = new List<ItemNF>();
                // The list written is the one held by DadosItensXML, which must not be null. An
                // empty list produces no det elements, and the totals are still written.
                _itenslista = DadosItensXML.ListaItensNF;

                // Each item produces one det element holding prod and imposto. The two
                // WriteEndElement calls at the end of the loop body close imposto and then det.
                foreach (ItemNF item in _itenslista)
                {
                    textWritter.WriteStartElement("det");
                    // nItem is taken directly from item.Numero, so numbering and uniqueness are
                    // whatever the caller supplied.
                    textWritter.WriteAttributeString("nItem", item.Numero);

                    #region "Produtos"

                    // Opens prod. Its children follow a fixed order, from code and EAN through
                    // indTot.
                    textWritter.WriteStartElement("prod");

                    textWritter.WriteElementString("cProd", item.CodigoProduto);
                    if (item.CodigoEANComercial != null && item.CodigoEANComercial != "")
                    {
                        textWritter.WriteElementString("cEAN", item.CodigoEANComercial);
                    }
                    // Double quotes are removed from the description before writing. Other
                    // characters are left for the writer to escape.
                    textWritter.WriteElementString("xProd", item.Descricao.Replace("\"", ""));
                    if (item.CodigoNCM != null && item.CodigoNCM != "")
                    {
                        textWritter.WriteElementString("NCM", item.CodigoNCM);
                    }
                    if (item.Cfop != null && item.Cfop != "")
                    {
                        textWritter.WriteElementString("CFOP", item.Cfop);
                    }
                    if (item.Unidade != null && item.Unidade != "")
                    {
                        textWritter.WriteElementString("uCom", item.Unidade);
                    }
                    // Amounts arrive in comma-decimal form with dot grouping. Removing dots and
                    // then turning the comma into a dot gives "1.234,56" to "1234.56". The order
                    // of the two Replace calls matters: reversing them would delete the decimal
                    // separator. These quantity and value fields are read without null checks, so
                    // each must be set.
                    textWritter.WriteElementString("qCom", item.Quantidade.Replace(".", "").Replace(",", "."));
                    textWritter.WriteElementString("vUnCom", item.ValorUnitarioComercial.Replace(".", "").Replace(",", "."));
                    textWritter.WriteElementString("vProd", item.Valor.Replace(".", "").Replace(",", "."));
                    if (item.CodigoEANTributavel != null && item.CodigoEANTributavel != "")
                    {
                        textWritter.WriteElementString("cEANTrib", item.CodigoEANTributavel);
                    }
                    // uTrib and the tributable quantity and unit value are written
                    // unconditionally, unlike the tributable EAN just above.
                    textWritter.WriteElementString("uTrib", item.UnidadeTributavel);
                    textWritter.WriteElementString("qTrib", item.QuantidadeTributavel.Replace(".", "").Replace(",", "."));
                    textWritter.WriteElementString("vUnTrib", item.ValorUnitarioTributavel.Replace(".", "").Replace(",", "."));
                    // vDesc is written for every item, using the same decimal conversion, so
                    // ValorDesconto must be non-null.
                    textWritter.WriteElementString("vDesc", item.ValorDesconto.Replace(".", "").Replace(",", "."));
                    // When IndicadorValorNF has text, only its first character is written as
                    // indTot. Otherwise the else branch passes the raw value through.
                    if (item.IndicadorValorNF != null && item.IndicadorValorNF != "")
                    {
                        textWritter.WriteElementString("indTot", item.IndicadorValorNF.Substring(0, 1));
                    }
                    else
                    {
                        textWritter.WriteElementString("indTot", item.IndicadorValorNF);
                    }
                    // Closes prod. Everything after this point until the end of the det block
                    // belongs to imposto.
                    textWritter.WriteEndElement();

                    #endregion

                    #region "Impostos"

                    // Opens imposto. It holds ICMS, then IPI when present, then PIS and COFINS, in
                    // that order.
                    textWritter.WriteStartElement("imposto");

                    #region "ICMS"

                    // The ICMS wrapper is opened for every item. Whether it gets a child element
                    // depends on the two blocks below, and it is closed after both of them.
                    textWritter.WriteStartElement("ICMS");
                    // The normal-regime block runs only when TributacaoICMS has text and the
                    // issuer's Regime does not start with "1". Regime must be non-null here, since
                    // its first character is read directly.
                    if (item.TributacaoICMS != null
                        && item.TributacaoICMS != ""
                        && DadosEmitenteXML.Regime.Substring(0, 1) != "1")
                    {
                        // The child element's name is built from the first two characters of the
                        // tax code. A value starting "00" opens ICMS00, "40" opens ICMS40, and so
                        // on. A code with no case below still gets its element, with only orig and
                        // CST inside.
                        textWritter.WriteStartElement("ICMS" + item.TributacaoICMS.Substring(0, 2));
                        textWritter.WriteElementString("orig", item.OrigemMercadoria.Substring(0, 1));
                        textWritter.WriteElementString("CST", item.TributacaoICMS.Substring(0, 2));


                        // The switch only decides which optional children follow orig and CST.
                        // Each case writes its fields in the order they must appear in the output.
                        switch (item.TributacaoICMS.Substring(0, 2))
                        {
                            case "00":
                                if (item.ModalidadeBaseICMS != null && item.ModalidadeBaseICMS != "")
                                {
                                    textWritter.WriteElementString("modBC", item.ModalidadeBaseICMS.Substring(0, 1));
                                }
                                if (item.BaseCalculoICMS != null && item.BaseCalculoICMS != "")
                                {
                                    textWritter.WriteElementString("vBC", item.BaseCalculoICMS.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.AliquotaICMS != null && item.AliquotaICMS != "")
                                {
                                    textWritter.WriteElementString("pICMS", item.AliquotaICMS.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.ValorICMS != null && item.ValorICMS != "")
                                {
                                    textWritter.WriteElementString("vICMS", item.ValorICMS.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                break;
                            case "10":
                                if (item.ModalidadeBaseICMS != null && item.ModalidadeBaseICMS != "")
                                {
                                    textWritter.WriteElementString("modBC", item.ModalidadeBaseICMS.Substring(0, 1));
                                }
                                if (item.BaseCalculoICMS != null && item.BaseCalculoICMS != "")
                                {
                                    textWritter.WriteElementString("vBC", item.BaseCalculoICMS.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.AliquotaICMS != null && item.AliquotaICMS != "")
                                {
                                    textWritter.WriteElementString("pICMS", item.AliquotaICMS.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                else
                                {
                                    // For CST 10, when AliquotaICMS is empty but ValorICMS,
                                    // BaseCalculoICMS and AliquotaICMSST all have text, the ST
                                    // rate is written as pICMS instead. When any of those three is
                                    // missing, pICMS is left out.
                                    if (item.ValorICMS != null && item.ValorICMS != ""
                                        && item.BaseCalculoICMS != null && item.BaseCalculoICMS != ""
                                        && item.AliquotaICMSST != null && item.AliquotaICMSST != "")
                                    {
                                        textWritter.WriteElementString("pICMS", item.AliquotaICMSST.Replace(".", "")
                                                                               .Replace(",", "."));
                                    }
                                }
                                if (item.ValorICMS != null && item.ValorICMS != "")
                                {
                                    textWritter.WriteElementString("vICMS", item.ValorICMS.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.ModalidadeBaseICMSST != null && item.ModalidadeBaseICMSST != "")
                                {
                                    textWritter.WriteElementString("modBCST", item.ModalidadeBaseICMSST.Substring(0, 1));
                                }
                                if (item.AliquotaMvaICMSST != null && item.AliquotaMvaICMSST != "")
                                {
                                    textWritter.WriteElementString("pMVAST", item.AliquotaMvaICMSST.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.AliquotaReducaoICMSST != null && item.AliquotaReducaoICMSST != "")
                                {
                                    textWritter.WriteElementString("pRedBCST", item.AliquotaReducaoICMSST.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.BaseCalculoICMSST != null && item.BaseCalculoICMSST != "")
                                {
                                    textWritter.WriteElementString("vBCST", item.BaseCalculoICMSST.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.AliquotaICMSST != null && item.AliquotaICMSST != "")
                                {
                                    textWritter.WriteElementString("pICMSST", item.AliquotaICMSST.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.ValorICMSST != null && item.ValorICMSST != "")
                                {
                                    textWritter.WriteElementString("vICMSST", item.ValorICMSST.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                break;

                            // CST 20 adds pRedBC between modBC and vBC. CST 70 below uses the same
                            // layout, followed by the ST fields.
                            case "20":
                                if (item.ModalidadeBaseICMS != null && item.ModalidadeBaseICMS != "")
                                {
                                    textWritter.WriteElementString("modBC", item.ModalidadeBaseICMS.Substring(0, 1));
                                }
                                if (item.pRedBC != null && item.pRedBC != "")
                                {
                                    textWritter.WriteElementString("pRedBC", item.pRedBC.Replace(".", "")
                                                                                   .Replace(",", "."));
                                }
                                if (item.BaseCalculoICMS != null && item.BaseCalculoICMS != "")
                                {
                                    textWritter.WriteElementString("vBC", item.BaseCalculoICMS.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.AliquotaICMS != null && item.AliquotaICMS != "")
                                {
                                    textWritter.WriteElementString("pICMS", item.AliquotaICMS.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.ValorICMS != null && item.ValorICMS != "")
                                {
                                    textWritter.WriteElementString("vICMS", item.ValorICMS.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                break;
                            // CST 30 writes only the ST group, starting at modBCST, and no
                            // own-operation base or value.
                            case "30":
                                if (item.ModalidadeBaseICMSST != null && item.ModalidadeBaseICMSST != "")
                                {
                                    textWritter.WriteElementString("modBCST", item.ModalidadeBaseICMSST.Substring(0, 1));
                                }
                                if (item.AliquotaMvaICMSST != null && item.AliquotaMvaICMSST != "")
                                {
                                    textWritter.WriteElementString("pMVAST", item.AliquotaMvaICMSST.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.AliquotaReducaoICMSST != null && item.AliquotaReducaoICMSST != "")
                                {
                                    textWritter.WriteElementString("pRedBCST", item.AliquotaReducaoICMSST.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.BaseCalculoICMSST != null && item.BaseCalculoICMSST != "")
                                {
                                    textWritter.WriteElementString("vBCST", item.BaseCalculoICMSST.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.AliquotaICMSST != null && item.AliquotaICMSST != "")
                                {
                                    textWritter.WriteElementString("pICMSST", item.AliquotaICMSST.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.ValorICMSST != null && item.ValorICMSST != "")
                                {
                                    textWritter.WriteElementString("vICMSST", item.ValorICMSST.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                break;

                            // Codes 40, 41 and 50 share one branch. They differ only in the
                            // element name built above, and each may carry vICMS.
                            case "40":
                            case "41":
                            case "50":
                                if (item.ValorICMS != null && item.ValorICMS != "")
                                {
                                    textWritter.WriteElementString("vICMS", item.ValorICMS.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                break;

                            case "51":
                                if (item.ModalidadeBaseICMS != null && item.ModalidadeBaseICMS != "")
                                {
                                    textWritter.WriteElementString("modBC", item.ModalidadeBaseICMS.Substring(0, 1));
                                }
                                if (item.BaseCalculoICMS != null && item.BaseCalculoICMS != "")
                                {
                                    textWritter.WriteElementString("vBC", item.BaseCalculoICMS.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.AliquotaICMS != null && item.AliquotaICMS != "")
                                {
                                    textWritter.WriteElementString("pICMS", item.AliquotaICMS.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.ValorICMS != null && item.ValorICMS != "")
                                {
                                    textWritter.WriteElementString("vICMS", item.ValorICMS.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                break;

                            // CST 60 writes only the previously retained ST base and value.
                            case "60":
                                if (item.BaseCalculoICMSSTRetido != null && item.BaseCalculoICMSSTRetido != "")
                                {
                                    textWritter.WriteElementString("vBCSTRet", item.BaseCalculoICMSSTRetido.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.ValorICMSSTRetido != null && item.ValorICMSSTRetido != "")
                                {
                                    textWritter.WriteElementString("vICMSSTRet", item.ValorICMSSTRetido.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                break;

                            case "70":
                                if (item.ModalidadeBaseICMS != null && item.ModalidadeBaseICMS != "")
                                {
                                    textWritter.WriteElementString("modBC", item.ModalidadeBaseICMS.Substring(0, 1));
                                }
                                if (item.pRedBC != null && item.pRedBC != "")
                                {
                                    textWritter.WriteElementString("pRedBC", item.pRedBC.Replace(".", "")
                                                                                   .Replace(",", "."));
                                }
                                if (item.BaseCalculoICMS != null && item.BaseCalculoICMS != "")
                                {
                                    textWritter.WriteElementString("vBC", item.BaseCalculoICMS.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.AliquotaICMS != null && item.AliquotaICMS != "")
                                {
                                    textWritter.WriteElementString("pICMS", item.AliquotaICMS.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.ValorICMS != null && item.ValorICMS != "")
                                {
                                    textWritter.WriteElementString("vICMS", item.ValorICMS.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.ModalidadeBaseICMSST != null && item.ModalidadeBaseICMSST != "")
                                {
                                    textWritter.WriteElementString("modBCST", item.ModalidadeBaseICMSST.Substring(0, 1));
                                }
                                if (item.AliquotaMvaICMSST != null && item.AliquotaMvaICMSST != "")
                                {
                                    textWritter.WriteElementString("pMVAST", item.AliquotaMvaICMSST.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.AliquotaReducaoICMSST != null && item.AliquotaReducaoICMSST != "")
                                {
                                    textWritter.WriteElementString("pRedBCST", item.AliquotaReducaoICMSST.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.BaseCalculoICMSST != null && item.BaseCalculoICMSST != "")
                                {
                                    textWritter.WriteElementString("vBCST", item.BaseCalculoICMSST.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.AliquotaICMSST != null && item.AliquotaICMSST != "")
                                {
                                    textWritter.WriteElementString("pICMSST", item.AliquotaICMSST.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.ValorICMSST != null && item.ValorICMSST != "")
                                {
                                    textWritter.WriteElementString("vICMSST", item.ValorICMSST.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                break;

                            // CST 90 writes the full own-operation group followed by the full ST
                            // group. Each field is included only when its source has text.
                            case "90":
                                if (item.ModalidadeBaseICMS != null && item.ModalidadeBaseICMS != "")
                                {
                                    textWritter.WriteElementString("modBC", item.ModalidadeBaseICMS.Substring(0, 1));
                                }
                                if (item.BaseCalculoICMS != null && item.BaseCalculoICMS != "")
                                {
                                    textWritter.WriteElementString("vBC", item.BaseCalculoICMS.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.AliquotaICMS != null && item.AliquotaICMS != "")
                                {
                                    textWritter.WriteElementString("pICMS", item.AliquotaICMS.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.ValorICMS != null && item.ValorICMS != "")
                                {
                                    textWritter.WriteElementString("vICMS", item.ValorICMS.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.ModalidadeBaseICMSST != null && item.ModalidadeBaseICMSST != "")
                                {
                                    textWritter.WriteElementString("modBCST", item.ModalidadeBaseICMSST.Substring(0, 1));
                                }
                                if (item.AliquotaMvaICMSST != null && item.AliquotaMvaICMSST != "")
                                {
                                    textWritter.WriteElementString("pMVAST", item.AliquotaMvaICMSST.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.AliquotaReducaoICMSST != null && item.AliquotaReducaoICMSST != "")
                                {
                                    textWritter.WriteElementString("pRedBCST", item.AliquotaReducaoICMSST.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.BaseCalculoICMSST != null && item.BaseCalculoICMSST != "")
                                {
                                    textWritter.WriteElementString("vBCST", item.BaseCalculoICMSST.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.AliquotaICMSST != null && item.AliquotaICMSST != "")
                                {
                                    textWritter.WriteElementString("pICMSST", item.AliquotaICMSST.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.ValorICMSST != null && item.ValorICMSST != "")
                                {
                                    textWritter.WriteElementString("vICMSST", item.ValorICMSST.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                break;
                        }
                        // Closes the ICMSnn element opened for the normal regime. The ICMS wrapper
                        // itself stays open for the simplified-regime block.
                        textWritter.WriteEndElement();
                    }
                    // The simplified-regime block is entered when the item has a CSOSN or the
                    // issuer's Regime starts with "1". It does not depend on whether the
                    // normal-regime block ran.
                    if ((item.Csosn != null && item.Csosn != "") ||
                        (DadosEmitenteXML.Regime.Substring(0, 1) == "1"))
                    {
                        // The code is cut to three characters, so Csosn must have at least three.
                        // Item values like "102 - text" become "102".
                        csosn = item.Csosn.Substring(0, 3);
                        // Codes 102, 103, 300 and 400 all collapse to "102", and 202 and 203
                        // collapse to "202". For example, "103" opens ICMSSN102. Any other code
                        // keeps its own value.
                        if (csosn == "102" || csosn == "103" || csosn == "300" || csosn == "400")
                        {
                            csosn = "102";
                        }
                        if (csosn == "202" || csosn == "203")
                        {
                            csosn = "202";
                        }
                        // The element name uses the collapsed code, while the CSOSN child written
                        // next keeps the item's own three characters. So "203" is written as
                        // ICMSSN202 containing CSOSN 203.
                        textWritter.WriteStartElement("ICMSSN" + csosn);
                        // orig reads the first character of OrigemMercadoria, so it must have text
                        // in both ICMS blocks.
                        textWritter.WriteElementString("orig", item.OrigemMercadoria.Substring(0, 1));
                        textWritter.WriteElementString("CSOSN", item.Csosn.Substring(0, 3));

                        // The collapsed code selects the branch. Code 102 has no case, so it
                        // carries only orig and CSOSN. Cases 101, 201, 202, 500 and 900 add their
                        // own children.
                        switch (csosn)
                        {
                            // CSOSN 101 carries only the credit rate and credit value.
                            case "101":
                                if (item.AliquotaCretidoICMS != null && item.AliquotaCretidoICMS != "")
                                {
                                    textWritter.WriteElementString("pCredSN", item.AliquotaCretidoICMS.Replace(".", "")
                                                                                   .Replace(",", "."));
                                }
                                if (item.ValorCreditoICMS != null && item.ValorCreditoICMS != "")
                                {
                                    textWritter.WriteElementString("vCredICMSSN", item.ValorCreditoICMS.Replace(".", "")
                                                                                   .Replace(",", "."));
                                }
                                break;

                            // CSOSN 201 writes the ST group and then the credit rate and value.
                            // 202 below is the same without the credit pair.
                            case "201":
                                if (item.ModalidadeBaseICMSST != null && item.ModalidadeBaseICMSST != "")
                                {
                                    textWritter.WriteElementString("modBCST", item.ModalidadeBaseICMSST.Substring(0, 1));
                                }

                                if (item.AliquotaMvaICMSST != null && item.AliquotaMvaICMSST != "")
                                {
                                    textWritter.WriteElementString("pMVAST", item.AliquotaMvaICMSST.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.AliquotaReducaoICMSST != null && item.AliquotaReducaoICMSST != "")
                                {
                                    textWritter.WriteElementString("pRedBCST", item.AliquotaReducaoICMSST.Replace(".", "")
                                                                                .Replace(",", "."));
                                }
                                if (item.BaseCalculoICMSST != null && item.BaseCalculoICMSST != "")
                                {
                                    textWritter.WriteElementString("vBCST", item.BaseCalculoICMSST.Replace(".", "")
                                                                                .Replace(",", "."));
                                }
                                if (item.AliquotaICMSST != null && item.AliquotaICMSST != "")
                                {
                                    textWritter.WriteElementString("pICMSST", item.AliquotaICMSST.Replace(".", "")
                                                                                .Replace(",", "."));
                                }
                                if (item.ValorICMSST != null && item.ValorICMSST != "")
                                {
                                    textWritter.WriteElementString("vICMSST", item.ValorICMSST.Replace(".", "")
                                                                                .Replace(",", "."));
                                }
                                if (item.AliquotaCretidoICMS != null && item.AliquotaCretidoICMS != "")
                                {
                                    textWritter.WriteElementString("pCredSN", item.AliquotaCretidoICMS.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.ValorCreditoICMS != null && item.ValorCreditoICMS != "")
                                {
                                    textWritter.WriteElementString("vCredICMSSN", item.ValorCreditoICMS.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                break;

                            case "202":
                                if (item.ModalidadeBaseICMSST != null && item.ModalidadeBaseICMSST != "")
                                {
                                    textWritter.WriteElementString("modBCST", item.ModalidadeBaseICMSST.Substring(0, 1));
                                }
                                if (item.AliquotaMvaICMSST != null && item.AliquotaMvaICMSST != "")
                                {
                                    textWritter.WriteElementString("pMVAST", item.AliquotaMvaICMSST.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.AliquotaReducaoICMSST != null && item.AliquotaReducaoICMSST != "")
                                {
                                    textWritter.WriteElementString("pRedBCST", item.AliquotaReducaoICMSST.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.BaseCalculoICMSST != null && item.BaseCalculoICMSST != "")
                                {
                                    textWritter.WriteElementString("vBCST", item.BaseCalculoICMSST.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.AliquotaICMSST != null && item.AliquotaICMSST != "")
                                {
                                    textWritter.WriteElementString("pICMSST", item.AliquotaICMSST.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.ValorICMSST != null && item.ValorICMSST != "")
                                {
                                    textWritter.WriteElementString("vICMSST", item.ValorICMSST.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }

                                break;

                            // CSOSN 500 mirrors CST 60 and writes only the retained ST base and
                            // value.
                            case "500":
                                if (item.BaseCalculoICMSSTRetido != null && item.BaseCalculoICMSSTRetido != "")
                                {
                                    textWritter.WriteElementString("vBCSTRet", item.BaseCalculoICMSSTRetido.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.ValorICMSSTRetido != null && item.ValorICMSSTRetido != "")
                                {
                                    textWritter.WriteElementString("vICMSSTRet", item.ValorICMSSTRetido.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                break;

                            // CSOSN 900 writes the own-operation group, then the ST group, then
                            // the credit pair, each only when its source has text.
                            case "900":
                                if (item.ModalidadeBaseICMS != null && item.ModalidadeBaseICMS != "")
                                {
                                    textWritter.WriteElementString("modBC", item.ModalidadeBaseICMS.Substring(0, 1));
                                }
                                if (item.BaseCalculoICMS != null && item.BaseCalculoICMS != "")
                                {
                                    textWritter.WriteElementString("vBC", item.BaseCalculoICMS.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.AliquotaICMS != null && item.AliquotaICMS != "")
                                {
                                    textWritter.WriteElementString("pICMS", item.AliquotaICMS.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.ValorICMS != null && item.ValorICMS != "")
                                {
                                    textWritter.WriteElementString("vICMS", item.ValorICMS.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.ModalidadeBaseICMSST != null && item.ModalidadeBaseICMSST != "")
                                {
                                    textWritter.WriteElementString("modBCST", item.ModalidadeBaseICMSST.Substring(0, 1));
                                }
                                if (item.AliquotaMvaICMSST != null && item.AliquotaMvaICMSST != "")
                                {
                                    textWritter.WriteElementString("pMVAST", item.AliquotaMvaICMSST.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.AliquotaReducaoICMSST != null && item.AliquotaReducaoICMSST != "")
                                {
                                    textWritter.WriteElementString("pRedBCST", item.AliquotaReducaoICMSST.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.BaseCalculoICMSST != null && item.BaseCalculoICMSST != "")
                                {
                                    textWritter.WriteElementString("vBCST", item.BaseCalculoICMSST.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.AliquotaICMSST != null && item.AliquotaICMSST != "")
                                {
                                    textWritter.WriteElementString("pICMSST", item.AliquotaICMSST.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.ValorICMSST != null && item.ValorICMSST != "")
                                {
                                    textWritter.WriteElementString("vICMSST", item.ValorICMSST.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.AliquotaCretidoICMS != null && item.AliquotaCretidoICMS != "")
                                {
                                    textWritter.WriteElementString("pCredSN", item.AliquotaCretidoICMS.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.ValorCreditoICMS != null && item.ValorCreditoICMS != "")
                                {
                                    textWritter.WriteElementString("vCredICMSSN", item.ValorCreditoICMS.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                break;
                        }
                        // Closes the ICMSSN element opened for the simplified regime.
                        textWritter.WriteEndElement();
                    }
                    // Closes the ICMS wrapper opened for this item.
                    textWritter.WriteEndElement();

                    #endregion

                    #region "IPI"

                    // The IPI block exists only when the item has an enquadramento code. With that
                    // code but an empty CstIPI, IPI holds just clEnq.
                    if (item.CodigoEnquadramento != null && item.CodigoEnquadramento != "")
                    {
                        textWritter.WriteStartElement("IPI");
                        textWritter.WriteElementString("clEnq", item.CodigoEnquadramento);

                        if (item.CstIPI != null && item.CstIPI != "")
                        {
                            // CST values 00, 49, 50 and 99 open IPITrib with base, rate and value.
                            // Any other non-empty CST opens IPINT, which holds only the CST.
                            if (item.CstIPI.Substring(0, 2) == "00"
                                || item.CstIPI.Substring(0, 2) == "49"
                                || item.CstIPI.Substring(0, 2) == "50"
                                || item.CstIPI.Substring(0, 2) == "99")
                            {
                                textWritter.WriteStartElement("IPITrib");
                                if (item.CstIPI != null && item.CstIPI != "")
                                {
                                    textWritter.WriteElementString("CST", item.CstIPI.Substring(0, 2));
                                }
                                if (item.BaseCalculoIPI != null && item.BaseCalculoIPI != "")
                                {
                                    textWritter.WriteElementString("vBC", item.BaseCalculoIPI.Replace(".", "")
                                                                                    .Replace(",", "."));
                                }
                                if (item.AliquotaIPI != null && item.AliquotaIPI != "")
                                {
                                    textWritter.WriteElementString("pIPI", item.AliquotaIPI.Replace(".", "")
                                                                                   .Replace(",", "."));
                                }
                                if (item.ValorIPI != null && item.ValorIPI != "")
                                {
                                    textWritter.WriteElementString("vIPI", item.ValorIPI.Replace(".", "")
                                                                                   .Replace(",", "."));
                                }
                                textWritter.WriteEndElement();
                            }
                            else
                            {
                                textWritter.WriteStartElement("IPINT");
                                if (item.CstIPI != null && item.CstIPI != "")
                                {
                                    textWritter.WriteElementString("CST", item.CstIPI.Substring(0, 2));
                                }
                                textWritter.WriteEndElement();
                            }
                        }
                        // Closes IPI. It is only reached inside the enquadramento check, so it
                        // pairs with the start written there.
                        textWritter.WriteEndElement();
                    }
                    #endregion

                    #region "PIS"

                    // PIS is opened for every item, even when CstPIS is empty, in which case the
                    // element is written with no children.
                    textWritter.WriteStartElement("PIS");
                    if (item.CstPIS != null && item.CstPIS != "")
                    {
                        // CST 01 and 02 select PISAliq with base, rate and value. Any other
                        // non-empty CST selects PISNT with only its CST.
                        if (item.CstPIS.Substring(0, 2) == "01"
                            || item.CstPIS.Substring(0, 2) == "02")
                        {
                            textWritter.WriteStartElement("PISAliq");
                            if (item.CstPIS != null && item.CstPIS != "")
                            {
                                textWritter.WriteElementString("CST", item.CstPIS.Substring(0, 2));
                            }
                            if (item.BaseCalculoPIS != null && item.BaseCalculoPIS != "")
                            {
                                textWritter.WriteElementString("vBC", item.BaseCalculoPIS.Replace(".", "")
                                                                                .Replace(",", "."));
                            }
                            if (item.AliquotaPIS != null && item.AliquotaPIS != "")
                            {
                                textWritter.WriteElementString("pPIS", item.AliquotaPIS.Replace(".", "")
                                                                                .Replace(",", "."));
                            }
                            if (item.ValorPIS != null && item.ValorPIS != "")
                            {
                                textWritter.WriteElementString("vPIS", item.ValorPIS.Replace(".", "")
                                                                                .Replace(",", "."));
                            }

                            textWritter.WriteEndElement();
                        }
                        else
                        {
                            textWritter.WriteStartElement("PISNT");
                            if (item.CstPIS != null && item.CstPIS != "")
                            {
                                textWritter.WriteElementString("CST", item.CstPIS.Substring(0, 2));
                            }
                            textWritter.WriteEndElement();
                        }
                    }
                    // Closes PIS. COFINS follows as its sibling under imposto.
                    textWritter.WriteEndElement();

                    #endregion

                    #region "COFINS"


                    // COFINS follows the same rules as PIS: it is always opened, the COFINSAliq
                    // branch covers CST 01 and 02, and COFINSNT covers any other non-empty CST.
                    textWritter.WriteStartElement("COFINS");
                    if (item.CstCOFINS != null && item.CstCOFINS != "")
                    {
                        if (item.CstCOFINS.Substring(0, 2) == "01"
                            || item.CstCOFINS.Substring(0, 2) == "02")
                        {
                            textWritter.WriteStartElement("COFINSAliq");
                            if (item.CstCOFINS != null && item.CstCOFINS != "")
                            {
                                textWritter.WriteElementString("CST", item.CstCOFINS.Substring(0, 2));
                            }
                            if (item.BaseCalculoCOFINS != null && item.BaseCalculoCOFINS != "")
                            {
                                textWritter.WriteElementString("vBC", item.BaseCalculoCOFINS.Replace(".", "")
                                                                                   .Replace(",", "."));
                            }
                            if (item.AliquotaCOFINS != null && item.AliquotaCOFINS != "")
                            {
                                textWritter.WriteElementString("pCOFINS", item.AliquotaCOFINS.Replace(".", "")
                                                                                   .Replace(",", "."));
                            }
                            if (item.ValorCOFINS != null && item.ValorCOFINS != "")
                            {
                                textWritter.WriteElementString("vCOFINS", item.ValorCOFINS.Replace(".", "")
                                                                                   .Replace(",", "."));
                            }
                            textWritter.WriteEndElement();
                        }
                        else
                        {
                            textWritter.WriteStartElement("COFINSNT");
                            if (item.CstCOFINS != null && item.CstCOFINS != "")
                            {
                                textWritter.WriteElementString("CST", item.CstCOFINS.Substring(0, 2));
                            }
                            textWritter.WriteEndElement();
                        }
                    }
                    textWritter.WriteEndElement();

                    #endregion

                    // Closes imposto and, on the next line, det. The loop then moves to the next
                    // item or leaves the item section.
                    textWritter.WriteEndElement();
                    textWritter.WriteEndElement();
                    #endregion
                }

                #endregion

                #region "Tag Totais"

                // The totals block is written once, after all items. Its values come from
                // DadosTotaisXML rather than being summed from the items, so the caller must keep
                // the two consistent.
                textWritter.WriteStartElement("total");
                textWritter.WriteStartElement("ICMSTot");
                // Every total is written unconditionally with the same comma-to-dot conversion.
                // Each DadosTotaisXML string must be non-null; an empty one produces an empty
                // element.
                textWritter.WriteElementString("vBC", DadosTotaisXML.BaseCalculoICMS.Replace(".", "")
                                                                              .Replace(",", "."));
                textWritter.WriteElementString("vICMS", DadosTotaisXML.ValorICMS.Replace(".", "")
                                                                        .Replace(",", "."));
                textWritter.WriteElementString("vBCST", DadosTotaisXML.BaseCalculoICMSST.Replace(".", "")
                                                                        .Replace(",", "."));
                textWritter.WriteElementString("vST", DadosTotaisXML.ValorICMSST.Replace(".", "")
                                                                        .Replace(",", "."));
                textWritter.WriteElementString("vProd", DadosTotaisXML.ValorTotalProdutos.Replace(".", "")
                                                                        .Replace(",", "."));
                textWritter.WriteElementString("vFrete", DadosTotaisXML.ValorFrete.Replace(".", "")
                                                                        .Replace(",", "."));
                textWritter.WriteElementString("vSeg", DadosTotaisXML.ValorSeguro.Replace(".", "")
                                                                        .Replace(",", "."));
                textWritter.WriteElementString("vDesc", DadosTotaisXML.ValorTotalDescontos.Replace(".", "")
                                                                        .Replace(",", "."));
                textWritter.WriteElementString("vII", DadosTotaisXML.ValorTotalII.Replace(".", "")
                                                                        .Replace(",", "."));
                textWritter.WriteElementString("vIPI", DadosTotaisXML.ValorTotalIPI.Replace(".", "")
                                                                        .Replace(",", "."));
                textWritter.WriteElementString("vPIS", DadosTotaisXML.ValorPIS.Replace(".", "")
                                                                        .Replace(",", "."));
                textWritter.WriteElementString("vCOFINS", DadosTotaisXML.ValorCOFINS.Replace(".", "")
                                                                        .Replace(",", "."));
                textWritter.WriteElementString("vOutro", DadosTotaisXML.ValorOutrasDespesas.Replace(".", "")
                                                                        .Replace(",", "."));
                textWritter.WriteElementString("vNF", DadosTotaisXML.ValorTotalNF.Replace(".", "")
                                                                        .Replace(",", "."));
                // Closes ICMSTot and then total.
                textWritter.WriteEndElement();
                textWritter.WriteEndElement();
                #endregion

                #region "Tag Totais Transporte"

                // The transport block is skipped only when ModalidateFrete, NomeRazaoSocial and
                // PesoLiquido are all empty. For example, a plate with none of those three set
                // produces no transp element.
                if (!((DadosTranspoteXML.ModalidateFrete == null
                        || DadosTranspoteXML.ModalidateFrete == "")
                        && (DadosTranspoteXML.NomeRazaoSocial == null
                        || DadosTranspoteXML.NomeRazaoSocial == "")
                        && (DadosTranspoteXML.PesoLiquido == null
                        || DadosTranspoteXML.PesoLiquido == "")))
                {
                    textWritter.WriteStartElement("transp");
                    if (DadosTranspoteXML.ModalidateFrete != null
                        && DadosTranspoteXML.ModalidateFrete != "")
                    {
                        textWritter.WriteElementString("modFrete", DadosTranspoteXML.ModalidateFrete.Substring(0, 1));
                    }
                    if (DadosTranspoteXML.NomeRazaoSocial != null
                        && DadosTranspoteXML.NomeRazaoSocial != "")
                    {
                        // The transporta sub-element is written only when the carrier name has
                        // text. The document, IE, address, municipality and state inside it are
                        // each optional.
                        textWritter.WriteStartElement("transporta");
                        if (DadosTranspoteXML.CpfCnpj != null
                            && DadosTranspoteXML.CpfCnpj != "")
                        {
                            // Here the split is by length greater than 14. A formatted
                            // "123.456.789-09" has 14 characters and is written as CPF, while a
                            // formatted 18-character number is written as CNPJ. Punctuation is
                            // stripped in both cases.
                            if (DadosTranspoteXML.CpfCnpj.Length > 14)
                            {
                                textWritter.WriteElementString("CNPJ", DadosTranspoteXML.CpfCnpj.Replace(".", "")
                                                                                .Replace("-", "")
                                                                                .Replace("/", ""));
                            }
                            else
                            {
                                textWritter.WriteElementString("CPF", DadosTranspoteXML.CpfCnpj.Replace(".", "")
                                                                                .Replace("-", "")
                                                                                .Replace("/", ""));
                            }
                        }

                        if (DadosTranspoteXML.NomeRazaoSocial != null
                            && DadosTranspoteXML.NomeRazaoSocial != "")
                        {
                            textWritter.WriteElementString("xNome", DadosTranspoteXML.NomeRazaoSocial);
                        }
                        if (DadosTranspoteXML.InscricaoEstadual != null
                            && DadosTranspoteXML.InscricaoEstadual != "")
                        {
                            textWritter.WriteElementString("IE", DadosTranspoteXML.InscricaoEstadual);
                        }
                        if (DadosTranspoteXML.EnderecoComplemento != null
                            && DadosTranspoteXML.EnderecoComplemento != "")
                        {
                            textWritter.WriteElementString("xEnder", DadosTranspoteXML.EnderecoComplemento);
                        }
                        if (DadosTranspoteXML.Municipio != null
                            && DadosTranspoteXML.Municipio != "")
                        {
                            // The carrier municipality is written as given, with no code and name
                            // split as is done for issuer and recipient.
                            textWritter.WriteElementString("xMun", DadosTranspoteXML.Municipio);
                        }
                        if (DadosTranspoteXML.Uf != null
                            && DadosTranspoteXML.Uf != "")
                        {
                            textWritter.WriteElementString("UF", DadosTranspoteXML.Uf);
                        }
                        textWritter.WriteEndElement();
                    }
                    // veicTransp is opened whenever a plate exists. The plate and its state are
                    // written inside only when the carrier name also has text.
                    if (DadosTranspoteXML.Placa != null
                        && DadosTranspoteXML.Placa != "")
                    {
                        textWritter.WriteStartElement("veicTransp");
                        if (DadosTranspoteXML.NomeRazaoSocial != null
                            && DadosTranspoteXML.NomeRazaoSocial != "")
                        {
                            if (DadosTranspoteXML.Placa != null
                                && DadosTranspoteXML.Placa != "")
                            {
                                textWritter.WriteElementString("placa", DadosTranspoteXML.Placa);
                            }
                            if (DadosTranspoteXML.UfPlaca != null
                                && DadosTranspoteXML.UfPlaca != "")
                            {
                                textWritter.WriteElementString("UF", DadosTranspoteXML.UfPlaca);
                            }
                        }
                        textWritter.WriteEndElement();
                    }
                    // The vol element depends on PesoLiquido having text. Quantity, species, brand
                    // and numbering are each optional inside it, and both weights use the decimal
                    // conversion.
                    if (DadosTranspoteXML.PesoLiquido != null
                        && DadosTranspoteXML.PesoLiquido != "")
                    {
                        textWritter.WriteStartElement("vol");
                        if (DadosTranspoteXML.Quantidade != null
                            && DadosTranspoteXML.Quantidade != "")
                        {
                            textWritter.WriteElementString("qVol", DadosTranspoteXML.Quantidade);
                        }
                        if (DadosTranspoteXML.Especie != null
                            && DadosTranspoteXML.Especie != "")
                        {
                            textWritter.WriteElementString("esp", DadosTranspoteXML.Especie);
                        }
                        if (DadosTranspoteXML.MarcaVolumes != null
                            && DadosTranspoteXML.MarcaVolumes != "")
                        {
                            textWritter.WriteElementString("marca", DadosTranspoteXML.MarcaVolumes);
                        }
                        if (DadosTranspoteXML.Numeracao != null
                            && DadosTranspoteXML.Numeracao != "")
                        {
                            textWritter.WriteElementString("nVol", DadosTranspoteXML.Numeracao);
                        }
                        if (DadosTranspoteXML.PesoLiquido != null
                            && DadosTranspoteXML.PesoLiquido != "")
                        {
                            textWritter.WriteElementString("pesoL", DadosTranspoteXML.PesoLiquido.Replace(".", "")
                                                                                     .Replace(",", "."));
                        }
                        if (DadosTranspoteXML.PesoBruto != null
                            && DadosTranspoteXML.PesoBruto != "")
                        {
                            textWritter.WriteElementString("pesoB", DadosTranspoteXML.PesoBruto.Replace(".", "")
                                                                                     .Replace(",", "."));
                        }
                        textWritter.WriteEndElement();
                    }
                    // Closes transp, still inside the branch that opened it.
                    textWritter.WriteEndElement();
                }

                #endregion

                #region "Tag Cobrança"

                // cobr is written when any invoice field has text or at least one duplicate
                // exists. Duplicatas is read via Count, so it must not be null.
                if ((DadosFaturaXML.Numero != null && DadosFaturaXML.Numero != "") ||
                    (DadosFaturaXML.ValorOriginal != null && DadosFaturaXML.ValorOriginal != "") ||
                    (DadosFaturaXML.ValorLiquido != null && DadosFaturaXML.ValorLiquido != "") ||
                    DadosFaturaXML.Duplicatas.Count > 0)
                {
                    textWritter.WriteStartElement("cobr");
                    // fat is written only when at least one of Numero, ValorOriginal and
                    // ValorLiquido has text. With only duplicates present, cobr contains dup
                    // elements alone.
                    if (!((DadosFaturaXML.Numero == null
                        || DadosFaturaXML.Numero == "")
                        && (DadosFaturaXML.ValorOriginal == null
                        || DadosFaturaXML.ValorOriginal == "")
                        && (DadosFaturaXML.ValorLiquido == null
                        || DadosFaturaXML.ValorLiquido == "")))
                    {
                        textWritter.WriteStartElement("fat");
                        if (DadosFaturaXML.Numero != null
                            && DadosFaturaXML.Numero != "")
                        {
                            textWritter.WriteElementString("nFat", DadosFaturaXML.Numero);
                        }
                        if (DadosFaturaXML.ValorOriginal != null
                            && DadosFaturaXML.ValorOriginal != "")
                        {
                            textWritter.WriteElementString("vOrig", DadosFaturaXML.ValorOriginal.Replace(".", "")
                                                                                                .Replace(",", "."));
                        }
                        if (DadosFaturaXML.ValorLiquido != null
                            && DadosFaturaXML.ValorLiquido != "")
                        {
                            textWritter.WriteElementString("vLiq", DadosFaturaXML.ValorLiquido.Replace(".", "")
                                                                                              .Replace(",", "."));
                        }
                        textWritter.WriteEndElement();
                    }

                    _duplicataLista = new List<Duplicata>();
                    // The list written is the one held by DadosFaturaXML. Duplicates are written
                    // in list order, one dup element each.
                    _duplicataLista = DadosFaturaXML.Duplicatas;

                    foreach (Duplicata item in _duplicataLista)
                    {
                        textWritter.WriteStartElement("dup");
                        if (item.Numero != null && item.Numero != "")
                        {
                            textWritter.WriteElementString("nDup", item.Numero);
                        }
                        if (item.Vencimento != null && item.Vencimento != "")
                        {
                            // Slashes in the due date become hyphens, as in the dEmi
                            // conversion.
                            textWritter.WriteElementString("dVenc", item.Vencimento.Replace("/", "-"));
                        }
                        // The duplicate value uses the same grouping-dot removal and comma-to-dot
                        // conversion as every other amount.
                        if (item.Valor != null && item.Valor != "")
                        {
                            textWritter.WriteElementString("vDup", item.Valor.Replace(".", "")
                                                                               .Replace(",", "."));
                        }

                        textWritter.WriteEndElement();
                    }

                    // Closes cobr after the last dup.
                    textWritter.WriteEndElement();
                }
                #endregion

                #region "Tag Informacoes Adicionais"
                // infAdic is written only when the additional text is non-empty, and it holds just
                // infCpl.
                if (DadosInfAdicionaisXML.Descricao != null
                    && DadosInfAdicionaisXML.Descricao != "")
                {
                    textWritter.WriteStartElement("infAdic");
                    // Double quotes are removed from the additional text, as for the product
                    // description.
                    textWritter.WriteElementString("infCpl", DadosInfAdicionaisXML.Descricao.Replace("\"", ""));
                    textWritter.WriteEndElement();
                }

                #endregion

                #region "Fechando Arquivo XML"

                // The three WriteEndElement calls close infNFe, NFe and nfeProc, in that order,
                // matching the opens at the start.
                textWritter.WriteEndElement();
                textWritter.WriteEndElement();
                textWritter.WriteEndElement();

                // WriteEndDocument ends the document. Flush pushes buffered output to the file
                // before Close releases it.
                textWritter.WriteEndDocument();
                textWritter.Flush();
                // After Close the writer's state is Closed, so the finally block skips its own
                // Close on the success path.
                textWritter.Close();

                // The returned path is the same string built from LocalArquivo and the key. It is
                // returned only after the file has been fully written and closed.
                return _arquivoGerado;

                #endregion
            }
            catch (XmlException ex)
            {
                // XML-specific exceptions show a message box titled for XML errors, with the
                // message and exception type. Any partly written file is left at the path, since
                // no delete is done here.
                System.Windows.Forms.MessageBox.Show("Erro: "
                                                + ex.Message + "\n"
                                                + ex.GetType(), "Arquivo XML - Erro XML");
                // An empty string signals failure to the caller; no exception escapes Gerar.
                return "";
            }
            catch (Exception ex)
            {
                // Every other exception lands here: missing sections, short strings hitting
                // Substring, null values in unconditional fields, and file errors. They use a
                // generic title, the same text layout and the same empty return.
                System.Windows.Forms.MessageBox.Show("Erro: "
                                                + ex.Message + "\n"
                                                + ex.GetType(), "Arquivo XML - Erro");
                return "";
            }
            finally
            {
                // Runs on every path. It closes the writer only if it was created and is not
                // already closed, so the file handle is released after a failure as well.
                if (textWritter != null && textWritter.WriteState != WriteState.Closed)
                {
                    textWritter.Close();
                }
            }
        }
    }
}
