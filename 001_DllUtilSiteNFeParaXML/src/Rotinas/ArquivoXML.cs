/*
 * Writes one NF-e invoice as an indented UTF-8 XML file, built from ten data objects that the
 * caller fills in through the public properties before calling Gerar with a target folder. Gerar
 * reads all ten objects, so a null one raises an exception. Output runs top to bottom: an
 * nfeProc/NFe/infNFe wrapper, then ide, emit, dest, one det per item, total, transp, cobr and
 * infAdic. Most tags appear only when their source string is non-empty. Display-formatted text is
 * reshaped on the way out: separators are stripped from key and document numbers, comma decimals
 * become dot decimals, and codes are sliced from fixed positions. Any exception becomes a message
 * box and an empty return value.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Collections.Generic;

namespace DllUtil.SiteNFeParaXML.Rotinas
{
    /// <summary>
    /// Classe para geração do arquivo XML com as notas fiscais eletrônicas.
    /// </summary>
    public class ArquivoXML
    {
        #region Declaração das 10 Classes Principais - [Chave],[NFe],[Emissao],[Emitente],[Destinatario],[Fatura],[Itens],[Transporte],[Totais],[Inf Adicional]

        /// <summary>
        /// Holds the access key, the invoice number and the layout version. After stripping, the
        /// key supplies the file name, the infNFe Id attribute and the cUF, cNF and cDV tags of
        /// ide.
        /// </summary>
        private DadosChave _dadosChaveXML;
        /// <summary>
        /// Supplies the serie and dEmi tags of ide.
        /// </summary>
        private DadosNFe _dadosNfeXML;
        /// <summary>
        /// Supplies natOp and the one-character codes indPag, tpNF, tpEmis and finNFe. For each
        /// code Gerar keeps only the first character of the string.
        /// </summary>
        private DadosEmissao _dadosEmissaoXML;
        /// <summary>
        /// Issuer data for the emit block. MunicipioICMS is also written into ide as cMunFG, and
        /// both it and InscricaoEstadual are written with no empty check.
        /// </summary>
        private DadosEmitente _dadosEmitenteXML;
        /// <summary>
        /// Recipient data for the dest block, with the same CPF/CNPJ, address, municipality and
        /// country formats as the issuer.
        /// </summary>
        private DadosDestinatario _dadosDestinatarioXML;
        /// <summary>
        /// Source of the cobr block. Its Duplicatas list must never be null, because Gerar reads
        /// its Count even when every other billing field is empty.
        /// </summary>
        private DadosFatura _dadosFaturaXML;
        /// <summary>
        /// Its ListaItensNF supplies the entries of the item loop, and each entry becomes one det
        /// element.
        /// </summary>
        private DadosItens _dadosItensXML;
        /// <summary>
        /// Source of the optional transp block. Its modality, carrier name and net weight decide
        /// whether transp is written at all.
        /// </summary>
        private DadosTransporte _dadosTranspoteXML;
        /// <summary>
        /// Every field of this object is written into ICMSTot with no null or empty check, so each
        /// must hold a string.
        /// </summary>
        private DadosTotais _dadosTotaisXML;
        /// <summary>
        /// Supplies tpImp, tpAmb, procEmi and verProc inside ide, plus the free text of infAdic.
        /// </summary>
        private DadosInfAdicionais _dadosInfAdicionaisXML;

        /// <summary>
        /// Gerar sets this to DadosFaturaXML.Duplicatas just before writing the dup tags, and the
        /// loop walks this field.
        /// </summary>
        private List<Estruturas.Duplicata> duplicatas = new List<Estruturas.Duplicata>();
        /// <summary>
        /// Gerar sets this to DadosItensXML.ListaItensNF just before the det loop, and the loop
        /// walks this field.
        /// </summary>
        private List<Estruturas.ItemNF> itensNF = new List<Estruturas.ItemNF>();

        #endregion
        #region Construtor da Classe

        /// <summary>
        /// Leaves every data property null. The caller must assign all ten before calling Gerar.
        /// </summary>
        public ArquivoXML()
	    {

	    }

        #endregion

        #region Acesso - Publico para todas as Classes que utilizam a Classe de Arquivo XML.

        /// <summary>
        /// These ten properties are plain get/set pairs over the backing fields, with no checks.
        /// Gerar reads the values only when it runs, so they can be assigned in any order before
        /// the call.
        /// </summary>
        public DadosChave DadosChaveXML { get { return _dadosChaveXML; } set { _dadosChaveXML = value; } }
        public DadosNFe DadosNfeXML { get { return _dadosNfeXML; } set { _dadosNfeXML = value; } }
        public DadosEmissao DadosEmissaoXML { get { return _dadosEmissaoXML; } set { _dadosEmissaoXML = value; } }
        public DadosEmitente DadosEmitenteXML { get { return _dadosEmitenteXML; } set { _dadosEmitenteXML = value; } }
        public DadosDestinatario DadosDestinatarioXML { get { return _dadosDestinatarioXML; } set { _dadosDestinatarioXML = value; } }
        public DadosFatura DadosFaturaXML { get { return _dadosFaturaXML; } set { _dadosFaturaXML = value; } }
        public DadosItens DadosItensXML { get { return _dadosItensXML; } set { _dadosItensXML = value; } }
        public DadosTransporte DadosTranspoteXML { get { return _dadosTranspoteXML; } set { _dadosTranspoteXML = value; } }
        public DadosTotais DadosTotaisXML { get { return _dadosTotaisXML; } set { _dadosTotaisXML = value; } }
        public DadosInfAdicionais DadosInfAdicionaisXML { get { return _dadosInfAdicionaisXML; } set { _dadosInfAdicionaisXML = value; } }
        #endregion

        #region Arquivo XML

        /// <summary>
        /// Metódo que trata os dados selecionados de cada cliente para gerar o arquivo no formato XML da SEFAZ.
        /// </summary>
        /// <param name="LocalArquivo">Local onde o arquivo XML com a nota será gerado</param>
        /// <returns>Caminho do arquivo gerado, ou vazio em caso de erro</returns>
        public string Gerar(string LocalArquivo)
        {
            //Criação de uma variável para alocar a chave nas informações de NF-e
            string strChave = "";
            //Variável para Lógica de Divisão do Endereço
            int iCont;
            // Declared outside the try block so that finally can close the writer after a failure.
            // It stays null if the failure comes before the writer is built, for example from a
            // null ChaveAcesso.
            XmlTextWriter write = null;

            // Every exception raised while writing lands in the two catch blocks below, including
            // null data objects and strings too short for the fixed Substring positions.
            try
            {
                //Preenche a variável strChave com o Número de Acesso Desejado
                strChave = DadosChaveXML.ChaveAcesso.Replace(".", "").Replace("-", "").Replace("/", "");
                //Preenche a variável strArquivo com o Local do Arquivo e o nome do arquivo + o serial do documento
                string strArquivo = LocalArquivo + strChave + "-down.xml";
                
                // LocalArquivo is concatenated with no separator, so it must already end in a
                // directory separator. For example, the folder "C:\nfe\" and stripped key K give
                // "C:\nfe\K-down.xml". Any file already at that path is deleted before writing.
                if (File.Exists(strArquivo))
                {
                    File.Delete(strArquivo);
                }

                // The file is created here. From this point on, a failure leaves whatever was
                // written so far on disk, and finally releases the handle.
                write = new XmlTextWriter(strArquivo, Encoding.UTF8);

                // Indentation changes only the whitespace between elements. Text values are
                // written exactly as built below.
                write.Formatting = System.Xml.Formatting.Indented;
               
                #region Todos os "WriteElemantString" Preenche o <Campo> na NF-e

                #region Header / Cabeçalho

                // The three elements opened next (nfeProc, NFe and infNFe) stay open until the
                // three closing calls near the end of the method. Every block in between must
                // close exactly what it opens, or later tags nest in the wrong parent.
                write.WriteStartDocument();
                write.WriteStartElement("nfeProc");
                write.WriteAttributeString("versao", DadosChaveXML.Versao);
                // nfeProc and NFe both receive the same default-namespace attribute. The versao
                // attribute on nfeProc and infNFe comes from the same DadosChaveXML.Versao value.
                write.WriteAttributeString("xmlns", "http://www.portalfiscal.inf.br/nfe");
                write.WriteStartElement("NFe");
                write.WriteAttributeString("xmlns", "http://www.portalfiscal.inf.br/nfe");
                write.WriteStartElement("infNFe");
                write.WriteAttributeString("versao", DadosChaveXML.Versao);
                // The Id is the stripped key with "NFe" in front, so a 44-digit key gives a
                // 47-character Id.
                write.WriteAttributeString("Id", "NFe" + strChave);

                #endregion

                #region Dados da NF-e <ide>

                // Tags in ide appear in this fixed sequence, drawn from four data objects. An
                // optional tag is left out when its source is null or empty; mod is always
                // written, and cMunFG is written even when empty.
                write.WriteStartElement("ide");

                // cUF, cNF and cDV come from fixed offsets of the stripped 44-digit access key:
                // two state digits at 0, the eight-digit code at 35 and the check digit at 43. A
                // non-empty key shorter than 44 characters makes Substring throw, and the general
                // catch then reports it.
                if (strChave != null && strChave != "")
                {
                    write.WriteElementString("cUF", strChave.Substring(0, 2));
                }

                if (strChave != null && strChave != "")
                {
                    write.WriteElementString("cNF", strChave.Substring(35, 8));
                }

                // Atribuição do Texto de Natureza da Operação
                if (DadosEmissaoXML.NaturezaOperacao != null && DadosEmissaoXML.NaturezaOperacao != "")
                {
                    // The operation description is copied as given, with no trimming or length
                    // limit.
                    write.WriteElementString("natOp", DadosEmissaoXML.NaturezaOperacao);
                }

                // Atribuição do Texto de Forma de Pagamento
                if (DadosEmissaoXML.FormaPagamento != null && DadosEmissaoXML.FormaPagamento != "")
                {
                    // Only the first character is written. A display string such as "1 - texto"
                    // yields "1", and the tpNF, tpImp, tpEmis, tpAmb and finNFe tags below work
                    // the same way.
                    write.WriteElementString("indPag", DadosEmissaoXML.FormaPagamento.Substring(0, 1));
                }

                // The model is fixed at "55" and never read from the data objects.
                write.WriteElementString("mod", "55");

                if (DadosNfeXML.Serie != null && DadosNfeXML.Serie != "")
                {
                    write.WriteElementString("serie", DadosNfeXML.Serie);
                }

                if (DadosChaveXML.NumeroNF != null && DadosChaveXML.NumeroNF != "")
                {
                    write.WriteElementString("nNF", DadosChaveXML.NumeroNF);
                }

                if (DadosNfeXML.DataEmissao != null && DadosNfeXML.DataEmissao != "")
                {
                    // Only the separators change: "aaaa/mm/dd" becomes "aaaa-mm-dd". The parts are
                    // not reordered, so the source date must already be in year-first order.
                    write.WriteElementString("dEmi", DadosNfeXML.DataEmissao.Replace("/", "-"));
                }

                if (DadosEmissaoXML.TipoOperacao != null && DadosEmissaoXML.TipoOperacao != "")
                {
                    write.WriteElementString("tpNF", DadosEmissaoXML.TipoOperacao.Substring(0, 1));
                }

                // Written without a check. A null or empty MunicipioICMS still produces a cMunFG
                // tag with no text.
                write.WriteElementString("cMunFG", DadosEmitenteXML.MunicipioICMS);

                if (DadosInfAdicionaisXML.FormatoEmissao != null && DadosInfAdicionaisXML.FormatoEmissao != "")
                {
                    write.WriteElementString("tpImp", DadosInfAdicionaisXML.FormatoEmissao.Substring(0, 1));
                }

                if (DadosEmissaoXML.TipoEmissao != null && DadosEmissaoXML.TipoEmissao != "")
                {
                    write.WriteElementString("tpEmis", DadosEmissaoXML.TipoEmissao.Substring(0, 1));
                }

                if (strChave != null && strChave != "")
                {
                    // The check digit is the last of the 44 key characters, which is why the
                    // offset is 43.
                    write.WriteElementString("cDV", strChave.Substring(43, 1));
                }

                if (DadosInfAdicionaisXML.Ambiente != null && DadosInfAdicionaisXML.Ambiente != "")
                {
                    write.WriteElementString("tpAmb", DadosInfAdicionaisXML.Ambiente.Substring(0, 1));
                }

                if (DadosEmissaoXML.Finalidade != null && DadosEmissaoXML.Finalidade != "")
                {
                    write.WriteElementString("finNFe", DadosEmissaoXML.Finalidade.Substring(0, 1));
                }

                if (DadosInfAdicionaisXML.Processo != null && DadosInfAdicionaisXML.Processo != "")
                {
                    // procEmi and verProc are copied whole, not cut to one character like the
                    // other codes in this block.
                    write.WriteElementString("procEmi", DadosInfAdicionaisXML.Processo);
                }

                if (DadosInfAdicionaisXML.Versao != null && DadosInfAdicionaisXML.Versao != "")
                {
                    write.WriteElementString("verProc", DadosInfAdicionaisXML.Versao);
                }

                // Closes ide. emit, dest, det and the later blocks all open as siblings inside
                // infNFe.
                write.WriteEndElement();

                #endregion

                #region Dados da NF-e <emit>

                // The emit block holds the document number, the names, the enderEmit address
                // group, and then IE and CRT as direct children of emit.
                write.WriteStartElement("emit");

                // Aqridim Apartir do Tamanho a Distinção de CNPJ ou CPF
                //<emit> <CNPJ> <CPF>
                if (DadosEmitenteXML.CpfCnpj.Length == 18)
                {
                    // A length of exactly 18 matches a formatted CNPJ such as "00.000.000/0000-00"
                    // and is written as CNPJ after stripping "." "-" "/". Any other length,
                    // including an unformatted 14-digit CNPJ, is written as CPF. A null CpfCnpj
                    // throws on Length.
                    write.WriteElementString("CNPJ", DadosEmitenteXML.CpfCnpj.Replace(".", "").Replace("-", "").Replace("/", ""));
                }
                else
                {
                    write.WriteElementString("CPF", DadosEmitenteXML.CpfCnpj.Replace(".", "").Replace("-", "").Replace("/", ""));
                }

                //<emit> <xNome>
                if (DadosEmitenteXML.NomeRazaoSocial != null && DadosEmitenteXML.NomeRazaoSocial != "")
                {
                    write.WriteElementString("xNome", DadosEmitenteXML.NomeRazaoSocial);
                }

                //<emit> <xFant>
                if (DadosEmitenteXML.NomeFantasia != null && DadosEmitenteXML.NomeFantasia != "")
                {
                    write.WriteElementString("xFant", DadosEmitenteXML.NomeFantasia);
                }
                // Agora Escreve o Endereco
                write.WriteStartElement("enderEmit");

                //Variável para a Lógica
                iCont = 0;

                //Aqui preenche o endereco do emitente
                //Aki separa endereco, número e complemento
                string[] strSeparaEndereco = DadosEmitenteXML.Endereco.Split(',');
                // The street line is split on commas into street, number and complement. "Rua A,
                // 12, Sala 3" gives xLgr "Rua A", nro "12" and xCpl " Sala 3".
                foreach (string strLinha in strSeparaEndereco)
                {
                    // Empty pieces are skipped without advancing the counter, so "Rua A,,12" still
                    // puts "12" in nro. Pieces after the third are ignored, and a piece holding
                    // only spaces counts as filled.
                    if (strLinha != "")
                    {
                        // Conta as partes do endereço preenchidas.
                        iCont++;
                        // iCont counts the non-empty pieces seen so far, so its value picks which
                        // address tag the current piece goes into.
                        switch (iCont)
                        {
                            case 1:
                                if (strLinha != null && strLinha != "")
                                {
                                    write.WriteElementString("xLgr", strLinha);
                                }
                                break;
                            case 2:
                                if (strLinha != null && strLinha != "")
                                {
                                    // Every space is removed from the number, so " 12 B" becomes
                                    // "12B". The street and complement keep their spaces,
                                    // including the one left after the comma.
                                    write.WriteElementString("nro", strLinha.Replace(" ", ""));
                                }
                                break;
                            case 3:
                                if (strLinha != null && strLinha != "")
                                {
                                    write.WriteElementString("xCpl", strLinha);
                                }
                                break;
                        }
                    }
                }

                //<emit>  <xBairro>
                if (DadosEmitenteXML.Bairro != null && DadosEmitenteXML.Bairro != "")
                {
                    write.WriteElementString("xBairro", DadosEmitenteXML.Bairro);
                }

                //<emit>	<cMun>
                if (DadosEmitenteXML.Municipio != null && DadosEmitenteXML.Municipio != "")
                {
                    // Municipio holds a seven-digit code followed by the name from index 9 on.
                    // "1234567- Cidade" gives cMun "1234567" and xMun "Cidade". A value shorter
                    // than 7 characters throws here, and one shorter than 9 throws on the next
                    // Substring.
                    write.WriteElementString("cMun", DadosEmitenteXML.Municipio.Substring(0, 7));
                }

                //<emit>	<xMun>
                if (DadosEmitenteXML.Municipio != null && DadosEmitenteXML.Municipio != "")
                {
                    // Characters 7 and 8 of Municipio are skipped whatever they hold. The name
                    // runs from index 9 to the end of the string.
                    write.WriteElementString("xMun", DadosEmitenteXML.Municipio.Substring(9, DadosEmitenteXML.Municipio.Length - 9));
                }

                //<emit>	<UF>
                if (DadosEmitenteXML.Uf != null && DadosEmitenteXML.Uf != "")
                {
                    write.WriteElementString("UF", DadosEmitenteXML.Uf);
                }

                //<emit>	<CEP>
                if (DadosEmitenteXML.Cep != null && DadosEmitenteXML.Cep != "")
                {
                    // Only hyphens are removed from the postal code, so "12345-678" becomes
                    // "12345678".
                    write.WriteElementString("CEP", DadosEmitenteXML.Cep.Replace("-", ""));
                }

                //<enderEmit>	<cPais>;<xPais>
                if (DadosEmitenteXML.Pais != null && DadosEmitenteXML.Pais != "")
                {
                    // Country is read as a four-digit code, a separator and a name, for example
                    // "1234 - Pais", where index 5 is the hyphen. cPais is then "1234" and xPais
                    // "Pais". Without a hyphen at index 5 both tags are left out, and a string
                    // shorter than 6 characters throws.
                    if (DadosEmitenteXML.Pais.Substring(5, 1) == "-")
                    {
                        write.WriteElementString("cPais", DadosEmitenteXML.Pais.Substring(0, 4));
                        write.WriteElementString("xPais", DadosEmitenteXML.Pais.Substring(7, DadosEmitenteXML.Pais.Length - 7));
                    }
                }

                //<enderEmit>	<fone>
                if (DadosEmitenteXML.FoneFax != null && DadosEmitenteXML.FoneFax != "")
                {
                    // Hyphens, spaces and parentheses are removed, so "(11) 1234-5678" becomes
                    // "1112345678". Any other character, such as a plus sign, is kept.
                    write.WriteElementString("fone", DadosEmitenteXML.FoneFax.Replace("-", "").Replace(" ", "").Replace("(", "").Replace(")", ""));
                }

                // Closes enderEmit. IE and CRT then go into emit itself, and IE is written even
                // when empty.
                write.WriteEndElement();

                // Criando e Emitindo os dados fiscais da Empresa que gerou as notas
                //<emit>	<IE>
                write.WriteElementString("IE", DadosEmitenteXML.InscricaoEstadual);

                //<emit>	<CRT>
                if (DadosEmitenteXML.Regime != null && DadosEmitenteXML.Regime != "")
                {
                     // CRT keeps only the first character of the regime string.
                     write.WriteElementString("CRT", DadosEmitenteXML.Regime.Substring(0, 1));
                }

                // Closes emit.
                write.WriteEndElement();

                #endregion
                #region Preenche os Dados do Destinatario <dest>

                // The dest block follows the same rules as emit, except that IE is optional here
                // and an email tag may follow it.
                write.WriteStartElement("dest");

                // Aqridim Apartir do Tamanho a Distinção de CNPJ ou CPF
                //Arquitetura Básica de <dest>	<CNPJ>
                if (DadosDestinatarioXML.CpfCnpj.Length == 18)
                {
                    // Uses the same length-18 test as the issuer: only a formatted CNPJ is written
                    // as CNPJ, and every other length is written as CPF.
                    write.WriteElementString("CNPJ", DadosDestinatarioXML.CpfCnpj.Replace(".", "").Replace("-", "").Replace("/", ""));
                }
                else
                {
                    write.WriteElementString("CPF", DadosDestinatarioXML.CpfCnpj.Replace(".", "").Replace("-", "").Replace("/", ""));
                }
                // Aqui Termina a Arquitetura de CNPJ ou CPF de <dest>

                //Aqui Escreve <xNome>
                if (DadosDestinatarioXML.NomeRazaoSocial != null && DadosDestinatarioXML.NomeRazaoSocial != "")
                {
                    write.WriteElementString("xNome", DadosDestinatarioXML.NomeRazaoSocial);
                }

                // Agora Escreve o Endereco
                write.WriteStartElement("enderDest");

                // Aqui Define a Variável que ira Colocar as Informações certas nas Tags <enderDest>
                iCont = 0;

                //Aqui preenche o endereco do destinatario
                //Aki separa endereco, número e complemento
                string[] separaEndereco = DadosDestinatarioXML.Endereco.Split(',');
                // The recipient address uses the same comma split and counter as the issuer. iCont
                // was reset to zero just before, so the count starts fresh.
                foreach (string linha in separaEndereco)
                {
                    if (linha != "")
                    {
                        // Conta as partes do endereço preenchidas.
                        iCont++;
                        switch (iCont)
                        {
                            //Escreve <enderDest>	<xLgr>
                            case 1:
                                if (linha != null && linha != "")
                                {
                                    write.WriteElementString("xLgr", linha);
                                }
                                break;
                            //Escreve <enderDest>	<nro>
                            case 2:
                                if (linha != null && linha != "")
                                {
                                    write.WriteElementString("nro", linha.Replace(" ", ""));
                                }
                                break;
                            //Escreve <enderDest>	<xCpl>
                            case 3:
                                if (linha != null && linha != "")
                                {
                                    write.WriteElementString("xCpl", linha);
                                }
                                break;
                        }
                    }
                }

                //Aqui Escreve <enderDest>	<xBairro>
                if (DadosDestinatarioXML.Bairro != null && DadosDestinatarioXML.Bairro != "")
                {
                    write.WriteElementString("xBairro", DadosDestinatarioXML.Bairro);
                }
                //Aqui Escreve <enderDest>	<cMun>
                if (DadosDestinatarioXML.Municipio != null && DadosDestinatarioXML.Municipio != "")
                {
                    // Same Municipio layout as the issuer: code in the first seven characters,
                    // name from index 9 on.
                    write.WriteElementString("cMun", DadosDestinatarioXML.Municipio.Substring(0, 7));
                }
                //Aqui Escreve <enderDest>	<xMun>
                if (DadosDestinatarioXML.Municipio != null && DadosDestinatarioXML.Municipio != "")
                {
                    write.WriteElementString("xMun", DadosDestinatarioXML.Municipio.Substring(9, DadosDestinatarioXML.Municipio.Length - 9));
                }
                //Aqui Escreve <enderDest>	<UF>
                if (DadosDestinatarioXML.Uf != null && DadosDestinatarioXML.Uf != "")
                {
                    write.WriteElementString("UF", DadosDestinatarioXML.Uf);
                }
                //Aqui Escreve <enderDest>	<CEP>
                if (DadosDestinatarioXML.Cep != null && DadosDestinatarioXML.Cep != "")
                {
                    write.WriteElementString("CEP", DadosDestinatarioXML.Cep.Replace("-", ""));
                }

                //<enderDest>    <cPais>;<xPais>
                if (DadosDestinatarioXML.Pais != null && DadosDestinatarioXML.Pais != "")
                {
                    // Same country layout as the issuer: a hyphen at index 5, the code in the
                    // first four characters and the name from index 7 on.
                    if (DadosDestinatarioXML.Pais.Substring(5, 1) == "-")
                    {
                        write.WriteElementString("cPais", DadosDestinatarioXML.Pais.Substring(0, 4));
                        write.WriteElementString("xPais", DadosDestinatarioXML.Pais.Substring(7, DadosDestinatarioXML.Pais.Length - 7));
                    }
                }

                //Aqui Escreve <enderDest>	<fone>
                if (DadosDestinatarioXML.FoneFax != null && DadosDestinatarioXML.FoneFax != "")
                {
                    write.WriteElementString("fone", DadosDestinatarioXML.FoneFax.Replace("-", "").Replace(" ", "").Replace("(", "").Replace(")", ""));
                }
                // This closes enderDest. IE and email follow as direct children of dest.
                write.WriteEndElement();

                //Aqui Escreve <dest>    <IE>
                if (DadosDestinatarioXML.InscricaoEstadual != null && DadosDestinatarioXML.InscricaoEstadual != "")
                {
                    // Unlike the issuer's IE, this tag is left out when the recipient has no state
                    // registration.
                    write.WriteElementString("IE", DadosDestinatarioXML.InscricaoEstadual);
                }

                if (DadosDestinatarioXML.Email != null && DadosDestinatarioXML.Email != "")
                {
                    // The address is lowercased but otherwise written as given.
                    write.WriteElementString("email", DadosDestinatarioXML.Email.ToLower());
                }
                // Termian os Dados do Destinatario <dest>
                write.WriteEndElement();

                #endregion

                // Nesse caso, devido aos itens ser diversos, a gente precisa de uma classe para controlar isso
                itensNF = new List<Estruturas.ItemNF>();

                // The list is walked as returned by ListaItensNF. A null list makes the foreach
                // throw, and an empty list writes no det elements.
                itensNF = DadosItensXML.ListaItensNF;

                //Inicio da Tag <det>
                foreach (Estruturas.ItemNF Item in itensNF)
                {
                    #region Realiza Produtos <det> e Concatena Itens

                    // nItem takes Item.Numero as given. The loop does not number items by
                    // position, so duplicates or gaps in the source reach the file unchanged.
                    write.WriteStartElement("det");
                    write.WriteAttributeString("nItem", Item.Numero);// Preenche o Número do Item Aqui <det><nItem>

                    write.WriteStartElement("prod");
                    // cProd and xProd are written for every item with no check.
                    write.WriteElementString("cProd", Item.CodigoProduto);

                    if (Item.CodigoEANComercial != null && Item.CodigoEANComercial != "")
                    {
                        write.WriteElementString("cEAN", Item.CodigoEANComercial);
                    }

                    write.WriteElementString("xProd", Item.Descricao);

                    if (Item.CodigoNCM != null && Item.CodigoNCM != "")
                    {
                        write.WriteElementString("NCM", Item.CodigoNCM);
                    }
                    if (Item.Cfop != null && Item.Cfop != "")
                    {
                        write.WriteElementString("CFOP", Item.Cfop);
                    }
                    if (Item.Unidade != null && Item.Unidade != "")
                    {
                        write.WriteElementString("uCom", Item.Unidade);
                    }
                        // Values use a dot for thousands and a comma for decimals. "1.234,5000"
                        // becomes "1234,5000" and then "1234.5000". The order of the two
                        // replacements matters: swapping them would also delete the decimal point
                        // just created.
                        write.WriteElementString("qCom", Item.Quantidade.Replace(".", "").Replace(",", "."));
                        write.WriteElementString("vUnCom", Item.ValorUnitarioComercial.Replace(".", "").Replace(",", "."));
                        // qCom, vUnCom and vProd are written with no empty check. A null value
                        // throws on Replace.
                        write.WriteElementString("vProd", Item.Valor.Replace(".", "").Replace(",", "."));

                    if (Item.CodigoEANTributavel != null && Item.CodigoEANTributavel != "")
                    {
                        write.WriteElementString("cEANTrib", Item.CodigoEANTributavel);
                    }

                    // uTrib is written with no check, and qTrib and vUnTrib get the same
                    // thousands/decimal conversion as qCom.
                    write.WriteElementString("uTrib", Item.UnidadeTributavel);
                        write.WriteElementString("qTrib", Item.QuantidadeTributavel.Replace(".", "").Replace(",", "."));
                        write.WriteElementString("vUnTrib", Item.ValorUnitarioTributavel.Replace(".", "").Replace(",", "."));
                    // A non-empty indicator is cut to its first character. When it is empty or
                    // null the tag is still written, with no text.
                    if (Item.IndicadorValorNF != null && Item.IndicadorValorNF != "")
                    {
                        write.WriteElementString("indTot", Item.IndicadorValorNF.Substring(0, 1));
                    }
                    else
                    {
                        write.WriteElementString("indTot", Item.IndicadorValorNF);
                    }
                    // Término da escrita e da Tag Produtos. <det><prod>
                    write.WriteEndElement();

                    #endregion

                    #region Regime Normal / SN - Write <det>

                    // Aqui inicia o processamento dos Impostos do <det><imposto><ICMS>
                    write.WriteStartElement("imposto");
                    // The ICMS element can hold two independent groups. One comes from
                    // TributacaoICMS (normal regime), the other from Csosn (simplified regime).
                    // Each non-empty field writes its own group, so an item with both gets both
                    // children.
                    write.WriteStartElement("ICMS");
                    if (Item.TributacaoICMS != null && Item.TributacaoICMS != "")
                    {
                        // The group name is "ICMS" plus the first two characters of the CST, so
                        // "00 - texto" opens ICMS00. orig is the first character of
                        // OrigemMercadoria, which must be non-empty here or Substring throws.
                        write.WriteStartElement("ICMS" + Item.TributacaoICMS.Substring(0, 2));
                        write.WriteElementString("orig", Item.OrigemMercadoria.Substring(0, 1));
                        write.WriteElementString("CST", Item.TributacaoICMS.Substring(0, 2));

                        // Each case writes the tags for one CST, and each tag is left out when its
                        // source is empty. A CST that matches no case gets a group with only orig
                        // and CST.
                        switch (Item.TributacaoICMS.Substring(0, 2))
                        {
                            case "00":
                                if (Item.ModalidadeBaseICMS != null && Item.ModalidadeBaseICMS != "")
                                {
                                    write.WriteElementString("modBC", Item.ModalidadeBaseICMS.Substring(0, 1));
                                }
                                if (Item.BaseCalculoICMS != null && Item.BaseCalculoICMS != "")
                                {
                                    write.WriteElementString("vBC", Item.BaseCalculoICMS.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.AliquotaICMS != null && Item.AliquotaICMS != "")
                                {
                                    write.WriteElementString("pICMS", Item.AliquotaICMS.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.ValorICMS != null && Item.ValorICMS != "")
                                {
                                    write.WriteElementString("vICMS", Item.ValorICMS.Replace(".", "").Replace(",", "."));
                                }
                                break;

                            // CST 10 writes the plain ICMS tags followed by the substitution (ST)
                            // tags.
                            case "10":
                                if (Item.ModalidadeBaseICMS != null && Item.ModalidadeBaseICMS != "")
                                {
                                    write.WriteElementString("modBC", Item.ModalidadeBaseICMS.Substring(0, 1));
                                }
                                if (Item.BaseCalculoICMS != null && Item.BaseCalculoICMS != "")
                                {
                                    write.WriteElementString("vBC", Item.BaseCalculoICMS.Replace(".", "").Replace(",", "."));
                                }

                                if (Item.AliquotaICMS != null && Item.AliquotaICMS != "")
                                {
                                    write.WriteElementString("pICMS", Item.AliquotaICMS.Replace(".", "").Replace(",", "."));
                                }
                                else
                                {
                                    // Fallback when the plain rate is empty: pICMS takes the ST
                                    // rate, but only if the ICMS value, the ICMS base and the ST
                                    // rate are all present. Otherwise pICMS is left out.
                                    if (Item.ValorICMS != null && Item.ValorICMS != "" && Item.BaseCalculoICMS != null && Item.BaseCalculoICMS != "" && Item.AliquotaICMSST != null && Item.AliquotaICMSST != "")
                                    {
                                        write.WriteElementString("pICMS", Item.AliquotaICMSST.Replace(".", "").Replace(",", "."));
                                    }
                                }

                                if (Item.ValorICMS != null && Item.ValorICMS != "")
                                {
                                    write.WriteElementString("vICMS", Item.ValorICMS.Replace(".", "").Replace(",", "."));
                                }

                                if (Item.ModalidadeBaseICMSST != null && Item.ModalidadeBaseICMSST != "")
                                {
                                    write.WriteElementString("modBCST", Item.ModalidadeBaseICMSST.Substring(0, 1));
                                }
                                if (Item.AliquotaMvaICMSST != null && Item.AliquotaMvaICMSST != "")
                                {
                                    write.WriteElementString("pMVAST", Item.AliquotaMvaICMSST.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.AliquotaReducaoICMSST != null && Item.AliquotaReducaoICMSST != "")
                                {
                                    write.WriteElementString("pRedBCST", Item.AliquotaReducaoICMSST.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.BaseCalculoICMSST != null && Item.BaseCalculoICMSST != "")
                                {
                                    write.WriteElementString("vBCST", Item.BaseCalculoICMSST.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.AliquotaICMSST != null && Item.AliquotaICMSST != "")
                                {
                                    write.WriteElementString("pICMSST", Item.AliquotaICMSST.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.ValorICMSST != null && Item.ValorICMSST != "")
                                {
                                    write.WriteElementString("vICMSST", Item.ValorICMSST.Replace(".", "").Replace(",", "."));
                                }
                                break;

                            case "20":

                                if (Item.ModalidadeBaseICMS != null && Item.ModalidadeBaseICMS != "")
                                {
                                    write.WriteElementString("modBC", Item.ModalidadeBaseICMS.Substring(0, 1));
                                }
                                if (Item.BaseCalculoICMS != null && Item.BaseCalculoICMS != "")
                                {
                                    write.WriteElementString("vBC", Item.BaseCalculoICMS.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.AliquotaICMS != null && Item.AliquotaICMS != "")
                                {
                                    write.WriteElementString("pICMS", Item.AliquotaICMS.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.ValorICMS != null && Item.ValorICMS != "")
                                {
                                    write.WriteElementString("vICMS", Item.ValorICMS.Replace(".", "").Replace(",", "."));
                                }
                                break;

                            // CST 30 writes only the substitution tags, with no plain modBC, vBC,
                            // pICMS or vICMS.
                            case "30":

                                if (Item.ModalidadeBaseICMSST != null && Item.ModalidadeBaseICMSST != "")
                                {
                                    write.WriteElementString("modBCST", Item.ModalidadeBaseICMSST.Substring(0, 1));
                                }
                                if (Item.AliquotaMvaICMSST != null && Item.AliquotaMvaICMSST != "")
                                {
                                    write.WriteElementString("pMVAST", Item.AliquotaMvaICMSST.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.AliquotaReducaoICMSST != null && Item.AliquotaReducaoICMSST != "")
                                {
                                    write.WriteElementString("pRedBCST", Item.AliquotaReducaoICMSST.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.BaseCalculoICMSST != null && Item.BaseCalculoICMSST != "")
                                {
                                    write.WriteElementString("vBCST", Item.BaseCalculoICMSST.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.AliquotaICMSST != null && Item.AliquotaICMSST != "")
                                {
                                    write.WriteElementString("pICMSST", Item.AliquotaICMSST.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.ValorICMSST != null && Item.ValorICMSST != "")
                                {
                                    write.WriteElementString("vICMSST", Item.ValorICMSST.Replace(".", "").Replace(",", "."));
                                }
                                break;

                            // CSTs 40, 41 and 50 share one body. Only null is tested here, so an
                            // empty ValorICMS still writes a vICMS tag with no text.
                            case "40":
                            case "41":
                            case "50":

                                if (Item.ValorICMS != null)
                                {
                                    write.WriteElementString("vICMS", Item.ValorICMS.Replace(".", "").Replace(",", "."));
                                }
                                break;

                            case "51":

                                if (Item.ModalidadeBaseICMS != null && Item.ModalidadeBaseICMS != "")
                                {
                                    write.WriteElementString("modBC", Item.ModalidadeBaseICMS.Substring(0, 1));
                                }
                                if (Item.BaseCalculoICMS != null && Item.BaseCalculoICMS != "")
                                {
                                    write.WriteElementString("vBC", Item.BaseCalculoICMS.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.AliquotaICMS != null && Item.AliquotaICMS != "")
                                {
                                    write.WriteElementString("pICMS", Item.AliquotaICMS.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.ValorICMS != null && Item.ValorICMS != "")
                                {
                                    write.WriteElementString("vICMS", Item.ValorICMS.Replace(".", "").Replace(",", "."));
                                }
                                break;

                            // CST 60 writes only the retained-substitution base and value.
                            case "60":

                                if (Item.BaseCalculoICMSSTRetido != null && Item.BaseCalculoICMSSTRetido != "")
                                {
                                    write.WriteElementString("vBCSTRet", Item.BaseCalculoICMSSTRetido.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.ValorICMSSTRetido != null && Item.ValorICMSSTRetido != "")
                                {
                                    write.WriteElementString("vICMSSTRet", Item.ValorICMSSTRetido.Replace(".", "").Replace(",", "."));
                                }
                                break;

                            case "70":

                                if (Item.ModalidadeBaseICMS != null && Item.ModalidadeBaseICMS != "")
                                {
                                    write.WriteElementString("modBC", Item.ModalidadeBaseICMS.Substring(0, 1));
                                }
                                if (Item.BaseCalculoICMS != null && Item.BaseCalculoICMS != "")
                                {
                                    write.WriteElementString("vBC", Item.BaseCalculoICMS.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.AliquotaICMS != null && Item.AliquotaICMS != "")
                                {
                                    write.WriteElementString("pICMS", Item.AliquotaICMS.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.ValorICMS != null && Item.ValorICMS != "")
                                {
                                    write.WriteElementString("vICMS", Item.ValorICMS.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.ModalidadeBaseICMSST != null && Item.ModalidadeBaseICMSST != "")
                                {
                                    write.WriteElementString("modBCST", Item.ModalidadeBaseICMSST.Substring(0, 1));
                                }
                                if (Item.AliquotaMvaICMSST != null && Item.AliquotaMvaICMSST != "")
                                {
                                    write.WriteElementString("pMVAST", Item.AliquotaMvaICMSST.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.AliquotaReducaoICMSST != null && Item.AliquotaReducaoICMSST != "")
                                {
                                    write.WriteElementString("pRedBCST", Item.AliquotaReducaoICMSST.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.BaseCalculoICMSST != null && Item.BaseCalculoICMSST != "")
                                {
                                    write.WriteElementString("vBCST", Item.BaseCalculoICMSST.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.AliquotaICMSST != null && Item.AliquotaICMSST != "")
                                {
                                    write.WriteElementString("pICMSST", Item.AliquotaICMSST.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.ValorICMSST != null && Item.ValorICMSST != "")
                                {
                                    write.WriteElementString("vICMSST", Item.ValorICMSST.Replace(".", "").Replace(",", "."));
                                }
                                break;

                            case "90":

                                if (Item.ModalidadeBaseICMS != null && Item.ModalidadeBaseICMS != "")
                                {
                                    write.WriteElementString("modBC", Item.ModalidadeBaseICMS.Substring(0, 1));
                                }
                                if (Item.BaseCalculoICMS != null && Item.BaseCalculoICMS != "")
                                {
                                    write.WriteElementString("vBC", Item.BaseCalculoICMS.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.AliquotaICMS != null && Item.AliquotaICMS != "")
                                {
                                    write.WriteElementString("pICMS", Item.AliquotaICMS.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.ValorICMS != null && Item.ValorICMS != "")
                                {
                                    write.WriteElementString("vICMS", Item.ValorICMS.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.ModalidadeBaseICMSST != null && Item.ModalidadeBaseICMSST != "")
                                {
                                    write.WriteElementString("modBCST", Item.ModalidadeBaseICMSST.Substring(0, 1));
                                }
                                if (Item.AliquotaMvaICMSST != null && Item.AliquotaMvaICMSST != "")
                                {
                                    write.WriteElementString("pMVAST", Item.AliquotaMvaICMSST.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.AliquotaReducaoICMSST != null && Item.AliquotaReducaoICMSST != "")
                                {
                                    write.WriteElementString("pRedBCST", Item.AliquotaReducaoICMSST.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.BaseCalculoICMSST != null && Item.BaseCalculoICMSST != "")
                                {
                                    write.WriteElementString("vBCST", Item.BaseCalculoICMSST.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.AliquotaICMSST != null && Item.AliquotaICMSST != "")
                                {
                                    write.WriteElementString("pICMSST", Item.AliquotaICMSST.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.ValorICMSST != null && Item.ValorICMSST != "")
                                {
                                    write.WriteElementString("vICMSST", Item.ValorICMSST.Replace(".", "").Replace(",", "."));
                                }
                                break;
                        }

                        // Closes the ICMSxx group opened above. The Csosn group, if present, is
                        // written next inside the same ICMS element.
                        write.WriteEndElement();
                    }

                    // Realiza SN
                    if (Item.Csosn != null && Item.Csosn != "")
                    {
                        // Several CSOSN codes share one element name. 102, 103, 300 and 400 open
                        // ICMSSN102, and 202 and 203 open ICMSSN202. For example, "103 - texto"
                        // opens ICMSSN102 while the CSOSN tag still says "103". Codes outside
                        // these sets keep their own name.
                        string strCSOSN = Item.Csosn.Substring(0, 3);
                        if (strCSOSN == "102" || strCSOSN == "103" || strCSOSN == "300" || strCSOSN == "400")
                        {
                            strCSOSN = "102";
                        }
                        if (strCSOSN == "202" || strCSOSN == "203")
                        {
                            strCSOSN = "202";
                        }

                        write.WriteStartElement("ICMSSN" + strCSOSN);
                        write.WriteElementString("orig", Item.OrigemMercadoria.Substring(0, 1));
                        // The CSOSN tag uses the item's original three characters, not the grouped
                        // name held in strCSOSN.
                        write.WriteElementString("CSOSN", Item.Csosn.Substring(0, 3));

                        // The switch runs on the grouped code. 102 has no case, so that group
                        // holds only orig and CSOSN, and any code without a case gets the same two
                        // tags.
                        switch (strCSOSN)
                        {
                            case "101":

                                if (Item.AliquotaCretidoICMS != null && Item.AliquotaCretidoICMS != "")
                                {
                                    write.WriteElementString("pCredSN", Item.AliquotaCretidoICMS.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.ValorCreditoICMS != null && Item.ValorCreditoICMS != "")
                                {
                                    write.WriteElementString("vCredICMSSN", Item.ValorCreditoICMS.Replace(".", "").Replace(",", "."));
                                }
                                break;

                            // 201 writes the substitution tags followed by the simplified-regime
                            // credit rate and value.
                            case "201":

                                if (Item.ModalidadeBaseICMSST != null && Item.ModalidadeBaseICMSST != "")
                                {
                                    write.WriteElementString("modBCST", Item.ModalidadeBaseICMSST.Substring(0, 1));
                                }
                                if (Item.AliquotaMvaICMSST != null && Item.AliquotaMvaICMSST != "")
                                {
                                    write.WriteElementString("pMVAST", Item.AliquotaMvaICMSST.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.AliquotaReducaoICMSST != null && Item.AliquotaReducaoICMSST != "")
                                {
                                    write.WriteElementString("pRedBCST", Item.AliquotaReducaoICMSST.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.BaseCalculoICMSST != null && Item.BaseCalculoICMSST != "")
                                {
                                    write.WriteElementString("vBCST", Item.BaseCalculoICMSST.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.AliquotaICMSST != null && Item.AliquotaICMSST != "")
                                {
                                    write.WriteElementString("pICMSST", Item.AliquotaICMSST.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.ValorICMSST != null && Item.ValorICMSST != "")
                                {
                                    write.WriteElementString("vICMSST", Item.ValorICMSST.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.AliquotaCretidoICMS != null && Item.AliquotaCretidoICMS != "")
                                {
                                    write.WriteElementString("pCredSN", Item.AliquotaCretidoICMS.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.ValorCreditoICMS != null && Item.ValorCreditoICMS != "")
                                {
                                    write.WriteElementString("vCredICMSSN", Item.ValorCreditoICMS.Replace(".", "").Replace(",", "."));
                                }
                                break;

                            case "202":

                                if (Item.ModalidadeBaseICMSST != null && Item.ModalidadeBaseICMSST != "")
                                {
                                    write.WriteElementString("modBCST", Item.ModalidadeBaseICMSST.Substring(0, 1));
                                }
                                if (Item.AliquotaMvaICMSST != null && Item.AliquotaMvaICMSST != "")
                                {
                                    write.WriteElementString("pMVAST", Item.AliquotaMvaICMSST.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.AliquotaReducaoICMSST != null && Item.AliquotaReducaoICMSST != "")
                                {
                                    write.WriteElementString("pRedBCST", Item.AliquotaReducaoICMSST.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.BaseCalculoICMSST != null && Item.BaseCalculoICMSST != "")
                                {
                                    write.WriteElementString("vBCST", Item.BaseCalculoICMSST.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.AliquotaICMSST != null && Item.AliquotaICMSST != "")
                                {
                                    write.WriteElementString("pICMSST", Item.AliquotaICMSST.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.ValorICMSST != null && Item.ValorICMSST != "")
                                {
                                    write.WriteElementString("vICMSST", Item.ValorICMSST.Replace(".", "").Replace(",", "."));
                                }
                                break;

                            // 500 writes only the retained-substitution base and value, like CST
                            // 60.
                            case "500":

                                if (Item.BaseCalculoICMSSTRetido != null && Item.BaseCalculoICMSSTRetido != "")
                                {
                                    write.WriteElementString("vBCSTRet", Item.BaseCalculoICMSSTRetido.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.ValorICMSSTRetido != null && Item.ValorICMSSTRetido != "")
                                {
                                    write.WriteElementString("vICMSSTRet", Item.ValorICMSSTRetido.Replace(".", "").Replace(",", "."));
                                }
                                break;

                            // 900 writes every tag the other cases use, from the plain ICMS fields
                            // through ST to the credit, in that order.
                            case "900":

                                if (Item.ModalidadeBaseICMS != null && Item.ModalidadeBaseICMS != "")
                                {
                                    write.WriteElementString("modBC", Item.ModalidadeBaseICMS.Substring(0, 1));
                                }
                                if (Item.BaseCalculoICMS != null && Item.BaseCalculoICMS != "")
                                {
                                    write.WriteElementString("vBC", Item.BaseCalculoICMS.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.AliquotaICMS != null && Item.AliquotaICMS != "")
                                {
                                    write.WriteElementString("pICMS", Item.AliquotaICMS.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.ValorICMS != null && Item.ValorICMS != "")
                                {
                                    write.WriteElementString("vICMS", Item.ValorICMS.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.ModalidadeBaseICMSST != null && Item.ModalidadeBaseICMSST != "")
                                {
                                    write.WriteElementString("modBCST", Item.ModalidadeBaseICMSST.Substring(0, 1));
                                }
                                if (Item.AliquotaMvaICMSST != null && Item.AliquotaMvaICMSST != "")
                                {
                                    write.WriteElementString("pMVAST", Item.AliquotaMvaICMSST.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.AliquotaReducaoICMSST != null && Item.AliquotaReducaoICMSST != "")
                                {
                                    write.WriteElementString("pRedBCST", Item.AliquotaReducaoICMSST.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.BaseCalculoICMSST != null && Item.BaseCalculoICMSST != "")
                                {
                                    write.WriteElementString("vBCST", Item.BaseCalculoICMSST.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.AliquotaICMSST != null && Item.AliquotaICMSST != "")
                                {
                                    write.WriteElementString("pICMSST", Item.AliquotaICMSST.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.ValorICMSST != null && Item.ValorICMSST != "")
                                {
                                    write.WriteElementString("vICMSST", Item.ValorICMSST.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.AliquotaCretidoICMS != null && Item.AliquotaCretidoICMS != "")
                                {
                                    write.WriteElementString("pCredSN", Item.AliquotaCretidoICMS.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.ValorCreditoICMS != null && Item.ValorCreditoICMS != "")
                                {
                                    write.WriteElementString("vCredICMSSN", Item.ValorCreditoICMS.Replace(".", "").Replace(",", "."));
                                }
                                break;
                        }
                        // Termina a Escrita dos Campos de ICMS
                        write.WriteEndElement();
                    }

                    // Termina a Escrita de ICMS
                    write.WriteEndElement();

                    // IPI is written only when the item has an enquadramento code. With an empty
                    // CstIPI the IPI element holds just clEnq.
                    if (Item.CodigoEnquadramento != null && Item.CodigoEnquadramento != "")
                    {
                        // Escrita do Imposto IPI <det><imposto><IPI>
                        write.WriteStartElement("IPI");
                        write.WriteElementString("clEnq", Item.CodigoEnquadramento);

                        if (Item.CstIPI != null && Item.CstIPI != "")
                        {
                            // CSTs 00, 49, 50 and 99 open IPITrib with base, rate and value. Every
                            // other CST opens IPINT with only the CST.
                            if (Item.CstIPI.Substring(0, 2) == "00" || Item.CstIPI.Substring(0, 2) == "49" || Item.CstIPI.Substring(0, 2) == "50" || Item.CstIPI.Substring(0, 2) == "99")
                            {
                                write.WriteStartElement("IPITrib");
                                if (Item.CstIPI != null && Item.CstIPI != "")
                                {
                                    write.WriteElementString("CST", Item.CstIPI.Substring(0, 2));
                                }
                                if (Item.BaseCalculoIPI != null && Item.BaseCalculoIPI != "")
                                {
                                    write.WriteElementString("vBC", Item.BaseCalculoIPI.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.AliquotaIPI != null && Item.AliquotaIPI != "")
                                {
                                    write.WriteElementString("pIPI", Item.AliquotaIPI.Replace(".", "").Replace(",", "."));
                                }
                                if (Item.ValorIPI != null && Item.ValorIPI != "")
                                {
                                    write.WriteElementString("vIPI", Item.ValorIPI.Replace(".", "").Replace(",", "."));
                                }
                                write.WriteEndElement();
                            }
                            else
                            {
                                write.WriteStartElement("IPINT");
                                if (Item.CstIPI != null && Item.CstIPI != "")
                                {
                                    write.WriteElementString("CST", Item.CstIPI.Substring(0, 2));
                                }
                                write.WriteEndElement();
                            }
                        }
                        // Closes IPI. The next two closing calls end imposto and then det.
                        write.WriteEndElement();
                    }
                    // Fim do Imposto IPI <det><imposto><IPI>
                    #endregion

                    write.WriteEndElement();
                    // Closes det, leaving the writer back in infNFe, ready for the next item or
                    // for total.
                    write.WriteEndElement();
                }

                // total and ICMSTot are always written, whether or not any items were written.
                write.WriteStartElement("total");// Inicio da Tag <total>
                write.WriteStartElement("ICMSTot");
                // Every total is converted from comma decimals like the item values. A null total
                // throws on Replace, and the general catch then reports it.
                write.WriteElementString("vBC", DadosTotaisXML.BaseCalculoICMS.Replace(".", "").Replace(",", "."));
                write.WriteElementString("vICMS", DadosTotaisXML.ValorICMS.Replace(".", "").Replace(",", "."));
                write.WriteElementString("vBCST", DadosTotaisXML.BaseCalculoICMSST.Replace(".", "").Replace(",", "."));
                write.WriteElementString("vST", DadosTotaisXML.ValorICMSST.Replace(".", "").Replace(",", "."));
                write.WriteElementString("vProd", DadosTotaisXML.ValorTotalProdutos.Replace(".", "").Replace(",", "."));
                write.WriteElementString("vFrete", DadosTotaisXML.ValorFrete.Replace(".", "").Replace(",", "."));
                write.WriteElementString("vSeg", DadosTotaisXML.ValorSeguro.Replace(".", "").Replace(",", "."));
                write.WriteElementString("vDesc", DadosTotaisXML.ValorTotalDescontos.Replace(".", "").Replace(",", "."));
                write.WriteElementString("vII", DadosTotaisXML.ValorTotalII.Replace(".", "").Replace(",", "."));
                write.WriteElementString("vIPI", DadosTotaisXML.ValorTotalIPI.Replace(".", "").Replace(",", "."));
                write.WriteElementString("vPIS", DadosTotaisXML.ValorPIS.Replace(".", "").Replace(",", "."));
                write.WriteElementString("vCOFINS", DadosTotaisXML.ValorCOFINS.Replace(".", "").Replace(",", "."));
                write.WriteElementString("vOutro", DadosTotaisXML.ValorOutrasDespesas.Replace(".", "").Replace(",", "."));
                write.WriteElementString("vNF", DadosTotaisXML.ValorTotalNF.Replace(".", "").Replace(",", "."));
                write.WriteEndElement();
                // Closes total. The transport, billing and additional-information blocks that
                // follow are each optional.
                write.WriteEndElement();

                // transp is written when the freight modality, the carrier name or the net weight
                // is filled. Each && binds tighter than ||, so each pair is tested on its own.
                if(DadosTranspoteXML.ModalidateFrete != null && DadosTranspoteXML.ModalidateFrete != "" ||
                   DadosTranspoteXML.NomeRazaoSocial != null && DadosTranspoteXML.NomeRazaoSocial != "" ||
                   DadosTranspoteXML.PesoLiquido != null && DadosTranspoteXML.PesoLiquido != "")
                {
                    write.WriteStartElement("transp");// Inicio da Tag <transp>
                    if (DadosTranspoteXML.ModalidateFrete != null && DadosTranspoteXML.ModalidateFrete != "")
                    {
                        // Only the first character of the modality string is written.
                        write.WriteElementString("modFrete", DadosTranspoteXML.ModalidateFrete.Substring(0, 1));
                    }

                    if (DadosTranspoteXML.NomeRazaoSocial != null && DadosTranspoteXML.NomeRazaoSocial != "")
                    {
                        // The carrier group appears only when a carrier name exists. Inside it,
                        // the document number, IE, address, city and state are each optional.
                        write.WriteStartElement("transporta"); // Inicio da Tag <transp><transporta>
                        if (DadosTranspoteXML.CpfCnpj != null && DadosTranspoteXML.CpfCnpj != "")
                        {
                            // The test here is longer than 14, not equal to 18. A formatted CPF
                            // such as "000.000.000-00" is exactly 14 characters and goes to CPF. A
                            // formatted CNPJ goes to CNPJ, and an unformatted 14-digit CNPJ goes
                            // to CPF.
                            if (DadosTranspoteXML.CpfCnpj.Length > 14)
                            {
                                write.WriteElementString("CNPJ", DadosTranspoteXML.CpfCnpj.Replace(".", "").Replace("-", "").Replace("/", ""));
                            }
                            else
                            {
                                write.WriteElementString("CPF", DadosTranspoteXML.CpfCnpj.Replace(".", "").Replace("-", "").Replace("/", ""));
                            }
                        }

                        if (DadosTranspoteXML.NomeRazaoSocial != null && DadosTranspoteXML.NomeRazaoSocial != "")
                        {
                            write.WriteElementString("xNome", DadosTranspoteXML.NomeRazaoSocial);
                        }

                        if (DadosTranspoteXML.InscricaoEstadual != null && DadosTranspoteXML.InscricaoEstadual != "")
                        {
                            write.WriteElementString("IE", DadosTranspoteXML.InscricaoEstadual);
                        }

                        if (DadosTranspoteXML.EnderecoComplemento != null && DadosTranspoteXML.EnderecoComplemento != "")
                        {
                            write.WriteElementString("xEnder", DadosTranspoteXML.EnderecoComplemento);
                        }

                        if (DadosTranspoteXML.Municipio != null && DadosTranspoteXML.Municipio != "")
                        {
                            // The carrier's Municipio is written whole, without the code slicing
                            // used for the issuer and recipient.
                            write.WriteElementString("xMun", DadosTranspoteXML.Municipio);
                        }

                        if (DadosTranspoteXML.Uf != null && DadosTranspoteXML.Uf != "")
                        {
                            write.WriteElementString("UF", DadosTranspoteXML.Uf);
                        }
                        write.WriteEndElement();
                    }

                    // veicTransp opens whenever a plate is given. placa and UF are written inside
                    // it only when the carrier name is also filled, so a plate without a name
                    // gives an empty veicTransp.
                    if (DadosTranspoteXML.Placa != null && DadosTranspoteXML.Placa != "")
                    {
                        write.WriteStartElement("veicTransp");
                        if (DadosTranspoteXML.NomeRazaoSocial != null && DadosTranspoteXML.NomeRazaoSocial != "")
                        {
                            write.WriteElementString("placa", DadosTranspoteXML.Placa);
                            write.WriteElementString("UF", DadosTranspoteXML.UfPlaca);
                        }
                        write.WriteEndElement();
                    }

                    // The vol group opens only when the net weight is filled, and inside it each
                    // volume field is optional.
                    if (DadosTranspoteXML.PesoLiquido != null && DadosTranspoteXML.PesoLiquido != "")
                    {
                        write.WriteStartElement("vol");
                        if (DadosTranspoteXML.Quantidade != null && DadosTranspoteXML.Quantidade != "")
                        {
                            write.WriteElementString("qVol", DadosTranspoteXML.Quantidade);
                        }

                        if (DadosTranspoteXML.Especie != null && DadosTranspoteXML.Especie != "")
                        {
                            write.WriteElementString("esp", DadosTranspoteXML.Especie);
                        }

                        if (DadosTranspoteXML.MarcaVolumes != null && DadosTranspoteXML.MarcaVolumes != "")
                        {
                            write.WriteElementString("marca", DadosTranspoteXML.MarcaVolumes);
                        }

                        if (DadosTranspoteXML.Numeracao != null && DadosTranspoteXML.Numeracao != "")
                        {
                            write.WriteElementString("nVol", DadosTranspoteXML.Numeracao);
                        }

                        if (DadosTranspoteXML.PesoLiquido != null && DadosTranspoteXML.PesoLiquido != "")
                        {
                            // Both weights get the comma-decimal conversion, for example
                            // "1.250,500" becomes "1250.500".
                            write.WriteElementString("pesoL", DadosTranspoteXML.PesoLiquido.Replace(".", "").Replace(",", "."));
                        }

                        if (DadosTranspoteXML.PesoBruto != null && DadosTranspoteXML.PesoBruto != "")
                        {
                            write.WriteElementString("pesoB", DadosTranspoteXML.PesoBruto.Replace(".", "").Replace(",", "."));
                        }
                        write.WriteEndElement();
                    }
                    // Closes transp.
                    write.WriteEndElement();
                }
                // Termina a Escrita dos Dados de Transporte
                
                if ((DadosFaturaXML.Numero != null && DadosFaturaXML.Numero != "") ||
                    (DadosFaturaXML.ValorOriginal != null && DadosFaturaXML.ValorOriginal != "") ||
                    (DadosFaturaXML.ValorLiquido != null && DadosFaturaXML.ValorLiquido != "") ||
                    (DadosFaturaXML.Duplicatas.Count != 0))
                {
                    // Inicia a Escrita dos Dados geral da Duplicata <cobr>
                    write.WriteStartElement("cobr");

                    // fat is written only when at least one of the invoice number, original value
                    // or net value is present. The enclosing cobr may still hold only dup entries.
                    if ((DadosFaturaXML.Numero != null && DadosFaturaXML.Numero != "") ||
                        (DadosFaturaXML.ValorOriginal != null && DadosFaturaXML.ValorOriginal != "") ||
                        (DadosFaturaXML.ValorLiquido != null && DadosFaturaXML.ValorLiquido != ""))
                    {
                        write.WriteStartElement("fat");

                        if (DadosFaturaXML.Numero != null && DadosFaturaXML.Numero != "")
                        {
                            write.WriteElementString("nFat", DadosFaturaXML.Numero);
                        }

                        if (DadosFaturaXML.ValorOriginal != null && DadosFaturaXML.ValorOriginal != "")
                        {
                            write.WriteElementString("vOrig", DadosFaturaXML.ValorOriginal.Replace(".", "").Replace(",", "."));
                        }

                        if (DadosFaturaXML.ValorLiquido != null && DadosFaturaXML.ValorLiquido != "")
                        {
                            write.WriteElementString("vLiq", DadosFaturaXML.ValorLiquido.Replace(".", "").Replace(",", "."));
                        }
                        write.WriteEndElement();
                    }

                    duplicatas = new List<Estruturas.Duplicata>();
                    // The dup loop runs over whatever list DadosFaturaXML.Duplicatas returns, and
                    // an empty list writes no dup entries.
                    duplicatas = DadosFaturaXML.Duplicatas;

                    //Aqui Inicia <cobr>	<dup>
                    foreach (Estruturas.Duplicata Duplicata in duplicatas)
                    {
                        // Tag <cobr><dup><nDup>
                        write.WriteStartElement("dup");
                        if (Duplicata.Numero != null && Duplicata.Numero != "")
                        {
                            // Each dup is always opened and closed, even when all three of its
                            // fields are empty.
                            write.WriteElementString("nDup", Duplicata.Numero);
                        }

                        if (Duplicata.Vencimento != null && Duplicata.Vencimento != "")
                        {
                            // The due date is written with every "/" replaced by "-", the same
                            // conversion as dEmi above.
                            write.WriteElementString("dVenc", Duplicata.Vencimento.Replace("/", "-"));
                        }
                        if (Duplicata.Valor != null && Duplicata.Valor != "")
                        {
                            // The installment value gets the same conversion as other money
                            // values, so "10.000,00" becomes "10000.00".
                            write.WriteElementString("vDup", Duplicata.Valor.Replace(".", "").Replace(",", "."));
                        }
                        write.WriteEndElement();
                    }
                    //	Aqui Termina <cobr>
                    write.WriteEndElement();
                }

                // infAdic appears only when the description has text. The text is written whole as
                // infCpl.
                if (DadosInfAdicionaisXML.Descricao != null && DadosInfAdicionaisXML.Descricao != "")
                {
                    write.WriteStartElement("infAdic");
                    write.WriteElementString("infCpl", DadosInfAdicionaisXML.Descricao);
                    write.WriteEndElement();
                }

                // Fecha as tags infNFe, NFe e nfeProc
                write.WriteEndElement();
                write.WriteEndElement();
                // After these three closing calls no element is left open, and the writer is back
                // at document level.
                write.WriteEndElement();
                
                // WriteEndDocument ends the document, and Flush pushes buffered output to the file
                // before Close releases it.
                write.WriteEndDocument();
                write.Flush();
                write.Close();

                #endregion

                // Success returns the full path built from LocalArquivo, the stripped key and
                // "-down.xml".
                return strArquivo;
            }
            catch (XmlException xmlEx)
            {
                // XML writer errors are shown in a modal dialog, so Gerar needs a UI thread. The
                // caller gets only an empty string and cannot tell the cause.
                MessageBox.Show("Erro: " + xmlEx.Message + "\n" + xmlEx.GetType(), "Arquivo XML - Erro XML");
                return "";
            }
            catch (Exception ex)
            {
                // Every other failure lands here, such as a null data object, a short string in
                // Substring, or a file access error. It is reported the same way and also returns
                // an empty string.
                MessageBox.Show("Erro: " + ex.Message + "\n" + ex.GetType(), "Arquivo XML - Erro");
                return "";
            }
            finally
            {
                // Runs on success and failure alike, so the file handle is released on every path.
                // Close runs again after the successful close above.
                if (write != null)
                {
                    write.Close();
                }
            }
        }
        #endregion
    }
}
