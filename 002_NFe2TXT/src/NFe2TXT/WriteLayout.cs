/*
 * Turns parsed note data (DadosNFe) into pipe-separated, fixed-width text records and writes them
 * to ten files under C:\QUAREZO\Outros, with separate client/supplier, header, item and
 * installment files for outgoing and incoming notes. For each note, LayoutNFe.Go creates six
 * record builders. The clItensNF constructor groups the note's items into splits
 * (clDesdobramentos) by CFOP and tax rates. clNF, clItensNF and clDuplicata read those splits when
 * their ToString runs. WriteLayout.Write then walks the notes, sets the shared static NFSaida, and
 * sends each builder's text to the file for the note's direction. Validation failures raise
 * nota_problema while text is being built, and later writes check it, so the order of the writes
 * in Write decides which files still receive a flagged note's lines.
 */
using System;
using System.Collections.Generic;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace NFe2TXT
{
    /// <summary>
    /// Holds the prepared notes in NFs and routes their text into the export files in a single pass
    /// of Write. All record building happens in the nested LayoutNFe and its builder classes; this
    /// class only picks the outgoing or incoming file for each note and keeps the files open for
    /// the duration of the pass.
    /// </summary>
    public class WriteLayout
    {
        /// <summary>
        /// Each LayoutNFe added here must have had Go called before Write runs. Write reads its
        /// Fav, NF, ItensNF, Dup, Prod and ProdFav members, and these stay null until Go creates
        /// them, so skipping Go ends in a NullReferenceException.
        /// </summary>
        public List<LayoutNFe> NFs;
        public WriteLayout()
        {
            NFs = new List<LayoutNFe>();
        }

        /// <summary>
        /// Static copy of the is_saida flag of the note that Write is processing.
        /// clDuplicata.ToString reads it to decide whether to append the trailing "|Não" field, so
        /// it must be set before that note's Dup.ToString runs. Being static, one value is shared
        /// by every instance in the process.
        /// </summary>
        private static bool NFSaida;

        /// <summary>
        /// Recreates all ten files on every call, because each writer opens with append set to
        /// false and so replaces old contents. It writes a header tag to nine of them, then appends
        /// each note's records. Text goes out in Encoding.Default, whose code page depends on the
        /// runtime and the machine, so accented literals such as "Não" are encoded by that setting.
        /// </summary>
        public void Write()
        {
            // CreateDirectory also creates any missing parent folders, so the full path exists
            // before the ten writers try to open their files.
            if (!Directory.Exists("C:\\QUAREZO\\Outros\\"))
                Directory.CreateDirectory("C:\\QUAREZO\\Outros\\");
            StreamWriter SWCli = new StreamWriter("C:\\QUAREZO\\Outros\\cliente.txt", false, Encoding.Default);
            StreamWriter SWFav = new StreamWriter("C:\\QUAREZO\\Outros\\fornecedor.txt", false, Encoding.Default);
            StreamWriter SWNF = new StreamWriter("C:\\QUAREZO\\Outros\\saida.txt", false, Encoding.Default);
            StreamWriter SWNFEnt = new StreamWriter("C:\\QUAREZO\\Outros\\entrada.txt", false, Encoding.Default);
            StreamWriter SWItensNF = new StreamWriter("C:\\QUAREZO\\Outros\\itemsaida.txt", false, Encoding.Default);
            StreamWriter SWItensNFEnt = new StreamWriter("C:\\QUAREZO\\Outros\\itementrada.txt", false, Encoding.Default);
            StreamWriter SWDup = new StreamWriter("C:\\QUAREZO\\Outros\\dupsaida.txt", false, Encoding.Default);
            StreamWriter SWDupEnt = new StreamWriter("C:\\QUAREZO\\Outros\\dupentrada.txt", false, Encoding.Default);
            StreamWriter SWProd = new StreamWriter("C:\\QUAREZO\\Outros\\produto.txt", false, Encoding.Default);
            StreamWriter SWProdFav = new StreamWriter("C:\\QUAREZO\\Outros\\prodfav.txt", false, Encoding.Default);
            // Every file except prodfav.txt starts with a one-line tag. prodfav.txt is opened the
            // same way but gets no tag, so its first line is already a record.
            SWNF.WriteLine("SNFS");
            SWNFEnt.WriteLine("SNFE");
            SWCli.WriteLine("CLI");
            SWFav.WriteLine("FOR");
            SWItensNF.WriteLine("INFS");
            SWItensNFEnt.WriteLine("INFE");
            SWDup.WriteLine("DUPS");
            SWDupEnt.WriteLine("DUPE");
            SWProd.WriteLine("PRO");

            foreach (LayoutNFe nfe in NFs)
            {
                // Set before any of this note's ToString calls so that clDuplicata sees the
                // direction of the current note and not of the previous one.
                NFSaida = nfe.is_saida;
                // Outgoing notes go to cliente, saida and itemsaida, incoming notes to fornecedor,
                // entrada and itementrada. The same builder classes serve both sets because each
                // builder copied is_saida when Go created it and picks its layout from that copy.
                if (nfe.is_saida)
                {
                    // nota_problema is read again before every write because NF.ToString and
                    // Dup.ToString can set it while they run. The partner line is written before
                    // NF.ToString has validated the note. A note that NF.ToString flags therefore
                    // keeps its Fav line and any header rows built before the failure, but loses
                    // its item, installment and product lines.
                    if (!nfe.nota_problema)
                        SWCli.Write(nfe.Fav.ToString());
                    if (!nfe.nota_problema)
                        SWNF.Write(nfe.NF.ToString());
                    if (!nfe.nota_problema)
                        SWItensNF.Write(nfe.ItensNF.ToString());
                }
                else
                {
                    if (!nfe.nota_problema)
                        SWFav.Write(nfe.Fav.ToString());
                    if (!nfe.nota_problema)
                        SWNFEnt.Write(nfe.NF.ToString());
                    if (!nfe.nota_problema)
                        SWItensNFEnt.Write(nfe.ItensNF.ToString());
                }

                // Dup.ToString can set nota_problema itself when one installment is incomplete.
                // Its returned text, which holds the valid installments, is still written, and the
                // flag then suppresses the two product writes below.
                if (!nfe.nota_problema)
                {
                    if (nfe.is_saida)
                        SWDup.Write(nfe.Dup.ToString());
                    else
                        SWDupEnt.Write(nfe.Dup.ToString());
                }

                // produto.txt and prodfav.txt collect lines from both directions, because the
                // direction test above does not apply to them. Flagged notes still skip both
                // files.
                if (!nfe.nota_problema)
                    SWProd.Write(nfe.Prod.ToString());
                if (!nfe.nota_problema)
                    SWProdFav.Write(nfe.ProdFav.ToString());
            }

            // Close flushes each writer's buffer. Until these calls run, the text written above
            // may still be in memory rather than on disk.
            SWCli.Close();
            SWNF.Close();
            SWItensNF.Close();
            SWFav.Close();
            SWNFEnt.Close();
            SWItensNFEnt.Close();
            SWDup.Close();
            SWDupEnt.Close();
            SWProd.Close();
            SWProdFav.Close();
        }

        /// <summary>
        /// Export state for one note: the raw DadosNFe, the options the caller sets (is_saida,
        /// codcontabil, simplesnacional, cfopNFMOD), the splits built from its items and one
        /// builder per record type. Callers set the options, call Go once and then use the
        /// builders' ToString results. Each builder keeps a reference back to this object to read
        /// options and splits and to set nota_problema.
        /// </summary>
        public class LayoutNFe
        {
            public clNF NF;
            public clItensNF ItensNF;
            public clFav Fav;
            public clDuplicata Dup;
            public clProduto Prod;
            public clProdutoFav ProdFav;
            /// <summary>
            /// Splits of the note's items, filled only by the clItensNF constructor. A split's
            /// desdobramento number always equals its index here, because it is assigned Count just
            /// before Add and the list only grows. clNF writes one header row per split, and the
            /// other builders look for split 0 to get the CFOP they print.
            /// </summary>
            public List<clDesdobramentos> Desdobramentos;
            /// <summary>
            /// Set to true by clNF.ToString or clDuplicata.ToString when required data is missing,
            /// and never cleared. nota_problema_string then names the check that failed ("NF" or
            /// "DUPLICATA"); when both checks fail, the later one overwrites the earlier one.
            /// </summary>
            public bool nota_problema;
            public string nota_problema_string = "";
            public string nomearquivo = "";
            public string nomearquivocompleto = "";
            /// <summary>
            /// Copied into clNF by its constructor, so it must be set before Go. clFav reads it
            /// live when its ToString runs.
            /// </summary>
            public string codcontabil = "";
            public bool is_saida;
            /// <summary>
            /// Receives the CFOP of the highest-valued item in the clItensNF constructor. During
            /// clItensNF.ToString it is replaced by the parsed cfopNFMOD when cfopNFMOD is
            /// non-empty.
            /// </summary>
            private int cfopNF;
            /// <summary>
            /// When non-empty, replaces split 0's CFOP in the clNF header row and is parsed with
            /// int.Parse while item lines are written, so it must contain digits only. For example,
            /// "5102" is written as 05.10.2 in the header.
            /// </summary>
            public string cfopNFMOD = "";
            /// <summary>
            /// When true on an incoming note, item values whose ICMS would otherwise go into a rate
            /// slot are counted as sembase instead. This applies in both the CSOSN switch and the
            /// CST switch of the clItensNF constructor.
            /// </summary>
            public bool simplesnacional;
            /// <summary>
            /// Starts true and is cleared by the clItensNF constructor at the first item that is
            /// not an incoming item with a CFOP above 4000. It therefore stays true only for an
            /// incoming note in which every item had such a CFOP, or for a note with no items.
            /// </summary>
            private bool PEGAREMIT = true; 
            /// <summary>
            /// Created in Go; the clItensNF constructor sorts it with SortCFOP once all items have
            /// been placed.
            /// </summary>
            private List<int> cfop;
            private DadosNFe theNFE;
            /// <summary>
            /// Only stores the note and creates the empty split list. No builder exists until Go
            /// runs.
            /// </summary>
            public LayoutNFe(DadosNFe x)
            {
                theNFE = x;
                Desdobramentos = new List<clDesdobramentos>();
            }

            /// <summary>
            /// Creates the six record builders. Their constructors read is_saida, clNF also copies
            /// codcontabil and clItensNF reads simplesnacional, so all three must be set before
            /// this call. The clItensNF constructor appends to Desdobramentos, which is never
            /// cleared, so calling Go a second time would add a duplicate set of splits.
            /// </summary>
            public void Go()
            {
                cfop = new List<int>();
                Fav = new clFav(theNFE, this);
                ItensNF = new clItensNF(theNFE, this);
                NF = new clNF(theNFE, this);
                Dup = new clDuplicata(theNFE, this);
                Prod = new clProduto(theNFE, this);
                ProdFav = new clProdutoFav(theNFE, this);
            }

            /// <summary>
            /// Predicate shaped for List searches such as Find or Exists. It returns true when i
            /// equals the static checkcfop, which must be assigned before the predicate is used.
            /// </summary>
            private static bool checkCFOP(int i)
            {
                if (i == checkcfop)
                    return true;
                else
                    return false;
            }

            /// <summary>
            /// Both fields are static and therefore shared by every LayoutNFe in the process. Each
            /// clItensNF constructor overwrites CFOPdaNF with the CFOP of its note's highest-valued
            /// item, and SortCFOP reads it, so it reflects whichever note was built last.
            /// </summary>
            private static int checkcfop;
            private static int CFOPdaNF;

            /// <summary>
            /// Comparison for List.Sort that moves every entry equal to CFOPdaNF ahead of all
            /// others and treats any two other values as equal. With CFOPdaNF 5102: (5102, 6108)
            /// gives -1, (6108, 5102) gives 1 and (6108, 5405) gives 0. List.Sort is not stable, so
            /// the relative order of the other entries may change.
            /// </summary>
            private static int SortCFOP(int x, int y)
            {
                if (x == CFOPdaNF)
                {
                    if (y == CFOPdaNF)
                        return 0;
                    else
                        return -1;
                }
                else
                {
                    if (y == CFOPdaNF)
                        return 1;
                    else
                        return 0;
                }
            }
            /// <summary>
            /// One split of a note: items that share a CFOP and whose ICMS fits in at most five
            /// (reducao, aliq) slots, plus at most one ST bucket and one IPI bucket. sembase and
            /// isento sum the item values that are counted outside an ICMS base or as exempt. clNF
            /// turns each split into one header row.
            /// </summary>
            public class clDesdobramentos
            {
                public List<clICMS> ICMS;
                public clICMSST ICMSST;
                public clIPI IPI;
                public int CFOP;
                /// <summary>
                /// Position of this split in LayoutNFe.Desdobramentos, 0 for the first one created.
                /// It is written as the document-final field of the split's header row, and other
                /// builders use the value 0 to find the note's main CFOP.
                /// </summary>
                public int desdobramento;
                public double sembase;
                public double isento;

                public clDesdobramentos()
                {
                    ICMS = new List<clICMS>();
                }

                /// <summary>
                /// Returns the first slot whose reducao and aliq both equal the arguments, or null
                /// when none matches. The comparison is plain double equality, so 18 and 18.0000001
                /// count as two different slots.
                /// </summary>
                public clICMS FindICMS(double reducao, double aliq)
                {
                    return ICMS.Find(i => i.reducao == reducao && i.aliq == aliq);
                }
            }

            /// <summary>
            /// ICMS totals for one (reducao, aliq) key within a split. bc and vlr are summed over
            /// the items that land here, while aliq and reducao are overwritten by each
            /// contributing item.
            /// </summary>
            public class clICMS
            {
                public double reducao;
                public double bc;
                public double aliq;
                public double vlr;
            }

            /// <summary>
            /// ST totals for one split. clItensNF sums bc and vlr across items and overwrites aliq
            /// and reducao with the values of the latest item.
            /// </summary>
            public class clICMSST
            {
                public double reducao;
                public double bc;
                public double aliq;
                public double vlr;
            }

            /// <summary>
            /// IPI totals for one split, matched by aliq. bc and vlr are summed over the items
            /// placed here.
            /// </summary>
            public class clIPI
            {
                public double bc;
                public double aliq;
                public double vlr;
            }

            /// <summary>
            /// Builds the note's header records, one row per split. The constructor sets the fields
            /// that are the same for every row. ToString fills the tax fields from each split,
            /// validates the row and appends it in the outgoing or incoming layout.
            /// </summary>
            public class clNF
            {
                private DadosNFe nfe;
                private LayoutNFe nf;

                /// <summary>
                /// These fields are scratch space for the row being built. ToString overwrites the
                /// per-split ones on every pass, and the rest keep the values given by the
                /// constructor or by their initializers.
                /// </summary>
                private double valordocumento;
                private string codigocontabil = "";
                private string exportarcaixactb = "";
                private string prestacaoservico = "";
                
                private double valorvendavista;
                private double valorvendaprazo;
                private double valorvendavarejo;
                private double valorst;
                private double icmsretido;
                private string tipodocumento = "";
                private double bcicms;
                private string tabelasimples = "";
                private double bcicms2;
                private double bcicms3;
                private double bcicms4;
                private double bcicms5;
                
                private double aliquotaicms;
                private double aliquotaicms2;
                private double aliquotaicms3;
                private double aliquotaicms4;
                private double aliquotaicms5;
                private double icmsdebitado;
                private double icmsdebitado2;
                private double icmsdebitado3;
                private double icmsdebitado4;
                private double icmsdebitado5;
                private double isentaicms;
                private double isentaicms2;
                private double isentaicms3;
                private double isentaicms4;
                private double isentaicms5;
                private double outrasicms;
                private double outrasicms2;
                private double outrasicms3;
                private double outrasicms4;
                private double outrasicms5;
                private double bcipi;
                private double aliquotaipi;
                private double valoripi;
                private double isentaipi;
                private double outrasipi;
                private string situacaodoc = "";
                private string lote = "";
                private double seriecps;
                private double seiedps;

                private double valorirrfps;
                private double valorpis;
                private double valorcofins;
                private double valorcsll;
                private double basereducao;
                private double basereducao2;
                private double basereducao3;
                private double basereducao4;
                private double basereducao5;
                private string dtsaida = "";
                private string documentoinicio = "";
                private string documentofinal = "";
                private string nrtalao = "";
                private string destinatario = "";
                private string contribuinte = "";
                private string uf = "";
                private string especie = "";
                private string serie = "";
                private string datadocumento = "";
                private double vrbasecalcimposto;
                private double vrbasecalcimposto2;
                private double vrbasecalcimposto3;
                private double vrbasecalcimposto4;
                private double vrbasecalcimposto5;
                private string modelonota = "";
                private string codigofiscal = "";
                
                private string codmunicipio = "";
                private string cnpjcpf = "";
                private string coddipam = "";
                private double vldipam;
                private double bciss;
                private double aliquotaiss;
                private double vliss;
                private string modalidadefrete = "";
                private string viadetransporte = "";
                private string cnpjcpftomador = "";
                private string uftomador = "";
                private string ietomador = "";
                private double valorfrete;
                private double valorseguro;
                private double valordespesa;
                private double valorpesobruto;
                private double valorpesoliquido;
                private string placa1 = "";
                private string ufplaca1 = "";
                private string placa2 = "";
                private string ufplaca2 = "";
                private string placa3 = "";
                private string ufplaca3 = "";
                private string iest = "";
                private string qtdvolume = "";
                private string especievolume = "";
                private string tiposaida = "";
                private string cnpjcpfsaida = "";
                private string ufsaida = "";
                private string iesaida = "";
                private string tiporecebimento = "";
                private string cnpjcpfrecebimento = "";
                private string ufrecebimento = "";
                private string situacaonf = "";
                private string ciffob = "";
                private double descontonf;
                private double valorprodutos;
                private string expnfp = "";
                private double basereducaopis;
                private double basereducaocofins;
                private string matriculaveiculo = "";
                private string datasaidatranporte = "";
                private string nbm = "";
                private string tpemissao = "";
                private string chavenfe = "";
                private double valorabatido;
                private double valorseguronfe;
                private double valorbcicmsst;
                private double valorpisst;
                private double valorcofinsst;
                private string informacoescomplementares = "";
                private string subserienf = "";
                private string indtipocarga = "";
                private string cpfcoleta = "";
                private string municipiocoleta = "";
                private string cpfentrega = "";
                private string municipioentrega = "";
                private double valorbaseirrf;
                private double valorbcretencaoinss;
                private double valorretencaoinss;
                private double aliqICMSST;

                /// <summary>
                /// Sets every field that is shared by all of the note's header rows. It takes
                /// emitter or recipient data according to is_saida, which must already be set on
                /// the LayoutNFe.
                /// </summary>
                public clNF(DadosNFe _nfe, LayoutNFe _nf)
                {
                    nfe = _nfe;
                    nf = _nf;
                    // An unset dSaiEnt is the default DateTime, which formats as 01/01/0001; in
                    // that case the emission date is used instead. The comparison works only where
                    // the current culture's date separator is '/', because '/' in a custom date
                    // format is replaced by that separator.
                    if (nfe.ide.dSaiEnt.ToString("dd/MM/yyyy") == "01/01/0001")
                        dtsaida = nfe.ide.dEmi.ToString("dd/MM/yyyy");
                    else
                        dtsaida = nfe.ide.dSaiEnt.ToString("dd/MM/yyyy");
                    documentoinicio = nfe.ide.nNF;
                    nrtalao = "000000";
                    // The counterpart is the emitter for an incoming note and the recipient for an
                    // outgoing one. destinatario keeps only the first six characters of the CNPJ
                    // or CPF, so "12345678000199" becomes "123456". A number shorter than six
                    // characters makes Remove throw.
                    if (!nf.is_saida)
                    {
                        if (nfe.emit.is_CNPJ)
                        {
                            destinatario = nfe.emit.CNPJ.Remove(6);
                            cnpjcpf = nfe.emit.CNPJ;
                        }
                        else
                        {
                            destinatario = nfe.emit.CPF.Remove(6);
                            cnpjcpf = nfe.emit.CPF;
                        }
                        // cMun goes through the custom numeric pattern, and the dash is then
                        // turned into a dot. For example, 1234567 becomes 12-34567 and then
                        // 12.34567.
                        codmunicipio = nfe.emit.enderEmit.cMun.ToString("##-#####").Replace('-', '.');
                        uf = nfe.emit.enderEmit.UF;
                        tpemissao = "Terceiros";
                    }
                    else
                    {
                        if (nfe.dest.is_CNPJ)
                        {
                            destinatario = nfe.dest.CNPJ.Remove(6);
                            cnpjcpf = nfe.dest.CNPJ;
                        }
                        else
                        {
                            destinatario = nfe.dest.CPF.Remove(6);
                            cnpjcpf = nfe.dest.CPF;
                        }
                        codmunicipio = nfe.dest.enderDest.cMun.ToString("##-#####").Replace('-', '.');
                        uf = nfe.dest.enderDest.UF;
                        tpemissao = "Própria";
                    }
                    contribuinte = "S";
                    especie = "NF";
                    serie = nfe.ide.serie;
                    
                    datadocumento = nfe.ide.dEmi.ToString("dd/MM/yyyy");
                    codigocontabil = _nf.codcontabil;
                    lote = "01";
                    modelonota = "55";
                    exportarcaixactb = "S";
                    ciffob = nfe.transp.modFrete.ToString() ;
                    prestacaoservico = "Não";
                    // Drops the first three characters of infNFe_Id. The remainder is written
                    // padded to 45 characters, and an Id shorter than three characters makes
                    // Substring throw.
                    chavenfe = nfe.infNFe_Id.Substring(3);
                    situacaodoc = "00";
                    nbm = "";
                    situacaonf = "Normal";
                    tabelasimples = "00";
                    seriecps = 0d;
                    seiedps = 0d;
                    coddipam = "";
                    vldipam = 0d;
                    tiposaida = "Emitente";
                    // IEST is copied only when present. A null value leaves the empty initializer
                    // in place, so PadRight(20) in ToString still has a string to pad.
                    if (nfe.emit.IEST != null)
                        iest = nfe.emit.IEST;
                    cnpjcpfsaida = "";
                    ufsaida = "  ";
                    iesaida = "";
                    tiporecebimento = "Destinatário";
                    cnpjcpfrecebimento = "";
                    ufrecebimento = "  ";
                    matriculaveiculo = nfe.transp.veicTransp.RNTC;
                    datasaidatranporte = nfe.ide.dSaiEnt.ToString("dd/MM/yyyy");
                    indtipocarga = "0";
                    cpfcoleta = "";
                    municipiocoleta = "";
                    cpfentrega = "";
                    municipioentrega = "";
                    expnfp = "Não Exportar";
                }

                /// <summary>
                /// Emits one line per split in list order, so split 0 comes first. Each pass resets
                /// the tax totals, copies up to five ICMS slots and the ST and IPI buckets,
                /// computes valordocumento and validates the row. The first failing row sets
                /// nota_problema and no further rows are appended, but rows appended before it are
                /// still returned.
                /// </summary>
                public override string ToString()
                {
                    String ret = "";
                    foreach(clDesdobramentos desdobramento in nf.Desdobramentos)
                    {
                        codigofiscal = desdobramento.CFOP.ToString();
                        valordocumento = 0;
                        outrasicms = 0;
                        bcicms = bcicms2 = bcicms3 = bcicms4 = bcicms5 = 0;
                        aliquotaicms = aliquotaicms2 = aliquotaicms3 = aliquotaicms4 = aliquotaicms5 = 0;
                        icmsdebitado = icmsdebitado2 = icmsdebitado3 = icmsdebitado4 = icmsdebitado5 = 0;
                        basereducao = basereducao2 = basereducao3 = basereducao4 = basereducao5 = 0;
                        bcipi = 0;
                        aliquotaipi = 0;
                        valoripi = 0;
                        isentaicms = 0;
                        valorpis = 0;
                        valorcofins = 0;
                        documentofinal = desdobramento.desdobramento.ToString();
                        // Only split 0 carries the note-level totals (freight, insurance, other
                        // expenses, discount, PIS, COFINS and products) and the cfopNFMOD
                        // override. The other splits write zero for freight, insurance, expenses,
                        // products, PIS and COFINS, so these totals appear once per note.
                        if (desdobramento.desdobramento == 0)
                        {
                            // On an incoming note the total discount is also written into
                            // valorvendavarejo.
                            if (!nf.is_saida)
                                valorvendavarejo = nfe.total.ICMSTot.vDesc;
                            valorfrete = nfe.total.ICMSTot.vFrete;
                            valorseguro = nfe.total.ICMSTot.vSeg;
                            valordespesa = nfe.total.ICMSTot.vOutro;
                            descontonf = nfe.total.ICMSTot.vDesc;
                            valorpis = nfe.total.ICMSTot.vPIS;
                            valorcofins = nfe.total.ICMSTot.vCOFINS;
                            valorprodutos = nfe.total.ICMSTot.vProd;
                            if (nf.cfopNFMOD.Length > 0)
                                codigofiscal = nf.cfopNFMOD;
                        }    
                        else
                        {
                            valorfrete = 0;
                            valorseguro = 0;
                            valordespesa = 0;
                            valorprodutos = 0;
                        }
                        
                        // Slots map by position: ICMS[0] fills the fields without a suffix,
                        // ICMS[1] the ones ending in 2, and so on up to 5. The clItensNF
                        // constructor adds a slot only when a split has fewer than five, so no
                        // slot is left out here; a null entry simply leaves its fields at zero.
                        if(desdobramento.ICMS.Count >= 1)
                        {
                            if(desdobramento.ICMS[0] != null)
                            {
                                bcicms = desdobramento.ICMS[0].bc;
                                aliquotaicms = desdobramento.ICMS[0].aliq;
                                icmsdebitado = desdobramento.ICMS[0].vlr;
                                basereducao = desdobramento.ICMS[0].reducao;
                            }
                        }
                        if (desdobramento.ICMS.Count >= 2)
                        {
                            if (desdobramento.ICMS[1] != null)
                            {
                                bcicms2 = desdobramento.ICMS[1].bc;
                                aliquotaicms2 = desdobramento.ICMS[1].aliq;
                                icmsdebitado2 = desdobramento.ICMS[1].vlr; 
                                basereducao2 = desdobramento.ICMS[1].reducao;
                            }
                        }
                        if (desdobramento.ICMS.Count >= 3)
                        {
                            if (desdobramento.ICMS[2] != null)
                            {
                                bcicms3 = desdobramento.ICMS[2].bc;
                                aliquotaicms3 = desdobramento.ICMS[2].aliq;
                                icmsdebitado3 = desdobramento.ICMS[2].vlr;
                                basereducao3 = desdobramento.ICMS[2].reducao;
                            }
                        }
                        if (desdobramento.ICMS.Count >= 4)
                        {
                            if (desdobramento.ICMS[3] != null)
                            {
                                bcicms4 = desdobramento.ICMS[3].bc;
                                aliquotaicms4 = desdobramento.ICMS[3].aliq;
                                icmsdebitado4 = desdobramento.ICMS[3].vlr;
                                basereducao4 = desdobramento.ICMS[3].reducao;
                            }
                        }
                        if (desdobramento.ICMS.Count >= 5)
                        {
                            if (desdobramento.ICMS[4] != null)
                            {
                                bcicms5 = desdobramento.ICMS[4].bc;
                                aliquotaicms5 = desdobramento.ICMS[4].aliq;
                                icmsdebitado5 = desdobramento.ICMS[4].vlr;
                                basereducao5 = desdobramento.ICMS[4].reducao;
                            }
                        }
                        // A split without an ST bucket writes zeros in every ST field and leaves
                        // the complementary-information text empty.
                        if (desdobramento.ICMSST != null)
                        {
                            desdobramento.ICMS.FindIndex(i => i.reducao == desdobramento.ICMSST.reducao && i.aliq == desdobramento.ICMSST.aliq);
                            // Each split writes the ST it gathered by CFOP.
                            valorst = desdobramento.ICMSST.vlr;
                            valorbcicmsst = desdobramento.ICMSST.bc;
                            aliqICMSST = desdobramento.ICMSST.aliq;
                            informacoescomplementares = "";
                            // A positive ST value also goes into the complementary information as
                            // "ST IF=" followed by the value with at most two decimals, using the
                            // current culture's decimal separator. For example, 123.456 gives ST
                            // IF=123.46. A zero value leaves the text blank.
                            if(valorst > 0)
                                informacoescomplementares = "ST IF=" + string.Format("{0:#####.##}", valorst);
                        }
                        else
                        {
                            valorst = 0;
                            valorbcicmsst = 0;
                            aliqICMSST = 0;
                            informacoescomplementares = "";
                        }

                        
                        // Without an IPI bucket, the IPI fields keep the zeros set at the top of
                        // this pass.
                        if(desdobramento.IPI != null)
                        {
                            bcipi = desdobramento.IPI.bc;
                            aliquotaipi = desdobramento.IPI.aliq;
                            valoripi = desdobramento.IPI.vlr;
                        }
                        // isentaicms and outrasicms are reset above, so += acts as a plain assignment there.
                        isentaicms += desdobramento.isento;
                        outrasicms += desdobramento.sembase;

                        // valordocumento adds up all ICMS bases, the other and exempt amounts, IPI
                        // and ST. Example: bcicms 1000, outrasicms 200, valoripi 50, isentaicms 0
                        // and valorst 30 give 1280. A split whose buckets all sum to zero ends at
                        // 0 and fails the check below.
                        valordocumento = bcicms + bcicms2 + bcicms3 + bcicms4 + bcicms5 + outrasicms + outrasicms2 + outrasicms3 + outrasicms4 + outrasicms5 + valoripi + isentaicms + valorst;

                        // An empty identifying field, a document or counterpart number of "0", a
                        // zero total, or a missing CFOP or accounting code flags the whole note
                        // with "NF". nota_problema is never cleared here, so every later split of
                        // the note is skipped as well.
                        if (dtsaida == "" || documentoinicio == "0" || documentoinicio == "" || destinatario == "0" || destinatario == "" 
                            || contribuinte == "" || uf == "" || especie == "" || serie == "" || datadocumento == "" || valordocumento == 0 
                            || codigocontabil == "" || codigofiscal == "")
                        {
                            nf.nota_problema = true;
                            nf.nota_problema_string = "NF";
                        }

                        // Each slot's tax base is its ICMS base plus its exempt and other amounts.
                        // The split's isento and sembase are summed per split rather than per
                        // rate, so they are added only to the first slot's base.
                        vrbasecalcimposto = bcicms + isentaicms + outrasicms;
                        vrbasecalcimposto2 = bcicms2 + isentaicms2 + outrasicms2;
                        vrbasecalcimposto3 = bcicms3 + isentaicms3 + outrasicms3;
                        vrbasecalcimposto4 = bcicms4 + isentaicms4 + outrasicms4;
                        vrbasecalcimposto5 = bcicms5 + isentaicms5 + outrasicms5;

                        if (!nf.nota_problema)
                        {
                            if (nf.is_saida)
                            {
                                // The CFOP is left-padded to five digits and split 2-2-1 with
                                // dots, so 5102 becomes 05102 and then 05.10.2. A longer value is
                                // not shortened by PadLeft; Substring simply ignores the
                                // characters after the fifth.
                                codigofiscal = codigofiscal.PadLeft(5, '0');
                                // Outgoing layout with pipe-separated fields. Money has 11 integer
                                // and 2 decimal digits, so 1280 becomes 00000001280.00 with the
                                // culture's decimal separator; rates use 5+4 digits. Text is
                                // padded with PadRight or PadLeft but never truncated, so an
                                // overlong value widens its field and shifts the fields after it.
                                // The full counterpart document, padded to 14, appears after the
                                // six-character code.
                                ret += "0001|" + dtsaida.PadRight(10) + "|" + documentoinicio.PadLeft(9, '0') + "|" + documentofinal.PadLeft(8, '0') + "|" + nrtalao.PadLeft(6, '0') + "|" +
                                destinatario.PadLeft(6, '0') + "|" + contribuinte.PadLeft(1) + "|" + uf.PadRight(2) + "|" + especie.PadRight(4) + "|" + serie.PadRight(4) + "|" +
                                datadocumento.PadRight(10) + "|" + string.Format("{0:00000000000.00}", valordocumento) + "|" + codigocontabil.PadRight(6) + "|" + 
                                string.Format("{0}.{1}.{2}", codigofiscal.Substring(0, 2), codigofiscal.Substring(2, 2), codigofiscal.Substring(4, 1)) + "|" +
                                string.Format("{0:00000000000.00}", valorvendavista) + "|" + string.Format("{0:00000000000.00}", valorvendaprazo) + "|" + string.Format("{0:00000000000.00}", valorvendavarejo) + "|" +
                                string.Format("{0:00000000000.00}", valorst) + "|" + string.Format("{0:00000000000.00}", icmsretido) + "|" + string.Format("{0:00000000000.00}", bcicms) + "|" + string.Format("{0:00000000000.00}", bcicms2) + "|" +
                                string.Format("{0:00000000000.00}", bcicms3) + "|" + string.Format("{0:00000000000.00}", bcicms4) + "|" + string.Format("{0:00000000000.00}", bcicms5) + "|" + string.Format("{0:00000.0000}", aliquotaicms) + "|" +
                                string.Format("{0:00000.0000}", aliquotaicms2) + "|" + string.Format("{0:00000.0000}", aliquotaicms3) + "|" + string.Format("{0:00000.0000}", aliquotaicms4) + "|" + string.Format("{0:00000.0000}", aliquotaicms5) + "|" +
                                string.Format("{0:00000000000.00}", icmsdebitado) + "|" + string.Format("{0:00000000000.00}", icmsdebitado2) + "|" + string.Format("{0:00000000000.00}", icmsdebitado3) + "|" + string.Format("{0:00000000000.00}", icmsdebitado4) + "|" +
                                string.Format("{0:00000000000.00}", icmsdebitado5) + "|" + string.Format("{0:00000000000.00}", isentaicms) + "|" + string.Format("{0:00000000000.00}", isentaicms2) + "|" + string.Format("{0:00000000000.00}", isentaicms3) + "|" +
                                string.Format("{0:00000000000.00}", isentaicms4) + "|" + string.Format("{0:00000000000.00}", isentaicms5) + "|" + string.Format("{0:00000000000.00}", outrasicms) + "|" + string.Format("{0:00000000000.00}", outrasicms2) + "|" +
                                string.Format("{0:00000000000.00}", outrasicms3) + "|" + string.Format("{0:00000000000.00}", outrasicms4) + "|" + string.Format("{0:00000000000.00}", outrasicms5) + "|" + string.Format("{0:00000000000.00}", bcipi) + "|" +
                                string.Format("{0:00000.0000}", aliquotaipi) + "|" + string.Format("{0:00000000000.00}", valoripi) + "|" + string.Format("{0:00000000000.00}", isentaipi) + "|" + string.Format("{0:00000000000.00}", outrasipi) + "|" +
                                exportarcaixactb.PadLeft(1) + "|" + "".PadLeft(50) + "|" + string.Format("{0:##-#####}", codmunicipio).Replace('-', '.') + "|" + lote.PadLeft(3, '0') + "|" + string.Format("{0:00000000000.00}", seriecps) + "|" +
                                string.Format("{0:00000000000.00}", seiedps) + "|" + string.Format("{0:00000000000.00}", valorirrfps) + "|" + string.Format("{0:00000000000.00}", valorpis) + "|" + string.Format("{0:00000000000.00}", valorcofins) + "|" +
                                string.Format("{0:00000000000.00}", valorcsll) + "|" +
                                string.Format("{0:0000000.0000}", basereducao) + "|" + string.Format("{0:0000000.0000}", basereducao2) + "|" + string.Format("{0:0000000.0000}", basereducao3) + "|" + string.Format("{0:0000000.0000}", basereducao4) + "|" +
                                string.Format("{0:0000000.0000}", basereducao5) + "|" + string.Format("{0:0000000000000.00}", vrbasecalcimposto) + "|" + string.Format("{0:0000000000000.00}", vrbasecalcimposto2) + "|" + string.Format("{0:0000000000000.00}", vrbasecalcimposto3) + "|" + 
                                string.Format("{0:0000000000000.00}", vrbasecalcimposto4) + "|" + string.Format("{0:0000000000000.00}", vrbasecalcimposto5) + "|" + 
                                coddipam.PadRight(3) + "|" + string.Format("{0:0000000000000.00}", vldipam) + "|" + prestacaoservico.PadRight(3) + "|" + 
                                string.Format("{0:000000000000.00}", bciss) + "|" + string.Format("{0:0000.00}", aliquotaiss) + "|" + string.Format("{0:000000000000.00}", vliss) + "|" + 
                                cnpjcpf.PadLeft(14, '0') + "|" + modelonota.PadRight(2) + "|" + subserienf.PadRight(2) + "|" + modalidadefrete.PadRight(20) + "|" + 
                                string.Format("{0:000000000000.00}", valorfrete) + "|" + string.Format("{0:000000000000.00}", valorseguro) + "|" + string.Format("{0:000000000000.00}", valordespesa) + "|" +
                                string.Format("{0:000000000000.000}", valorpesobruto) + "|" + string.Format("{0:000000000000.000}", valorpesoliquido) + "|" + viadetransporte.PadRight(20) + "|" + tipodocumento.PadRight(4) + "|" + 
                                cnpjcpftomador.PadLeft(14, '0') + "|" + uftomador.PadRight(2) + "|" + ietomador.PadRight(20) + "|" + placa1.PadRight(10) + "|" + ufplaca1.PadRight(2) + "|" + placa2.PadRight(10) + "|" + ufplaca2.PadRight(2) + "|" + placa3.PadRight(10) + "|" + ufplaca3.PadRight(2) + "|" + 
                                iest.PadRight(20) + "|" + qtdvolume.PadRight(20) + "|" + especievolume.PadRight(20) + "|" + tiposaida.PadRight(20) + "|" + cnpjcpfsaida.PadLeft(14, '0') + "|" + ufsaida.PadRight(2) + "|" + iesaida.PadRight(20) + "|" + 
                                tiporecebimento.PadRight(20) + "|" + cnpjcpfrecebimento.PadLeft(14, '0') + "|" + ufrecebimento.PadRight(2) + "|" + "".PadRight(20) + "|" + situacaonf.PadRight(20) + "|" + ciffob.PadRight(1) + "|" + tabelasimples.PadLeft(2, '0') + "|" + 
                                string.Format("{0:0000000000.00}", descontonf) + "|" + string.Format("{0:0000000000.00}", valorprodutos) + "|" + expnfp.PadRight(20) + "|" + string.Format("{0:00000000000.00}", basereducaopis) + "|" + string.Format("{0:00000000000.00}", basereducaocofins) + "|" + 
                                matriculaveiculo.PadRight(16) + "|" + datasaidatranporte.PadRight(10) + "|" + nbm.PadLeft(10, '0') + "|" + situacaodoc.PadLeft(2, '0') + "|" + tpemissao.PadRight(20) + "|" + chavenfe.PadRight(45) + "|" + 
                                string.Format("{0:00000000000.00}", valorabatido) + "|" + string.Format("{0:00000000000.00}", valorseguronfe) + "|" + string.Format("{0:00000000000.00}", valorbcicmsst) + "|" + 
                                string.Format("{0:00000000000.00}", valorpisst) + "|" + string.Format("{0:00000000000.00}", valorcofinsst) + "|" + informacoescomplementares.PadRight(100) + "|" + 
                                indtipocarga.PadLeft(1, '0') + "|" + cpfcoleta.PadLeft(11, '0') + "|" + municipiocoleta.PadLeft(7, '0') + "|" + cpfentrega.PadLeft(11, '0') + "|" + municipioentrega.PadLeft(7, '0') + "|" + 
                                string.Format("{0:00000000000.00}", valorbaseirrf) + "|" + string.Format("{0:00000000000.00}", valorbcretencaoinss) + "|" + string.Format("{0:0000000.00}", valorretencaoinss) + "\r\n";
                            }
                            else
                            {
                                // Incoming layout, with a different field order and width. Money
                                // has 10 integer digits and rates 2+4, the ST rate follows the ST
                                // value, and every ICMS rate and debited value is followed by a
                                // fixed zero field. These fixed zero fields are constant text, so
                                // they keep the separator they are written with, while formatted
                                // numbers take the culture's separator.
                                codigofiscal = codigofiscal.PadLeft(5, '0');
                                ret += "0001|" + dtsaida.PadRight(10) + "|" + documentoinicio.PadLeft(9, '0') + "|" + documentofinal.PadRight(3) + "|" + especie.PadRight(4) + "|" + serie.PadRight(4) + "|" +
                                datadocumento.PadRight(10) + "|" + destinatario.PadLeft(6, '0') + "|" + string.Format("{0:0000000000.00}", valordocumento) + "|" + codigocontabil.PadRight(6) + "|" + string.Format("{0}.{1}.{2}", codigofiscal.Substring(0, 2), codigofiscal.Substring(2, 2), codigofiscal.Substring(4, 1)) + "|" +
                                string.Format("{0:0000000000.00}", valorvendavista) + "|" + string.Format("{0:0000000000.00}", valorvendaprazo) + "|" + string.Format("{0:0000000000.00}", valorvendavarejo) + "|" + string.Format("{0:0000000000.00}", valorst) + "|" + string.Format("{0:00.0000}", aliqICMSST) + "|" +
                                string.Format("{0:0000000000.00}", icmsretido) + "|" + string.Format("{0:0000000000.00}", bcicms) + "|" + string.Format("{0:0000000000.00}", bcicms2) + "|" + string.Format("{0:0000000000.00}", bcicms3) + "|" +
                                string.Format("{0:0000000000.00}", bcicms4) + "|" + string.Format("{0:0000000000.00}", bcicms5) + "|" + string.Format("{0:00.0000}", aliquotaicms) + "|" + "00,0000|" + string.Format("{0:00.0000}", aliquotaicms2) + "|" +
                                "00,0000|" + string.Format("{0:00.0000}", aliquotaicms3) + "|" + "00,0000|" + string.Format("{0:00.0000}", aliquotaicms4) + "|" + "00,0000|" + string.Format("{0:00.0000}", aliquotaicms5) + "|" + "00,0000|" +
                                string.Format("{0:0000000000.00}", icmsdebitado) + "|" + "0000000000,00|" + string.Format("{0:0000000000.00}", icmsdebitado2) + "|" + "0000000000,00|" + string.Format("{0:0000000000.00}", icmsdebitado3) + "|" +
                                "0000000000,00|" + string.Format("{0:0000000000.00}", icmsdebitado4) + "|" + "0000000000,00|" + string.Format("{0:0000000000.00}", icmsdebitado5) + "|" + "0000000000,00|" +
                                string.Format("{0:0000000000.00}", isentaicms) + "|" + string.Format("{0:0000000000.00}", isentaicms2) + "|" +
                                string.Format("{0:0000000000.00}", isentaicms3) + "|" + string.Format("{0:0000000000.00}", isentaicms4) + "|" + string.Format("{0:0000000000.00}", isentaicms5) + "|" +
                                string.Format("{0:0000000000.00}", outrasicms) + "|" + string.Format("{0:0000000000.00}", outrasicms2) + "|" + string.Format("{0:0000000000.00}", outrasicms3) + "|" +
                                string.Format("{0:0000000000.00}", outrasicms4) + "|" + string.Format("{0:0000000000.00}", outrasicms5) + "|" + string.Format("{0:0000000000.00}", bcipi) + "|" +
                                string.Format("{0:00.0000}", aliquotaipi) + "|" + string.Format("{0:0000000000.00}", valoripi) + "|" + string.Format("{0:0000000000.00}", isentaipi) + "|" + string.Format("{0:0000000000.00}", outrasipi) + "|" +
                                exportarcaixactb.PadLeft(1) + "|" + "".PadLeft(50) + "|" + string.Format("{0:##-#####}", codmunicipio).Replace('-', '.') + "|" +
                                "0000000000,00|0000000000,00|0000000000,00|0000000000,00|0000000000,00|0000000000,00|" +
                                lote.PadLeft(2, '0') + "|" + string.Format("{0:00.0000}", basereducao) + "|" + string.Format("{0:00.0000}", basereducao2) + "|" + string.Format("{0:00.0000}", basereducao3) + "|" +
                                string.Format("{0:00.0000}", basereducao4) + "|" + string.Format("{0:00.0000}", basereducao5) + "|" + "0000000000.00|0000000000.00|0000000000.00|0000000000.00|0000000000.00|0000000000.00|0000000000.00|0000000000.00|0000000000.00|0000000000.00|" +
                                "00.0000|00.0000|00.0000|00.0000|00.0000|0000000000.00|0000000000.00|0000000000.00|0000000000.00|0000000000.00|" +
                                coddipam.PadRight(3) + "|" + string.Format("{0:0000000000.00}", vldipam) + "|" + string.Format("{0:000000000.00}", valorpis) +
                                "|" + string.Format("{0:000000000.00}", valorcofins) + "|000000000|" +
                                cnpjcpf.PadLeft(14, '0') + "|" + modelonota.PadRight(2) + "|" + subserienf.PadRight(2) + "|" + modalidadefrete.PadRight(20) + "|" +
                                string.Format("{0:000000000.00}", valorfrete) + "|" + string.Format("{0:000000000.00}", valorseguro) + "|" + string.Format("{0:000000000.00}", valordespesa) + "|" +
                                string.Format("{0:000000000.000}", valorpesobruto) + "|" + string.Format("{0:000000000.000}", valorpesoliquido) + "|" + viadetransporte.PadRight(20) + "|" + cnpjcpftomador.PadLeft(14, '0') + "|" + uftomador.PadRight(2) + "|" + ietomador.PadRight(20) + "|" + placa1.PadRight(10) + "|" + ufplaca1.PadRight(2) +
                                "|" + placa2.PadRight(10) + "|" + ufplaca2.PadRight(2) + "|" + placa3.PadRight(10) + "|" + ufplaca3.PadRight(2) + "|" + iest.PadRight(20) + "|" + qtdvolume.PadRight(20) + "|" + especievolume.PadRight(20) + "|" + 
                                tiposaida.PadRight(20) + "|" + cnpjcpfsaida.PadLeft(14, '0') + "|" + ufsaida.PadRight(2) + "|" + iesaida.PadRight(20) + "|" +
                                tiporecebimento.PadRight(20) + "|" + cnpjcpfrecebimento.PadLeft(14, '0') + "|" + ufrecebimento.PadRight(2) + "|" + "".PadRight(20) + "|" + situacaonf.PadRight(20) + "|" + ciffob.PadRight(1) + "|" +
                                string.Format("{0:0000000000.00}", valorprodutos) + "|" + expnfp.PadRight(20) + "|" +
                                matriculaveiculo.PadRight(16) + "|" + datasaidatranporte.PadRight(10) + "|" + nbm.PadLeft(10, '0') + "|" + situacaodoc.PadLeft(2, '0') + "|" +
                                tpemissao.PadRight(20) + "|" + chavenfe.PadRight(45) + "|" +
                                string.Format("{0:00000000000.00}", valorabatido) + "|" + string.Format("{0:00000000000.00}", valorseguronfe) + "|" +
                                string.Format("{0:00000000000.00}", valorbcicmsst) + "|" + informacoescomplementares.PadRight(100) + "\r\n";
                            }
                        }
                    }
                    return ret;
                }


            }

            /// <summary>
            /// Groups the note's items into splits when constructed, and writes one item line per
            /// item in ToString. Its constructor is the only code that fills
            /// LayoutNFe.Desdobramentos, which clNF, clDuplicata and this class's own output read
            /// afterwards.
            /// </summary>
            public class clItensNF
            {
                private DadosNFe nfe;
                private LayoutNFe nf;

                /// <summary>
                /// Per-item scratch fields that ToString reassigns for every item; the constructor
                /// sets only the note-level ones (document, counterpart and fixed codes).
                /// </summary>
                private string documentoinicio = "";
                private string documentofinal = "";
                private string destinatario = "";
                private string no_item = "";
                private string codproduto = "";
                private string qtd_produto = "";
                private string vlr_produto = "";
                private string vlr_desconto = "";
                private string bcICMS = "";
                private string bcICMSST = "";
                private string vlr_ipi = "";
                private string aliq_icms = "";
                private string cst;
                private string desc_prod = "";
                private string ncm = "";
                private string un_medida = "";
                private string aliq_ipi = "";
                private string aliq_redICMS = "";
                private string bc_ICMSSTRP = "";
                private string bc_ICMSSTComp = "";
                private string Parcela_Imp_Retido = "";
                private string bc_Imp_retido = "";
                private string Cod_SEFAZ = "";
                private string vlr_unit = "";
                private string tp_receita = "";
                private string cfop = "";

                /// <summary>
                /// For each item it places the ICMS part, then the ST part, then the IPI part when
                /// the item has IPI value. Each part is placed by its own search, so one item's
                /// amounts can end up in different splits. Example for a normal-regime note: A
                /// (5102, 18%), B (5102, 12%) and C (5405, CST 60) give split 0 for 5102 with slots
                /// 18 and 12, and split 1 for 5405 with C's value in sembase.
                /// </summary>
                public clItensNF(DadosNFe nfe, LayoutNFe nf)
                {
                    this.nfe = nfe;
                    this.nf = nf;
                    bool newdesdobr = false;
                    double maxvlr = 0;
                    // Reset before the search for the highest-valued item. If no item has a
                    // positive vProd, cfopNF stays 0, and the static CFOPdaNF keeps the value from
                    // the previously built note.
                    nf.cfopNF = 0;
                    foreach (var item in nfe.det)
                    {
                        newdesdobr = false;
                        // Incoming items with a CFOP above 4000 are changed in the shared DadosNFe
                        // itself, for example 5102 becomes 1102. Every later reader of
                        // item.prod.CFOP, including the splits, clNF's rows and this class's
                        // ToString, sees the reduced code.
                        if (!nf.is_saida && item.prod.CFOP > 4000)
                            item.prod.CFOP -= 4000;
                        else
                            nf.PEGAREMIT = false;
                        // The comparison is strictly greater, so on a tie the earlier item keeps
                        // the note CFOP.
                        if (item.prod.vProd > maxvlr)
                        {
                            maxvlr = item.prod.vProd;
                            nf.cfopNF = item.prod.CFOP;
                            CFOPdaNF = item.prod.CFOP;
                        }

                        // CRT 1 reads ICMS from the ICMSSN group and classifies items by CSOSN.
                        // Any other CRT reads the regular ICMS fields and classifies items by CST.
                        if (nfe.emit.CRT == 1)
                        {
                            // Finds a split for the ICMS part. It needs the same CFOP, an IPI
                            // bucket that is either absent or has the item's IPI rate, and either
                            // an existing slot with the item's (pRedBC, pICMS) or room for a new
                            // slot (fewer than five). The first qualifying split in list order
                            // wins.
                            clDesdobramentos icmsdesdbr = nf.Desdobramentos.Find(i =>
                                {
                                    if(i.CFOP == item.prod.CFOP)
                                    {
                                        if ((i.IPI != null && i.IPI.aliq == item.imposto.IPI.IPITrib.pIPI) || i.IPI == null)
                                        {
                                            if (i.FindICMS(item.imposto.ICMS.ICMSSN.pRedBC, item.imposto.ICMS.ICMSSN.pICMS) != null)
                                                return true;
                                            if (i.ICMS.Count < 5)
                                                return true;
                                            return false;
                                        }
                                        return false;
                                    }
                                    return false;
                                });
                            if (icmsdesdbr == null)
                            {
                                icmsdesdbr = new clDesdobramentos();
                                // A new split takes the current count as its number, so numbers
                                // run 0, 1, 2 in creation order and split 0 belongs to the first
                                // item placed.
                                icmsdesdbr.desdobramento = nf.Desdobramentos.Count;
                                icmsdesdbr.CFOP = item.prod.CFOP;
                                nf.Desdobramentos.Add(icmsdesdbr);
                            }
                            // From here, newdesdobr means the ICMS slot is new. The slot is
                            // appended after the switch whether or not the switch put any value in
                            // it, so every distinct key an item brings takes one of the five
                            // slots, even when its totals stay zero.
                            newdesdobr = false;
                            clICMS icms = icmsdesdbr.FindICMS(item.imposto.ICMS.ICMSSN.pRedBC, item.imposto.ICMS.ICMSSN.pICMS);
                            if (icms == null)
                            {
                                icms = new clICMS();
                                newdesdobr = true;
                            }
                            // The listed CSOSN codes add the item value to sembase. Any other code
                            // adds base and value to the slot only when rate, base and ICMS value
                            // are all positive. Otherwise, and always on an incoming note with
                            // simplesnacional set, the item value also goes to sembase.
                            switch (item.imposto.ICMS.ICMSSN.CSOSN)
                            {
                                case 102: case 103: case 300: case 400: case 500: case 202: case 203:
                                    icmsdesdbr.sembase += item.prod.vProd;
                                    break;
                                default:
                                    if (!nf.is_saida && nf.simplesnacional)
                                        icmsdesdbr.sembase += item.prod.vProd;
                                    else
                                        if (item.imposto.ICMS.ICMSSN.pICMS > 0 && item.imposto.ICMS.ICMSSN.vBC > 0 && item.imposto.ICMS.ICMSSN.vICMS > 0)
                                        {
                                            icms.aliq = item.imposto.ICMS.ICMSSN.pICMS;
                                            icms.bc += item.imposto.ICMS.ICMSSN.vBC;
                                            icms.reducao = item.imposto.ICMS.ICMSSN.pRedBC;
                                            icms.vlr += item.imposto.ICMS.ICMSSN.vICMS;
                                        }
                                        else
                                            icmsdesdbr.sembase += item.prod.vProd;
                                    break;
                            }
                            
                            if (newdesdobr)
                                icmsdesdbr.ICMS.Add(icms);

                            // ST placement prefers a split with the same CFOP whose ST bucket has
                            // the item's ST rate and ST reduction. Failing that it takes a split
                            // with the same CFOP and no ST bucket, and failing that it creates a
                            // new split. In this branch ST values are added even when zero, so an
                            // item always attaches a bucket to a split that lacks one.
                            icmsdesdbr = nf.Desdobramentos.Find(i =>
                                {
                                    if (i.CFOP == item.prod.CFOP)
                                    {
                                        if (i.ICMSST != null)
                                        {
                                            if (i.ICMSST.aliq == item.imposto.ICMS.ICMSSN.pICMSST && i.ICMSST.reducao == item.imposto.ICMS.ICMSSN.pRedBCST)
                                                return true;
                                            return false;
                                        }
                                        return false;
                                    }
                                    return false;
                                });
                            if (icmsdesdbr == null)
                            {
                                icmsdesdbr = nf.Desdobramentos.Find(i =>
                                {
                                    if (i.CFOP == item.prod.CFOP)
                                    {
                                        if (i.ICMSST == null)
                                            return true;
                                        return false;
                                    }
                                    return false;
                                });
                            }
                            if (icmsdesdbr == null)
                            {
                                icmsdesdbr = new clDesdobramentos();
                                icmsdesdbr.desdobramento = nf.Desdobramentos.Count;
                                icmsdesdbr.CFOP = item.prod.CFOP;
                                nf.Desdobramentos.Add(icmsdesdbr);
                            }

                            newdesdobr = false;
                            clICMSST icmsst = icmsdesdbr.ICMSST;
                            if (icmsst == null)
                            {
                                icmsst = new clICMSST();
                                newdesdobr = true;
                            }
                            // bc and vlr grow while aliq and reducao are overwritten. A bucket
                            // found by the first search already has the same rate and reduction,
                            // so the overwrite only changes the values of a newly created bucket.
                            icmsst.aliq = item.imposto.ICMS.ICMSSN.pICMSST;
                            icmsst.bc += item.imposto.ICMS.ICMSSN.vBCST;
                            icmsst.reducao = item.imposto.ICMS.ICMSSN.pRedBCST;
                            icmsst.vlr += item.imposto.ICMS.ICMSSN.vICMSST;
                            if (newdesdobr)
                                icmsdesdbr.ICMSST = icmsst;
                        }
                        else//normal
                        {
                            // Same search as in the CRT 1 branch, with one difference: an item
                            // whose IPI rate is 0 may join a split whatever that split's IPI rate
                            // is.
                            clDesdobramentos icmsdesdbr = nf.Desdobramentos.Find(i =>
                                {
                                    if (i.CFOP == item.prod.CFOP)
                                    {
                                        if ((i.IPI != null && i.IPI.aliq == item.imposto.IPI.IPITrib.pIPI) ||
                                            (i.IPI == null || item.imposto.IPI.IPITrib.pIPI == 0))
                                        {
                                            if (i.FindICMS(item.imposto.ICMS.pRedBC, item.imposto.ICMS.pICMS) != null)
                                                return true;
                                            if (i.ICMS.Count < 5)
                                                return true;
                                            return false;
                                        }
                                        return false;
                                    }
                                    return false;
                                });
                            if (icmsdesdbr == null)
                            {
                                icmsdesdbr = new clDesdobramentos();
                                icmsdesdbr.desdobramento = nf.Desdobramentos.Count;
                                icmsdesdbr.CFOP = item.prod.CFOP;
                                nf.Desdobramentos.Add(icmsdesdbr);
                            }
                            newdesdobr = false;
                            // The slot is looked up with the item's pRedBC and pICMS exactly as
                            // they appear in the note.
                            clICMS icms = icmsdesdbr.FindICMS(item.imposto.ICMS.pRedBC, item.imposto.ICMS.pICMS);
                            if (icms == null)
                            {
                                icms = new clICMS();
                                newdesdobr = true;
                            }
                            // CST 30, 50, 51 and 60 add the item value to sembase, and 40 and 41
                            // add it to isento. CST 90 and any other code add to sembase on an
                            // incoming note with simplesnacional set, or when the ICMS value is
                            // zero. Otherwise they add base and value to the slot and, when pRedBC
                            // is non-zero, store 100 minus pRedBC as reducao (pRedBC 40 stores
                            // 60).
                            switch (item.imposto.ICMS.CST)
                            {
                                case 30:
                                    icmsdesdbr.sembase += item.prod.vProd;
                                    break;
                                case 40: case 41:
                                    icmsdesdbr.isento += item.prod.vProd;
                                    break;
                                case 50: case 51: case 60:
                                    icmsdesdbr.sembase += item.prod.vProd;
                                    break;
                                case 90:
                                    if (!nf.is_saida && nf.simplesnacional)
                                    {
                                        icmsdesdbr.sembase += item.prod.vProd;
                                    }
                                    else
                                    {
                                        if (item.imposto.ICMS.vICMS == 0)
                                            icmsdesdbr.sembase += item.prod.vProd;
                                        else
                                        {
                                            icms.aliq = item.imposto.ICMS.pICMS;
                                            icms.bc += item.imposto.ICMS.vBC;
                                            if (item.imposto.ICMS.pRedBC != 0)
                                                icms.reducao = 100 - item.imposto.ICMS.pRedBC;
                                            icms.vlr += item.imposto.ICMS.vICMS;
                                        }
                                    }
                                    break;
                                default:
                                    if (!nf.is_saida && nf.simplesnacional)
                                    {
                                        icmsdesdbr.sembase += item.prod.vProd;
                                    }
                                    else
                                    {
                                        if (item.imposto.ICMS.vICMS == 0)
                                            icmsdesdbr.sembase += item.prod.vProd;
                                        else
                                        {
                                            icms.aliq = item.imposto.ICMS.pICMS;
                                            icms.bc += item.imposto.ICMS.vBC;
                                            if (item.imposto.ICMS.pRedBC != 0)
                                                icms.reducao = 100 - item.imposto.ICMS.pRedBC;
                                            icms.vlr += item.imposto.ICMS.vICMS;
                                        }
                                    }
                                    break;
                            }
                            // The part of the item value outside a non-zero ICMS base is also
                            // counted as sembase, so vProd 1000 with vBC 600 adds 400. When the
                            // base is zero, the item's freight is added to sembase.
                            if (item.imposto.ICMS.vBC < item.prod.vProd && item.imposto.ICMS.vBC != 0)
                                icmsdesdbr.sembase += (item.prod.vProd - item.imposto.ICMS.vBC);
                            if (item.imposto.ICMS.vBC == 0 && item.prod.vFrete != 0)
                                icmsdesdbr.sembase += item.prod.vFrete;
                            if (newdesdobr)
                                icmsdesdbr.ICMS.Add(icms);

                            // Same three-step ST search as in the CRT 1 branch, using the regular
                            // ICMS fields of the item.
                            icmsdesdbr = nf.Desdobramentos.Find(i =>
                                {
                                    if (i.CFOP == item.prod.CFOP)
                                    {
                                        if (i.ICMSST != null)
                                        {
                                            if (i.ICMSST.aliq == item.imposto.ICMS.pICMSST && i.ICMSST.reducao == item.imposto.ICMS.pRedBCST)
                                                return true;
                                            return false;
                                        }
                                        return false;
                                    }
                                    return false;
                                });
                            if (icmsdesdbr == null)
                            {
                                icmsdesdbr = nf.Desdobramentos.Find(i =>
                                {
                                    if (i.CFOP == item.prod.CFOP)
                                    {
                                        if (i.ICMSST == null)
                                            return true;
                                        return false;
                                    }
                                    return false;
                                });
                            }
                            if (icmsdesdbr == null)
                            {
                                icmsdesdbr = new clDesdobramentos();
                                icmsdesdbr.desdobramento = nf.Desdobramentos.Count;
                                icmsdesdbr.CFOP = item.prod.CFOP;
                                nf.Desdobramentos.Add(icmsdesdbr);
                            }

                            newdesdobr = false;
                            clICMSST icmsst = icmsdesdbr.ICMSST;
                            if (icmsst == null)
                            {
                                icmsst = new clICMSST();
                                newdesdobr = true;
                            }
                            // For CST 40, 41, 50, 51 and 60 no ST values are added. A new, empty
                            // bucket is still attached below, and later items with ST rate and
                            // reduction 0 will match it.
                            switch (item.imposto.ICMS.CST)
                            {
                                case 40: case 41: case 50: case 51: case 60:
                                    break;
                                default:
                                    icmsst.aliq = item.imposto.ICMS.pICMSST;
                                    icmsst.bc += item.imposto.ICMS.vBCST;
                                    icmsst.reducao = item.imposto.ICMS.pRedBCST;
                                    icmsst.vlr += item.imposto.ICMS.vICMSST;
                                    break;
                            }

                            if (newdesdobr)
                                icmsdesdbr.ICMSST = icmsst;
                        }

                        // IPI is placed only for items with a positive IPI value. The search takes
                        // a split with the same CFOP and IPI rate, then the same CFOP with no IPI
                        // bucket, and otherwise creates a new split.
                        if (item.imposto.IPI.IPITrib.vIPI > 0)
                        {
                            clDesdobramentos ipidesdbr = nf.Desdobramentos.Find(i =>
                                {
                                    if (i.CFOP == item.prod.CFOP)
                                    {
                                        if (i.IPI != null)
                                        {
                                            if (i.IPI.aliq == item.imposto.IPI.IPITrib.pIPI)
                                                return true;
                                            return false;
                                        }
                                        return false;
                                    }
                                    return false;
                                });
                            if (ipidesdbr == null)
                            {
                                ipidesdbr = nf.Desdobramentos.Find(i =>
                                {
                                    if (i.CFOP == item.prod.CFOP)
                                    {
                                        if (i.IPI == null)
                                            return true;
                                        return false;
                                    }
                                    return false;
                                });
                            }
                            if (ipidesdbr == null)
                            {
                                ipidesdbr = new clDesdobramentos();
                                ipidesdbr.desdobramento = nf.Desdobramentos.Count;
                                ipidesdbr.CFOP = item.prod.CFOP;
                                nf.Desdobramentos.Add(ipidesdbr);
                            }

                            newdesdobr = false;
                            clIPI ipi = ipidesdbr.IPI;
                            if (ipi == null)
                            {
                                ipi = new clIPI();
                                newdesdobr = true;
                            }

                            ipi.aliq = item.imposto.IPI.IPITrib.pIPI;
                            ipi.bc += item.imposto.IPI.IPITrib.vBC;
                            ipi.vlr += item.imposto.IPI.IPITrib.vIPI;

                            // A new bucket is attached only when both its summed base and value
                            // are non-zero. Otherwise it is discarded, and the next IPI item for
                            // that CFOP starts a fresh bucket.
                            if (newdesdobr && ipi.bc != 0 && ipi.vlr != 0)
                                ipidesdbr.IPI = ipi;
                            
                        }
                    }
                    nf.cfop.Sort(SortCFOP);
                    // The note number is padded to nine digits once here and reused on every item
                    // line.
                    documentoinicio = nfe.ide.nNF.PadLeft(9, '0');
                    if (!nf.is_saida)
                    {
                        // Unlike clNF, the item lines carry the full counterpart CNPJ or CPF,
                        // left-padded to 14 characters.
                        destinatario = nfe.emit.is_CNPJ ? nfe.emit.CNPJ.PadLeft(14, '0') : nfe.emit.CPF.PadLeft(14, '0');
                        // documentofinal is fixed text: seven characters for incoming notes and
                        // six for outgoing ones.
                        documentofinal = "0      ";
                    }
                    else
                    {
                        destinatario = nfe.dest.is_CNPJ ? nfe.dest.CNPJ.PadLeft(14, '0') : nfe.dest.CPF.PadLeft(14, '0');
                        documentofinal = "0     ";
                    }

                    Cod_SEFAZ = "".PadRight(14);
                }

                /// <summary>
                /// Writes one line per item in item order, formatting each field from the raw item.
                /// The split data is used only for the trailing CFOP of split 0. nota_problema is
                /// checked per item, but nothing in the loop sets it, so either every item is
                /// written or none is.
                /// </summary>
                public override string ToString()
                {
                    String ret = "";
                    String str = "";
                    string cnpj_cpf;
                    foreach (var item in nfe.det)
                    {
                        no_item = item.nItem.PadLeft(6, '0');
                        codproduto = item.prod.cProd.PadRight(14);
                        // PadRight never shortens a string, so each text field is padded first and
                        // then cut back with Remove when the source was longer than the field.
                        if (codproduto.Length > 14)
                            codproduto = codproduto.Remove(14);
                        qtd_produto = item.prod.qCom.ToString("00000.0000");
                        if (qtd_produto.Length > 10)
                            qtd_produto = qtd_produto.Remove(10);
                        // Numbers are formatted with a fixed digit mask and cut to the field
                        // width. A value too large for the mask loses trailing characters instead
                        // of failing: vProd 123456789.5 formats as 123456789.50 and is cut to
                        // 123456789.5.
                        vlr_produto = item.prod.vProd.ToString("00000000.00");
                        if (vlr_produto.Length > 11)
                            vlr_produto = vlr_produto.Remove(11);
                        vlr_desconto = "00000000.00";
                        if (vlr_desconto.Length > 11)
                            vlr_desconto = vlr_desconto.Remove(11);
                        bcICMS = item.imposto.ICMS.vBC.ToString("00000000.00");
                        if (bcICMS.Length > 11)
                            bcICMS = bcICMS.Remove(11);
                        bcICMSST = item.imposto.ICMS.vBCST.ToString("00000000.00");
                        if (bcICMSST.Length > 11)
                            bcICMSST = bcICMSST.Remove(11);
                        vlr_ipi = item.imposto.IPI.IPITrib.vIPI.ToString("00000000.00");
                        if (vlr_ipi.Length > 11)
                            vlr_ipi = vlr_ipi.Remove(11);
                        aliq_icms = item.imposto.ICMS.pICMS.ToString("00000000.00");
                        if (aliq_icms.Length > 11)
                            aliq_icms = aliq_icms.Remove(11);

                        if (item.prod.xProd.Length > 50)
                            desc_prod = item.prod.xProd.Remove(50);
                        else
                            desc_prod = item.prod.xProd;
                        desc_prod = desc_prod.PadRight(50);
                        ncm = item.prod.NCM.PadRight(8);
                        // Non-digits are removed after padding, and that includes the padding
                        // spaces. The NCM field is therefore only as wide as the code's digit
                        // count.
                        ncm = System.Text.RegularExpressions.Regex.Replace(ncm, "[^0-9]", "");
                        un_medida = item.prod.uCom.PadRight(6);
                        aliq_ipi = item.imposto.IPI.IPITrib.pIPI.ToString("00.00");
                        aliq_redICMS = item.imposto.ICMS.pRedBC.ToString("00.00");
                        bc_ICMSSTRP = "00000000,00";
                        bc_ICMSSTComp = "00000000,00";
                        Parcela_Imp_Retido = "00000000,00";
                        bc_Imp_retido = "00000000,00";
                        // The unit value keeps nine integer and nine decimal digits and is not cut
                        // back.
                        vlr_unit = item.prod.vUnCom.ToString("000000000.000000000");

                        // The revenue text is chosen from the CFOP's digits. A second digit of 4
                        // picks the text starting "3 =", a listed three-digit tail picks "2 =",
                        // and anything else picks "1 =". So 5405 gives 3, 5101 gives 2 and 5102
                        // gives 1. The code needs at least four digits, or Substring(1, 3) throws.
                        switch (item.prod.CFOP.ToString().Substring(1, 1))
                        {
                            case "4":
                                tp_receita = "3 = Venda de Mercadoria Suj. a Sub. Tributária".PadRight(100);
                                break;
                            default:
                                switch (item.prod.CFOP.ToString().Substring(1, 3))
                                {
                                    case "101": case "103": case "105": case "109":
                                    case "111": case "113": case "116": case "118":
                                    case "122": case "124": case "125":
                                        tp_receita = "2 = Venda de Mercadoria Industrializada p/emitente".PadRight(100);
                                        break;
                                    default:
                                        tp_receita = "1 = Revenda de Mercadoria".PadRight(100);
                                        break;
                                }
                                break;
                        }

                        cfop = item.prod.CFOP.ToString();

                        string cstipi = "";
                        string cenqipi = "";
                        string cstpis = "";
                        string cstcofins = "";
                        string tipoipi = "0";
                        string reducaoicms = "";
                        string perreceita2 = "0";
                        string tabelaipi = "";
                        string redreceita = "";
                        string aliqPIS2 = "00000000,00";
                        string aliqPIS2Real = "";
                        string aliqCOFINS2 = "00000000,00";
                        string aliqCOFINS2Real = "";
                        string aliqpisreal2 = "";
                        string aliqcofinsreal2 = "";

                        tabelaipi = tabelaipi.PadRight(20);

                        reducaoicms = "".PadRight(10);

                            // The item's IPI CST comes from IPITrib when that is non-empty,
                            // otherwise from IPINT. It is padded and cut to two characters, and
                            // cEnq is treated the same way at three.
                            if (item.imposto.IPI.IPITrib.CST != "")
                                cstipi = item.imposto.IPI.IPITrib.CST.PadRight(2);
                            else
                                cstipi = item.imposto.IPI.IPINT.CST.PadRight(2);
                            if (cstipi.Length > 2)
                                cstipi = cstipi.Remove(2);
                            cenqipi = item.imposto.IPI.cEnq.PadRight(3);
                            if (cenqipi.Length > 3)
                                cenqipi = cenqipi.Remove(3);

                            redreceita = "".PadRight(100);
                            // orig supplies one digit and CST two, so orig 0 with CST 60 gives
                            // "060".
                            cst = item.imposto.ICMS.orig.ToString("0") + item.imposto.ICMS.CST.ToString("00");

                       
                        string valoricms = item.imposto.ICMS.vICMS.ToString("00000000.00");
                        if (valoricms.Length > 11)
                            valoricms = valoricms.Remove(11);
                        string aliqicmsst = item.imposto.ICMS.pICMSST.ToString("00.000");
                        string valoricmsst = item.imposto.ICMS.vICMSST.ToString("00000000.00");

                        string basecalcipi = item.imposto.IPI.IPITrib.vBC.ToString("00000000.00");
                        string aliqpis2r = "".PadRight(11);
                        string aliqcofinsr = "".PadRight(11);
                        string aliqpisreal = "".PadRight(11);
                        string aliqcofinsreal = "00000000,00";
                        string engarrafadora = "".PadRight(20);
                        
                        // cfopNFMOD is parsed again for every item, and a non-numeric value throws
                        // FormatException here.
                        if (nf.cfopNFMOD.Length > 0)
                            nf.cfopNF = int.Parse(nf.cfopNFMOD);

                        // The PIS group used is the first of PISAliq, PISOutr, PISQtde and PISNT
                        // whose CST is non-zero; when none is, zeros are written. Each group fills
                        // a different subset of the base, rate and value fields. The others keep
                        // their initial constant texts, some of which use a comma and some a dot.
                        if (item.imposto.PIS.PISAliq.CST == 0)
                        {
                            if (item.imposto.PIS.PISOutr.CST == 0)
                            {
                                if (item.imposto.PIS.PISQtde.CST == 0)
                                {
                                    if (item.imposto.PIS.PISNT.CST == 0)
                                    {
                                        cstpis = "00";
                                        aliqpisreal2 = "00000000,00";
                                        aliqPIS2 = "00,000";
                                        aliqPIS2Real = "00000000,00";
                                        aliqpisreal = "00000000,00";
                                    }
                                    else
                                    {
                                        cstpis = item.imposto.PIS.PISNT.CST.ToString().PadLeft(2, '0');
                                        aliqpisreal2 = "00000000.00";
                                        aliqPIS2 = "00.000";
                                        aliqPIS2Real = "00000000.00";
                                        aliqpisreal = "00000000,00";
                                    }
                                }
                                else
                                {
                                    cstpis = item.imposto.PIS.PISQtde.CST.ToString().PadLeft(2, '0');
                                    aliqpisreal2 = item.imposto.PIS.PISQtde.qBCProd.ToString("00000000.00");
                                    aliqPIS2 = item.imposto.PIS.PISQtde.vAliqProd.ToString("00.000");
                                    aliqPIS2Real = item.imposto.PIS.PISQtde.vPIS.ToString("00000000.00");
                                    aliqpisreal = "00000000,00";
                                }
                            }
                            else
                            {
                                cstpis = item.imposto.PIS.PISOutr.CST.ToString().PadLeft(2, '0');
                                aliqpisreal = item.imposto.PIS.PISOutr.vBC.ToString("00000000.00");
                                aliqPIS2 = item.imposto.PIS.PISOutr.pPIS.ToString("00.000");
                                aliqPIS2Real = item.imposto.PIS.PISOutr.vPIS.ToString("00000000.00");
                                aliqpis2r = item.imposto.PIS.PISOutr.vAliqProd.ToString("00000000.00");
                                aliqpisreal2 = "00000000,00";
                            }
                        }
                        else
                        {
                            cstpis = item.imposto.PIS.PISAliq.CST.ToString().PadLeft(2, '0');
                            aliqpisreal = item.imposto.PIS.PISAliq.vBC.ToString("00000000.00");
                            aliqPIS2 = item.imposto.PIS.PISAliq.pPIS.ToString("00.000");
                            aliqPIS2Real = item.imposto.PIS.PISAliq.vPIS.ToString("00000000.00");
                            aliqpisreal2 = "00000000,00";
                        }

                        // COFINS uses the same order of groups as PIS and fills the matching
                        // COFINS fields.
                        if (item.imposto.COFINS.COFINSAliq.CST == 0)
                        {
                            if (item.imposto.COFINS.COFINSOutr.CST == 0)
                            {
                                if (item.imposto.COFINS.COFINSQtde.CST == 0)
                                {
                                    if (item.imposto.COFINS.COFINSNT.CST == 0)
                                    {
                                        cstcofins = "00";
                                        aliqcofinsreal2 = "00000000,00";
                                        aliqCOFINS2 = "00,000";
                                        aliqCOFINS2Real = "00000000,00";
                                    }
                                    else
                                    {
                                        cstcofins = item.imposto.COFINS.COFINSNT.CST.ToString().PadLeft(2, '0');
                                        aliqcofinsreal2 = "00000000,00";
                                        aliqCOFINS2 = "00,000";
                                        aliqCOFINS2Real = "00000000,00";
                                    }
                                }
                                else
                                {
                                    cstcofins = item.imposto.COFINS.COFINSQtde.CST.ToString().PadLeft(2, '0');
                                    aliqcofinsreal2 = item.imposto.COFINS.COFINSQtde.qBCProd.ToString("00000000.00");
                                    aliqCOFINS2 = item.imposto.COFINS.COFINSQtde.vAliqProd.ToString("00.000");
                                    aliqCOFINS2Real = item.imposto.COFINS.COFINSQtde.vCOFINS.ToString("00000000.00");
                                    aliqcofinsreal = "00000000,00";
                                }
                            }
                            else
                            {
                                cstcofins = item.imposto.COFINS.COFINSOutr.CST.ToString().PadLeft(2, '0');
                                aliqcofinsreal = item.imposto.COFINS.COFINSOutr.vBC.ToString("00000000.00");
                                aliqCOFINS2 = item.imposto.COFINS.COFINSOutr.pCOFINS.ToString("00.000");
                                aliqCOFINS2Real = item.imposto.COFINS.COFINSOutr.vCOFINS.ToString("00000000.00");
                                aliqcofinsr = item.imposto.COFINS.COFINSOutr.vAliqProd.ToString("00000000.00");
                                aliqcofinsreal2 = "00000000,00";
                            }
                        }
                        else
                        {
                            cstcofins = item.imposto.COFINS.COFINSAliq.CST.ToString().PadLeft(2, '0');
                            aliqcofinsreal = item.imposto.COFINS.COFINSAliq.vBC.ToString("00000000.00");
                            aliqCOFINS2 = item.imposto.COFINS.COFINSAliq.pCOFINS.ToString("00.000");
                            aliqCOFINS2Real = item.imposto.COFINS.COFINSAliq.vCOFINS.ToString("00000000.00");
                            aliqcofinsreal2 = "00000000,00";
                        }
                        if (!nf.nota_problema)
                        {
                            if (nf.is_saida)
                            {
                                // Outgoing item line: the core fields and the revenue text, a long
                                // run of blank placeholder fields, and then the recipient
                                // document, the model 55, the series, the CFOP of split 0 and a
                                // closing "|Não".
                                str = "000001|" + documentoinicio + "|" + documentofinal + "|" + destinatario + "|" + cst + "|" + no_item + "|" + codproduto + "|" + qtd_produto + "|" + vlr_produto + "|" + vlr_desconto + "|" + bcICMS + "|" + bcICMSST + "|" 
                                    + vlr_ipi + "|" + aliq_icms + "|" + desc_prod + "|" + ncm + "|" + un_medida + "|" + aliq_ipi + "|" + aliq_redICMS + "|0|" + bc_ICMSSTRP + "|" 
                                    + bc_ICMSSTComp + "|" + Parcela_Imp_Retido + "|" + bc_Imp_retido + "|" + Cod_SEFAZ + "|" + vlr_unit + "|" + tp_receita + "|" 
                                    + cfop + "|" + tabelaipi.Substring(0, 10) + "|" + reducaoicms + "|" + cstipi + "|" + cenqipi + "|" + cstcofins + "|" + cstpis + "|" + redreceita + "|" + valoricms + "|"
                                    + aliqicmsst + "|" + valoricmsst + "|" + tipoipi + "|" + basecalcipi + "|" + aliqpisreal + "|" + aliqPIS2 + "|" + aliqpisreal2 + "|" + aliqpis2r + "|" + aliqPIS2Real + "|" +
                                    aliqcofinsreal + "|" + aliqCOFINS2 + "|" + aliqcofinsreal2 + "|" + aliqcofinsr + "|" + aliqCOFINS2Real + "|" +
                                    engarrafadora + "|" + perreceita2 + "| |  |         |   |          |              |               |           |           |      |            |     |           |           |           |           |           |           |           |           |     |           |";
                                cnpj_cpf = "";
                                if (nfe.dest.is_CNPJ)
                                    cnpj_cpf = nfe.dest.CNPJ.PadLeft(14, '0');
                                else
                                    cnpj_cpf = nfe.dest.CPF.PadLeft(14, '0');
                                str += cnpj_cpf + "|       |55|" + nfe.ide.serie.PadRight(4) + "|";
                                // Split numbers are unique, so this appends exactly one CFOP when
                                // the note has items and nothing when it has none.
                                foreach (var desdobramentoNF in nf.Desdobramentos)
                                    if(desdobramentoNF.desdobramento == 0)
                                        str += desdobramentoNF.CFOP.ToString();
                                str += "|Não" ;
                            }
                            else
                            {
                                // The incoming item line has no revenue text. A different block of
                                // blanks comes before the emitter document, followed by 55, the
                                // series and the CFOP of split 0.
                                str = "000001|" + documentoinicio + "|" + documentofinal + "|" + destinatario + "|" + cst + "|" + no_item + "|" + codproduto + "|" + qtd_produto + "|" + vlr_produto + "|" + vlr_desconto + "|" + bcICMS + "|" + bcICMSST + "|" +
                                    vlr_ipi + "|" + aliq_icms + "|" + desc_prod + "|" + ncm + "|" + un_medida + "|" + aliq_ipi + "|" + aliq_redICMS + "|0|" + bc_ICMSSTRP + "|" +
                                    bc_ICMSSTComp + "|" + Parcela_Imp_Retido + "|" + bc_Imp_retido + "|" + Cod_SEFAZ + "|" + vlr_unit + "|" + 
                                    cfop + "|" + tabelaipi.Substring(0, 10) + "|" + reducaoicms + "|" + cstipi + "|" + cenqipi + "|" + cstcofins + "|" + cstpis + "|" + redreceita + "|" + valoricms + "|" +
                                    aliqicmsst + "|" + valoricmsst + "|" + tipoipi + "|" + basecalcipi + "|" + aliqpisreal + "|" + aliqPIS2 + "|" + aliqpisreal2 + "|" + aliqpis2r + "|" + aliqPIS2Real + "|" +
                                    aliqcofinsreal + "|" + aliqCOFINS2 + "|" + aliqcofinsreal2 + "|" + aliqcofinsr + "|" + aliqCOFINS2Real + "|" +
                                    engarrafadora + "|" + perreceita2 + "|";
                                cnpj_cpf = "";
                                if (nfe.emit.is_CNPJ)
                                    cnpj_cpf = nfe.emit.CNPJ.PadLeft(14, '0');
                                else
                                    cnpj_cpf = nfe.emit.CPF.PadLeft(14, '0');
                                str += "  |000000000|   |          |              |           |           |           |" + cnpj_cpf + "|55|";
                                str += nfe.ide.serie.PadRight(4) + "|";
                                foreach (var desdobramentoNF in nf.Desdobramentos)
                                    if (desdobramentoNF.desdobramento == 0)
                                        str += desdobramentoNF.CFOP.ToString();
                            }
                            str += "\r\n";
                            ret += str;
                        }
                    }
                    return ret;
                }
            }

            /// <summary>
            /// Partner record for the note's counterpart: the emitter of an incoming note or the
            /// recipient of an outgoing one. The constructor copies the counterpart's data, and
            /// ToString cuts the text to the field widths and writes either the client or the
            /// supplier layout.
            /// </summary>
            public class clFav
            {
                /// <summary>
                /// Holds the CNPJ or CPF exactly as given. It is public because clProdutoFav reads
                /// it to prefix every product link line.
                /// </summary>
                public string CNPJ = "";
                private int CodFav;
                private string TpFav = "";
                private string RazaoSocial = "";
                private string Endereco = "";
                private string Bairro = "";
                private string Cidade = "";
                private string UF = "";
                private uint CEP;
                private uint CodMunicio;
                private string IE = "";
                private string Telefone = "";
                private string SUFRAMA = "";
                private int cPais;
                private LayoutNFe nnf;
                private bool is_saida = true;

                public clFav(DadosNFe nfe, LayoutNFe nf)
                {
                    nnf = nf;
                    is_saida = nf.is_saida;
                    if (!nf.is_saida)
                    {
                        if (nfe.emit.is_CNPJ)
                        {
                            // CodFav is the first six characters parsed as an int, so a number
                            // shorter than that, or one with a non-digit among them, makes Remove
                            // or int.Parse throw.
                            CodFav = int.Parse(nfe.emit.CNPJ.Remove(6));
                            CNPJ = nfe.emit.CNPJ;
                            TpFav = "J";
                        }
                        else
                        {
                            CodFav = int.Parse(nfe.emit.CPF.Remove(6));
                            CNPJ = nfe.emit.CPF;
                            TpFav = "F";
                        }
                        RazaoSocial = nfe.emit.xNome;
                        Endereco = nfe.emit.enderEmit.xLgr;
                        Bairro = nfe.emit.enderEmit.xBairro;
                        Cidade = nfe.emit.enderEmit.xMun;
                        UF = nfe.emit.enderEmit.UF;
                        CodMunicio = nfe.emit.enderEmit.cMun;
                        CEP = nfe.emit.enderEmit.CEP;
                        if (nfe.emit.IE != null)
                            IE = nfe.emit.IE;
                        // A zero phone number leaves Telefone empty, so the phone field is written
                        // as blanks.
                        if (nfe.emit.enderEmit.fone != 0)
                            Telefone = nfe.emit.enderEmit.fone.ToString();
                        cPais = nfe.emit.cPais;
                    }
                    else
                    {
                        if (nfe.dest.is_CNPJ)
                        {
                            // On the recipient side the code is parsed only when the number is
                            // longer than six characters; otherwise CodFav stays 0.
                            if (nfe.dest.CNPJ.Length > 6)
                                CodFav = int.Parse(nfe.dest.CNPJ.Remove(6));
                            CNPJ = nfe.dest.CNPJ;
                            TpFav = "J";
                        }
                        else
                        {
                            if (nfe.dest.CPF.Length > 6)
                                CodFav = int.Parse(nfe.dest.CPF.Remove(6));
                            CNPJ = nfe.dest.CPF;
                            TpFav = "F";
                        }
                        RazaoSocial = nfe.dest.xNome;
                        Endereco = nfe.dest.enderDest.xLgr;
                        Bairro = nfe.dest.enderDest.xBairro;
                        Cidade = nfe.dest.enderDest.xMun;
                        UF = nfe.dest.enderDest.UF;
                        CodMunicio = nfe.dest.enderDest.cMun;
                        CEP = nfe.dest.enderDest.CEP;
                        if (nfe.dest.IE != null)
                            IE = nfe.dest.IE;
                        if (nfe.dest.enderDest.fone != 0)
                            Telefone = nfe.dest.enderDest.fone.ToString();
                        if (nfe.dest.ISUF != null)
                            SUFRAMA = nfe.dest.ISUF;
                        cPais = nfe.dest.cPais;
                    }
                }

                /// <summary>
                /// The truncations assign back to the fields, so repeated calls return the same
                /// text. The widths are 50 for the name, 40 for the address, 30 for district and
                /// city, 17 for the phone and 9 for the SUFRAMA value.
                /// </summary>
                public override string ToString()
                {
                    if (RazaoSocial.Length > 50)
                        RazaoSocial = RazaoSocial.Remove(50);
                    if (Endereco.Length > 40)
                        Endereco = Endereco.Remove(40);
                    if (Bairro.Length > 30)
                        Bairro = Bairro.Remove(30);
                    if (Cidade.Length > 30)
                        Cidade = Cidade.Remove(30);
                    if (Telefone.Length > 17)
                        Telefone = Telefone.Remove(17);
                    if (SUFRAMA.Length > 9)
                        SUFRAMA = SUFRAMA.Remove(9);


                    // A flagged note yields an empty string. The flag is read when ToString is
                    // called, not when the object was built.
                    if (!nnf.nota_problema)
                    {
                        // The client layout puts the accounting code after the phone and pads the
                        // municipality code with spaces. The supplier layout puts the accounting
                        // code right after the document and pads the municipality code with zeros,
                        // so 123456 becomes 1234560. CEP is always left-padded to eight digits.
                        if (is_saida)
                        {
                            return "000001|" + CNPJ.PadLeft(14, '0') + "|" + TpFav + "|" + RazaoSocial.PadRight(50) + "|" + Endereco.PadRight(40) + "|" +
                                Bairro.PadRight(30) + "|" + CEP.ToString().PadLeft(8, '0') + "|" + Cidade.PadRight(30) + "|" + UF.PadRight(2) + "|" +
                                CNPJ.PadLeft(14, '0') + "|" + IE.PadRight(25) + "|" + CodMunicio.ToString().PadRight(7) + "|" + Telefone.PadRight(17) + "|" +
                                nnf.codcontabil.PadRight(6) + "|S|00|" + SUFRAMA.PadRight(9) + "|" + cPais.ToString().PadLeft(5, '0') + "|" + "".PadRight(8) + "|" + "".PadRight(60) + "\r\n";
                        }
                        else
                        {
                            return "000001|" + CNPJ.PadLeft(14, '0') + "|" + nnf.codcontabil.PadRight(6) + "|" + TpFav + "|" + RazaoSocial.PadRight(50) + "|" + Endereco.PadRight(40) + "|" +
                                Bairro.PadRight(30) + "|" + CEP.ToString().PadLeft(8, '0') + "|" + Cidade.PadRight(30) + "|" + UF.PadRight(2) + "|" +
                                CNPJ.PadLeft(14, '0') + "|" + IE.PadRight(25) + "|" + Telefone.PadRight(17) + "|" + CodMunicio.ToString().PadRight(7, '0') + "|000,000|000,000|   |   |00|" +
                                SUFRAMA.PadRight(9) + "|" + cPais.ToString().PadLeft(5, '0') + "|" + "".PadRight(8) + "|" + "".PadRight(60) + "\r\n";
                        }
                    }
                    else
                        return "";
                }
            }

            /// <summary>
            /// Installment records built from nfe.cobr.dup, one line for each complete installment.
            /// An incomplete installment is skipped and flags the note.
            /// </summary>
            public class clDuplicata
            {
                private string docini = "";
                private string docfim = "";
                private string destinatario = "";
                private double valordoc;
                private string datadoc = "";
                private string obs = "";
                private bool is_saida = true;
                private LayoutNFe nnf;
                private DadosNFe nfe;

                public clDuplicata(DadosNFe nfe, LayoutNFe nf)
                {
                    nnf = nf;
                    is_saida = nf.is_saida;
                    this.nfe = nfe;
                    if (!nf.is_saida)
                    {
                        if (nfe.emit.is_CNPJ)
                            destinatario = nfe.emit.CNPJ;
                        else
                            destinatario = nfe.emit.CPF;
                    }
                    else
                    {
                        if (nfe.dest.is_CNPJ)
                            destinatario = nfe.dest.CNPJ;
                        else
                            destinatario = nfe.dest.CPF;
                    }
                    // docini is padded to six digits here and to nine when written, so note number
                    // 123 goes out as 000000123.
                    docini = nfe.ide.nNF.PadLeft(6, '0');
                    docfim = "000000";
                }

                /// <summary>
                /// Returns an empty string when the note has no installments. Each written line
                /// carries the note number, due date, value, counterpart document, the "Duplicata:"
                /// text with the installment number, a running sequence, model 55, the series and
                /// the CFOP of split 0.
                /// </summary>
                public override string ToString()
                {
                    String ret = "";
                    int i = 0;
                    string num;

                    foreach (var item in nfe.cobr.dup)
                    {
                        // A missing due-date text, counterpart document or note number, or a zero
                        // value, flags the note with "DUPLICATA" and skips only that installment.
                        // The remaining installments are still written.
                        if (item.dVenc.ToString() == "" || destinatario == "" || docini == "" || item.vDup == 0)
                        {
                            nnf.nota_problema = true;
                            nnf.nota_problema_string = "DUPLICATA";
                        }
                        else
                        {
                            // i counts only written installments, so numbering has no gaps:
                            // skipping the second of three gives 001 and 002.
                            i++;

                            num = i.ToString().PadLeft(3, '0');
                        
                            datadoc = item.dVenc.ToString("dd/MM/yyyy");
                            valordoc = item.vDup;
                            obs = "Duplicata: " + item.nDup;


                            ret += "000001|" + docini.PadLeft(9, '0') + "|" + docfim.PadLeft(7, '0') + "|" + datadoc.PadLeft(10) + "|" + valordoc.ToString("0000000000.00") + "|" +
                                destinatario.PadLeft(14, '0') + "|S|" + obs.PadRight(50) + "|99|" + num + "|55|" + nfe.ide.serie.PadRight(2) + "|";

                            // Split numbers are unique, so this appends the single CFOP of split
                            // 0, or nothing when the note has no items.
                            foreach (var desdobramento in nnf.Desdobramentos)
                            {
                                if (desdobramento.desdobramento == 0)
                                    ret += desdobramento.CFOP.ToString();
                            }

                            // Reads the static NFSaida that Write set for the note being written,
                            // not this object's own is_saida. A call made outside Write uses
                            // whatever value was set last.
                            if(WriteLayout.NFSaida)
                                ret += "|Não";

                            ret += "\r\n";
                        }
                    }
                    return ret;

                }
            }

            /// <summary>
            /// Product catalogue lines, one per item, with no record tag and no check of
            /// nota_problema inside; Write is what skips flagged notes.
            /// </summary>
            public class clProduto
            {
                private LayoutNFe nnf;
                private DadosNFe nfe;

                public clProduto(DadosNFe nfe, LayoutNFe nf)
                {
                    nnf = nf;
                    this.nfe = nfe;
                }

                public override string ToString()
                {
                    String ret = "";
                    foreach (var item in nfe.det)
                    {
                        string codProd = item.prod.cProd.PadRight(14);
                        string nomeProd = item.prod.xProd.PadRight(50);
                        string unidade = item.prod.uCom.PadRight(5);
                        // The ICMS rate uses 2+4 digits and the CST three digits, so CST 60
                        // becomes "060".
                        string aliqICMS = item.imposto.ICMS.pICMS.ToString("00.0000");
                        string cstICMS = item.imposto.ICMS.CST.ToString("000");
                        // Padding with '0' before removing non-digits keeps a short digits-only
                        // code at eight characters, so 123456 becomes 12345600.
                        string ncmProd = item.prod.NCM.PadRight(8, '0');
                        ncmProd = System.Text.RegularExpressions.Regex.Replace(ncmProd, "[^0-9]", "");
                        string cean = item.prod.cEAN.PadRight(13);
                        string aliqST = item.imposto.ICMS.pICMSST.ToString("000.000");

                        string cstIPI = "";
                        string aliqIPI = "";
                        // The IPI CST comes from IPITrib when it has one, otherwise from IPINT.
                        // The rate is written only in the first case, and a blank CST becomes two
                        // spaces.
                        if (item.imposto.IPI.IPITrib.CST != "")
                        {
                            cstIPI = item.imposto.IPI.IPITrib.CST;
                            aliqIPI = item.imposto.IPI.IPITrib.pIPI.ToString("000.000");
                        }
                        else
                        {
                            cstIPI = item.imposto.IPI.IPINT.CST;
                            aliqIPI = "000,000";
                        }
                        if (cstIPI == "")
                            cstIPI = "  ";

                        string aliqPIS = "";
                        string cstPIS = "";
                        // Here PIS is chosen by rate rather than by CST as in clItensNF. PISAliq
                        // and then PISOutr are used when their rate is positive, then PISQtde when
                        // its CST is non-zero, and otherwise PISNT's CST with a zero rate.
                        if (item.imposto.PIS.PISAliq.pPIS > 0)
                        {
                            cstPIS = item.imposto.PIS.PISAliq.CST.ToString("00");
                            aliqPIS = item.imposto.PIS.PISAliq.pPIS.ToString("000.000");
                        }
                        else if (item.imposto.PIS.PISOutr.pPIS > 0)
                        {
                            cstPIS = item.imposto.PIS.PISOutr.CST.ToString("00");
                            aliqPIS = item.imposto.PIS.PISOutr.pPIS.ToString("000.000");
                        }
                        else if (item.imposto.PIS.PISQtde.CST > 0)
                        {
                            cstPIS = item.imposto.PIS.PISQtde.CST.ToString("00");
                            aliqPIS = "000,000";
                        }
                        else
                        {
                            cstPIS = item.imposto.PIS.PISNT.CST.ToString("00");
                            aliqPIS = "000,000";
                        }

                        string cstCOFINS = "";
                        string aliqCOFINS = "";
                        // COFINS follows the same order as PIS: a positive rate in COFINSAliq or
                        // COFINSOutr, then a non-zero CST in COFINSQtde, then COFINSNT.
                        if (item.imposto.COFINS.COFINSAliq.pCOFINS > 0)
                        {
                            cstCOFINS = item.imposto.COFINS.COFINSAliq.CST.ToString("00");
                            aliqCOFINS = item.imposto.COFINS.COFINSAliq.pCOFINS.ToString("000.000");
                        }
                        else if (item.imposto.COFINS.COFINSOutr.pCOFINS > 0)
                        {
                            cstCOFINS = item.imposto.COFINS.COFINSOutr.CST.ToString("00");
                            aliqCOFINS = item.imposto.COFINS.COFINSOutr.pCOFINS.ToString("000.000");
                        }
                        else if (item.imposto.COFINS.COFINSQtde.CST > 0)
                        {
                            cstCOFINS = item.imposto.COFINS.COFINSQtde.CST.ToString("00");
                            aliqCOFINS = "000,000";
                        }
                        else
                        {
                            cstCOFINS = item.imposto.COFINS.COFINSNT.CST.ToString("00");
                            aliqCOFINS = "000,000";
                        }

                        // The fields were padded above and are now cut back to 14, 50 and 5
                        // characters, so the field widths are fixed.
                        if (codProd.Length > 14)
                            codProd = codProd.Remove(14);
                        if (nomeProd.Length > 50)
                            nomeProd = nomeProd.Remove(50);
                        if (unidade.Length > 5)
                            unidade = unidade.Remove(5);

                        // cEnq is right-aligned in three characters with PadLeft, unlike most text
                        // fields in this line.
                        ret += codProd + "|" + nomeProd + "|" + unidade + "|" + aliqICMS + "|" + cstICMS + "|        |" + ncmProd + "|" + cean +
                            "|00000000000000|00|999|00|0000| |                    |" + cstIPI + "|" + item.imposto.IPI.cEnq.PadLeft(3) + "|" + cstPIS + "|" + cstCOFINS + "|" +
                            aliqST + "|" + aliqIPI + "|" + aliqPIS + "|" + aliqCOFINS + "|         |         \r\n";
                    }
                    return ret;
                }
            }

            /// <summary>
            /// Lines linking the counterpart to each product, with no separators: the fixed-width
            /// fields follow one another directly, one line per item.
            /// </summary>
            public class clProdutoFav
            {
                private LayoutNFe nnf;
                private DadosNFe nfe;

                public clProdutoFav(DadosNFe nfe, LayoutNFe nf)
                {
                    nnf = nf;
                    this.nfe = nfe;
                }

                public override string ToString()
                {
                    String ret = "";
                    foreach (var i in nfe.det)
                    {
                        string codProd = i.prod.cProd.PadRight(20);
                        string nomeProd = i.prod.xProd.PadRight(60);

                        if (codProd.Length > 20)
                            codProd = codProd.Remove(20);
                        if (nomeProd.Length > 60)
                            nomeProd = nomeProd.Remove(60);

                        // The widths are 14 for the partner document, 20 for the code, 60 for the
                        // name, then tpNF as text, 20 for cEAN and 20 for cEANTrib. Only the code
                        // and name are cut back, so a longer barcode shifts what follows. nnf.Fav
                        // must already exist, which Go ensures.
                        ret += nnf.Fav.CNPJ.PadLeft(14, '0') + codProd + nomeProd + nfe.ide.tpNF.ToString()+ i.prod.cEAN.PadRight(20) + i.prod.cEANTrib.PadRight(20);

                        ret += "\r\n";
                    }
                    return ret;
                }
            }
        }
    }
}
