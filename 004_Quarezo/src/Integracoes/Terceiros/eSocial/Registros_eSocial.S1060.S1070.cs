/*
 * Builds the eSocial establishment-table event as an object tree and passes it to a shared XML
 * writer, and declares value holders for the process-table record. Callers first pass header
 * values to Negociacao.DadosEnvio and establishment values to Negociacao.DadosEstabelecimento, and
 * each method stores what it receives in a static field of Negociacao. Negociacao.GerarXml then
 * copies those two stored objects into the Estrutura classes, rooted at ESocialRoot. It attaches
 * an inclusion, change or exclusion block according to the stored send type and returns the bool
 * from eSocial.Comum.eSocialGerarXml. The TabelaEstabelecimento.Comum classes supply the identity
 * and data shapes that Estrutura inherits or embeds, while the S1070 classes only hold values.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Security;
using System.Security.Cryptography;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data.Sql;
using System.Security.Authentication;
using Quarezo;
using System.Data.SqlTypes;

namespace Quarezo.Integracoes.Terceiros.eSocial
{
    public partial class Registros_eSocial
    {
        // Tabela de Estabelecimentos, Obras ou Unidades de Órgãos Públicos
        public partial class TabelaEstabelecimento
        {
            public partial class Comum
            {
                public partial class IdeEstab
                {        
                    /// <summary>
                    /// Establishment identity, shared by the inclusion, change and exclusion blocks
                    /// through the IdeEstab subclasses in Estrutura. Each property only reads and
                    /// writes its backing field, with no validation or formatting.
                    /// </summary>
                    public int tpInscricao { get => tipoInscricao; set => tipoInscricao = value; }
                    public string nrInscricao { get => nrInscricaoText; set => nrInscricaoText = value; }
                    /// <summary>
                    /// iniValidade and fimValidade are stored in codigoEstabText and _codTerceiros,
                    /// so code that reads those fields directly sees the validity strings set
                    /// through these properties.
                    /// </summary>
                    public string iniValidade { get => codigoEstabText; set => codigoEstabText = value; }
                    public string fimValidade { get => _codTerceiros; set => _codTerceiros = value; }

                }

                /// <summary>
                /// Establishment data block. In both the inclusion and change branches, GerarXml
                /// fills all five members and builds a new AliqGilrat and a new InfoObra, so
                /// neither nested object is null in those outputs.
                /// </summary>
                public class DadosEstab
                {         
                    private string fpasCodigo;
                    private string codigoTerceiros;
                    private string cnaeDominante;
                    private AliqGilrat aliqGilratDados;
                    private InfoObra infoObraDados;

                    public string fpas { get => fpasCodigo; set => fpasCodigo = value; }
                    public string codTerceiros { get => codigoTerceiros; set => codigoTerceiros = value; }
                    public string cnaePreponderante { get => cnaeDominante; set => cnaeDominante = value; }
                    public AliqGilrat aliqGilrat { get => aliqGilratDados; set => aliqGilratDados = value; }
                    public InfoObra infoObra { get => infoObraDados; set => infoObraDados = value; }

                }

                /// <summary>
                /// Holds aliqRat as an integer and fap and aliqRatAjustada as decimals. No member
                /// here computes one value from another, and GerarXml copies each one in
                /// separately.
                /// </summary>
                public class AliqGilrat
                {               
                    private int aliqRatValor;           
                    private decimal _fap;
                   private decimal aliqRatAjustadaValor;

                    public int aliqRat { get => aliqRatValor; set => aliqRatValor = value; }
                    public decimal fap { get => _fap; set => _fap = value; }
                    public decimal aliqRatAjustada { get => aliqRatAjustadaValor; set => aliqRatAjustadaValor = value; }

                }

                /// <summary>
                /// Single-value block. Because indSubstPatronalObra is an int it defaults to 0, so
                /// a value is always present, and 0 looks the same whether the caller passed it or
                /// not.
                /// </summary>
                public class InfoObra
                {
            
                    private int substPatronalObra;

                    public int indSubstPatronalObra { get => substPatronalObra; set => substPatronalObra = value; }

                }
            }

            /// <summary>
            /// Serialization tree for the event. With XmlSerializer, which the XmlRoot and
            /// XmlAttribute markers target, each public property name becomes its element name, so
            /// renaming a property here changes the XML produced.
            /// </summary>
            public class Estrutura
            {    
                 // === SERIALIZAÇÃO XML ===
                [XmlRoot("eSocial")]
                public class ESocialRoot
                {
                    /// <summary>
                    /// XmlRoot names the root element eSocial, and its only child is evtTabEstab,
                    /// which GerarXml always sets.
                    /// </summary>
                    private EvtTabEstab evtTabEstabDados;

                    public EvtTabEstab evtTabEstab { get => evtTabEstabDados; set => evtTabEstabDados = value; }

                }

                public class EvtTabEstab
                {
                    private string identificadorEvento;
                    private string versaoEvento;
                    private IdeEvento ideEventoDados;
                    private IdeEmpregador ideEmpregadorDados;
                    private InfoEstab infoEstabDados;

                    /// <summary>
                    /// Id and versao are written as attributes of evtTabEstab rather than as child
                    /// elements, and GerarXml copies both unchanged from the header stored by
                    /// DadosEnvio.
                    /// </summary>
                    [XmlAttribute("Id")]
                    public string Id { get => identificadorEvento; set => identificadorEvento = value; }
                    [XmlAttribute("versao")]
                    public string versao { get => versaoEvento; set => versaoEvento = value; }
                    public IdeEvento ideEvento { get => ideEventoDados; set => ideEventoDados = value; }
                    public IdeEmpregador ideEmpregador { get => ideEmpregadorDados;set => ideEmpregadorDados = value; }
                    public InfoEstab infoEstab { get => infoEstabDados; set => infoEstabDados = value; }

                }

                /// <summary>
                /// Event identification values, copied one-to-one from the stored header. GerarXml
                /// sets all four on every call.
                /// </summary>
                public class IdeEvento
                {      
                    private int ambiente;
                    private int processoEmissao;
                    private int segmento;
                    private string versaoProcesso;

                    public int tpAmb { get => ambiente; set => ambiente = value; }
                    public int procEmi { get => processoEmissao; set => processoEmissao = value; }
                    public int indSegmento { get => segmento; set => segmento = value; }
                    public string verProc { get => versaoProcesso; set => versaoProcesso = value; }

                }

                /// <summary>
                /// Employer identity for the event, taken from the header stored by DadosEnvio. It
                /// is separate from the establishment identity in IdeEstab, which comes from
                /// DadosEstabelecimento.
                /// </summary>
                public class IdeEmpregador
                {        
                    private int tipoInscricaoEmpregador;
                    private string numeroInscricaoEmpregador;

                    public int tpInscricao { get => tipoInscricaoEmpregador; set => tipoInscricaoEmpregador = value; }
                    public string nrInscricao { get => numeroInscricaoEmpregador; set => numeroInscricaoEmpregador = value; }
                }

                /// <summary>
                /// Holds three alternative blocks, of which GerarXml sets at most one according to
                /// tipoEnvio and leaves the others null. XmlSerializer omits null reference
                /// properties, so only the chosen block is written; with an unrecognised tipoEnvio
                /// none is set and infoEstab has no children.
                /// </summary>
                public class InfoEstab
                {            
                    private Inclusao inclusaoInfo;
                    private Alteracao alteracaoInfo;
                    private Exclusao exclusaoInfo;

                    public Inclusao inclusao { get => inclusaoInfo; set => inclusaoInfo = value; }
                    public Alteracao alteracao { get => alteracaoInfo; set => alteracaoInfo = value; }
                    public Exclusao exclusao { get => exclusaoInfo; set => exclusaoInfo = value; }

                }

              
                /// <summary>
                /// Inclusion block: the establishment identity plus its full data, with no new
                /// validity period.
                /// </summary>
                public class Inclusao
                {                  
                    private IdeEstabInclusao ideEstabInclusao;
                    private DadosEstabInclusao dadosEstabInclusao;

                    public IdeEstabInclusao ideEstab { get => ideEstabInclusao; set => ideEstabInclusao = value; } 
                    public DadosEstabInclusao dadosEstab { get => dadosEstabInclusao; set => dadosEstabInclusao = value; }
                }

                /// <summary>
                /// These empty subclasses give each branch its own type while reusing the four
                /// IdeEstab properties. The element name comes from the ideEstab property, not from
                /// the type, so all three branches write the same identity shape.
                /// </summary>
                public class IdeEstabInclusao : Registros_eSocial.TabelaEstabelecimento.Comum.IdeEstab
                {
                }

                public class DadosEstabInclusao : Registros_eSocial.TabelaEstabelecimento.Comum.DadosEstab
                {
                }

                /// <summary>
                /// Change block: the same identity and data as an inclusion, plus novaValidade,
                /// which GerarXml fills from iniNovaValidade and fimNovaValidade.
                /// </summary>
                public class Alteracao
                {           
                    private IdeEstabAlteracao ideEstabAlteracao;
                    private DadosEstabAlteracao dadosEstabAlteracao;
                    private NovaValidade novaValidadeAlteracao;

                    public IdeEstabAlteracao ideEstab { get => ideEstabAlteracao; set => ideEstabAlteracao = value; }
                    public DadosEstabAlteracao dadosEstab { get => dadosEstabAlteracao; set => dadosEstabAlteracao = value; }
                    public NovaValidade novaValidade { get => novaValidadeAlteracao; set => novaValidadeAlteracao = value; }

                }

                /// <summary>
                /// New validity period. Both values are plain strings passed through without
                /// parsing, so their format is whatever the caller supplied to
                /// DadosEstabelecimento.
                /// </summary>
                public class NovaValidade
                {    
                    private string novaInicioValidade;
                    private string novaFimValidade;

                    public string iniValidade { get => novaInicioValidade; set => novaInicioValidade = value; }
                    public string fimValidade { get => novaFimValidade; set => novaFimValidade = value; }
                }

                public class IdeEstabAlteracao : Registros_eSocial.TabelaEstabelecimento.Comum.IdeEstab
                {
                }

                public class DadosEstabAlteracao : Registros_eSocial.TabelaEstabelecimento.Comum.DadosEstab
                {
                }

                /// <summary>
                /// Exclusion block, carrying only the establishment identity. The data and
                /// new-period values stored by DadosEstabelecimento are not used for this send
                /// type.
                /// </summary>
                public class Exclusao
                {  
                    private IdeEstabExclusao ideEstabExclusao;

                    public IdeEstabExclusao ideEstab { get => ideEstabExclusao; set => ideEstabExclusao = value; }
                }

                public class IdeEstabExclusao : Registros_eSocial.TabelaEstabelecimento.Comum.IdeEstab
                {
                }
            }        
            
            /// <summary>
            /// Static builder whose state lives in two static fields shared by every caller in the
            /// process. Each call to DadosEnvio or DadosEstabelecimento replaces the previous
            /// object, and GerarXml uses whatever was stored last, so submissions prepared in an
            /// interleaved order would mix values.
            /// </summary>
            public static class Negociacao
            {
                /// <summary>
                /// Set by DadosEnvio and null until its first call. If it is still null, GerarXml
                /// throws when it first reads dadosEnvio, and its catch returns false.
                /// </summary>
                private static Registros_eSocial.TabelaEstabelecimento.Comum.DadosEnvio dadosEnvio;
                /// <summary>
                /// Set by DadosEstabelecimento and read only inside the switch cases. A null value
                /// therefore fails only for the three recognised send types, and again GerarXml
                /// returns false.
                /// </summary>
                private static Registros_eSocial.TabelaEstabelecimento.Comum.DadosEstabelecimento dadosEstabelecimento;

                /// <summary>
                /// Stores the header for the next GerarXml call. tipoEnvio must match one of the
                /// case strings in GerarXml exactly, accents and case included; for example,
                /// "Inclusao" without the tilde matches no case, so no establishment block is
                /// produced.
                /// </summary>
                public static bool DadosEnvio(string tipoEnvio, string id, string versao, int tpAmb, int procEmi, int indSegmento, string verProc,  int tpInscricao, string nrInscricao)
                {
                    try
                    {
                        // The new object is assigned to the static field before its members are
                        // set. If a setter throws, the field keeps a partly filled object, and the
                        // false return is the only sign that it is incomplete.
                        dadosEnvio = new Registros_eSocial.TabelaEstabelecimento.Comum.DadosEnvio();
                        dadosEnvio.tipoEnvio = tipoEnvio;
                        dadosEnvio.id = id;
                        dadosEnvio.versao = versao;
                        dadosEnvio.tpAmb = tpAmb;
                        dadosEnvio.procEmi = procEmi;
                        dadosEnvio.indSegmento = indSegmento;
                        dadosEnvio.verProc = verProc;
                        dadosEnvio.tpInscricao = tpInscricao;
                        dadosEnvio.nrInscricao = nrInscricao;
             
                        return true;
                    }
                    catch (Exception erro)
                    {
                        // Errors are shown in a modal message box that names the function, so the
                        // user sees which filling step failed; the caller still receives false.
                        MessageBox.Show("eSocial Registro S1060 - Função DadosEnvio\n" + erro.Message, "Erro de Preenchimento", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }

                /// <summary>
                /// Stores establishment values for GerarXml. iniNovaValidade and fimNovaValidade
                /// are used only for a change, and the data values only for an inclusion or change.
                /// This method takes no adjusted rate, so GerarXml reads aliqRatAjustada from the
                /// stored object as it stands.
                /// </summary>
                public static bool DadosEstabelecimento(int tpInscricao, string nrInscricao, string iniValidade, string fimValidade, string fpas, string codTerceiros, string cnaePreponderante, int aliqRat, decimal fap, int indSubstPatronalObra, string iniNovaValidade, string fimNovaValidade)
                {
                    try
                    {
                        // As in DadosEnvio, the field is replaced before it is filled, so any
                        // earlier establishment values are discarded even if this call then fails.
                        dadosEstabelecimento = new Registros_eSocial.TabelaEstabelecimento.Comum.DadosEstabelecimento();
                        dadosEstabelecimento.tpInscricao = tpInscricao;
                        dadosEstabelecimento.nrInscricao = nrInscricao;
                        dadosEstabelecimento.iniValidade = iniValidade;
                        dadosEstabelecimento.fimValidade = fimValidade;
                        dadosEstabelecimento.fpas = fpas;
                        dadosEstabelecimento.codTerceiros = codTerceiros;
                        dadosEstabelecimento.cnaePreponderante = cnaePreponderante;
                        dadosEstabelecimento.aliqRat = aliqRat;
                        dadosEstabelecimento.fap = fap;
                        dadosEstabelecimento.indSubstPatronalObra = indSubstPatronalObra;
                        dadosEstabelecimento.iniNovaValidade = iniNovaValidade;
                        dadosEstabelecimento.fimNovaValidade = fimNovaValidade;

                        return true;
                    }
                    catch (Exception erro)
                    {
                        MessageBox.Show("eSocial Registro S1060 - Função DadosEstabelecimento\n" + erro.Message, "Erro de Preenchimento", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                /// <summary>
                /// Builds the event tree from the two stored objects and writes it through the
                /// shared writer under nomeArquivo. DadosEnvio must have been called first, and
                /// also DadosEstabelecimento for the three recognised send types. Returns the
                /// writer's result, or false on any exception; unlike the two filling methods, it
                /// shows no message.
                /// </summary>
                public static bool GerarXml(string nomeArquivo)
                {
                    try
                    {
                        // The header parts are always filled, and infoEstab starts as an empty
                        // object so that the switch below can attach one block to it.
                        var eSocial = new Registros_eSocial.TabelaEstabelecimento.Estrutura.ESocialRoot()
                        {
                            evtTabEstab = new Registros_eSocial.TabelaEstabelecimento.Estrutura.EvtTabEstab()
                            {
                                Id = dadosEnvio.id,
                                versao = dadosEnvio.versao,
                                ideEvento = new Registros_eSocial.TabelaEstabelecimento.Estrutura.IdeEvento()
                                {
                                    tpAmb = dadosEnvio.tpAmb,
                                    procEmi = dadosEnvio.procEmi,
                                    indSegmento = dadosEnvio.indSegmento,
                                    verProc = dadosEnvio.verProc,
                                },
                                ideEmpregador = new Registros_eSocial.TabelaEstabelecimento.Estrutura.IdeEmpregador()
                                {
                                    tpInscricao = dadosEnvio.tpInscricao,
                                    nrInscricao = dadosEnvio.nrInscricao,
                                },
                                infoEstab = new Registros_eSocial.TabelaEstabelecimento.Estrutura.InfoEstab()
                                {

                                }
                            }
                        };

                        // A switch on a string compares exactly, so a tipoEnvio value not listed
                        // here attaches no block, yet the XML is still generated.
                        switch (dadosEnvio.tipoEnvio)
                        {
                            case "Inclusão":

                                // Inclusion copies the identity and all establishment data,
                                // including a new AliqGilrat and InfoObra; the stored new-period
                                // values are not used.
                                eSocial.evtTabEstab.infoEstab.inclusao = new Registros_eSocial.TabelaEstabelecimento.Estrutura.Inclusao()
                                {
                                    ideEstab = new Registros_eSocial.TabelaEstabelecimento.Estrutura.IdeEstabInclusao()
                                    {
                                        tpInscricao = dadosEstabelecimento.tpInscricao,
                                        nrInscricao = dadosEstabelecimento.nrInscricao,
                                        iniValidade = dadosEstabelecimento.iniValidade,
                                        fimValidade = dadosEstabelecimento.fimValidade,
                                    },
                                    dadosEstab = new Registros_eSocial.TabelaEstabelecimento.Estrutura.DadosEstabInclusao()
                                    {
                                        fpas = dadosEstabelecimento.fpas,                         
                                        codTerceiros = dadosEstabelecimento.codTerceiros,
                                        cnaePreponderante = dadosEstabelecimento.cnaePreponderante,
                                        aliqGilrat = new Registros_eSocial.TabelaEstabelecimento.Comum.AliqGilrat()
                                        {
                                            aliqRat = dadosEstabelecimento.aliqRat,
                                            fap = dadosEstabelecimento.fap,
                                            aliqRatAjustada = dadosEstabelecimento.aliqRatAjustada,
                                        },
                                        infoObra = new Registros_eSocial.TabelaEstabelecimento.Comum.InfoObra()
                                        {
                                            indSubstPatronalObra = dadosEstabelecimento.indSubstPatronalObra,
                                        }   
                                    },
                                };
                                break;
                            case "Alteração":

                                // Change copies the same members as inclusion and adds
                                // novaValidade from the stored new period. The current iniValidade
                                // and fimValidade still go into ideEstab.
                                eSocial.evtTabEstab.infoEstab.alteracao = new Registros_eSocial.TabelaEstabelecimento.Estrutura.Alteracao()
                                {
                                    ideEstab = new Registros_eSocial.TabelaEstabelecimento.Estrutura.IdeEstabAlteracao()
                                    {
                                        tpInscricao = dadosEstabelecimento.tpInscricao,
                                        nrInscricao = dadosEstabelecimento.nrInscricao,
                                        iniValidade = dadosEstabelecimento.iniValidade,
                                        fimValidade = dadosEstabelecimento.fimValidade,
                                    },
                                    dadosEstab = new Registros_eSocial.TabelaEstabelecimento.Estrutura.DadosEstabAlteracao()
                                    {
                                        fpas = dadosEstabelecimento.fpas,
                                        codTerceiros = dadosEstabelecimento.codTerceiros,
                                        cnaePreponderante = dadosEstabelecimento.cnaePreponderante,
                                        aliqGilrat = new Registros_eSocial.TabelaEstabelecimento.Comum.AliqGilrat()
                                        {
                                            aliqRat = dadosEstabelecimento.aliqRat,
                                            fap = dadosEstabelecimento.fap,
                                            aliqRatAjustada = dadosEstabelecimento.aliqRatAjustada,
                                        },
                                        infoObra = new Registros_eSocial.TabelaEstabelecimento.Comum.InfoObra()
                                        {
                                            indSubstPatronalObra = dadosEstabelecimento.indSubstPatronalObra,
                                        }
                                    },
                                    novaValidade = new Registros_eSocial.TabelaEstabelecimento.Estrutura.NovaValidade()
                                    {
                                        iniValidade = dadosEstabelecimento.iniNovaValidade,
                                        fimValidade = dadosEstabelecimento.fimNovaValidade,
                                    }
                                };
                                  break;
                            case "Exclusão":
                            
                                // Exclusion needs only the identity, so fpas, the rates, the obra
                                // indicator and the new period are left out.
                                eSocial.evtTabEstab.infoEstab.exclusao = new Registros_eSocial.TabelaEstabelecimento.Estrutura.Exclusao()
                                {
                                    ideEstab = new Registros_eSocial.TabelaEstabelecimento.Estrutura.IdeEstabExclusao()
                                    {
                                        tpInscricao = dadosEstabelecimento.tpInscricao,
                                        nrInscricao = dadosEstabelecimento.nrInscricao,
                                        iniValidade = dadosEstabelecimento.iniValidade,
                                        fimValidade = dadosEstabelecimento.fimValidade,
                                    }
                                };
                                break;
                        }
                        
                        // The third argument gives the writer the event element name, and its bool
                        // result is returned unchanged.
                        return Quarezo.Integracoes.Terceiros.eSocial.Comum.eSocialGerarXml(nomeArquivo, eSocial, "evtTabEstab");
                    }
                    catch (Exception)
                    {
                        // Any exception is caught and reported only as false. This includes a null
                        // dadosEnvio or dadosEstabelecimento, as well as an exception raised by
                        // the writer.
                        return false;
                    }

                }
            }


            }

         // Tabela de Processos Administrativos / Judiciais
        public partial class S1070
        {
            public partial class Comum
            {
                /// <summary>
                /// Header type for the process-table record. It inherits every member of the shared
                /// eSocial.Comum.DadosEnvio and adds none.
                /// </summary>
                public class DadosEnvio : Quarezo.Integracoes.Terceiros.eSocial.Comum.DadosEnvio
                {
                }

                /// <summary>
                /// Flat holder for one process entry: identification, validity, decision, court and
                /// new-validity values. All are kept as strings, with no conversion or checks.
                /// </summary>
                public class InfoProcesso
                {
                    private string tpProcessoValor;
                    private string nrProcessoValor;
                    private string inicioValidadeValor;
                    private string fimValidadeValor;
                    private string indicadorDecisao;
                    private string dataDecisao;
                    private string indicadorDeposito;
                    private string ufVaraValor;
                    private string codigoMunicipioValor;
                    private string idVaraValor;
                    private string indicadorAutoria;
                    private string novoInicioValidade;
                    private string novoFimValidade;

                    public string tpProcesso { get => tpProcessoValor; set => tpProcessoValor = value; }
                    public string nrProcesso { get => nrProcessoValor; set => nrProcessoValor = value; }
                    public string iniValidade { get => inicioValidadeValor; set => inicioValidadeValor = value; }
                    public string fimValidade { get => fimValidadeValor; set => fimValidadeValor = value; }
                    public string indDecisao { get => indicadorDecisao; set => indicadorDecisao = value; }
                    public string dtDecisao { get => dataDecisao; set => dataDecisao = value; }
                    public string indDeposito { get => indicadorDeposito; set => indicadorDeposito = value; }
                    public string ufVara { get => ufVaraValor; set => ufVaraValor = value; }
                    public string codMunicipio { get => codigoMunicipioValor; set => codigoMunicipioValor = value; }
                    public string idVara { get => idVaraValor; set => idVaraValor = value; }
                    public string indAutoria { get => indicadorAutoria; set => indicadorAutoria = value; }
                    public string iniNovaValidade { get => novoInicioValidade; set => novoInicioValidade = value; }
                    public string fimNovaValidade { get => novoFimValidade; set => novoFimValidade = value; }

                }

                /// <summary>
                /// Identification subset of the process values: type, number and validity period,
                /// all as strings.
                /// </summary>
                public class IdeProcesso
                {
                    private string tipoProcessoIde;
                    private string numeroProcessoIde;
                    private string inicioValidadeIde;
                    private string fimValidadeIde;

                    public string tpProcesso { get => tipoProcessoIde; set => tipoProcessoIde = value; }
                    public string nrProcesso { get => numeroProcessoIde; set => numeroProcessoIde = value; }
                    public string iniValidade { get => inicioValidadeIde; set => inicioValidadeIde = value; }
                    public string fimValidade { get => fimValidadeIde; set => fimValidadeIde = value; }

                }

                /// <summary>
                /// Court-data subset, holding the same four court-related values that InfoProcesso
                /// also carries.
                /// </summary>
                public class DadosProcJud
                {
                    private string ufVaraJud;
                    private string codigoMunicipioJud;
                    private string idVaraJud;
                    private string indicadorAutoriaJud;

                    public string ufVara { get => ufVaraJud; set => ufVaraJud = value; }
                    public string codMunicipio { get => codigoMunicipioJud; set => codigoMunicipioJud = value; }
                    public string idVara { get => idVaraJud; set => idVaraJud = value; }
                    public string indAutoria { get => indicadorAutoriaJud; set => indicadorAutoriaJud = value; }

                }

                public partial class DadosProcesso
                {
                    /// <summary>
                    /// Decision indicator, decision date and deposit indicator as strings, plus a
                    /// DadosProcJud reference for court data; all four are private.
                    /// </summary>
                    private string decisionIndicator;
                    private string decisionDate;
                    private string depositIndicator;
                    private Registros_eSocial.S1070.Comum.DadosProcJud lawsuitData;
                }
            }
        }
    }
}
