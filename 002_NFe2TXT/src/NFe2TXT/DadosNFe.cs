/*
 * Holds the fields of one invoice as a tree of public fields with no behaviour. DadosNFe owns one
 * object per group (ide, emit, dest, total, transp, cobr) plus a list det with one entry per item,
 * and each item owns its product data and a tax group that nests further. Every constructor
 * creates its child objects and empty lists up front, so code filling or reading the tree can walk
 * most paths without null checks; the exceptions are ICMSPart and ICMSST, which stay null until
 * assigned. String fields start as empty text and numeric ones at zero, except tpNF.
 */
using System;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Collections.Generic;

namespace NFe2TXT
{
    //1- Helper Class
    public class DadosNFe
    {
        /// <summary>
        /// Top-level identifiers kept as plain text; like every string field in this tree they
        /// start as empty text rather than null, so string methods can be called on them before any
        /// value is loaded.
        /// </summary>
        public string infNFe_Id = "";
        public string infNFe_versao = "";
        public string situacaoNF = "";

        /// <summary>
        /// Each group below is created by the constructor, so after new DadosNFe() a caller can
        /// set, for example, emit.enderEmit.xMun directly without allocating anything first.
        /// </summary>
        public clIde ide;
        public clEmit emit;
        public clDest dest;
        /// <summary>
        /// Starts as an empty list; items are added one by one, each a new clDet, and besides the
        /// text in nItem the list order is the only item order the object keeps.
        /// </summary>
        public List<clDet> det;
        public clTotal total;
        public clTransp transp;
        public clCobr cobr;

        public DadosNFe()
        {
            ide = new clIde();
            emit = new clEmit();
            dest = new clDest();
            total = new clTotal();
            transp = new clTransp();
            det = new List<clDet>();
            cobr = new clCobr();
        }

        public class clIde
        {
            public string cUF = "";
            public string cNF = "";
            public string natOp = "";
            public string indPag = "";
            public string mod = "";
            public string serie = "";
            public string nNF = "";
            /// <summary>
            /// Both dates stay at DateTime.MinValue until assigned; that value is the only sign
            /// here that a date was never set.
            /// </summary>
            public DateTime dEmi;
            public DateTime dSaiEnt ;
            /// <summary>
            /// Starts at -1 rather than the int default of 0, so an unset value can be told apart
            /// from a loaded 0; every other int field in this tree starts at 0.
            /// </summary>
            public int tpNF = -1;
            public string cMunFG = "";
            public string NFref = "";
            public string tpImp = "";
            public string tpEmis = "";
            public string cDV = "";
            public string tpAmb = "";
            public string finNFe = "";
            public string procEmi = "";
            public string verProc = "";            
            /// <summary>
            /// Held as text here, while clEmit keeps a separate int CRT; the two fields are not
            /// linked, so setting one leaves the other unchanged.
            /// </summary>
            public string crt = "";
        }

        /// <summary>
        /// Issuer data; the constructor creates enderEmit, so its address fields start empty rather
        /// than the reference being null.
        /// </summary>
        public class clEmit
        {            
            public clEndereco enderEmit;
            /// <summary>
            /// Starts true; CNPJ and CPF are separate fields that both start empty whatever the
            /// flag holds, so nothing here keeps the flag and the filled field in step.
            /// </summary>
            public bool is_CNPJ = true;
            public string CNPJ = "";
            public string CPF = "";
            public string xNome = "";
            public string xFant = "";
            public string IE = "";
            public string IEST = "";
            public string IM = "";
            public string CNAE = "";
            /// <summary>
            /// Text phone number, separate from the numeric fone inside enderEmit.
            /// </summary>
            public string fone = "";
            public int CRT;
            public int cPais;
            public clEmit()
            {
                enderEmit = new clEndereco();
            }

        }        

        /// <summary>
        /// Recipient data shaped like clEmit, with ISUF in place of xFant, IEST, IM, CNAE and CRT;
        /// enderDest is created by the constructor.
        /// </summary>
        public class clDest
        {            
            public clEndereco enderDest;
            public bool is_CNPJ= true;
            public string CNPJ = "";
            public string CPF = "";
            public string xNome = "";
            public string IE = "";
            public string ISUF = "";
            public string fone = "";
            public int cPais;
            public clDest()
            {
                enderDest = new clEndereco();
            }
        }

