/*
 * Reads one invoice XML file into a DadosNFe object graph held in the public nfe field. The
 * constructor first loads the file with an XmlDocument only to read the versao attribute of
 * infNFe, builds the path of a matching XSD under a schema folder next to the running assembly,
 * and throws if either file is missing. It then calls ReadNFe, which loads the file again through
 * an XmlReader whose settings carry that schema set and a handler that turns any validation event
 * into an exception. ReadNFe walks each infNFe section (ide, emit, dest, det, total, transp,
 * cobr), copying element text into nfe and parsing numbers and dates as it goes. ReadNFe opens the
 * StreamReader kept in myfile and the constructor closes it, so the two must run in that order,
 * and a failure while copying fields is rethrown with the XML of the element last looked up.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Schema;

namespace NFe2TXT
{
    /// <summary>
    /// Does all of its work in the constructor: once construction returns, the nfe field holds
    /// every value that was found and the input file has been closed. Each instance handles exactly
    /// one file path, and nothing is re-read after construction.
    /// </summary>
    class NFe
    {
        /// <summary>
        /// The result of the parse. ReadNFe creates it fresh and fills it in place, and callers
        /// read it once the constructor returns. A field whose element is absent from the XML keeps
        /// whatever value a newly constructed DadosNFe gives it, because no lookup writes to it.
        /// </summary>
        public DadosNFe nfe;
        /// <summary>
        /// The reader over the input file. ReadNFe opens it for the XmlReader and the constructor
        /// closes it after ReadNFe returns. This field is the only link between the method that
        /// opens the file and the method that releases it.
        /// </summary>
        private StreamReader myfile;

        /// <summary>
        /// Holds the versao attribute of the last infNFe element that has attributes. The same
        /// value names both the schema subfolder and the schema file name.
        /// </summary>
        private string versao = "";
        /// <summary>
        /// Full path of the XSD built from versao. If no infNFe element with attributes is found,
        /// the path is never built, and the existence check in the constructor then throws.
        /// </summary>
        private string _schema = "";
        /// <summary>
        /// Path of the invoice XML exactly as passed to the constructor. The file is read twice:
        /// first by the version probe, then by ReadNFe.
        /// </summary>
        private string file = "";

        /// <summary>
        /// Takes the path of an invoice XML file. It throws when the file is missing, when the
        /// probe load fails, when the derived schema file is missing, or when ReadNFe throws. On
        /// success nfe is filled and the file handle opened by ReadNFe has been closed.
        /// </summary>
        public NFe(string _arquivo)
        {
            file = _arquivo;

            // This check runs before any parsing, so the caller gets a message naming the file
            // instead of an error from the XML loader.
            if (!File.Exists(file))
            {
                throw new Exception(string.Format("Arquivo {0} inexistente...", _arquivo));
            }
            
            /* Verificar versão e localizar o schema XML compativel */
            XmlDocument myDoc = new XmlDocument();
            // A null resolver stops the probe load from fetching external resources, such as a DTD
            // or entity files, that the document refers to. The probe needs nothing beyond the
            // infNFe attributes.
            myDoc.XmlResolver = null;
            // This first load is only a probe and uses no schema. The schema to apply depends on
            // the versao attribute inside the document, so the document must be read once before
            // its schema is known.
            myDoc.Load(file);

            try
            {
                // GetElementsByTagName searches the whole document. Every infNFe element is
                // therefore visited in document order, however deeply it is nested, including
                // inside an enclosing wrapper element around the invoice.
                XmlNodeList tagNFe = myDoc.GetElementsByTagName("infNFe");
                foreach (XmlNode node in tagNFe)
                {
                    // GetElementsByTagName returns element nodes only, so this cast cannot fail.
                    XmlElement elemento = (XmlElement)node;
                    // Elements without attributes are skipped. When several elements carry
                    // attributes, each one overwrites versao and _schema, so the last one in
                    // document order decides which schema is used.
                    if (elemento.HasAttributes)
                    {
                        // Only versao is read at this point. The Id attribute and a second copy of
                        // versao are read later by ReadNFe from the document loaded with the
                        // schema settings.
                        versao = elemento.Attributes["versao"].InnerText;
                        // Builds the path <assembly folder>/schema/<versao>/nfe_v<versao>.xsd. For
                        // versao 2.00 this is schema/2.00/nfe_v2.00.xsd under the folder holding
                        // the executing assembly. The schema tree must therefore sit beside the
                        // binary, not beside the input file or in the working directory.
                        _schema = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "schema", versao, string.Format("nfe_v{0}.xsd", versao));
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // Stops before ReadNFe when the derived schema file does not exist. This covers a
            // versao for which no schema folder is deployed, as well as a document in which no
            // infNFe element had attributes.
            if (!File.Exists(_schema))
            {
                throw new Exception(string.Format("Arquivo de Schema XML {0} inexistente...", _schema));
            }

            // ReadNFe assigns myfile, so it must run before the Close call on the next line.
            ReadNFe();
            // Releases the file handle that ReadNFe opened. This line is reached only when ReadNFe
            // returns normally.
            myfile.Close();
        }

        /// <summary>
        /// Loads the file a second time through an XmlReader carrying the schema set and the
        /// validation handler, then walks the document and copies each known element into a new
        /// DadosNFe. Every lookup uses GetElementsByTagName, which matches descendants at any depth
        /// by exact, case-sensitive name, and each field takes tmp[0], the first match in document
        /// order. Missing elements leave fields untouched. Text that fails to parse raises an
        /// exception, which the catch at the end rewraps.
        /// </summary>
        private void ReadNFe()
        {
            // nfe is replaced whenever this method runs, so nothing from an earlier parse remains.
            // The code below writes straight into nfe.ide, nfe.emit, nfe.dest, nfe.det, nfe.total,
            // nfe.transp and nfe.cobr without creating them, so a new DadosNFe must already hold
            // those objects.
            nfe = new DadosNFe();

            // Set the validation settings.
            XmlReaderSettings settings = new XmlReaderSettings();

            // The handler throws on any event it receives. The first problem the reader reports
            // during Load therefore ends the parse with its line and column, instead of being
            // collected alongside later ones.
            settings.ValidationEventHandler += new ValidationEventHandler(reader_ValidationEventHandler);
            // The schema set is built on each call from the path the constructor chose from
            // versao.
            XmlSchemaSet schema = new XmlSchemaSet();
            // Registers the XSD at _schema under the invoice target namespace. XmlSchemaSet.Add
            // reads the schema file at this point, so an unreadable or malformed schema fails
            // here, before the input file is opened.
            schema.Add("http://www.portalfiscal.inf.br/nfe", _schema);
            // Once the set is added to the settings, it travels with the reader created from those
            // settings.
            settings.Schemas.Add(schema);

            // The reader is stored in the field rather than a local variable so that the
            // constructor can close it after this method returns.
            myfile = new StreamReader(file);
            // The reader is created over the open StreamReader with the settings above, so the
            // schema set and the handler take part in the load that follows.
            XmlReader reader = XmlReader.Create(myfile, settings);
            XmlDocument nfeDoc = new XmlDocument();

            // Load runs before the try block. An exception from the validation handler or from
            // malformed XML therefore reaches the caller as thrown, not through the rewrapping
            // catch at the end of the method.
            nfeDoc.Load(reader);

            // nodes starts as the list of infNFe elements and is reassigned many times below. A
            // foreach evaluates its collection expression only once, so those reassignments never
            // change which elements an enclosing loop visits.
            XmlNodeList nodes = nfeDoc.GetElementsByTagName("infNFe");
            // tmp holds the result of the most recent lookup and is what the catch reports. It
            // starts as the infNFe list, so an error raised before any field lookup reports the
            // first infNFe element.
            XmlNodeList tmp = nfeDoc.GetElementsByTagName("infNFe");
            try
            {
                #region Cabeçalho NFE
                // Every infNFe element writes into the same nfe object. With more than one, scalar
                // fields end up with the values of the last element, while det items and dup
                // entries from all of them are appended to the same lists.
                foreach (XmlNode n in nodes)
                {
                    XmlElement elemento = (XmlElement)n;
                    // Id and versao are read only when the element has at least one attribute, and
                    // both attributes must then be present.
                    if (elemento.HasAttributes)
                    {
                        nfe.infNFe_Id = elemento.Attributes["Id"].InnerText;
                        // This copy of versao comes from the document loaded with the schema
                        // settings. It is the value the ICMS section parses as a number to decide
                        // whether the Simples Nacional groups are read.
                        nfe.infNFe_versao = elemento.Attributes["versao"].InnerText;
                    }
                    #region Identificação NFE
                    //ide
                    nodes = elemento.GetElementsByTagName("ide");
                    // The search covers all descendants of infNFe, so an ide element nested
                    // anywhere below it is read. Each field lookup inside then takes the first
                    // element beneath ide with that name in document order, which includes matches
                    // inside any groups nested in ide.
                    foreach (XmlNode n2 in nodes)
                    {
                        XmlElement ide = (XmlElement)n2;
                        // Each condition assigns the lookup result to tmp before testing its
                        // Count. This is why tmp holds the latest list whenever a Parse call fails
                        // and the catch reports it.
                        if ((tmp = ide.GetElementsByTagName("cUF")).Count > 0)
                        {
                            // The ide codes are stored as strings, exactly as read, with no
                            // trimming or case change. A code written with leading zeros, such as
                            // 0042, keeps them.
                            nfe.ide.cUF = tmp[0].InnerText;
                        }
                        if ((tmp = ide.GetElementsByTagName("cNF")).Count > 0)
                        {
                            nfe.ide.cNF = tmp[0].InnerText;
                        }
                        // natOp is stored in its original case, unlike the names in emit and dest,
                        // which are upper-cased.
                        if ((tmp = ide.GetElementsByTagName("natOp")).Count > 0)
                        {
                            nfe.ide.natOp = tmp[0].InnerText;
                        }
                        if ((tmp = ide.GetElementsByTagName("indPag")).Count > 0)
                        {
                            nfe.ide.indPag = tmp[0].InnerText;
                        }
                        if ((tmp = ide.GetElementsByTagName("mod")).Count > 0)
                        {
                            nfe.ide.mod = tmp[0].InnerText;
                        }
                        if ((tmp = ide.GetElementsByTagName("serie")).Count > 0)
                        {
                            nfe.ide.serie = tmp[0].InnerText;
                        }
                        if ((tmp = ide.GetElementsByTagName("nNF")).Count > 0)
                        {
                            nfe.ide.nNF = tmp[0].InnerText;
                        }
                        if ((tmp = ide.GetElementsByTagName("dEmi")).Count > 0)
                        {
                            // Convert.ToDateTime parses the text using the current culture. Text
                            // it cannot read throws a FormatException, which the catch at the end
                            // rewraps with the XML of this element.
                            nfe.ide.dEmi = Convert.ToDateTime(tmp[0].InnerText);
                        }
                        if ((tmp = ide.GetElementsByTagName("dSaiEnt")).Count > 0)
                        {
                            // When dSaiEnt is absent, the lookup is skipped and the field keeps
                            // the value a new DadosNFe gives it.
                            nfe.ide.dSaiEnt = Convert.ToDateTime(tmp[0].InnerText);
                        }
                        if ((tmp = ide.GetElementsByTagName("tpNF")).Count > 0)
                        {
                            // tpNF is the only ide value converted to an int. int.Parse accepts
                            // surrounding whitespace and a leading sign and throws on anything
                            // else; for example, 1 is stored as 1.
                            nfe.ide.tpNF = int.Parse(tmp[0].InnerText);
                        }
                        if ((tmp = ide.GetElementsByTagName("cMunFG")).Count > 0)
                        {
                            nfe.ide.cMunFG = tmp[0].InnerText;
                        }
                        if ((tmp = ide.GetElementsByTagName("tpImp")).Count > 0)
                        {
                            // tpImp, tpEmis and tpAmb stay text even though tpNF beside them is
                            // parsed to an int.
                            nfe.ide.tpImp = tmp[0].InnerText;
                        }
                        if ((tmp = ide.GetElementsByTagName("tpEmis")).Count > 0)
                        {
                            nfe.ide.tpEmis = tmp[0].InnerText;
                        }
                        if ((tmp = ide.GetElementsByTagName("cDV")).Count > 0)
                        {
                            nfe.ide.cDV = tmp[0].InnerText;
                        }
                        if ((tmp = ide.GetElementsByTagName("tpAmb")).Count > 0)
                        {
                            nfe.ide.tpAmb = tmp[0].InnerText;
                        }
                        if ((tmp = ide.GetElementsByTagName("finNFe")).Count > 0)
                        {
                            nfe.ide.finNFe = tmp[0].InnerText;
                        }
                        if ((tmp = ide.GetElementsByTagName("procEmi")).Count > 0)
                        {
                            nfe.ide.procEmi = tmp[0].InnerText;
                        }
                        if ((tmp = ide.GetElementsByTagName("verProc")).Count > 0)
                        {
                            // verProc is the last ide field read. Any other element beneath ide is
                            // ignored.
                            nfe.ide.verProc = tmp[0].InnerText;
                        }
                    }
                    #endregion
                    #region Dados do EMITENTE NFE
                    //emit - Identificação do emissor NFe
                    nodes = elemento.GetElementsByTagName("emit");

                    // Issuer data. CNPJ and CPF are alternatives here, and is_CNPJ records which
                    // of the two was taken.
                    foreach (XmlNode n2 in nodes)
                    {
                        XmlElement emit = (XmlElement)n2;
                        // Because the search covers all descendants, a CNPJ element anywhere under
                        // emit counts, and the first one in document order is used.
                        if ((tmp = emit.GetElementsByTagName("CNPJ")).Count > 0)
                        {
                            nfe.emit.CNPJ = tmp[0].InnerText;
                            nfe.emit.is_CNPJ = true;
                        }
                        // The CPF branch runs only when the stored CNPJ equals string.Empty after
                        // the lookup above, and it also sets is_CNPJ to false. When a CNPJ was
                        // stored, CPF is not looked up.
                        if (nfe.emit.CNPJ == string.Empty)
                        {
                            nfe.emit.is_CNPJ = false;
                            if ((tmp = emit.GetElementsByTagName("CPF")).Count > 0)
                            {
                                nfe.emit.CPF = tmp[0].InnerText;
                            }
                        }
                        if ((tmp = emit.GetElementsByTagName("xNome")).Count > 0)
                        {
                            // Names are upper-cased with the current culture before they are
                            // stored; for example, Loja Central becomes LOJA CENTRAL.
                            nfe.emit.xNome = tmp[0].InnerText.ToUpper();
                        }
                        // xFant is optional. When it is absent, the field keeps its initial value.
                        if ((tmp = emit.GetElementsByTagName("xFant")).Count > 0)
                        {
                            nfe.emit.xFant = tmp[0].InnerText.ToUpper();
                        }
                        if ((tmp = emit.GetElementsByTagName("IE")).Count > 0)
                        {
                            // IE, IEST, IM and CNAE are stored as strings, exactly as read.
                            nfe.emit.IE = tmp[0].InnerText;
                        }
                        if ((tmp = emit.GetElementsByTagName("IEST")).Count > 0)
                        {
                            nfe.emit.IEST = tmp[0].InnerText;
                        }
                        if ((tmp = emit.GetElementsByTagName("IM")).Count > 0)
                        {
                            nfe.emit.IM = tmp[0].InnerText;
                        }
                        if ((tmp = emit.GetElementsByTagName("CNAE")).Count > 0)
                        {
                            nfe.emit.CNAE = tmp[0].InnerText;
                        }
                        if ((tmp = emit.GetElementsByTagName("CRT")).Count > 0)
                        {
                            // CRT is parsed to an int here and later decides, for each item,
                            // whether the Simples Nacional ICMS groups are read. The emit section
                            // must therefore be processed before det, which is the order the code
                            // uses.
                            nfe.emit.CRT = int.Parse(tmp[0].InnerText);
                        }
                        if ((tmp = emit.GetElementsByTagName("cPais")).Count > 0)
                        {
                            // The descendant search picks the first cPais anywhere under emit.
                            // When emit has no direct cPais child, that is the one inside
                            // enderEmit.
                            nfe.emit.cPais = int.Parse(tmp[0].InnerText);
                        }
                        // The address block is read only when an enderEmit element exists. Its
                        // fields are written into nfe.emit.enderEmit, which this code does not
                        // create.
                        if ((tmp = emit.GetElementsByTagName("enderEmit")).Count > 0)
                        {
                            // Reassigning nodes here does not disturb the emit loop or the infNFe
                            // loop, because each foreach already holds its own enumerator over the
                            // list it started with.
                            nodes = tmp;
                            // Every enderEmit beneath emit is visited. With more than one, the
                            // later elements overwrite the fields set by the earlier ones.
                            foreach (XmlNode n3 in nodes)
                            {
                                XmlElement enderEmit = (XmlElement)n3;
                                if ((tmp = enderEmit.GetElementsByTagName("xLgr")).Count > 0)
                                {
                                    // Every text field of the address is upper-cased. Only cMun,
                                    // CEP and cPais are parsed as numbers.
                                    nfe.emit.enderEmit.xLgr = tmp[0].InnerText.ToUpper();
                                }
                                if ((tmp = enderEmit.GetElementsByTagName("nro")).Count > 0)
                                {
                                    nfe.emit.enderEmit.nro = tmp[0].InnerText.ToUpper();
                                }
                                if ((tmp = enderEmit.GetElementsByTagName("xCpl")).Count > 0)
                                {
                                    nfe.emit.enderEmit.xCpl = tmp[0].InnerText.ToUpper();
                                }
                                if ((tmp = enderEmit.GetElementsByTagName("xBairro")).Count > 0)
                                {
                                    nfe.emit.enderEmit.xBairro = tmp[0].InnerText.ToUpper();
                                }
                                if ((tmp = enderEmit.GetElementsByTagName("cMun")).Count > 0)
                                {
                                    // cMun is parsed with uint.Parse. Non-numeric text throws, and
                                    // leading zeros are not kept; for example, 0012345 is stored
                                    // as 12345.
                                    nfe.emit.enderEmit.cMun = uint.Parse(tmp[0].InnerText);
                                }
                                if ((tmp = enderEmit.GetElementsByTagName("xMun")).Count > 0)
                                {
                                    nfe.emit.enderEmit.xMun = tmp[0].InnerText.ToUpper();
                                }
                                if ((tmp = enderEmit.GetElementsByTagName("UF")).Count > 0)
                                {
                                    nfe.emit.enderEmit.UF = tmp[0].InnerText.ToUpper();
                                }
                                if ((tmp = enderEmit.GetElementsByTagName("CEP")).Count > 0)
                                {
                                    // CEP also goes through uint.Parse. A value containing a
                                    // hyphen throws, and one with leading zeros loses them; for
                                    // example, 00012345 is stored as 12345.
                                    nfe.emit.enderEmit.CEP = uint.Parse(tmp[0].InnerText);
                                }
                                if ((tmp = enderEmit.GetElementsByTagName("cPais")).Count > 0)
                                {
                                    // This address-level cPais is an int field separate from the
                                    // issuer-level cPais above, although the descendant search can
                                    // make both read this same element.
                                    nfe.emit.enderEmit.cPais = int.Parse(tmp[0].InnerText);
                                }
                                if ((tmp = enderEmit.GetElementsByTagName("xPais")).Count > 0)
                                {
                                    nfe.emit.enderEmit.xPais = tmp[0].InnerText.ToUpper();
                                }
                            }
                        }
                    }
                    #endregion
                    #region Dados do DESTINATARIO NFE
                    //dest - Identificação do destinatario NFe
                    nodes = elemento.GetElementsByTagName("dest");

                    // Recipient data, read with the same pattern as emit. Each field takes the
                    // first match anywhere beneath dest.
                    foreach (XmlNode n2 in nodes)
                    {
                        XmlElement dest = (XmlElement)n2;
                        if ((tmp = dest.GetElementsByTagName("CNPJ")).Count > 0)
                        {
                            nfe.dest.CNPJ = tmp[0].InnerText;
                            nfe.dest.is_CNPJ = true;
                        }
                        // As for the issuer, CPF is consulted only when the stored CNPJ equals
                        // string.Empty, and is_CNPJ is then set to false.
                        if (nfe.dest.CNPJ == string.Empty)
                        {
                            nfe.dest.is_CNPJ = false;
                            if ((tmp = dest.GetElementsByTagName("CPF")).Count > 0)
                            {
                                nfe.dest.CPF = tmp[0].InnerText;
                            }
                        }
                        if ((tmp = dest.GetElementsByTagName("xNome")).Count > 0)
                        {
                            // The recipient name is upper-cased, like the issuer name.
                            nfe.dest.xNome = tmp[0].InnerText.ToUpper();
                        }
                        if ((tmp = dest.GetElementsByTagName("IE")).Count > 0)
                        {
                            // IE and ISUF are kept as strings, exactly as they appear.
                            nfe.dest.IE = tmp[0].InnerText;
                        }
                        if ((tmp = dest.GetElementsByTagName("ISUF")).Count > 0)
                        {
                            nfe.dest.ISUF = tmp[0].InnerText;
                        }
                        if ((tmp = dest.GetElementsByTagName("cPais")).Count > 0)
                        {
                            // As with emit, this descendant lookup can return the cPais inside
                            // enderDest.
                            nfe.dest.cPais = int.Parse(tmp[0].InnerText);
                        }
                        // The block runs only when enderDest exists. Otherwise nfe.dest.enderDest
                        // keeps the values it had before.
                        if ((tmp = dest.GetElementsByTagName("enderDest")).Count > 0)
                        {
                            // nodes now refers to the enderDest list. The next section reassigns
                            // it from elemento before using it, so this list is not read again.
                            nodes = tmp;
                            // Unlike the issuer address block, the recipient address block also
                            // reads fone.
                            foreach (XmlNode n3 in nodes)
                            {

                                XmlElement enderDest = (XmlElement)n3;
                                if ((tmp = enderDest.GetElementsByTagName("xLgr")).Count > 0)
                                {
                                    nfe.dest.enderDest.xLgr = tmp[0].InnerText.ToUpper();
                                }
                                if ((tmp = enderDest.GetElementsByTagName("nro")).Count > 0)
                                {
                                    nfe.dest.enderDest.nro = tmp[0].InnerText.ToUpper();
                                }
                                if ((tmp = enderDest.GetElementsByTagName("xCpl")).Count > 0)
                                {
                                    nfe.dest.enderDest.xCpl = tmp[0].InnerText.ToUpper();
                                }
                                if ((tmp = enderDest.GetElementsByTagName("xBairro")).Count > 0)
                                {
                                    nfe.dest.enderDest.xBairro = tmp[0].InnerText.ToUpper();
                                }
                                if ((tmp = enderDest.GetElementsByTagName("cMun")).Count > 0)
                                {
                                    nfe.dest.enderDest.cMun = uint.Parse(tmp[0].InnerText);
                                }
                                if ((tmp = enderDest.GetElementsByTagName("xMun")).Count > 0)
                                {
                                    nfe.dest.enderDest.xMun = tmp[0].InnerText.ToUpper();
                                }
                                if ((tmp = enderDest.GetElementsByTagName("UF")).Count > 0)
                                {
                                    nfe.dest.enderDest.UF = tmp[0].InnerText.ToUpper();
                                }
                                if ((tmp = enderDest.GetElementsByTagName("CEP")).Count > 0)
                                {
                                    nfe.dest.enderDest.CEP = uint.Parse(tmp[0].InnerText);
                                }
                                if ((tmp = enderDest.GetElementsByTagName("cPais")).Count > 0)
                                {
                                    nfe.dest.enderDest.cPais = int.Parse(tmp[0].InnerText);
                                }
                                if ((tmp = enderDest.GetElementsByTagName("xPais")).Count > 0)
                                {
                                    nfe.dest.enderDest.xPais = tmp[0].InnerText.ToUpper();
                                }
                                if ((tmp = enderDest.GetElementsByTagName("fone")).Count > 0)
                                {
                                    // fone is parsed to a long. Leading zeros are dropped, and
                                    // punctuation or spaces inside the number make the parse
                                    // throw.
                                    nfe.dest.enderDest.fone = long.Parse(tmp[0].InnerText);
                                }
                            }
                        }
                    }
                    #endregion
                    #region Dados dos PRODUTOS da NFE
                    //det
                    nodes = elemento.GetElementsByTagName("det");

                    // One clDet is created per det element, in document order, and appended to
                    // nfe.det. Several infNFe elements all add to the same list.
                    foreach (XmlNode n2 in nodes)
                    {
                        XmlElement det = (XmlElement)n2;
                        // A new item is created for each det, so no value from one product carries
                        // over to the next.
                        DadosNFe.clDet Item = new DadosNFe.clDet();

                        // nItem is read from the attribute and upper-cased. It is kept as a
                        // string, so no numeric check is made on it.
                        if (det.HasAttributes)
                        {
                            Item.nItem = det.Attributes["nItem"].InnerText.ToUpper();
                        }
                        // The prod loop enumerates the list it received on entry. tmp is
                        // reassigned by every lookup inside the loop, but the foreach keeps its
                        // own enumerator over the original prod list.
                        if ((tmp = det.GetElementsByTagName("prod")).Count > 0)
                        {
                            foreach (XmlNode n3 in tmp)
                            {
                                XmlElement prod = (XmlElement)n3;
                                if ((tmp = prod.GetElementsByTagName("cProd")).Count > 0)
                                {
                                    // cProd and xProd are upper-cased, while cEAN and NCM keep
                                    // their exact text.
                                    Item.prod.cProd = tmp[0].InnerText.ToUpper();
                                }
                                if ((tmp = prod.GetElementsByTagName("cEAN")).Count > 0)
                                {
                                    Item.prod.cEAN = tmp[0].InnerText;
                                }
                                if ((tmp = prod.GetElementsByTagName("xProd")).Count > 0)
                                {
                                    Item.prod.xProd = tmp[0].InnerText.ToUpper();
                                }
                                if ((tmp = prod.GetElementsByTagName("cProd")).Count > 0)
                                {
                                    Item.prod.cProd = tmp[0].InnerText.ToUpper();
                                }
                                if ((tmp = prod.GetElementsByTagName("NCM")).Count > 0)
                                {
                                    Item.prod.NCM = tmp[0].InnerText;
                                }
                                if ((tmp = prod.GetElementsByTagName("EXTIPI")).Count > 0)
                                {
                                    // EXTIPI is upper-cased before it is stored.
                                    Item.prod.EXTIPI = tmp[0].InnerText.ToUpper();
                                }
                                if ((tmp = prod.GetElementsByTagName("CFOP")).Count > 0)
                                {
                                    // CFOP is parsed to an int. A value that is not a plain
                                    // integer throws and is reported by the catch.
                                    Item.prod.CFOP = int.Parse(tmp[0].InnerText);
                                }
                                // The || operator short-circuits. If uCom has matches, uCOM is
                                // never searched and tmp keeps the uCom list; otherwise tmp is
                                // replaced by the uCOM result. Either way, the body indexes only a
                                // non-empty list.
                                if ((tmp = prod.GetElementsByTagName("uCom")).Count > 0 || (tmp = prod.GetElementsByTagName("uCOM")).Count > 0)
                                {
                                    Item.prod.uCom = tmp[0].InnerText.ToUpper();
                                }
                                if ((tmp = prod.GetElementsByTagName("qCom")).Count > 0 || (tmp = prod.GetElementsByTagName("qCOM")).Count > 0)
                                {
                                    // The dot is replaced by a comma before Double.Parse, which
                                    // uses the current culture. The result is correct only where
                                    // that culture reads a comma as the decimal separator; for
                                    // example, 2.5000 becomes 2,5000 and parses as 2.5.
                                    Item.prod.qCom = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                }
                                if ((tmp = prod.GetElementsByTagName("vUnCom")).Count > 0 || (tmp = prod.GetElementsByTagName("vUnCOM")).Count > 0)
                                {
                                    // vUnCom uses the same two-name fallback as uCom and qCom, and
                                    // the same comma substitution.
                                    Item.prod.vUnCom = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                }
                                if ((tmp = prod.GetElementsByTagName("vProd")).Count > 0)
                                {
                                    // vProd is taken as stated in the XML. Nothing here recomputes
                                    // it from qCom and vUnCom.
                                    Item.prod.vProd = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                }
                                // cEANTrib is stored as read, like cEAN.
                                if ((tmp = prod.GetElementsByTagName("cEANTrib")).Count > 0)
                                {
                                    Item.prod.cEANTrib = tmp[0].InnerText;
                                }
                                if ((tmp = prod.GetElementsByTagName("uTrib")).Count > 0)
                                {
                                    // Unlike uCom, uTrib is stored without upper-casing and is
                                    // looked up only under this exact name.
                                    Item.prod.uTrib = tmp[0].InnerText;
                                }
                                // qTrib and vUnTrib use the comma substitution but, unlike qCom
                                // and vUnCom, have no alternative spelling.
                                if ((tmp = prod.GetElementsByTagName("qTrib")).Count > 0)
                                {
                                    Item.prod.qTrib = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                }
                                if ((tmp = prod.GetElementsByTagName("vUnTrib")).Count > 0)
                                {
                                    Item.prod.vUnTrib = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                }
                                // vFrete, vSeg, vDesc and vOutro are optional for each item. Each
                                // one that is absent keeps its initial value.
                                if ((tmp = prod.GetElementsByTagName("vFrete")).Count > 0)
                                {
                                    Item.prod.vFrete = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                }
                                if ((tmp = prod.GetElementsByTagName("vSeg")).Count > 0)
                                {
                                    Item.prod.vSeg = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                }
                                if ((tmp = prod.GetElementsByTagName("vDesc")).Count > 0)
                                {
                                    Item.prod.vDesc = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                }
                                if ((tmp = prod.GetElementsByTagName("vOutro")).Count > 0)
                                {
                                    Item.prod.vOutro = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                }
                                if ((tmp = prod.GetElementsByTagName("indTot")).Count > 0)
                                {
                                    // indTot is parsed as an int with no range check.
                                    Item.prod.indTot = int.Parse(tmp[0].InnerText);
                                }
                            }
                        }
                        // All tax groups are read from inside imposto. Every lookup below matches
                        // exact names, so PIS does not match PISST and COFINS does not match
                        // COFINSST; each of those is handled in its own block.
                        if ((tmp = det.GetElementsByTagName("imposto")).Count > 0)
                        {
                            nodes = tmp;
                            // Reassigning nodes here leaves the det loop unaffected, because that
                            // loop still enumerates its original det list.
                            foreach (XmlNode n3 in nodes)
                            {
                                XmlElement imposto = (XmlElement)n3;
                                #region Impostos ICMS
                                // Only an element named exactly ICMS is taken. The ICMS00 to
                                // ICMS90 and ICMSSN groups are then searched beneath it.
                                if ((tmp = imposto.GetElementsByTagName("ICMS")).Count > 0)
                                {
                                    nodes = tmp;
                                    // Every ICMS element under imposto is visited, and the checks
                                    // inside use that element as their root.
                                    foreach (XmlNode n4 in nodes)
                                    {
                                        XmlElement ICMS = (XmlElement)n4;
                                        // The Simples Nacional groups are read only when the
                                        // infNFe versao parses to 2.0 or more and the issuer CRT
                                        // read earlier is 1. The ICMS00 to ICMS90 checks below run
                                        // either way, so both kinds of group can be filled for the
                                        // same item.
                                        if (Double.Parse(nfe.infNFe_versao) >= 2.0 && nfe.emit.CRT == 1)
                                        {
                                            #region ICMS Tributação Simples Nacional

                                            // The ICMSSN groups are tested one after another, not
                                            // as alternatives. Each group present is read in the
                                            // order 101, 102, 201, 202, 500, 900.
                                            if ((tmp = ICMS.GetElementsByTagName("ICMSSN101")).Count > 0)
                                            {
                                                // Each ICMSSN group starts a fresh clICMSSN. If more
                                                // than one such group were present, the last one
                                                // checked would replace the values of the others.
                                                Item.imposto.ICMS.ICMSSN = new DadosNFe.clDet.clImposto.clICMS.clICMSSN();
                                                nodes = tmp;
                                                foreach (XmlNode n5 in nodes)
                                                {
                                                    XmlElement ICMSSN101 = (XmlElement)n5;
                                                    // The element name is matched exactly, first with a
                                                    // capital "O", then as the lower-case "orig" that
                                                    // the normal ICMS groups below look up.
                                                    if ((tmp = ICMSSN101.GetElementsByTagName("Orig")).Count > 0 || (tmp = ICMSSN101.GetElementsByTagName("orig")).Count > 0)
                                                    {
                                                        Item.imposto.ICMS.ICMSSN.Orig = int.Parse(tmp[0].InnerText);
                                                    }
                                                    if ((tmp = ICMSSN101.GetElementsByTagName("CSOSN")).Count > 0)
                                                    {
                                                        // CSOSN is parsed to an int; for example, 101 is
                                                        // stored as 101.
                                                        Item.imposto.ICMS.ICMSSN.CSOSN = int.Parse(tmp[0].InnerText);
                                                    }
                                                    if ((tmp = ICMSSN101.GetElementsByTagName("pCredSN")).Count > 0)
                                                    {
                                                        // pCredSN and vCredICMSSN use the same dot-to-comma
                                                        // substitution as the product values before parsing.
                                                        Item.imposto.ICMS.ICMSSN.pCredSN = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                    }
                                                    if ((tmp = ICMSSN101.GetElementsByTagName("vCredICMSSN")).Count > 0)
                                                    {
                                                        Item.imposto.ICMS.ICMSSN.vCredICMSSN = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                    }
                                                }
                                            }
                                            // ICMSSN102 carries only origin and CSOSN, so every
                                            // other field of the new clICMSSN keeps its initial
                                            // value.
                                            if ((tmp = ICMS.GetElementsByTagName("ICMSSN102")).Count > 0)
                                            {
                                                Item.imposto.ICMS.ICMSSN = new DadosNFe.clDet.clImposto.clICMS.clICMSSN();
                                                nodes = tmp;
                                                foreach (XmlNode n5 in nodes)
                                                {
                                                    XmlElement ICMSSN102 = (XmlElement)n5;
                                                    if ((tmp = ICMSSN102.GetElementsByTagName("Orig")).Count > 0 || (tmp = ICMSSN102.GetElementsByTagName("orig")).Count > 0)
                                                    {
                                                        Item.imposto.ICMS.ICMSSN.Orig = int.Parse(tmp[0].InnerText);
                                                    }
                                                    if ((tmp = ICMSSN102.GetElementsByTagName("CSOSN")).Count > 0)
                                                    {
                                                        Item.imposto.ICMS.ICMSSN.CSOSN = int.Parse(tmp[0].InnerText);
                                                    }
                                                }
                                            }
                                            // ICMSSN201 reads the substitution fields modBCST,
                                            // pMVAST, pRedBCST, vBCST, pICMSST and vICMSST in
                                            // addition to the credit fields that ICMSSN101 reads.
                                            if ((tmp = ICMS.GetElementsByTagName("ICMSSN201")).Count > 0)
                                            {
                                                Item.imposto.ICMS.ICMSSN = new DadosNFe.clDet.clImposto.clICMS.clICMSSN();
                                                nodes = tmp;
                                                foreach (XmlNode n5 in nodes)
                                                {
                                                    XmlElement ICMSSN201 = (XmlElement)n5;
                                                    if ((tmp = ICMSSN201.GetElementsByTagName("Orig")).Count > 0 || (tmp = ICMSSN201.GetElementsByTagName("orig")).Count > 0)
                                                    {
                                                        Item.imposto.ICMS.ICMSSN.Orig = int.Parse(tmp[0].InnerText);
                                                    }
                                                    if ((tmp = ICMSSN201.GetElementsByTagName("CSOSN")).Count > 0)
                                                    {
                                                        Item.imposto.ICMS.ICMSSN.CSOSN = int.Parse(tmp[0].InnerText);
                                                    }
                                                    if ((tmp = ICMSSN201.GetElementsByTagName("modBCST")).Count > 0)
                                                    {
                                                        // modBCST is parsed as an int, while the percentages
                                                        // and amounts after it use the comma substitution.
                                                        Item.imposto.ICMS.ICMSSN.modBCST = int.Parse(tmp[0].InnerText);
                                                    }
                                                    if ((tmp = ICMSSN201.GetElementsByTagName("pMVAST")).Count > 0)
                                                    {
                                                        Item.imposto.ICMS.ICMSSN.pMVAST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                    }
                                                    if ((tmp = ICMSSN201.GetElementsByTagName("pRedBCST")).Count > 0)
                                                    {
                                                        Item.imposto.ICMS.ICMSSN.pRedBCST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                    }
                                                    if ((tmp = ICMSSN201.GetElementsByTagName("vBCST")).Count > 0)
                                                    {
                                                        Item.imposto.ICMS.ICMSSN.vBCST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                    }
                                                    if ((tmp = ICMSSN201.GetElementsByTagName("pICMSST")).Count > 0)
                                                    {
                                                        Item.imposto.ICMS.ICMSSN.pICMSST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                    }
                                                    if ((tmp = ICMSSN201.GetElementsByTagName("vICMSST")).Count > 0)
                                                    {
                                                        Item.imposto.ICMS.ICMSSN.vICMSST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                    }
                                                    if ((tmp = ICMSSN201.GetElementsByTagName("pCredSN")).Count > 0)
                                                    {
                                                        Item.imposto.ICMS.ICMSSN.pCredSN = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                    }
                                                    if ((tmp = ICMSSN201.GetElementsByTagName("vCredICMSSN")).Count > 0)
                                                    {
                                                        Item.imposto.ICMS.ICMSSN.vCredICMSSN = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                    }
                                                }
                                            }
                                            // ICMSSN202 reads the same substitution fields as
                                            // ICMSSN201 but no credit fields.
                                            if ((tmp = ICMS.GetElementsByTagName("ICMSSN202")).Count > 0)
                                            {
                                                Item.imposto.ICMS.ICMSSN = new DadosNFe.clDet.clImposto.clICMS.clICMSSN();
                                                nodes = tmp;
                                                foreach (XmlNode n5 in nodes)
                                                {
                                                    XmlElement ICMSSN202 = (XmlElement)n5;
                                                    if ((tmp = ICMSSN202.GetElementsByTagName("Orig")).Count > 0 || (tmp = ICMSSN202.GetElementsByTagName("orig")).Count > 0)
                                                    {
                                                        Item.imposto.ICMS.ICMSSN.Orig = int.Parse(tmp[0].InnerText);
                                                    }
                                                    if ((tmp = ICMSSN202.GetElementsByTagName("CSOSN")).Count > 0)
                                                    {
                                                        Item.imposto.ICMS.ICMSSN.CSOSN = int.Parse(tmp[0].InnerText);
                                                    }
                                                    if ((tmp = ICMSSN202.GetElementsByTagName("modBCST")).Count > 0)
                                                    {
                                                        Item.imposto.ICMS.ICMSSN.modBCST = int.Parse(tmp[0].InnerText);
                                                    }
                                                    if ((tmp = ICMSSN202.GetElementsByTagName("pMVAST")).Count > 0)
                                                    {
                                                        Item.imposto.ICMS.ICMSSN.pMVAST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                    }
                                                    if ((tmp = ICMSSN202.GetElementsByTagName("pRedBCST")).Count > 0)
                                                    {
                                                        Item.imposto.ICMS.ICMSSN.pRedBCST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                    }
                                                    if ((tmp = ICMSSN202.GetElementsByTagName("vBCST")).Count > 0)
                                                    {
                                                        Item.imposto.ICMS.ICMSSN.vBCST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                    }
                                                    if ((tmp = ICMSSN202.GetElementsByTagName("pICMSST")).Count > 0)
                                                    {
                                                        Item.imposto.ICMS.ICMSSN.pICMSST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                    }
                                                    if ((tmp = ICMSSN202.GetElementsByTagName("vICMSST")).Count > 0)
                                                    {
                                                        Item.imposto.ICMS.ICMSSN.vICMSST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                    }
                                                }
                                            }
                                            // For ICMSSN500, the values vBCSTRet and vICMSSTRet
                                            // are stored in the plain vBCST and vICMSST fields.
                                            // They therefore end up in the same fields that the
                                            // other groups use for their substitution values.
                                            if ((tmp = ICMS.GetElementsByTagName("ICMSSN500")).Count > 0)
                                            {
                                                Item.imposto.ICMS.ICMSSN = new DadosNFe.clDet.clImposto.clICMS.clICMSSN();
                                                nodes = tmp;
                                                foreach (XmlNode n5 in nodes)
                                                {
                                                    XmlElement ICMSSN500 = (XmlElement)n5;
                                                    if ((tmp = ICMSSN500.GetElementsByTagName("Orig")).Count > 0 || (tmp = ICMSSN500.GetElementsByTagName("orig")).Count > 0)
                                                    {
                                                        Item.imposto.ICMS.ICMSSN.Orig = int.Parse(tmp[0].InnerText);
                                                    }
                                                    if ((tmp = ICMSSN500.GetElementsByTagName("CSOSN")).Count > 0)
                                                    {
                                                        Item.imposto.ICMS.ICMSSN.CSOSN = int.Parse(tmp[0].InnerText);
                                                    }
                                                    if ((tmp = ICMSSN500.GetElementsByTagName("vBCSTRet")).Count > 0)
                                                    {
                                                        Item.imposto.ICMS.ICMSSN.vBCST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                    }
                                                    if ((tmp = ICMSSN500.GetElementsByTagName("vICMSSTRet")).Count > 0)
                                                    {
                                                        Item.imposto.ICMS.ICMSSN.vICMSST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                    }
                                                }
                                            }
                                            // ICMSSN900 has the widest field set: modBC, vBC,
                                            // pRedBC, pICMS and vICMS, plus the substitution
                                            // fields and the credit fields, all stored in the same
                                            // clICMSSN.
                                            if ((tmp = ICMS.GetElementsByTagName("ICMSSN900")).Count > 0)
                                            {
                                                Item.imposto.ICMS.ICMSSN = new DadosNFe.clDet.clImposto.clICMS.clICMSSN();
                                                nodes = tmp;
                                                foreach (XmlNode n5 in nodes)
                                                {
                                                    XmlElement ICMSSN900 = (XmlElement)n5;
                                                    if ((tmp = ICMSSN900.GetElementsByTagName("Orig")).Count > 0 || (tmp = ICMSSN900.GetElementsByTagName("orig")).Count > 0)
                                                    {
                                                        Item.imposto.ICMS.ICMSSN.Orig = int.Parse(tmp[0].InnerText);
                                                    }
                                                    if ((tmp = ICMSSN900.GetElementsByTagName("CSOSN")).Count > 0)
                                                    {
                                                        Item.imposto.ICMS.ICMSSN.CSOSN = int.Parse(tmp[0].InnerText);
                                                    }
                                                    if ((tmp = ICMSSN900.GetElementsByTagName("modBC")).Count > 0)
                                                    {
                                                        Item.imposto.ICMS.ICMSSN.modBC = int.Parse(tmp[0].InnerText);
                                                    }
                                                    if ((tmp = ICMSSN900.GetElementsByTagName("vBC")).Count > 0)
                                                    {
                                                        Item.imposto.ICMS.ICMSSN.vBC = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                    }
                                                    if ((tmp = ICMSSN900.GetElementsByTagName("pRedBC")).Count > 0)
                                                    {
                                                        Item.imposto.ICMS.ICMSSN.pRedBC = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                    }
                                                    if ((tmp = ICMSSN900.GetElementsByTagName("pICMS")).Count > 0)
                                                    {
                                                        Item.imposto.ICMS.ICMSSN.pICMS = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                    }
                                                    if ((tmp = ICMSSN900.GetElementsByTagName("vICMS")).Count > 0)
                                                    {
                                                        Item.imposto.ICMS.ICMSSN.vICMS = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                    }
                                                    if ((tmp = ICMSSN900.GetElementsByTagName("modBCST")).Count > 0)
                                                    {
                                                        Item.imposto.ICMS.ICMSSN.modBCST = int.Parse(tmp[0].InnerText);
                                                    }
                                                    if ((tmp = ICMSSN900.GetElementsByTagName("pMVAST")).Count > 0)
                                                    {
                                                        Item.imposto.ICMS.ICMSSN.pMVAST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                    }
                                                    if ((tmp = ICMSSN900.GetElementsByTagName("pRedBCST")).Count > 0)
                                                    {
                                                        Item.imposto.ICMS.ICMSSN.pRedBCST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                    }
                                                    if ((tmp = ICMSSN900.GetElementsByTagName("vBCST")).Count > 0)
                                                    {
                                                        Item.imposto.ICMS.ICMSSN.vBCST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                    }
                                                    if ((tmp = ICMSSN900.GetElementsByTagName("pICMSST")).Count > 0)
                                                    {
                                                        Item.imposto.ICMS.ICMSSN.pICMSST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                    }
                                                    if ((tmp = ICMSSN900.GetElementsByTagName("vICMSST")).Count > 0)
                                                    {
                                                        Item.imposto.ICMS.ICMSSN.vICMSST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                    }
                                                    if ((tmp = ICMSSN900.GetElementsByTagName("pCredSN")).Count > 0)
                                                    {
                                                        Item.imposto.ICMS.ICMSSN.pCredSN = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                    }
                                                    if ((tmp = ICMSSN900.GetElementsByTagName("vCredICMSSN")).Count > 0)
                                                    {
                                                        Item.imposto.ICMS.ICMSSN.vCredICMSSN = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                    }
                                                }
                                            }
                                            #endregion
                                        }
                                        // The regular groups write into Item.imposto.ICMS itself,
                                        // which is not created here, so a new clDet must already
                                        // hold that object. If several groups were present, each
                                        // would overwrite shared fields such as orig and CST.
                                        if ((tmp = ICMS.GetElementsByTagName("ICMS00")).Count > 0)
                                        {
                                            nodes = tmp;
                                            // Every ICMS00 beneath this ICMS element is read, and
                                            // later ones overwrite earlier ones.
                                            foreach (XmlNode n5 in nodes)
                                            {
                                                XmlElement ICMS00 = (XmlElement)n5;

                                                // These regular groups look up only the lower-case
                                                // orig, unlike the Simples Nacional groups above,
                                                // which also try Orig.
                                                if ((tmp = ICMS00.GetElementsByTagName("orig")).Count > 0)
                                                {
                                                    // orig and CST are parsed to int, so a CST of 00 is
                                                    // stored as 0 and a CST of 10 as 10; the leading
                                                    // zero is not kept.
                                                    Item.imposto.ICMS.orig = int.Parse(tmp[0].InnerText);
                                                }
                                                if ((tmp = ICMS00.GetElementsByTagName("CST")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.CST = int.Parse(tmp[0].InnerText);
                                                }
                                                if ((tmp = ICMS00.GetElementsByTagName("modBC")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.modBC = int.Parse(tmp[0].InnerText);
                                                }
                                                if ((tmp = ICMS00.GetElementsByTagName("vBC")).Count > 0)
                                                {
                                                    // vBC, pICMS and vICMS go through the dot-to-comma
                                                    // substitution before Double.Parse.
                                                    Item.imposto.ICMS.vBC = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = ICMS00.GetElementsByTagName("pICMS")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.pICMS = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = ICMS00.GetElementsByTagName("vICMS")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.vICMS = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                            }
                                        }
                                        // ICMS10 reads the ICMS00 fields plus the substitution
                                        // fields modBCST through vICMSST.
                                        if ((tmp = ICMS.GetElementsByTagName("ICMS10")).Count > 0)
                                        {
                                            nodes = tmp;
                                            foreach (XmlNode n5 in nodes)
                                            {
                                                XmlElement ICMS10 = (XmlElement)n5;

                                                if ((tmp = ICMS10.GetElementsByTagName("orig")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.orig = int.Parse(tmp[0].InnerText);
                                                }
                                                if ((tmp = ICMS10.GetElementsByTagName("CST")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.CST = int.Parse(tmp[0].InnerText);
                                                }
                                                if ((tmp = ICMS10.GetElementsByTagName("modBC")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.modBC = int.Parse(tmp[0].InnerText);
                                                }
                                                if ((tmp = ICMS10.GetElementsByTagName("vBC")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.vBC = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = ICMS10.GetElementsByTagName("pICMS")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.pICMS = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = ICMS10.GetElementsByTagName("vICMS")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.vICMS = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = ICMS10.GetElementsByTagName("modBCST")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.modBCST = int.Parse(tmp[0].InnerText);
                                                }
                                                if ((tmp = ICMS10.GetElementsByTagName("pMVAST")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.pMVAST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = ICMS10.GetElementsByTagName("pRedBCST")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.pRedBCST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = ICMS10.GetElementsByTagName("vBCST")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.vBCST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = ICMS10.GetElementsByTagName("pICMSST")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.pICMSST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = ICMS10.GetElementsByTagName("vICMSST")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.vICMSST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                            }
                                        }
                                        // ICMS20 reads pRedBC in addition to the ICMS00 fields.
                                        if ((tmp = ICMS.GetElementsByTagName("ICMS20")).Count > 0)
                                        {
                                            nodes = tmp;
                                            foreach (XmlNode n5 in nodes)
                                            {
                                                XmlElement ICMS20 = (XmlElement)n5;

                                                if ((tmp = ICMS20.GetElementsByTagName("orig")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.orig = int.Parse(tmp[0].InnerText);
                                                }
                                                if ((tmp = ICMS20.GetElementsByTagName("CST")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.CST = int.Parse(tmp[0].InnerText);
                                                }
                                                if ((tmp = ICMS20.GetElementsByTagName("modBC")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.modBC = int.Parse(tmp[0].InnerText);
                                                }
                                                if ((tmp = ICMS20.GetElementsByTagName("pRedBC")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.pRedBC = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = ICMS20.GetElementsByTagName("vBC")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.vBC = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = ICMS20.GetElementsByTagName("pICMS")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.pICMS = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = ICMS20.GetElementsByTagName("vICMS")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.vICMS = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = ICMS20.GetElementsByTagName("modBC")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.modBC = int.Parse(tmp[0].InnerText);
                                                }
                                            }
                                        }
                                        // ICMS30 has only origin, CST and the substitution fields,
                                        // so vBC, pICMS and vICMS keep their earlier or initial
                                        // values.
                                        if ((tmp = ICMS.GetElementsByTagName("ICMS30")).Count > 0)
                                        {
                                            nodes = tmp;
                                            foreach (XmlNode n5 in nodes)
                                            {
                                                XmlElement ICMS30 = (XmlElement)n5;

                                                if ((tmp = ICMS30.GetElementsByTagName("orig")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.orig = int.Parse(tmp[0].InnerText);
                                                }
                                                if ((tmp = ICMS30.GetElementsByTagName("CST")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.CST = int.Parse(tmp[0].InnerText);
                                                }
                                                if ((tmp = ICMS30.GetElementsByTagName("modBCST")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.modBCST = int.Parse(tmp[0].InnerText);
                                                }
                                                if ((tmp = ICMS30.GetElementsByTagName("pMVAST")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.pMVAST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = ICMS30.GetElementsByTagName("pRedBCST")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.pRedBCST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = ICMS30.GetElementsByTagName("vBCST")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.vBCST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = ICMS30.GetElementsByTagName("pICMSST")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.pICMSST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = ICMS30.GetElementsByTagName("vICMSST")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.vICMSST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                            }
                                        }
                                        // ICMS40 supplies only origin and CST.
                                        if ((tmp = ICMS.GetElementsByTagName("ICMS40")).Count > 0)
                                        {
                                            nodes = tmp;
                                            foreach (XmlNode n5 in nodes)
                                            {
                                                XmlElement ICMS40 = (XmlElement)n5;

                                                if ((tmp = ICMS40.GetElementsByTagName("orig")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.orig = int.Parse(tmp[0].InnerText);
                                                }
                                                if ((tmp = ICMS40.GetElementsByTagName("CST")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.CST = int.Parse(tmp[0].InnerText);
                                                }
                                            }
                                        }
                                        // ICMS51 reads the same fields as ICMS20: origin, CST,
                                        // modBC, pRedBC, vBC, pICMS and vICMS.
                                        if ((tmp = ICMS.GetElementsByTagName("ICMS51")).Count > 0)
                                        {
                                            nodes = tmp;
                                            foreach (XmlNode n5 in nodes)
                                            {
                                                XmlElement ICMS51 = (XmlElement)n5;

                                                if ((tmp = ICMS51.GetElementsByTagName("orig")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.orig = int.Parse(tmp[0].InnerText);
                                                }
                                                if ((tmp = ICMS51.GetElementsByTagName("CST")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.CST = int.Parse(tmp[0].InnerText);
                                                }
                                                if ((tmp = ICMS51.GetElementsByTagName("modBC")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.modBC = int.Parse(tmp[0].InnerText);
                                                }
                                                if ((tmp = ICMS51.GetElementsByTagName("pRedBC")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.pRedBC = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = ICMS51.GetElementsByTagName("vBC")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.vBC = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = ICMS51.GetElementsByTagName("pICMS")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.pICMS = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = ICMS51.GetElementsByTagName("vICMS")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.vICMS = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                            }
                                        }
                                        // In ICMS60, vBCSTRet and vICMSSTRet are read first into
                                        // vBCST and vICMSST, and then vBCST and vICMSST are looked
                                        // up under their own names. When both forms exist, the
                                        // plain names are read last and their values are kept.
                                        if ((tmp = ICMS.GetElementsByTagName("ICMS60")).Count > 0)
                                        {
                                            nodes = tmp;
                                            foreach (XmlNode n5 in nodes)
                                            {
                                                XmlElement ICMS60 = (XmlElement)n5;

                                                if ((tmp = ICMS60.GetElementsByTagName("orig")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.orig = int.Parse(tmp[0].InnerText);
                                                }
                                                if ((tmp = ICMS60.GetElementsByTagName("CST")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.CST = int.Parse(tmp[0].InnerText);
                                                }
                                                if ((tmp = ICMS60.GetElementsByTagName("vBCSTRet")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.vBCST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = ICMS60.GetElementsByTagName("vICMSSTRet")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.vICMSST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = ICMS60.GetElementsByTagName("vBCST")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.vBCST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = ICMS60.GetElementsByTagName("vICMSST")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.vICMSST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                            }
                                        }
                                        // ICMS70 reads the ICMS20 fields together with the
                                        // substitution fields.
                                        if ((tmp = ICMS.GetElementsByTagName("ICMS70")).Count > 0)
                                        {
                                            nodes = tmp;
                                            foreach (XmlNode n5 in nodes)
                                            {
                                                XmlElement ICMS70 = (XmlElement)n5;

                                                if ((tmp = ICMS70.GetElementsByTagName("orig")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.orig = int.Parse(tmp[0].InnerText);
                                                }
                                                if ((tmp = ICMS70.GetElementsByTagName("CST")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.CST = int.Parse(tmp[0].InnerText);
                                                }
                                                if ((tmp = ICMS70.GetElementsByTagName("modBC")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.modBC = int.Parse(tmp[0].InnerText);
                                                }
                                                if ((tmp = ICMS70.GetElementsByTagName("pRedBC")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.pRedBC = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = ICMS70.GetElementsByTagName("vBC")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.vBC = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = ICMS70.GetElementsByTagName("pICMS")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.pICMS = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = ICMS70.GetElementsByTagName("vICMS")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.vICMS = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = ICMS70.GetElementsByTagName("modBCST")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.modBCST = int.Parse(tmp[0].InnerText);
                                                }
                                                if ((tmp = ICMS70.GetElementsByTagName("pMVAST")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.pMVAST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = ICMS70.GetElementsByTagName("pRedBCST")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.pRedBCST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = ICMS70.GetElementsByTagName("vBCST")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.vBCST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = ICMS70.GetElementsByTagName("pICMSST")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.pICMSST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = ICMS70.GetElementsByTagName("vICMSST")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.vICMSST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                            }
                                        }
                                        // ICMS90 reads the same set of fields as ICMS70.
                                        if ((tmp = ICMS.GetElementsByTagName("ICMS90")).Count > 0)
                                        {
                                            nodes = tmp;
                                            foreach (XmlNode n5 in nodes)
                                            {
                                                XmlElement ICMS90 = (XmlElement)n5;

                                                if ((tmp = ICMS90.GetElementsByTagName("orig")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.orig = int.Parse(tmp[0].InnerText);
                                                }
                                                if ((tmp = ICMS90.GetElementsByTagName("CST")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.CST = int.Parse(tmp[0].InnerText);
                                                }
                                                if ((tmp = ICMS90.GetElementsByTagName("modBC")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.modBC = int.Parse(tmp[0].InnerText);
                                                }
                                                if ((tmp = ICMS90.GetElementsByTagName("pRedBC")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.pRedBC = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = ICMS90.GetElementsByTagName("vBC")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.vBC = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = ICMS90.GetElementsByTagName("pICMS")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.pICMS = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = ICMS90.GetElementsByTagName("vICMS")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.vICMS = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = ICMS90.GetElementsByTagName("modBCST")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.modBCST = int.Parse(tmp[0].InnerText);
                                                }
                                                if ((tmp = ICMS90.GetElementsByTagName("pMVAST")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.pMVAST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = ICMS90.GetElementsByTagName("pRedBCST")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.pRedBCST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = ICMS90.GetElementsByTagName("vBCST")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.vBCST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = ICMS90.GetElementsByTagName("pICMSST")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.pICMSST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = ICMS90.GetElementsByTagName("vICMSST")).Count > 0)
                                                {
                                                    Item.imposto.ICMS.vICMSST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                            }
                                        }
                                    }
                                }
                                #endregion
                                #region Impostos IPI
                                // IPI is created only when the element exists. For an item without
                                // IPI, Item.imposto.IPI keeps whatever a new clDet holds.
                                if ((tmp = imposto.GetElementsByTagName("IPI")).Count > 0)
                                {
                                    // The IPI object is created before the loop, so with several
                                    // IPI elements one object collects them, and the last element
                                    // supplies each field.
                                    Item.imposto.IPI = new DadosNFe.clDet.clImposto.clIPI();
                                    nodes = tmp;
                                    foreach (XmlNode n4 in nodes)
                                    {
                                        XmlElement IPI = (XmlElement)n4;

                                        // clEnq, CNPJProd, cSelo and cEnq stay strings. qSelo is
                                        // the only IPI header value parsed to an int.
                                        if ((tmp = IPI.GetElementsByTagName("clEnq")).Count > 0)
                                        {
                                            Item.imposto.IPI.clEnq = tmp[0].InnerText; 
                                        }
                                        if ((tmp = IPI.GetElementsByTagName("CNPJProd")).Count > 0)
                                        {
                                            Item.imposto.IPI.CNPJProd = tmp[0].InnerText; 
                                        }
                                        if ((tmp = IPI.GetElementsByTagName("cSelo")).Count > 0)
                                        {
                                            Item.imposto.IPI.cSelo = tmp[0].InnerText; 
                                        }
                                        if ((tmp = IPI.GetElementsByTagName("qSelo")).Count > 0)
                                        {
                                            Item.imposto.IPI.qSelo = int.Parse(tmp[0].InnerText);
                                        }
                                        if ((tmp = IPI.GetElementsByTagName("cEnq")).Count > 0)
                                        {
                                            Item.imposto.IPI.cEnq = tmp[0].InnerText; 
                                        }
                                        // IPITrib and IPINT are separate sub-objects. A new one is
                                        // created for each matching element inside the loop, so
                                        // the last element found keeps its values.
                                        if ((tmp = IPI.GetElementsByTagName("IPITrib")).Count > 0)
                                        {
                                            nodes = tmp;
                                            foreach (XmlNode n5 in nodes)
                                            {
                                                Item.imposto.IPI.IPITrib = new DadosNFe.clDet.clImposto.clIPI.clIPITrib();
                                                XmlElement IPITrib = (XmlElement)n5;

                                                // The IPITrib CST is stored as text, unlike the int
                                                // CST of the ICMS, PIS and COFINS groups.
                                                if ((tmp = IPITrib.GetElementsByTagName("CST")).Count > 0)
                                                {
                                                    Item.imposto.IPI.IPITrib.CST = tmp[0].InnerText; 
                                                }
                                                if ((tmp = IPITrib.GetElementsByTagName("vBC")).Count > 0)
                                                {
                                                    // The IPI amounts use the same dot-to-comma
                                                    // substitution before Double.Parse as every decimal
                                                    // in this method.
                                                    Item.imposto.IPI.IPITrib.vBC = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = IPITrib.GetElementsByTagName("pIPI")).Count > 0)
                                                {
                                                    Item.imposto.IPI.IPITrib.pIPI = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = IPITrib.GetElementsByTagName("qUnid")).Count > 0)
                                                {
                                                    Item.imposto.IPI.IPITrib.qUnid = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = IPITrib.GetElementsByTagName("qUnid")).Count > 0)
                                                {
                                                    Item.imposto.IPI.IPITrib.qUnid = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = IPITrib.GetElementsByTagName("vUnid")).Count > 0)
                                                {
                                                    Item.imposto.IPI.IPITrib.vUnid = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = IPITrib.GetElementsByTagName("vIPI")).Count > 0)
                                                {
                                                    Item.imposto.IPI.IPITrib.vIPI = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                            }
                                        }
                                        if ((tmp = IPI.GetElementsByTagName("IPINT")).Count > 0)
                                        {
                                            nodes = tmp;
                                            foreach (XmlNode n5 in nodes)
                                            {
                                                // IPINT holds only a CST, which is also kept as
                                                // text.
                                                Item.imposto.IPI.IPINT = new DadosNFe.clDet.clImposto.clIPI.clIPINT();
                                                XmlElement IPINT = (XmlElement)n5;
                                                if ((tmp = IPINT.GetElementsByTagName("CST")).Count > 0)
                                                {
                                                    Item.imposto.IPI.IPINT.CST = tmp[0].InnerText; 
                                                }
                                            }
                                        }
                                    }
                                }
                                #endregion
                                #region Impostos II
                                if ((tmp = imposto.GetElementsByTagName("II")).Count > 0)
                                {
                                    // II is created for an item only when the element is present.
                                    // Its vBC, vDespAdu, vII and vIOF are all parsed with the
                                    // comma substitution.
                                    Item.imposto.II = new DadosNFe.clDet.clImposto.clII();
                                    nodes = tmp;
                                    foreach (XmlNode n4 in nodes)
                                    {
                                        XmlElement II = (XmlElement)n4;

                                        if ((tmp = II.GetElementsByTagName("vBC")).Count > 0)
                                        {
                                            Item.imposto.II.vBC = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                        }
                                        if ((tmp = II.GetElementsByTagName("vDespAdu")).Count > 0)
                                        {
                                            Item.imposto.II.vDespAdu = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                        }
                                        if ((tmp = II.GetElementsByTagName("vII")).Count > 0)
                                        {
                                            Item.imposto.II.vII = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                        }
                                        if ((tmp = II.GetElementsByTagName("vIOF")).Count > 0)
                                        {
                                            Item.imposto.II.vIOF = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                        }
                                        if ((tmp = II.GetElementsByTagName("vDespAdu")).Count > 0)
                                        {
                                            Item.imposto.II.vDespAdu = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                        }
                                    }
                                }
                                #endregion
                                #region Impostos PIS
                                // Item.imposto.PIS itself is not created here, only whichever
                                // sub-group is present (PISAliq, PISQtde, PISNT or PISOutr). A new
                                // clDet must therefore already hold the PIS object.
                                if ((tmp = imposto.GetElementsByTagName("PIS")).Count > 0)
                                {
                                    nodes = tmp;
                                    foreach (XmlNode n4 in nodes)
                                    {
                                        XmlElement PIS = (XmlElement)n4;

                                        // Each PIS sub-group gets a fresh object for each matching
                                        // element, and the other sub-group fields of the PIS
                                        // object are left as they were.
                                        if ((tmp = PIS.GetElementsByTagName("PISAliq")).Count > 0)
                                        {
                                            nodes = tmp;
                                            foreach (XmlNode n5 in nodes)
                                            {
                                                Item.imposto.PIS.PISAliq = new DadosNFe.clDet.clImposto.clPIS.clPISAliq();
                                                XmlElement PISAliq = (XmlElement)n5;
                                                if ((tmp = PISAliq.GetElementsByTagName("CST")).Count > 0)
                                                {
                                                    // CST is parsed to an int; for example, 01 is stored
                                                    // as 1.
                                                    Item.imposto.PIS.PISAliq.CST = int.Parse(tmp[0].InnerText);
                                                }
                                                if ((tmp = PISAliq.GetElementsByTagName("vBC")).Count > 0)
                                                {
                                                    Item.imposto.PIS.PISAliq.vBC = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = PISAliq.GetElementsByTagName("pPIS")).Count > 0)
                                                {
                                                    Item.imposto.PIS.PISAliq.pPIS = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = PISAliq.GetElementsByTagName("vPIS")).Count > 0)
                                                {
                                                    Item.imposto.PIS.PISAliq.vPIS = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                            }
                                        }
                                        // PISQtde reads qBCProd and vAliqProd in place of the vBC
                                        // and pPIS that PISAliq reads.
                                        if ((tmp = PIS.GetElementsByTagName("PISQtde")).Count > 0)
                                        {
                                            nodes = tmp;
                                            foreach (XmlNode n5 in nodes)
                                            {
                                                Item.imposto.PIS.PISQtde = new DadosNFe.clDet.clImposto.clPIS.clPISQtde();
                                                XmlElement PISQtde = (XmlElement)n5;
                                                if ((tmp = PISQtde.GetElementsByTagName("CST")).Count > 0)
                                                {
                                                    Item.imposto.PIS.PISQtde.CST = int.Parse(tmp[0].InnerText);
                                                }
                                                if ((tmp = PISQtde.GetElementsByTagName("qBCProd")).Count > 0)
                                                {
                                                    Item.imposto.PIS.PISQtde.qBCProd = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = PISQtde.GetElementsByTagName("vAliqProd")).Count > 0)
                                                {
                                                    Item.imposto.PIS.PISQtde.vAliqProd = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = PISQtde.GetElementsByTagName("vPIS")).Count > 0)
                                                {
                                                    Item.imposto.PIS.PISQtde.vPIS = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                            }
                                        }
                                        if ((tmp = PIS.GetElementsByTagName("PISNT")).Count > 0)
                                        {
                                            nodes = tmp;
                                            foreach (XmlNode n5 in nodes)
                                            {
                                                // PISNT carries only a CST.
                                                Item.imposto.PIS.PISNT = new DadosNFe.clDet.clImposto.clPIS.clPISNT();
                                                XmlElement PISNT = (XmlElement)n5;
                                                if ((tmp = PISNT.GetElementsByTagName("CST")).Count > 0)
                                                {
                                                    Item.imposto.PIS.PISNT.CST = int.Parse(tmp[0].InnerText);
                                                }
                                            }
                                        }
                                        // PISOutr reads both the vBC and pPIS pair and the qBCProd
                                        // and vAliqProd pair. Any of them that are absent keep
                                        // their initial values.
                                        if ((tmp = PIS.GetElementsByTagName("PISOutr")).Count > 0)
                                        {
                                            nodes = tmp;
                                            foreach (XmlNode n5 in nodes)
                                            {
                                                Item.imposto.PIS.PISOutr = new DadosNFe.clDet.clImposto.clPIS.clPISOutr();
                                                XmlElement PISOutr = (XmlElement)n5;
                                                if ((tmp = PISOutr.GetElementsByTagName("CST")).Count > 0)
                                                {
                                                    Item.imposto.PIS.PISOutr.CST = int.Parse(tmp[0].InnerText);
                                                }
                                                if ((tmp = PISOutr.GetElementsByTagName("vBC")).Count > 0)
                                                {
                                                    Item.imposto.PIS.PISOutr.vBC = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = PISOutr.GetElementsByTagName("pPIS")).Count > 0)
                                                {
                                                    Item.imposto.PIS.PISOutr.pPIS = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = PISOutr.GetElementsByTagName("qBCProd")).Count > 0)
                                                {
                                                    Item.imposto.PIS.PISOutr.qBCProd = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = PISOutr.GetElementsByTagName("vAliqProd")).Count > 0)
                                                {
                                                    Item.imposto.PIS.PISOutr.vAliqProd = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = PISOutr.GetElementsByTagName("vPIS")).Count > 0)
                                                {
                                                    Item.imposto.PIS.PISOutr.vPIS = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                            }
                                        }
                                    }
                                }
                                // PISST sits beside PIS under imposto. Unlike the PIS container,
                                // it is created fresh here when present.
                                if ((tmp = imposto.GetElementsByTagName("PISST")).Count > 0)
                                {
                                    Item.imposto.PISST = new DadosNFe.clDet.clImposto.clPISST();
                                    nodes = tmp;
                                    foreach (XmlNode n4 in nodes)
                                    {
                                        XmlElement PISST = (XmlElement)n4;

                                        if ((tmp = PISST.GetElementsByTagName("vBC")).Count > 0)
                                        {
                                            Item.imposto.PISST.vBC = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                        }
                                        if ((tmp = PISST.GetElementsByTagName("pPIS")).Count > 0)
                                        {
                                            Item.imposto.PISST.pPIS = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                        }
                                        if ((tmp = PISST.GetElementsByTagName("qBCProd")).Count > 0)
                                        {
                                            Item.imposto.PISST.qBCProd = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                        }
                                        if ((tmp = PISST.GetElementsByTagName("vAliqProd")).Count > 0)
                                        {
                                            Item.imposto.PISST.vAliqProd = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                        }
                                        if ((tmp = PISST.GetElementsByTagName("vPIS")).Count > 0)
                                        {
                                            Item.imposto.PISST.vPIS = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                        }
                                    }
                                }
                                #endregion
                                #region Impostos COFINS
                                // COFINS follows the PIS pattern: the container is not created
                                // here, and each sub-group present gets a new object.
                                if ((tmp = imposto.GetElementsByTagName("COFINS")).Count > 0)
                                {
                                    nodes = tmp;
                                    foreach (XmlNode n4 in nodes)
                                    {
                                        XmlElement COFINS = (XmlElement)n4;
                                        // COFINSAliq reads vBC and pCOFINS, and COFINSQtde below
                                        // reads qBCProd and vAliqProd instead.
                                        if ((tmp = COFINS.GetElementsByTagName("COFINSAliq")).Count > 0)
                                        {
                                            nodes = tmp;
                                            foreach (XmlNode n5 in nodes)
                                            {
                                                Item.imposto.COFINS.COFINSAliq = new DadosNFe.clDet.clImposto.clCOFINS.clCOFINSAliq();
                                                XmlElement COFINSAliq = (XmlElement)n5;
                                                if ((tmp = COFINSAliq.GetElementsByTagName("CST")).Count > 0)
                                                {
                                                    Item.imposto.COFINS.COFINSAliq.CST = int.Parse(tmp[0].InnerText);
                                                }
                                                if ((tmp = COFINSAliq.GetElementsByTagName("vBC")).Count > 0)
                                                {
                                                    Item.imposto.COFINS.COFINSAliq.vBC = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = COFINSAliq.GetElementsByTagName("pCOFINS")).Count > 0)
                                                {
                                                    Item.imposto.COFINS.COFINSAliq.pCOFINS = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = COFINSAliq.GetElementsByTagName("vCOFINS")).Count > 0)
                                                {
                                                    Item.imposto.COFINS.COFINSAliq.vCOFINS = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                            }
                                        }
                                        if ((tmp = COFINS.GetElementsByTagName("COFINSQtde")).Count > 0)
                                        {
                                            nodes = tmp;
                                            foreach (XmlNode n5 in nodes)
                                            {
                                                Item.imposto.COFINS.COFINSQtde = new DadosNFe.clDet.clImposto.clCOFINS.clCOFINSQtde();
                                                XmlElement COFINSQtde = (XmlElement)n5;
                                                if ((tmp = COFINSQtde.GetElementsByTagName("CST")).Count > 0)
                                                {
                                                    Item.imposto.COFINS.COFINSQtde.CST = int.Parse(tmp[0].InnerText);
                                                }
                                                if ((tmp = COFINSQtde.GetElementsByTagName("qBCProd")).Count > 0)
                                                {
                                                    Item.imposto.COFINS.COFINSQtde.qBCProd = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = COFINSQtde.GetElementsByTagName("vAliqProd")).Count > 0)
                                                {
                                                    Item.imposto.COFINS.COFINSQtde.vAliqProd = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = COFINSQtde.GetElementsByTagName("vCOFINS")).Count > 0)
                                                {
                                                    Item.imposto.COFINS.COFINSQtde.vCOFINS = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                            }
                                        }
                                        // Like PISNT, COFINSNT carries only the CST.
                                        if ((tmp = COFINS.GetElementsByTagName("COFINSNT")).Count > 0)
                                        {
                                            nodes = tmp;
                                            foreach (XmlNode n5 in nodes)
                                            {
                                                Item.imposto.COFINS.COFINSNT = new DadosNFe.clDet.clImposto.clCOFINS.clCOFINSNT();
                                                XmlElement COFINSNT = (XmlElement)n5;

                                                if ((tmp = COFINSNT.GetElementsByTagName("CST")).Count > 0)
                                                {
                                                    Item.imposto.COFINS.COFINSNT.CST = int.Parse(tmp[0].InnerText);
                                                }
                                            }
                                        }
                                        // Like PISOutr, COFINSOutr reads both pairs of base fields
                                        // along with vCOFINS.
                                        if ((tmp = COFINS.GetElementsByTagName("COFINSOutr")).Count > 0)
                                        {
                                            nodes = tmp;
                                            foreach (XmlNode n5 in nodes)
                                            {
                                                Item.imposto.COFINS.COFINSOutr = new DadosNFe.clDet.clImposto.clCOFINS.clCOFINSOutr();
                                                XmlElement COFINSOutr = (XmlElement)n5;
                                                if ((tmp = COFINSOutr.GetElementsByTagName("CST")).Count > 0)
                                                {
                                                    Item.imposto.COFINS.COFINSOutr.CST = int.Parse(tmp[0].InnerText);
                                                }
                                                if ((tmp = COFINSOutr.GetElementsByTagName("vBC")).Count > 0)
                                                {
                                                    Item.imposto.COFINS.COFINSOutr.vBC = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = COFINSOutr.GetElementsByTagName("pCOFINS")).Count > 0)
                                                {
                                                    Item.imposto.COFINS.COFINSOutr.pCOFINS = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = COFINSOutr.GetElementsByTagName("qBCProd")).Count > 0)
                                                {
                                                    Item.imposto.COFINS.COFINSOutr.qBCProd = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = COFINSOutr.GetElementsByTagName("vAliqProd")).Count > 0)
                                                {
                                                    Item.imposto.COFINS.COFINSOutr.vAliqProd = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                                if ((tmp = COFINSOutr.GetElementsByTagName("vCOFINS")).Count > 0)
                                                {
                                                    Item.imposto.COFINS.COFINSOutr.vCOFINS = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                                }
                                            }
                                        }
                                    }
                                }
                                // Like PISST, COFINSST is created here when the element is
                                // present.
                                if ((tmp = imposto.GetElementsByTagName("COFINSST")).Count > 0)
                                {
                                    Item.imposto.COFINSST = new DadosNFe.clDet.clImposto.clCOFINSST();
                                    nodes = tmp;
                                    foreach (XmlNode n4 in nodes)
                                    {
                                        XmlElement COFINSST = (XmlElement)n4;

                                        if ((tmp = COFINSST.GetElementsByTagName("vBC")).Count > 0)
                                        {
                                            Item.imposto.COFINSST.vBC = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                        }
                                        if ((tmp = COFINSST.GetElementsByTagName("pCOFINS")).Count > 0)
                                        {
                                            Item.imposto.COFINSST.pCOFINS = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                        }
                                        if ((tmp = COFINSST.GetElementsByTagName("qBCProd")).Count > 0)
                                        {
                                            Item.imposto.COFINSST.qBCProd = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                        }
                                        if ((tmp = COFINSST.GetElementsByTagName("vAliqProd")).Count > 0)
                                        {
                                            Item.imposto.COFINSST.vAliqProd = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                        }
                                        if ((tmp = COFINSST.GetElementsByTagName("vCOFINS")).Count > 0)
                                        {
                                            Item.imposto.COFINSST.vCOFINS = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                        }
                                    }
                                }
                                #endregion
                                #region Imposto ISSQN
                                // ISSQN is created for an item when the element is present. cMunFG
                                // and cListServ are parsed to int, and cSitTrib stays text.
                                if ((tmp = imposto.GetElementsByTagName("ISSQN")).Count > 0)
                                {
                                    Item.imposto.ISSQN = new DadosNFe.clDet.clImposto.clISSQN();
                                    nodes = tmp;
                                    foreach (XmlNode n4 in nodes)
                                    {
                                        XmlElement ISSQN = (XmlElement)n4;
                                        if ((tmp = ISSQN.GetElementsByTagName("vBC")).Count > 0)
                                        {
                                            Item.imposto.ISSQN.vBC = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                        }
                                        if ((tmp = ISSQN.GetElementsByTagName("vAliq")).Count > 0)
                                        {
                                            // vAliq and the other ISSQN amounts use the comma
                                            // substitution.
                                            Item.imposto.ISSQN.vAliq = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                        }
                                        if ((tmp = ISSQN.GetElementsByTagName("vISSQN")).Count > 0)
                                        {
                                            Item.imposto.ISSQN.vISSQN = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                        }
                                        if ((tmp = ISSQN.GetElementsByTagName("cMunFG")).Count > 0)
                                        {
                                            Item.imposto.ISSQN.cMunFG = int.Parse(tmp[0].InnerText);
                                        }
                                        if ((tmp = ISSQN.GetElementsByTagName("cListServ")).Count > 0)
                                        {
                                            Item.imposto.ISSQN.cListServ = int.Parse(tmp[0].InnerText);
                                        }
                                        if ((tmp = ISSQN.GetElementsByTagName("cSitTrib")).Count > 0)
                                        {
                                            Item.imposto.ISSQN.cSitTrib = tmp[0].InnerText;
                                        }
                                    }
                                }
                                #endregion                                
                            }
                        }
                        // The item is added only after its prod and imposto blocks finish. A parse
                        // error anywhere above leaves the item out and aborts the whole read.
                        nfe.det.Add(Item);
                    }
                    #endregion
                    #region Dados do Total da NFE
                    //total
                    nodes = elemento.GetElementsByTagName("total");
                    // Totals are copied as stated in the XML. They are not checked against the
                    // item values read above.
                    foreach (XmlNode n2 in nodes)
                    {
                        XmlElement total = (XmlElement)n2;
                        // This loop is driven directly by the GetElementsByTagName call rather
                        // than through nodes, so it leaves the nodes variable unchanged.
                        foreach (XmlNode n3 in total.GetElementsByTagName("ICMSTot"))
                        {
                            XmlElement ICMSTot = (XmlElement)n3;
                            // This vBC lookup is rooted at ICMSTot, so the vBC values under the
                            // det items are not picked up.
                            if ((tmp = ICMSTot.GetElementsByTagName("vBC")).Count > 0)
                            {
                                nfe.total.ICMSTot.vBC = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                            }
                            if ((tmp = ICMSTot.GetElementsByTagName("vICMS")).Count > 0)
                            {
                                nfe.total.ICMSTot.vICMS = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                            }
                            if ((tmp = ICMSTot.GetElementsByTagName("vBCST")).Count > 0)
                            {
                                nfe.total.ICMSTot.vBCST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                            }
                            if ((tmp = ICMSTot.GetElementsByTagName("vST")).Count > 0)
                            {
                                nfe.total.ICMSTot.vST = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                            }
                            if ((tmp = ICMSTot.GetElementsByTagName("vProd")).Count > 0)
                            {
                                nfe.total.ICMSTot.vProd = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                            }
                            if ((tmp = ICMSTot.GetElementsByTagName("vFrete")).Count > 0)
                            {
                                nfe.total.ICMSTot.vFrete = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                            }
                            if ((tmp = ICMSTot.GetElementsByTagName("vSeg")).Count > 0)
                            {
                                nfe.total.ICMSTot.vSeg = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                            }
                            if ((tmp = ICMSTot.GetElementsByTagName("vDesc")).Count > 0)
                            {
                                nfe.total.ICMSTot.vDesc = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                            }
                            if ((tmp = ICMSTot.GetElementsByTagName("vII")).Count > 0)
                            {
                                nfe.total.ICMSTot.vII = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                            }
                            if ((tmp = ICMSTot.GetElementsByTagName("vIPI")).Count > 0)
                            {
                                nfe.total.ICMSTot.vIPI = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                            }
                            if ((tmp = ICMSTot.GetElementsByTagName("vPIS")).Count > 0)
                            {
                                nfe.total.ICMSTot.vPIS = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                            }
                            if ((tmp = ICMSTot.GetElementsByTagName("vCOFINS")).Count > 0)
                            {
                                nfe.total.ICMSTot.vCOFINS = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                            }
                            if ((tmp = ICMSTot.GetElementsByTagName("vOutro")).Count > 0)
                            {
                                nfe.total.ICMSTot.vOutro = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                            }
                            if ((tmp = ICMSTot.GetElementsByTagName("vNF")).Count > 0)
                            {
                                // vNF is stored as given, with the same comma substitution.
                                nfe.total.ICMSTot.vNF = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                            }
                        }
                        // The loop variable is named ICMSTot, but it holds an ISSQNTot element,
                        // and its values go to nfe.total.ISSQNtot.
                        foreach (XmlNode n3 in total.GetElementsByTagName("ISSQNTot"))
                        {
                            XmlElement ICMSTot = (XmlElement)n3;
                            if ((tmp = ICMSTot.GetElementsByTagName("vServ")).Count > 0)
                            {
                                nfe.total.ISSQNtot.vServ = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                            }
                            if ((tmp = ICMSTot.GetElementsByTagName("vBC")).Count > 0)
                            {
                                nfe.total.ISSQNtot.vBC = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                            }
                            if ((tmp = ICMSTot.GetElementsByTagName("vISS")).Count > 0)
                            {
                                nfe.total.ISSQNtot.vISS = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                            }
                            if ((tmp = ICMSTot.GetElementsByTagName("vPIS")).Count > 0)
                            {
                                nfe.total.ISSQNtot.vPIS = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                            }
                            if ((tmp = ICMSTot.GetElementsByTagName("vCOFINS")).Count > 0)
                            {
                                nfe.total.ISSQNtot.vCOFINS = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                            }
                        }
                        // retTrib amounts are written into nfe.total.retTrib, which, like ICMSTot
                        // and ISSQNtot, is not created here.
                        foreach (XmlNode n3 in total.GetElementsByTagName("retTrib"))
                        {
                            XmlElement retTrib = (XmlElement)n3;
                            if ((tmp = retTrib.GetElementsByTagName("vRetPIS")).Count > 0)
                            {
                                nfe.total.retTrib.vRetPIS = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                            }
                            if ((tmp = retTrib.GetElementsByTagName("vRetCOFINS")).Count > 0)
                            {
                                nfe.total.retTrib.vRetCOFINS = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                            }
                            if ((tmp = retTrib.GetElementsByTagName("vRetCSLL")).Count > 0)
                            {
                                nfe.total.retTrib.vRetCSLL = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                            }
                            if ((tmp = retTrib.GetElementsByTagName("vBCIRRF")).Count > 0)
                            {
                                nfe.total.retTrib.vBCIRRF = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                            }
                            if ((tmp = retTrib.GetElementsByTagName("vIRRF")).Count > 0)
                            {
                                nfe.total.retTrib.vIRRF = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                            }
                            if ((tmp = retTrib.GetElementsByTagName("vBCRetPrev")).Count > 0)
                            {
                                nfe.total.retTrib.vBCRetPrev = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                            }
                            if ((tmp = retTrib.GetElementsByTagName("vRetPrev")).Count > 0)
                            {
                                nfe.total.retTrib.vRetPrev = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                            }
                        }
                    }
                    #endregion
                    #region Dados do Transporte da NFE
                    //transp - modFrete Modalidade do frente 0- Por conta do emitente; 1- Por conta do destinatário/remetente; 2- Por conta de terceiros; 9- Sem frete.
                    nodes = elemento.GetElementsByTagName("transp");
                    // The transport groups are optional. transporta, retTransp and veicTransp are
                    // each created only when their element exists, and reboque and vol each get a
                    // new list only when at least one such element exists.
                    foreach (XmlNode n2 in nodes)
                    {
                        XmlElement transp = (XmlElement)n2;
                        if ((tmp = transp.GetElementsByTagName("modFrete")).Count > 0)
                        {
                            // modFrete is parsed to an int and stored without a range check.
                            nfe.transp.modFrete = int.Parse(tmp[0].InnerText);
                        }
                        //transportadora
                        if (transp.GetElementsByTagName("transporta").Count > 0)
                        {
                            // The object is created before the loop, so with several transporta
                            // elements one object collects them and the last element found
                            // supplies each field.
                            nfe.transp.transporta = new DadosNFe.clTransp.clTransporta();
                            foreach (XmlNode n3 in transp.GetElementsByTagName("transporta"))
                            {
                                XmlElement transporta = (XmlElement)n3;
                                // CNPJ and CPF are both read when present. Unlike emit and dest,
                                // no is_CNPJ flag is set for the carrier.
                                if ((tmp = transporta.GetElementsByTagName("CNPJ")).Count > 0)
                                {
                                    nfe.transp.transporta.CNPJ = tmp[0].InnerText;
                                }
                                if ((tmp = transporta.GetElementsByTagName("CPF")).Count > 0)
                                {
                                    nfe.transp.transporta.CPF = tmp[0].InnerText;
                                }
                                if ((tmp = transporta.GetElementsByTagName("xNome")).Count > 0)
                                {
                                    // The carrier name, xEnder and xMun are upper-cased.
                                    nfe.transp.transporta.xNome = tmp[0].InnerText.ToUpper();
                                }
                                if ((tmp = transporta.GetElementsByTagName("IE")).Count > 0)
                                {
                                    nfe.transp.transporta.IE = tmp[0].InnerText;
                                }
                                if ((tmp = transporta.GetElementsByTagName("CNPJ")).Count > 0)
                                {
                                    nfe.transp.transporta.CNPJ = tmp[0].InnerText;
                                }
                                if ((tmp = transporta.GetElementsByTagName("xEnder")).Count > 0)
                                {
                                    nfe.transp.transporta.xEnder = tmp[0].InnerText.ToUpper();
                                }
                                if ((tmp = transporta.GetElementsByTagName("xMun")).Count > 0)
                                {
                                    nfe.transp.transporta.xMun = tmp[0].InnerText.ToUpper();
                                }
                                if ((tmp = transporta.GetElementsByTagName("UF")).Count > 0)
                                {
                                    // The carrier UF is stored as read, while UF in veicTransp and
                                    // reboque is upper-cased.
                                    nfe.transp.transporta.UF = tmp[0].InnerText;
                                }
                            }
                        }
                        //retTransp
                        if (transp.GetElementsByTagName("retTransp").Count > 0)
                        {
                            // retTransp amounts use the comma substitution, while CFOP and cMunFG
                            // become ints.
                            nfe.transp.retTransp = new DadosNFe.clTransp.clRetTransp();
                            foreach (XmlNode n3 in transp.GetElementsByTagName("retTransp"))
                            {
                                XmlElement retTransp = (XmlElement)n3;
                                if ((tmp = retTransp.GetElementsByTagName("vServ")).Count > 0)
                                {
                                    nfe.transp.retTransp.vServ = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                }
                                if ((tmp = retTransp.GetElementsByTagName("vBCRet")).Count > 0)
                                {
                                    nfe.transp.retTransp.vBCRet = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                }
                                if ((tmp = retTransp.GetElementsByTagName("pICMSRet")).Count > 0)
                                {
                                    nfe.transp.retTransp.pICMSRet = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                }
                                if ((tmp = retTransp.GetElementsByTagName("vICMSRet")).Count > 0)
                                {
                                    nfe.transp.retTransp.vICMSRet = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                }
                                if ((tmp = retTransp.GetElementsByTagName("CFOP")).Count > 0)
                                {
                                    nfe.transp.retTransp.CFOP = int.Parse(tmp[0].InnerText);
                                }
                                if ((tmp = retTransp.GetElementsByTagName("cMunFG")).Count > 0)
                                {
                                    nfe.transp.retTransp.cMunFG = int.Parse(tmp[0].InnerText);
                                }
                            }
                        }
                        //veicTransp
                        if (transp.GetElementsByTagName("veicTransp").Count > 0)
                        {
                            // The veicTransp lookups are rooted at veicTransp, so the placa and UF
                            // of reboque elements elsewhere under transp are not read here.
                            nfe.transp.veicTransp = new DadosNFe.clTransp.clVeicTransp();
                            foreach (XmlNode n3 in transp.GetElementsByTagName("veicTransp"))
                            {
                                XmlElement veicTransp = (XmlElement)n3;
                                if ((tmp = veicTransp.GetElementsByTagName("placa")).Count > 0)
                                {
                                    // The vehicle placa is stored as read, while the reboque placa
                                    // below is upper-cased.
                                    nfe.transp.veicTransp.placa = tmp[0].InnerText;
                                }
                                if ((tmp = veicTransp.GetElementsByTagName("UF")).Count > 0)
                                {
                                    nfe.transp.veicTransp.UF = tmp[0].InnerText.ToUpper();
                                }
                                if ((tmp = veicTransp.GetElementsByTagName("RNTC")).Count > 0)
                                {
                                    nfe.transp.veicTransp.RNTC = tmp[0].InnerText.ToUpper();
                                }
                            }
                        }

                        //reboque
                        if (transp.GetElementsByTagName("reboque").Count > 0)
                        {
                            // A new list replaces any list left by an earlier infNFe. One
                            // clReboque is then appended for each reboque element, in document
                            // order.
                            nfe.transp.reboque = new System.Collections.Generic.List<DadosNFe.clTransp.clReboque>();
                            foreach (XmlNode n3 in transp.GetElementsByTagName("reboque"))
                            {
                                // This Item is a new local variable in the scope of this loop and
                                // is unrelated to the det Item above.
                                DadosNFe.clTransp.clReboque Item = new DadosNFe.clTransp.clReboque();

                                XmlElement reboque = (XmlElement)n3;
                                if ((tmp = reboque.GetElementsByTagName("placa")).Count > 0)
                                {
                                    Item.placa = tmp[0].InnerText.ToUpper();
                                }
                                if ((tmp = reboque.GetElementsByTagName("UF")).Count > 0)
                                {
                                    Item.UF = tmp[0].InnerText.ToUpper();
                                }
                                if ((tmp = reboque.GetElementsByTagName("RNTC")).Count > 0)
                                {
                                    Item.RNTC = tmp[0].InnerText.ToUpper();
                                }
                                if ((tmp = reboque.GetElementsByTagName("vagao")).Count > 0)
                                {
                                    Item.vagao = tmp[0].InnerText.ToUpper();
                                }
                                if ((tmp = reboque.GetElementsByTagName("balsa")).Count > 0)
                                {
                                    Item.balsa = tmp[0].InnerText.ToUpper();
                                }
                                nfe.transp.reboque.Add(Item);
                            }
                        }

                        //vol
                        if (transp.GetElementsByTagName("vol").Count > 0)
                        {
                            // Follows the same pattern as reboque: a new list, then one clVol
                            // appended for each vol element.
                            nfe.transp.vol = new System.Collections.Generic.List<DadosNFe.clTransp.clVol>();
                            foreach (XmlNode n3 in transp.GetElementsByTagName("vol"))
                            {
                                DadosNFe.clTransp.clVol Item = new DadosNFe.clTransp.clVol();

                                XmlElement vol = (XmlElement)n3;
                                if ((tmp = vol.GetElementsByTagName("qVol")).Count > 0)
                                {
                                    // qVol is parsed as an int, while pesoL and pesoB below use
                                    // the comma substitution.
                                    Item.qVol = int.Parse(tmp[0].InnerText);
                                }
                                if ((tmp = vol.GetElementsByTagName("esp")).Count > 0)
                                {
                                    Item.esp = tmp[0].InnerText.ToUpper();
                                }
                                if ((tmp = vol.GetElementsByTagName("marca")).Count > 0)
                                {
                                    Item.marca = tmp[0].InnerText.ToUpper();
                                }
                                if ((tmp = vol.GetElementsByTagName("nVol")).Count > 0)
                                {
                                    Item.nVol = tmp[0].InnerText.ToUpper();
                                }
                                if ((tmp = vol.GetElementsByTagName("pesoL")).Count > 0)
                                {
                                    Item.pesoL = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                }
                                if ((tmp = vol.GetElementsByTagName("pesoB")).Count > 0)
                                {
                                    Item.pesoB = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                }
                                // The presence test counts lacres anywhere under transp, while the
                                // loop below reads only the lacres under the current vol. When any
                                // volume has lacres, every volume gets a list, and a volume
                                // without any gets an empty one.
                                if (transp.GetElementsByTagName("lacres").Count > 0)
                                {
                                    Item.lacres = new System.Collections.Generic.List<DadosNFe.clTransp.clVol.clLacres>();
                                    // Only the lacres beneath the current vol are iterated. Each
                                    // one becomes a clLacres with nLacre upper-cased.
                                    foreach (XmlNode n4 in ((XmlElement)n3).GetElementsByTagName("lacres"))
                                    {
                                        DadosNFe.clTransp.clVol.clLacres iTem2 = new DadosNFe.clTransp.clVol.clLacres();

                                        XmlElement lacres = (XmlElement)n4;
                                        if ((tmp = lacres.GetElementsByTagName("nLacre")).Count > 0)
                                        {
                                            iTem2.nLacre = tmp[0].InnerText.ToUpper();
                                        }
                                        Item.lacres.Add(iTem2);
                                    }
                                }

                                // The volume is appended only after its lacres have been
                                // collected.
                                nfe.transp.vol.Add(Item);
                            }
                        }
                    }
                    #endregion
                    #region Cobrança NFE
                    //cobr
                    nodes = elemento.GetElementsByTagName("cobr");
                    // cobr holds one fat and a list of dup entries. fat fields are written into
                    // the single nfe.cobr.fat object, so with several fat elements the last one
                    // found supplies each field.
                    foreach (XmlNode n2 in nodes)
                    {
                        XmlElement cobr = (XmlElement)n2;
                        if (cobr.GetElementsByTagName("fat").Count > 0)
                        {
                            foreach (XmlNode n3 in cobr.GetElementsByTagName("fat"))
                            {
                                XmlElement fat = (XmlElement)n3;
                                if ((tmp = fat.GetElementsByTagName("nFat")).Count > 0)
                                {
                                    // nFat is upper-cased, while vOrig, vDesc and vLiq use the
                                    // comma substitution.
                                    nfe.cobr.fat.nFat = tmp[0].InnerText.ToUpper();
                                }
                                if ((tmp = fat.GetElementsByTagName("vOrig")).Count > 0)
                                {
                                    nfe.cobr.fat.vOrig = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                }
                                if ((tmp = fat.GetElementsByTagName("vDesc")).Count > 0)
                                {
                                    nfe.cobr.fat.vDesc = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                }
                                if ((tmp = fat.GetElementsByTagName("vLiq")).Count > 0)
                                {
                                    nfe.cobr.fat.vLiq = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                }
                            }
                        }
                        if (cobr.GetElementsByTagName("dup").Count > 0)
                        {
                            // One clDup is created for each dup element and appended to
                            // nfe.cobr.dup in document order.
                            foreach (XmlNode n3 in cobr.GetElementsByTagName("dup"))
                            {
                                DadosNFe.clCobr.clDup Item = new DadosNFe.clCobr.clDup();

                                XmlElement dup = (XmlElement)n3;
                                if ((tmp = dup.GetElementsByTagName("nDup")).Count > 0)
                                {
                                    Item.nDup = tmp[0].InnerText.ToUpper();
                                }
                                if ((tmp = dup.GetElementsByTagName("dVenc")).Count > 0)
                                {
                                    // dVenc is parsed with Convert.ToDateTime using the current
                                    // culture, like the ide dates.
                                    Item.dVenc = Convert.ToDateTime(tmp[0].InnerText);
                                }
                                if ((tmp = dup.GetElementsByTagName("vDup")).Count > 0)
                                {
                                    // vDup uses the dot-to-comma substitution before Double.Parse.
                                    Item.vDup = Double.Parse(tmp[0].InnerText.Replace('.', ','));
                                }
                                nfe.cobr.dup.Add(Item);
                            }
                        }
                    }
                    #endregion
                }
                #endregion
            }
            catch (Exception)
            {
                // When a Parse or ToDateTime call throws, tmp still holds the non-empty list whose
                // first element's text failed to convert. The new message therefore gives that
                // element's XML, its parent's XML and its previous sibling's XML, each after its
                // own label. The caught exception is not passed on; only this formatted message
                // reaches the caller.
                throw new Exception(string.Format("Linha: {0}\nParente: {1}\nNode Anterior: {2}",tmp[0].OuterXml, tmp[0].ParentNode.OuterXml, tmp[0].PreviousSibling.OuterXml));
            }
        }
        #region Evento
        /// <summary>
        /// Receives every validation event the reader reports, warnings included, and throws, which
        /// aborts nfeDoc.Load in ReadNFe. The message carries the line and column from the schema
        /// exception, in the form Linha: 12, Coluna: 5, Erro: followed by the reader's text.
        /// </summary>
        private static void reader_ValidationEventHandler(object sender, ValidationEventArgs e)
        {
            throw new Exception(string.Format("Linha: {0}, Coluna: {1}, Erro: {2}", e.Exception.LineNumber, e.Exception.LinePosition, e.Exception.Message));
        }
        #endregion
    }
}
