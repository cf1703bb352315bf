/*
 * Captures values for an eSocial contractual-schedule table event, builds the matching object tree
 * and hands it to a shared XML writer, and declares data holders for an establishment table.
 * Callers use Negociacao in order: DadosEnvio stores the header and the operation type,
 * DadosHorarioContratual stores the schedule values, and GerarXml reads both static fields to fill
 * an Estrutura.ESocialRoot. The tree holds an inclusion, alteration or exclusion block, chosen by
 * the tipoEnvio string. The two capture methods show a message box on an exception and return
 * false, while GerarXml returns false silently.
 */
using System.Xml.Serialization;
using Quarezo.Integracoes.Terceiros.eSocial;
using System;
using System.Windows.Forms;
namespace Quarezo.Integracoes.Terceiros.eSocial
{
    public partial class Registros_eSocial
    {
        public partial class TabelaHorarioContratual
        {
            public partial class Comum
            {
                public partial class IdeHorContratual
                {
                    /// <summary>
                    /// Validity start and end are kept as raw strings, and GerarXml copies them
                    /// unchanged, so any date formatting must already be done by the caller.
                    /// </summary>
                    public string iniValidade { get => iniValidadeText; set => iniValidadeText = value; }
                    public string fimValidade { get => fimValidadeText; set => fimValidadeText = value; }
                }
                /// <summary>
                /// Schedule details for one contractual timetable. Every value is a plain string
                /// with no parsing or checks, and the two child objects stay null unless they are
                /// assigned. GerarXml always assigns both for inclusion and alteration, so they
                /// exist even when their strings are null.
                /// </summary>
                public class DadosHorContratual
                {
                    string horaEntradaText;
                    string horaSaidaText;
                    string durJornadaText;
                    string tpJornadaText;
                    string descTpJornadaText;
                    string tpIntervaloText;
                    string durIntervaloText;
                    /// <summary>
                    /// Child holders for the break times and the entry/exit tolerances, kept as
                    /// references to the separate classes below.
                    /// </summary>
                    HorarioIntervalo horarioIntervaloRef;
                    VarHorario varHorarioRef;

                    public string horaEntrada { get => horaEntradaText; set => horaEntradaText = value; }
                    public string horaSaida { get => horaSaidaText; set => horaSaidaText = value; }
                    public string durJornada { get => durJornadaText; set => durJornadaText = value; }
                    public string tpJornada { get => tpJornadaText; set => tpJornadaText = value; }
                    public string descTpJornada { get => descTpJornadaText; set => descTpJornadaText = value; }
                    public string tpIntervalo { get => tpIntervaloText; set => tpIntervaloText = value; }
                    public string durIntervalo { get => durIntervaloText; set => durIntervaloText = value; }
                    public HorarioIntervalo horarioIntervalo { get => horarioIntervaloRef; set => horarioIntervaloRef = value; }
                    public VarHorario varHorario { get => varHorarioRef; set => varHorarioRef = value; }
                }
                /// <summary>
                /// Start and end of the break, as strings copied verbatim from
                /// DadosHorarioContratual's inicioIntervalo and terminoIntervalo.
                /// </summary>
                public class HorarioIntervalo
                {
                    string inicioIntervaloText;
                    string terminoIntervaloText;

                    public string inicioIntervalo { get => inicioIntervaloText; set => inicioIntervaloText = value; }
                    public string terminoIntervalo { get => terminoIntervaloText; set => terminoIntervaloText = value; }
                }
                /// <summary>
                /// Entry and exit variation values, copied verbatim from deltaEntrada and
                /// deltaSaida.
                /// </summary>
                public class VarHorario
                {
                    string deltaEntradaText;
                    string deltaSaidaText;