        /// <summary>
        /// One entry of det; the constructor creates prod and imposto, so a fresh item already
        /// carries a zeroed product and a full set of tax groups.
        /// </summary>
        public class clDet
        {
            /// <summary>
            /// Item number stored as text, so any ordering by it is textual: "10" sorts before "2".
            /// </summary>
            public string nItem = "";
            public clProd prod;
            public clImposto imposto;
            public clDet()
            {
                prod = new clProd();
                imposto = new clImposto();
            }
            public class clProd
            {
                public string cProd = "";
                public string cEAN = "";
                public string xProd = "";
                public string NCM = "";
                public string EXTIPI = "";                
                public int CFOP;
                public string uCom = "";
                /// <summary>
                /// Quantities and values are double; nothing here ties vProd to qCom times vUnCom,
                /// so each must be set on its own.
                /// </summary>
                public double qCom;
                public double vUnCom;
                public double vProd;
                public string cEANTrib = "";
                public string uTrib = "";
                public double qTrib;
                public double vUnTrib;
                public double vFrete;
                public double vSeg;
                public double vDesc;
                public double vOutro;
                public int indTot;
            }
            public class clImposto
            {
                public clICMS ICMS;
                public clIPI IPI;
                public clII II;
                public clPIS PIS;
                public clPISST PISST;
                public clCOFINS COFINS;
                public clCOFINSST COFINSST;
                public clISSQN ISSQN;

                /// <summary>
                /// Creates all eight tax groups at once, so every group exists on every item even
                /// when it holds only zeros; a non-null group does not by itself show that the tax
                /// applies.
                /// </summary>
                public clImposto()
                {
                    ICMS = new clICMS();
                    ISSQN = new clISSQN();
                    PIS = new clPIS();
                    COFINS = new clCOFINS();
                    IPI = new clIPI();
                    II = new clII();
                    PISST = new clPISST();
                    COFINSST = new clCOFINSST();
                }

                public class clICMS
                {
                    public int orig;
                    public int CST;
                    public int modBC;
                    public double vBC;
                    public double pRedBC;
                    public double pICMS;
                    public double vICMS;
                    public int modBCST;
                    public double pMVAST;
                    public double pRedBCST;
                    public double vBCST;
                    public double pICMSST;
                    public double vICMSST;
                    public int motDesICMS;
                    /// <summary>
                    /// Unlike ICMSSN, these two groups are not created by the constructor and stay
                    /// null until a caller assigns them, so reading ICMSPart.vBC on a fresh object
                    /// throws a NullReferenceException.
                    /// </summary>
                    public clICMSPart ICMSPart;
                    public clICMSST ICMSST;
                    public clICMSSN ICMSSN;

                    public clICMS()
                    {
                        ICMSSN = new clICMSSN();
                    }

                    /// <summary>
                    /// Repeats the main ICMS fields and adds pBCOp and UFST.
                    /// </summary>
                    public class clICMSPart
                    {
                        public int orig;
                        public int CST;
                        public int modBC;
                        public double vBC;
                        public double pRedBC;
                        public double pICMS;
                        public double vICMS;
                        public int modBCST;
                        public double pMVAST;
                        public double pRedBCST;
                        public double vBCST;
                        public double pICMSST;
                        public double vICMSST;
                        public double pBCOp;
                        public string UFST = "";
                    }

                    /// <summary>
                    /// Holds only origin, CST and the retained and destination bases and values,
                    /// with none of the rates.
                    /// </summary>
                    public class clICMSST
                    {
                        public int orig;
                        public int CST;
                        public double vBCSTRet;
                        public double vICMSSTRet;
                        public double vBCSTDest;
                        public double vICMSSTDest;
                    }