                    public string deltaEntrada { get => deltaEntradaText; set => deltaEntradaText = value; }
                    public string deltaSaida { get => deltaSaidaText; set => deltaSaidaText = value; }
                }

            }
            /// <summary>
            /// Classes that mirror the XML tree of the event. They have no XmlElement attributes,
            /// so the public property names serve directly as element names. Id and versao on
            /// EvtTabHorContratual are the only members marked as attributes.
            /// </summary>
            public class Estrutura
            {
                #region Estrutura
                public Estrutura()
                {
                }
                /// <summary>
                /// Event identification. The values are ints and are filled in GerarXml from
                /// dadosEnvio, so an unset value in DadosEnvio reaches the tree as 0.
                /// </summary>
                public class IdeEvento
                {
                    int tpAmbValue;
                    int procEmiValue;
                    int _indSegmento;
                    string verProcText;

                    public int tpAmb { get => tpAmbValue; set => tpAmbValue = value; }
                    public int procEmi { get => procEmiValue; set => procEmiValue = value; }
                    public int indSegmento { get => _indSegmento; set => _indSegmento = value; }
                    public string verProc { get => verProcText; set => verProcText = value; }
                }
                /// <summary>
                /// Employer identification: an int inscription type and a string inscription
                /// number, both copied from dadosEnvio.
                /// </summary>
                public class IdeEmpregador
                {
                    int tpInscricaoValue;
                    string nrInscricaoText;
                    public int tpInscricao { get => tpInscricaoValue; set => tpInscricaoValue = value; }
                    public string nrInscricao { get => nrInscricaoText; set => nrInscricaoText = value; }
                }
                #region Inclusao
                /// <summary>
                /// The inclusion subclasses add no members, so they carry exactly their Comum
                /// base's properties. Only the declared type differs from the alteration and
                /// exclusion variants.
                /// </summary>
                public class IdeHorContratualInclusao : Comum.IdeHorContratual
                {
                }
                public class DadosHorContratualInclusao : Comum.DadosHorContratual
                {
                }
                public class Inclusao
                {
                    IdeHorContratualInclusao ideHorContratualRef;
                    DadosHorContratualInclusao dadosHorContratualRef;

                    public IdeHorContratualInclusao ideHorContratual { get => ideHorContratualRef; set => ideHorContratualRef = value; }
                    public DadosHorContratualInclusao dadosHorContratual { get => dadosHorContratualRef; set => dadosHorContratualRef = value; }
                }
                #endregion
                #region Alteração
                /// <summary>
                /// The fully qualified base names the same Comum.IdeHorContratual that the
                /// inclusion variant uses with the short name.
                /// </summary>
                public class IdeHorContratualAlteracao : Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.TabelaHorarioContratual.Comum.IdeHorContratual
                {
                }
                public class DadosHorContratualAlteracao : Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.TabelaHorarioContratual.Comum.DadosHorContratual
                {
                }
                /// <summary>
                /// A second validity pair, kept apart from the one in ideHorContratual. GerarXml
                /// fills it only in the alteration branch, from iniNovaValidade and
                /// fimNovaValidade.
                /// </summary>
                public class NovaValidade
                {
                    string iniValidadeText;
                    string fimValidadeText;

                    public string iniValidade { get => iniValidadeText; set => iniValidadeText = value; }
                    public string fimValidade { get => fimValidadeText; set => fimValidadeText = value; }
                }
                /// <summary>
                /// The alteration block carries the current identification, the full schedule and
                /// the new validity period.
                /// </summary>
                public class Alteracao
                {
                    IdeHorContratualAlteracao ideHorContratualRef;
                    DadosHorContratualAlteracao dadosHorContratualRef;
                    NovaValidade novaValidadeRef;

                    public IdeHorContratualAlteracao ideHorContratual { get => ideHorContratualRef; set => ideHorContratualRef = value; }
                    public DadosHorContratualAlteracao dadosHorContratual { get => dadosHorContratualRef; set => dadosHorContratualRef = value; }
                    public NovaValidade novaValidade { get => novaValidadeRef; set => novaValidadeRef = value; }
                }
                #endregion
                #region Exclusao
                public class IdeHorContratualExclusao : Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.TabelaHorarioContratual.Comum.IdeHorContratual
                {
                }
                /// <summary>
                /// The exclusion block carries only the identification. It has no schedule data and
                /// no new validity.
                /// </summary>
                public class Exclusao
                {
                    IdeHorContratualExclusao ideHorContratualRef;