                    /// <summary>
                    /// The only ICMS subgroup the constructor creates; it uses CSOSN where the
                    /// others use CST and spells its origin field Orig with a capital O.
                    /// </summary>
                    public class clICMSSN
                    {
                        public int Orig;
                        public int CSOSN;
                        public int modBC;
                        public double vBC;
                        public double pRedBC;
                        public double pICMS;
                        public double vICMS;
                        public int modBCST;
                        public double pMVAST;
                        public double pRedBCST;
                        public double vBCST;
                        public double pICMSST;
                        public double vICMSST;
                        public double pCredSN;
                        public double vCredICMSSN;
                    }
                }

                public class clIPI
                {
                    public string CNPJProd = "";
                    public string cSelo = "";
                    public int qSelo;
                    public string cEnq = ""; //também no grupo <IPITrib>
                    public clIPITrib IPITrib;
                    public clIPINT IPINT;
                    /// <summary>
                    /// Two plain string fields with no link to the other members; cEnq and clEnq
                    /// are different fields despite the near-identical names.
                    /// </summary>
                    public string em_uso = "";
                    public string clEnq = "";

                    /// <summary>
                    /// Creates both IPITrib and IPINT, so each holds its own CST at the same time
                    /// and the object does not mark which of the two applies.
                    /// </summary>
                    public clIPI()
                    {
                        IPINT = new clIPINT();
                        IPITrib = new clIPITrib();
                    }

                    /// <summary>
                    /// The rate pair (vBC, pIPI) and the unit pair (qUnid, vUnid) sit side by side;
                    /// both start at 0 and nothing here chooses between them or computes vIPI.
                    /// </summary>
                    public class clIPITrib
                    {
                        public string CST = "";
                        public double vBC;
                        //Alíquota ad valorem do IPI 
                        public double pIPI;
                        //Quantidade total na unidade padrão para tributação(NOTA 02)
                        public double qUnid;
                        //Valor por Unidade Tributável
                        public double vUnid;
                        // Valor do IPI
                        public double vIPI;
                    }

                    public class clIPINT
                    {
                        public string CST = "";
                    }
                }

                public class clII
                {
                    //Valor BC do Imposto de Importação
                    public double vBC;
                    //Valor despesas aduaneiras
                    public double vDespAdu;
                    // Valor Imposto de Importação    
                    public double vII; 
                    //Valor Imposto sobre Operações Financeiras
                    public double vIOF;
                }

                public class clPIS
                {
                    public clPISAliq PISAliq;
                    public clPISQtde PISQtde;
                    public clPISNT PISNT;
                    public clPISOutr PISOutr;

                    /// <summary>
                    /// All four variants are created together and each has its own CST, so setting
                    /// PISAliq.CST leaves, for example, PISNT.CST at 0.
                    /// </summary>
                    public clPIS()
                    {
                        PISAliq = new clPISAliq();
                        PISQtde = new clPISQtde();
                        PISNT = new clPISNT();
                        PISOutr = new clPISOutr();
                    }

                    public class clPISAliq
                    {
                        public int CST;
                        /*Valor da BC do PIS*/
                        public double vBC;
                        /*Alíquota do PIS (em percentual)*/
                        public double pPIS;
                        /*Valor do PIS*/
                        public double vPIS;
                    }

                    public class clPISQtde
                    {
                        public int CST;
                        /*Quantidade Vendida*/
                        public double qBCProd;
                        /*Aliquota do PIS (em reais)*/
                        public double vAliqProd;
                        public double vPIS;
                    }

                    public class clPISNT
                    {
                        public int CST;
                    }

                    /// <summary>
                    /// Carries both the percentage pair (vBC, pPIS) and the quantity pair (qBCProd,
                    /// vAliqProd) that PISAliq and PISQtde split between them.
                    /// </summary>
                    public class clPISOutr
                    {
                        public int CST;
                        public double vBC;
                        /*Alíquota do PIS (em percentual)*/
                        public double pPIS;
                        public double qBCProd;
                        public double vAliqProd;
                        public double vPIS;
                    }
                }

                /// <summary>
                /// Unlike the PIS variants it has no CST field, and it sits beside PIS in clImposto
                /// rather than inside it.
                /// </summary>
                public class clPISST
                {
                    /*Valor da BC do PIS*/
                    public double vBC;
                    /*Alíquota do PIS (em percentual)*/
                    public double pPIS;
                    /*Quantidade Vendida*/
                    public double qBCProd;
                    /*Aliquota do PIS (em reais)*/
                    public double vAliqProd;
                    /*Valor do PIS*/
                    public double vPIS;
                }

                public class clCOFINS
                {
                    public clCOFINSAliq COFINSAliq;
                    public clCOFINSQtde COFINSQtde;
                    public clCOFINSNT COFINSNT;
                    public clCOFINSOutr COFINSOutr;

                    /// <summary>
                    /// Same layout as clPIS: the four COFINS variants are all created together,
                    /// each with its own CST.
                    /// </summary>
                    public clCOFINS()
                    {
                        COFINSAliq = new clCOFINSAliq();
                        COFINSQtde = new clCOFINSQtde();
                        COFINSNT = new clCOFINSNT();
                        COFINSOutr = new clCOFINSOutr();
                    }

                    public class clCOFINSAliq
                    {
                        public int CST;
                        /*Valor da BC da COFINS*/
                        public double vBC;
                        /*Aliquota do COFINS (em percentual)*/
                        public double pCOFINS;
                        /*Valor da COFINS*/
                        public double vCOFINS;
                    }

                    public class clCOFINSQtde
                    {
                        public int CST;
                        /*Quantidade Vendida*/
                        public double qBCProd;
                        /*Aliquota do COFINS (em reais)*/
                        public double vAliqProd;
                        public double vCOFINS;
                    }

                    public class clCOFINSNT
                    {
                        public int CST;
                    }

                    public class clCOFINSOutr
                    {
                        public int CST;
                        public double vBC;
                        public double pCOFINS;
                        public double qBCProd;
                        public double vAliqProd;
                        public double vCOFINS;
                    }
                }

                /// <summary>
                /// Mirrors clPISST for COFINS, again without a CST.
                /// </summary>
                public class clCOFINSST
                {
                    /*Valor da BC do COFINS*/
                    public double vBC;
                    /*Alíquota do COFINS (em percentual)*/
                    public double pCOFINS;
                    /*Quantidade Vendida*/
                    public double qBCProd;
                    /*Aliquota do COFINS (em reais)*/
                    public double vAliqProd;
                    /*Valor do COFINS*/
                    public double vCOFINS;
                }

                /// <summary>
                /// cMunFG and cListServ are int, so any leading zero in those codes is not kept;
                /// cSitTrib stays text.
                /// </summary>
                public class clISSQN
                {
                    /*base de cálculo do ISSQN*/
                    public double vBC;
                    /*Alíquota do ISSQN (em percentual)*/
                    public double vAliq;
                    /*Valor do ISSQN*/
                    public double vISSQN;
                    /*Código de município do FG (ver Tabela do IBGE)*/
                    public int cMunFG;
                    /*Código na lista de serviços*/
                    public int cListServ;
                    //Situação Tributária do ISSQN: Operação (N) Tributada (T) Retida (R)c
                    public string cSitTrib = "";
                }
            }
        }

        public class clTotal
        {
            public clICMSTot ICMSTot;
            public clISSQNtot ISSQNtot;
            public clRetTrib retTrib;

            /// <summary>
            /// Creates the three total groups; their fields are separate from the per-item values,
            /// so nothing here sums det into ICMSTot or the others.
            /// </summary>
            public clTotal()
            {
                ICMSTot = new clICMSTot();
                ISSQNtot = new clISSQNtot();
                retTrib = new clRetTrib();
            }

            /// <summary>
            /// The parts are not checked against vNF; a caller that changes vProd, vFrete or vDesc
            /// has to set vNF as well.
            /// </summary>
            public class clICMSTot
            {
                public double vBC;
                public double vICMS;
                public double vBCST;
                public double vST;
                public double vProd;
                public double vFrete;
                public double vSeg;
                public double vDesc;
                public double vII;
                public double vIPI;
                public double vPIS;
                public double vCOFINS;
                public double vOutro;
                public double vNF;
            }

            public class clISSQNtot
            {
                public double vServ;
                public double vBC;
                public double vISS;
                public double vPIS;
                public double vCOFINS;
            }