                    public IdeHorContratualExclusao ideHorContratual { get => ideHorContratualRef; set => ideHorContratualRef = value; }
                }
                #endregion
                /// <summary>
                /// Container for the three operation blocks. GerarXml sets exactly one of them when
                /// tipoEnvio matches a case and none when it doesn't, and the other references stay
                /// null.
                /// </summary>
                public class InfoHorContratual
                {
                    Inclusao inclusaoRef;
                    Alteracao alteracaoRef;
                    Exclusao exclusaoRef;
                    public Inclusao inclusao { get => inclusaoRef; set => inclusaoRef = value; }
                    public Alteracao alteracao { get => alteracaoRef; set => alteracaoRef = value; }
                    public Exclusao exclusao { get => exclusaoRef; set => exclusaoRef = value; }
                }
                /// <summary>
                /// Names the root element "eSocial" instead of the class name.
                /// </summary>
                [XmlRoot("eSocial")]
                public class ESocialRoot
                {
                    EvtTabHorContratual evtTabHorContratualRef;
                    public EvtTabHorContratual evtTabHorContratual
                    {
                        get { return evtTabHorContratualRef; }
                        set { evtTabHorContratualRef = value; }
                    }
                }
                /// <summary>
                /// The event element. Id and versao become XML attributes on it, and ideEvento,
                /// ideEmpregador and infoHorContratual become child elements. GerarXml also passes
                /// the name "evtTabHorContratual" as the third argument to the writer.
                /// </summary>
                public class EvtTabHorContratual
                {
                    string idText;
                    string versaoText;
                    IdeEvento ideEventoRef;
                    IdeEmpregador ideEmpregadorRef;
                    InfoHorContratual infoHorContratualRef;

                    [XmlAttribute("Id")]
                    public string Id
                    {
                        get { return idText; }
                        set { idText = value; }
                    }
                    [XmlAttribute("versao")]
                    public string versao
                    {
                        get { return versaoText; }
                        set { versaoText = value; }
                    }