            public class clRetTrib
            {
                public double vRetPIS;
                public double vRetCOFINS;
                public double vRetCSLL;
                public double vBCIRRF;
                public double vIRRF;
                public double vBCRetPrev;
                public double vRetPrev;
            }
        }

        /// <summary>
        /// Transport data; modFrete starts at 0 like any int, so a loaded 0 cannot be told from an
        /// unset one.
        /// </summary>
        public class clTransp
        {
            public int modFrete;
            public clTransporta transporta;
            public clRetTransp retTransp;
            public clVeicTransp veicTransp;
            public List<clReboque> reboque;
            public List<clVol> vol;

            /// <summary>
            /// Creates the three single groups and two empty lists; trailers and volumes are added
            /// one entry at a time.
            /// </summary>
            public clTransp()
            {
                transporta = new clTransporta();
                retTransp = new clRetTransp();
                veicTransp = new clVeicTransp();
                reboque = new List<clReboque>();
                vol = new List<clVol>();
            }

            public class clTransporta
            {
                //CPF ou CGC
                public string CNPJ = "";
                public string CPF = "";
                public string xNome = "";
                //Inscrição na Secretaria de Fazenda 
                public string IE = "";
                public string xEnder = "";
                public string xMun = "";
                public string UF = "";
            }

            public class clRetTransp
            {
                //Valor do Serviço
                public double vServ;
                //Valor da BC da Retenção do ICMS
                public double vBCRet;
                //Alíquota da Retenção
                public double pICMSRet;
                //Valor do ICMS Retido                
                public double vICMSRet;
                //CFOP deste serviço para efeito de composição da nota fiscal                 
                public int CFOP;
                //Código do Município de Ocorrência do Fato Gerador do ISSQN
                public int cMunFG;                
            }

            public class clVeicTransp
            {
                public string placa = "";
                public string UF = "";
                public string RNTC = "";
            }

            public class clReboque
            {
                public string placa = "";
                public string UF = "";
                public string RNTC = "";
                public string vagao = "";
                public string balsa = "";
            }

            /// <summary>
            /// One volume; its seals list is created empty by the constructor, so lacres.Add works
            /// on a fresh clVol.
            /// </summary>
            public class clVol
            {
                public int qVol;
                public string esp = "";
                public string marca = "";
                public string nVol = "";
                //Peso Líquido (em kg)
                public double pesoL;
                //Peso Bruto (em kg)
                public double pesoB;
                public List<clLacres> lacres;

                public clVol()
                {
                    lacres = new List<clLacres>();
                }

                public class clLacres
                {
                    public string nLacre = "";
                }
            }
        }

        public class clCobr
        {
            public clFat fat;
            public List<clDup> dup;

            /// <summary>
            /// fat is created at once while dup starts as an empty list, so an invoice with no
            /// installments has a zeroed fat and no dup entries.
            /// </summary>
            public clCobr()
            {
                dup = new List<clDup>();
                fat = new clFat();
            }

            /// <summary>
            /// vLiq is not derived from vOrig minus vDesc here; for example vOrig 100 and vDesc 10
            /// leave vLiq at 0 until it is set to 90.
            /// </summary>
            public class clFat
            {
                public string nFat = "";
                public double vOrig;
                public double vDesc;
                public double vLiq;
            }

            public class clDup
            {
                public string nDup = "";
                /// <summary>
                /// Stays at DateTime.MinValue until assigned.
                /// </summary>
                public DateTime dVenc;
                public double vDup;
            }
        }

        /// <summary>
        /// Address type used by both emit and dest, each owning its own instance.
        /// </summary>
        public class clEndereco
        {
            public string xLgr = "";
            public string nro = "";
            public string xCpl = "";
            public string xBairro = "";
            /// <summary>
            /// cMun and CEP are unsigned and fone is long, so they hold numbers rather than text: a
            /// value like 01310100 is kept as 1310100 and needs padding back to eight digits when
            /// written as text.
            /// </summary>
            public uint cMun;
            public string xMun = "";
            public string UF = "";
            public uint CEP;
            public int cPais;
            public string xPais = "";
            public long fone;
        }
    }
}