                    public IdeEvento ideEvento
                    {
                        get { return ideEventoRef; }
                        set { ideEventoRef = value; }
                    }
                    public IdeEmpregador ideEmpregador
                    {
                        get { return ideEmpregadorRef; }
                        set { ideEmpregadorRef = value; }
                    }
                    public InfoHorContratual infoHorContratual
                    {
                        get { return infoHorContratualRef; }
                        set { infoHorContratualRef = value; }
                    }
                }
                #endregion
            }
            /// <summary>
            /// Keeps its captured input in static fields, so values persist between calls until
            /// they are replaced. Each capture method builds a new object, so a value left null in
            /// a later call does not keep its earlier content. GerarXml must run after both capture
            /// methods.
            /// </summary>
            public static class Negociacao
            {
                /// <summary>
                /// Both fields are null until their capture methods run. GerarXml dereferences them
                /// directly, so calling it first throws a NullReferenceException, which its catch
                /// turns into a false result.
                /// </summary>
                static Comum.DadosEnvio dadosEnvio;
                static Comum.DadosHorarioContratual dadosHorarioContratual;
                #region Métodos Públicos
                /// <summary>
                /// Stores the header of the event. tipoEnvio must be exactly "Inclusão",
                /// "Alteração" or "Exclusão", with accents and this case, because GerarXml compares
                /// it with a string switch. The body only sets properties, so the catch runs only
                /// if a setter throws. In that case it shows a modal error box naming this routine
                /// and returns false.
                /// </summary>
                public static bool DadosEnvio(string tipoEnvio, string id, string versao, int tpAmb, int procEmi, int indSegmento, string verProc, int tpInscricao, string nrInscricao)
                {
                    try
                    {
                        // Replaces any earlier header instead of updating it field by field.
                        dadosEnvio = new Comum.DadosEnvio();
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
                    catch (Exception ex)
                    {
                        MessageBox.Show("eSocial Registro S1050 - Função DadosEnvio" + "\n" + ex.Message, "Erro de Preenchimento", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                /// <summary>
                /// Stores all sixteen schedule values as given, with no conversion or checks.
                /// GerarXml uses iniNovaValidade and fimNovaValidade only for "Alteração" and reads
                /// only codHorContratual, iniValidade and fimValidade for "Exclusão", so the other
                /// arguments can be anything in that case.
                /// </summary>
                public static bool DadosHorarioContratual(string codHorContratual, string iniValidade, string fimValidade, string horaEntrada, string horaSaida, string durJornada, string tpJornada, string descTpJornada, string tpIntervalo, string durIntervalo, string inicioIntervalo, string terminoIntervalo, string deltaEntrada, string deltaSaida, string iniNovaValidade, string fimNovaValidade)
                {
                    try
                    {
                        // A new object each call, so nothing from a previous call survives.
                        dadosHorarioContratual = new Comum.DadosHorarioContratual();
                        dadosHorarioContratual.codHorContratual = codHorContratual;
                        dadosHorarioContratual.iniValidade = iniValidade;
                        dadosHorarioContratual.fimValidade = fimValidade;
                        dadosHorarioContratual.horaEntrada = horaEntrada;
                        dadosHorarioContratual.horaSaida = horaSaida;
                        dadosHorarioContratual.durJornada = durJornada;
                        dadosHorarioContratual.tpJornada = tpJornada;
                        dadosHorarioContratual.descTpJornada = descTpJornada;
                        dadosHorarioContratual.tpIntervalo = tpIntervalo;
                        dadosHorarioContratual.durIntervalo = durIntervalo;
                        dadosHorarioContratual.inicioIntervalo = inicioIntervalo;
                        dadosHorarioContratual.terminoIntervalo = terminoIntervalo;
                        dadosHorarioContratual.deltaEntrada = deltaEntrada;
                        dadosHorarioContratual.deltaSaida = deltaSaida;
                        dadosHorarioContratual.iniNovaValidade = iniNovaValidade;
                        dadosHorarioContratual.fimNovaValidade = fimNovaValidade;
                        return true;
                    }
                    catch (Exception ex)
                    {
                        // Same modal error path as DadosEnvio, with the routine name in the text
                        // so the user can tell which capture step failed.
                        MessageBox.Show("eSocial Registro S1050 - Função DadosHorarioContratual" + "\n" + ex.Message, "Erro de Preenchimento", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                /// <summary>
                /// Builds the object tree from the two static fields and returns whatever the
                /// shared writer returns for the file name. Any exception while building or
                /// writing, including one from a missing capture call, becomes false with no
                /// message. Unlike the capture methods, it gives the caller no way to tell causes
                /// apart.
                /// </summary>
                public static bool GerarXml(string nomeArquivo)
                {
                    try
                    {
                        #region Estruturar o objeto (Nó do XML) que será serializado
                        var eSocial_root = new Estrutura.ESocialRoot();
                        eSocial_root.evtTabHorContratual = new Estrutura.EvtTabHorContratual();
                        eSocial_root.evtTabHorContratual.Id = dadosEnvio.id;
                        eSocial_root.evtTabHorContratual.versao = dadosEnvio.versao;
                        eSocial_root.evtTabHorContratual.ideEvento = new Estrutura.IdeEvento();
                        eSocial_root.evtTabHorContratual.ideEvento.tpAmb = dadosEnvio.tpAmb;
                        eSocial_root.evtTabHorContratual.ideEvento.procEmi = dadosEnvio.procEmi;
                        eSocial_root.evtTabHorContratual.ideEvento.indSegmento = dadosEnvio.indSegmento;
                        eSocial_root.evtTabHorContratual.ideEvento.verProc = dadosEnvio.verProc;
                        eSocial_root.evtTabHorContratual.ideEmpregador = new Estrutura.IdeEmpregador();
                        eSocial_root.evtTabHorContratual.ideEmpregador.tpInscricao = dadosEnvio.tpInscricao;
                        eSocial_root.evtTabHorContratual.ideEmpregador.nrInscricao = dadosEnvio.nrInscricao;                        
                        // infoHorContratual is created before the switch. A tipoEnvio that matches
                        // no case, such as "Inclusao" without the accent, still yields this
                        // element, just with no operation block inside.
                        eSocial_root.evtTabHorContratual.infoHorContratual = new Estrutura.InfoHorContratual();
                        // C# string switch is an exact, case-sensitive ordinal comparison, so
                        // "inclusão" in lower case also falls through with no block set.
                        switch (dadosEnvio.tipoEnvio)
                        {
                            // Inclusion copies the identification and the whole schedule. It does
                            // not create novaValidade.
                            case "Inclusão":
                                eSocial_root.evtTabHorContratual.infoHorContratual.inclusao = new Estrutura.Inclusao();
                                eSocial_root.evtTabHorContratual.infoHorContratual.inclusao.ideHorContratual = new Estrutura.IdeHorContratualInclusao();
                                eSocial_root.evtTabHorContratual.infoHorContratual.inclusao.ideHorContratual.codHorContratual = dadosHorarioContratual.codHorContratual;
                                eSocial_root.evtTabHorContratual.infoHorContratual.inclusao.ideHorContratual.iniValidade = dadosHorarioContratual.iniValidade;
                                eSocial_root.evtTabHorContratual.infoHorContratual.inclusao.ideHorContratual.fimValidade = dadosHorarioContratual.fimValidade;
                                eSocial_root.evtTabHorContratual.infoHorContratual.inclusao.dadosHorContratual = new Estrutura.DadosHorContratualInclusao();
                                eSocial_root.evtTabHorContratual.infoHorContratual.inclusao.dadosHorContratual.horaEntrada = dadosHorarioContratual.horaEntrada;
                                eSocial_root.evtTabHorContratual.infoHorContratual.inclusao.dadosHorContratual.horaSaida = dadosHorarioContratual.horaSaida;
                                eSocial_root.evtTabHorContratual.infoHorContratual.inclusao.dadosHorContratual.durJornada = dadosHorarioContratual.durJornada;
                                eSocial_root.evtTabHorContratual.infoHorContratual.inclusao.dadosHorContratual.tpJornada = dadosHorarioContratual.tpJornada;
                                eSocial_root.evtTabHorContratual.infoHorContratual.inclusao.dadosHorContratual.descTpJornada = dadosHorarioContratual.descTpJornada;
                                eSocial_root.evtTabHorContratual.infoHorContratual.inclusao.dadosHorContratual.tpIntervalo = dadosHorarioContratual.tpIntervalo;
                                eSocial_root.evtTabHorContratual.infoHorContratual.inclusao.dadosHorContratual.durIntervalo = dadosHorarioContratual.durIntervalo;
                                // The break and variation objects are created unconditionally, so
                                // they appear in the tree even when the caller passed null for
                                // their strings.
                                eSocial_root.evtTabHorContratual.infoHorContratual.inclusao.dadosHorContratual.horarioIntervalo = new Comum.HorarioIntervalo();
                                eSocial_root.evtTabHorContratual.infoHorContratual.inclusao.dadosHorContratual.horarioIntervalo.inicioIntervalo = dadosHorarioContratual.inicioIntervalo;
                                eSocial_root.evtTabHorContratual.infoHorContratual.inclusao.dadosHorContratual.horarioIntervalo.terminoIntervalo = dadosHorarioContratual.terminoIntervalo;
                                eSocial_root.evtTabHorContratual.infoHorContratual.inclusao.dadosHorContratual.varHorario = new Comum.VarHorario();
                                eSocial_root.evtTabHorContratual.infoHorContratual.inclusao.dadosHorContratual.varHorario.deltaEntrada = dadosHorarioContratual.deltaEntrada;
                                eSocial_root.evtTabHorContratual.infoHorContratual.inclusao.dadosHorContratual.varHorario.deltaSaida = dadosHorarioContratual.deltaSaida;
                                break;
                            // Alteration repeats the inclusion mapping field for field and then
                            // adds the new validity period.
                            case "Alteração":
                                eSocial_root.evtTabHorContratual.infoHorContratual.alteracao = new Estrutura.Alteracao();
                                eSocial_root.evtTabHorContratual.infoHorContratual.alteracao.ideHorContratual = new Estrutura.IdeHorContratualAlteracao();
                                eSocial_root.evtTabHorContratual.infoHorContratual.alteracao.ideHorContratual.codHorContratual = dadosHorarioContratual.codHorContratual;
                                eSocial_root.evtTabHorContratual.infoHorContratual.alteracao.ideHorContratual.iniValidade = dadosHorarioContratual.iniValidade;
                                eSocial_root.evtTabHorContratual.infoHorContratual.alteracao.ideHorContratual.fimValidade = dadosHorarioContratual.fimValidade;
                                eSocial_root.evtTabHorContratual.infoHorContratual.alteracao.dadosHorContratual = new Estrutura.DadosHorContratualAlteracao();
                                eSocial_root.evtTabHorContratual.infoHorContratual.alteracao.dadosHorContratual.horaEntrada = dadosHorarioContratual.horaEntrada;
                                eSocial_root.evtTabHorContratual.infoHorContratual.alteracao.dadosHorContratual.horaSaida = dadosHorarioContratual.horaSaida;
                                eSocial_root.evtTabHorContratual.infoHorContratual.alteracao.dadosHorContratual.durJornada = dadosHorarioContratual.durJornada;
                                eSocial_root.evtTabHorContratual.infoHorContratual.alteracao.dadosHorContratual.tpJornada = dadosHorarioContratual.tpJornada;
                                eSocial_root.evtTabHorContratual.infoHorContratual.alteracao.dadosHorContratual.descTpJornada = dadosHorarioContratual.descTpJornada;
                                eSocial_root.evtTabHorContratual.infoHorContratual.alteracao.dadosHorContratual.tpIntervalo = dadosHorarioContratual.tpIntervalo;
                                eSocial_root.evtTabHorContratual.infoHorContratual.alteracao.dadosHorContratual.durIntervalo = dadosHorarioContratual.durIntervalo;
                                eSocial_root.evtTabHorContratual.infoHorContratual.alteracao.dadosHorContratual.horarioIntervalo = new Comum.HorarioIntervalo();
                                eSocial_root.evtTabHorContratual.infoHorContratual.alteracao.dadosHorContratual.horarioIntervalo.inicioIntervalo = dadosHorarioContratual.inicioIntervalo;
                                eSocial_root.evtTabHorContratual.infoHorContratual.alteracao.dadosHorContratual.horarioIntervalo.terminoIntervalo = dadosHorarioContratual.terminoIntervalo;
                                eSocial_root.evtTabHorContratual.infoHorContratual.alteracao.dadosHorContratual.varHorario = new Comum.VarHorario();
                                eSocial_root.evtTabHorContratual.infoHorContratual.alteracao.dadosHorContratual.varHorario.deltaEntrada = dadosHorarioContratual.deltaEntrada;
                                eSocial_root.evtTabHorContratual.infoHorContratual.alteracao.dadosHorContratual.varHorario.deltaSaida = dadosHorarioContratual.deltaSaida;
                                // The new validity comes from the separate iniNovaValidade and
                                // fimNovaValidade arguments, not from iniValidade and fimValidade,
                                // which stay in ideHorContratual.
                                eSocial_root.evtTabHorContratual.infoHorContratual.alteracao.novaValidade = new Estrutura.NovaValidade();
                                eSocial_root.evtTabHorContratual.infoHorContratual.alteracao.novaValidade.iniValidade = dadosHorarioContratual.iniNovaValidade;
                                eSocial_root.evtTabHorContratual.infoHorContratual.alteracao.novaValidade.fimValidade = dadosHorarioContratual.fimNovaValidade;
                                break;
                            // Exclusion copies only the three identification values. Schedule,
                            // break, variation and new-validity arguments are ignored.
                            case "Exclusão":
                                eSocial_root.evtTabHorContratual.infoHorContratual.exclusao = new Estrutura.Exclusao();
                                eSocial_root.evtTabHorContratual.infoHorContratual.exclusao.ideHorContratual = new Estrutura.IdeHorContratualExclusao();
                                eSocial_root.evtTabHorContratual.infoHorContratual.exclusao.ideHorContratual.codHorContratual = dadosHorarioContratual.codHorContratual;
                                eSocial_root.evtTabHorContratual.infoHorContratual.exclusao.ideHorContratual.iniValidade = dadosHorarioContratual.iniValidade;
                                eSocial_root.evtTabHorContratual.infoHorContratual.exclusao.ideHorContratual.fimValidade = dadosHorarioContratual.fimValidade;
                                break;
                        }
                        #endregion
                        // Inside TabelaHorarioContratual the short name Comum resolves to the
                        // nested Comum class, which would hide the namespace-level Comum. The full
                        // qualification is what reaches the shared writer eSocialGerarXml.
                        return Quarezo.Integracoes.Terceiros.eSocial.Comum.eSocialGerarXml(nomeArquivo, eSocial_root, "evtTabHorContratual");
                    }
                    catch (Exception)
                    {
                        // The exception is discarded, so a null capture field, a writer error and
                        // a file problem all surface the same way, as false.
                        return false;
                    }
                }
                #endregion
            }
        }
        public partial class TabelaEstabelecimento
        {
            public TabelaEstabelecimento()
            {
            }
            #region Comum
            #region Comum
            public partial class Comum
            {
                public Comum()
                {
                }
                /// <summary>
                /// Adds no members to the namespace-level Comum.DadosEnvio and is usable here under
                /// the short name Comum.DadosEnvio.
                /// </summary>
                public class DadosEnvio : Quarezo.Integracoes.Terceiros.eSocial.Comum.DadosEnvio
                {
                }
                /// <summary>
                /// Establishment data with mixed types. tpInscricao, aliqRat and
                /// indSubstPatronalObra are ints, fap is decimal and the rest are strings. The
                /// new-validity pair mirrors the alteration pattern of the schedule table.
                /// </summary>
                public class DadosEstabelecimento
                {
                    int tpInscricaoValue;
                    string nrInscricaoText;
                    string iniValidadeText;
                    string fimValidadeText;
                    string fpasText;
                    string codTerceirosText;
                    string cnaePreponderanteText;
                    int aliqRatValue;
                    decimal fapValue;
                    int indSubstPatronalObraValue;
                    string iniNovaValidadeText;
                    string fimNovaValidadeText;

                    public int tpInscricao { get => tpInscricaoValue; set => tpInscricaoValue = value; }
                    public string nrInscricao { get => nrInscricaoText; set => nrInscricaoText = value; }
                    public string iniValidade { get => iniValidadeText; set => iniValidadeText = value; }
                    public string fimValidade { get => fimValidadeText; set => fimValidadeText = value; }
                    public string fpas { get => fpasText; set => fpasText = value; }
                    public string codTerceiros { get => codTerceirosText; set => codTerceirosText = value; }
                    public string cnaePreponderante { get => cnaePreponderanteText; set => cnaePreponderanteText = value; }
                    public int aliqRat { get => aliqRatValue; set => aliqRatValue = value; }
                    public decimal fap { get => fapValue; set => fapValue = value; }
                    /// <summary>
                    /// Computed on every read and never stored. The int aliqRat is promoted to
                    /// decimal and multiplied by fap with no rounding, so aliqRat 2 with fap 1.5m
                    /// gives 3.0m. Changing either property changes the result at once.
                    /// </summary>
                    public decimal aliqRatAjustada { get { return this.fap * this.aliqRat; } }
                    public int indSubstPatronalObra { get => indSubstPatronalObraValue; set => indSubstPatronalObraValue = value; }
                    public string iniNovaValidade { get => iniNovaValidadeText; set => iniNovaValidadeText = value; }
                    public string fimNovaValidade { get => fimNovaValidadeText; set => fimNovaValidadeText = value; }
                }
                public partial class IdeEstab
                {
                    /// <summary>
                    /// Establishment identification holds an int inscription type, a string
                    /// inscription number, a string establishment code and a string _codTerceiros.
                    /// </summary>
                    int tipoInscricao;
                    string nrInscricaoText;
                    string codigoEstabText;
                    string _codTerceiros;
                }
            }
            #endregion
            #endregion
        }
    }
}
