/*
 * Collects submission and record data in static fields, then turns it into an eSocial XML file for
 * the cargo and function table events; it also defines data holders for the contractual-hours
 * table. Callers fill the submission header first and then the cargo or function record. Each fill
 * call stores a fresh object in a static field of Negociacao. GerarXml then reads both fields,
 * builds the serializable Estrutura tree, picks the inclusão, alteração or exclusão branch from
 * tipoEnvio, and hands the tree to the shared eSocialGerarXml helper. Errors are shown in a
 * message box and returned as false rather than thrown.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Xml;
using System.Data.Odbc;
using Quarezo.Integracoes.Terceiros.eSocial;

namespace Quarezo.Integracoes.Terceiros.eSocial
{
    public partial class Registros_eSocial
    {
        #region S-1030

        public partial class S1030
        {
            public static partial class Negociacao
            {
                #region Preenchimento e Validação

                /// <summary>
                /// Stores the cargo fields for a later GerarXml call by replacing the shared static
                /// dadosCargo with a new object; values are kept exactly as given, with no checks
                /// on empty, null or date format. Returns true once stored; any exception is
                /// reported in a message box and turned into false, so callers must check the
                /// result instead of catching.
                /// </summary>
                public static bool DadosCargo(string codCargo, string iniValidade, string fimValidade, string descCargo,
                                              string iniNovaValidade, string fimNovaValidade)
                {
                    try
                    {
                        // A new instance on every call means fields from an earlier cargo never
                        // carry over into this one, and only the most recent call is seen by
                        // GerarXml.
                        dadosCargo = new Comum.DadosCargo();

                        dadosCargo.codCargo = codCargo;
                        dadosCargo.iniValidade = iniValidade;
                        dadosCargo.fimValidade = fimValidade;
                        dadosCargo.descCargo = descCargo;
                        // iniNovaValidade and fimNovaValidade are only read by the Alteração
                        // branch of GerarXml; Inclusão and Exclusão ignore them, so their values
                        // have no effect on those outputs.
                        dadosCargo.iniNovaValidade = iniNovaValidade;
                        dadosCargo.fimNovaValidade = fimNovaValidade;

                        return true;
                    }
                    catch (Exception ex)
                    {
                        // The message names the record and the function so the user can tell which
                        // fill step failed; the error is reported, not rethrown.
                        MessageBox.Show("eSocial Registro S1030 - Função DadosCargo" + "\n" + ex.Message, "Erro de Preenchimento", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }

                #endregion

                #region Geração do Xml

                /// <summary>
                /// Reads the static dadosEnvio and dadosCargo, so both fill steps must have
                /// succeeded before this call; if either is still null, the first dereference
                /// throws, the catch shows the export error and false is returned. Otherwise the
                /// result is whatever the shared eSocialGerarXml helper returns for the given file
                /// name.
                /// </summary>
                public static bool GerarXml(string nomeArquivo)
                {
                    try
                    {
                        var eSocial = new Estrutura.ESocialRoot();

                        eSocial.evtTabCargo = new Estrutura.EvtTabCargo();
                        // Id and versao go directly on the event object, while the remaining
                        // header fields are split into the ideEvento and ideEmpregador children.
                        eSocial.evtTabCargo.Id = dadosEnvio.id;
                        eSocial.evtTabCargo.versao = dadosEnvio.versao;

                        eSocial.evtTabCargo.ideEvento = new Estrutura.IdeEvento();
                        eSocial.evtTabCargo.ideEvento.tpAmb = dadosEnvio.tpAmb;
                        eSocial.evtTabCargo.ideEvento.procEmi = dadosEnvio.procEmi;
                        eSocial.evtTabCargo.ideEvento.indSegmento = dadosEnvio.indSegmento;
                        eSocial.evtTabCargo.ideEvento.verProc = dadosEnvio.verProc;

                        eSocial.evtTabCargo.ideEmpregador = new Estrutura.IdeEmpregador();
                        eSocial.evtTabCargo.ideEmpregador.tpInscricao = dadosEnvio.tpInscricao;
                        eSocial.evtTabCargo.ideEmpregador.nrInscricao = dadosEnvio.nrInscricao;

                        // infoCargo is always created, but only one of its inclusao, alteracao or
                        // exclusao children is filled below; the other two stay null.
                        eSocial.evtTabCargo.infoCargo = new Estrutura.InfoCargo();

                        // The match is an exact, case-sensitive string comparison that includes
                        // the accented characters, so "Inclusao" without the tilde or "INCLUSÃO"
                        // falls through every case; infoCargo is then left with no branch filled
                        // and the file is still generated.
                        switch (dadosEnvio.tipoEnvio)
                        {
                            case "Inclusão":
                                {
                                    eSocial.evtTabCargo.infoCargo.inclusao = new Estrutura.Inclusao();

                                    eSocial.evtTabCargo.infoCargo.inclusao.ideCargo = new Estrutura.IdeCargoInclusao();
                                    eSocial.evtTabCargo.infoCargo.inclusao.ideCargo.codCargo = dadosCargo.codCargo;
                                    eSocial.evtTabCargo.infoCargo.inclusao.ideCargo.iniValidade = dadosCargo.iniValidade;
                                    eSocial.evtTabCargo.infoCargo.inclusao.ideCargo.fimValidade = dadosCargo.fimValidade;

                                    eSocial.evtTabCargo.infoCargo.inclusao.dadosCargo = new Estrutura.DadosCargoInclusao();
                                    eSocial.evtTabCargo.infoCargo.inclusao.dadosCargo.descCargo = dadosCargo.descCargo;
                                }
                                break;

                            case "Alteração":
                                {
                                    eSocial.evtTabCargo.infoCargo.alteracao = new Estrutura.Alteracao();

                                    eSocial.evtTabCargo.infoCargo.alteracao.ideCargo = new Estrutura.IdeCargoAlteracao();
                                    eSocial.evtTabCargo.infoCargo.alteracao.ideCargo.codCargo = dadosCargo.codCargo;
                                    eSocial.evtTabCargo.infoCargo.alteracao.ideCargo.iniValidade = dadosCargo.iniValidade;
                                    eSocial.evtTabCargo.infoCargo.alteracao.ideCargo.fimValidade = dadosCargo.fimValidade;

                                    eSocial.evtTabCargo.infoCargo.alteracao.dadosCargo = new Estrutura.DadosCargoAlteracao();
                                    eSocial.evtTabCargo.infoCargo.alteracao.dadosCargo.descCargo = dadosCargo.descCargo;

                                    // Alteração is the only branch that carries a second validity
                                    // period: ideCargo holds the current period that identifies
                                    // the record, and novaValidade holds the new one taken from
                                    // iniNovaValidade and fimNovaValidade.
                                    eSocial.evtTabCargo.infoCargo.alteracao.novaValidade = new Estrutura.NovaValidade();
                                    eSocial.evtTabCargo.infoCargo.alteracao.novaValidade.iniValidade = dadosCargo.iniNovaValidade;
                                    eSocial.evtTabCargo.infoCargo.alteracao.novaValidade.fimValidade = dadosCargo.fimNovaValidade;
                                }
                                break;

                            // Exclusão sends only the identifying code and validity period;
                            // descCargo and the new-validity fields are not written.
                            case "Exclusão":
                                {
                                    eSocial.evtTabCargo.infoCargo.exclusao = new Estrutura.Exclusao();

                                    eSocial.evtTabCargo.infoCargo.exclusao.ideCargo = new Estrutura.IdeCargoExclusao();
                                    eSocial.evtTabCargo.infoCargo.exclusao.ideCargo.codCargo = dadosCargo.codCargo;
                                    eSocial.evtTabCargo.infoCargo.exclusao.ideCargo.iniValidade = dadosCargo.iniValidade;
                                    eSocial.evtTabCargo.infoCargo.exclusao.ideCargo.fimValidade = dadosCargo.fimValidade;
                                }
                                break;
                        }

                        // Success or failure of writing the file comes from the shared helper; the
                        // third argument is the event name, evtTabCargo, matching the property set
                        // on the root object.
                        return Quarezo.Integracoes.Terceiros.eSocial.Comum.eSocialGerarXml(nomeArquivo, eSocial, "evtTabCargo");
                    }
                    catch (Exception ex)
                    {
                        // Any exception from building the tree or from the helper ends here, so a
                        // missing header or cargo object and a file-writing error both show the
                        // same export message.
                        MessageBox.Show("Erro ao gerar o arquivo XML" + "\n" + ex.Message, "Erro na exportação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }

                #endregion
            }

        }

        #endregion

        #region S-1040

        /// <summary>
        /// Groups everything for the function table event: Comum holds the flat input data,
        /// Estrutura the XML-shaped tree, and Negociacao the static fill-then-generate steps.
        /// </summary>
        public class S1040
        {
            #region Comum

            public class Comum
            {
                /// <summary>
                /// Adds nothing to the base type; it lets code inside S1040 write Comum.DadosEnvio
                /// and get the shared submission fields. The base is fully qualified because inside
                /// S1040 the bare name Comum means this nested class.
                /// </summary>
                public class DadosEnvio : Quarezo.Integracoes.Terceiros.eSocial.Comum.DadosEnvio
                {
                }

                /// <summary>
                /// Identifying part of a function record: a code plus the start and end of its
                /// validity period, kept as strings so they are written out exactly as supplied.
                /// </summary>
                public class IdeFuncao
                {
                    public string codFuncao { get; set; }
                    public string iniValidade { get; set; }
                    public string fimValidade { get; set; }
                }

                /// <summary>
                /// Inheriting from IdeFuncao lets one object carry both the identifying fields and
                /// the description and new-validity fields, which GerarXml spreads across the
                /// branch types.
                /// </summary>
                public class DadosFuncao : IdeFuncao
                {
                    public string descFuncao { get; set; }
                    public string iniNovaValidade { get; set; }
                    public string fimNovaValidade { get; set; }
                }
            }

            #endregion

            #region Estrutura

            /// <summary>
            /// Layout is driven by System.Xml.Serialization: properties without attributes become
            /// child elements named after the property, so renaming a property changes the XML
            /// element name.
            /// </summary>
            public class Estrutura
            {
                #region Comum

                public class IdeEvento
                {
                    public int tpAmb { get; set; }
                    public int procEmi { get; set; }
                    public int indSegmento { get; set; }
                    public string verProc { get; set; }
                }

                public class IdeEmpregador
                {
                    public int tpInscricao { get; set; }
                    public string nrInscricao { get; set; }
                }

                #endregion

                #region Inclusao

                /// <summary>
                /// Empty subclasses of IdeFuncao give each branch its own type while sharing
                /// codFuncao, iniValidade and fimValidade; GerarXml fills them field by field from
                /// DadosFuncao.
                /// </summary>
                public class IdeFuncaoInclusao : Comum.IdeFuncao
                {
                }

                /// <summary>
                /// Holds only the description, so the new-validity fields of DadosFuncao never
                /// appear under an inclusão.
                /// </summary>
                public class DadosFuncaoInclusao
                {
                    public string descFuncao { get; set; }
                }

                public class Inclusao
                {
                    public IdeFuncaoInclusao ideFuncao { get; set; }

                    public DadosFuncaoInclusao dadosFuncao { get; set; }
                }

                #endregion

                #region Alteracao

                public class IdeFuncaoAlteracao : Comum.IdeFuncao
                {
                }

                public class DadosFuncaoAlteracao
                {
                    public string descFuncao { get; set; }
                }

                /// <summary>
                /// Second validity period, used only by alteração; its property names match those
                /// in ideFuncao, so the two periods are told apart only by their parent element.
                /// </summary>
                public class NovaValidade
                {
                    public string iniValidade { get; set; }
                    public string fimValidade { get; set; }
                }

                public class Alteracao
                {
                    public IdeFuncaoAlteracao ideFuncao { get; set; }

                    public DadosFuncaoAlteracao dadosFuncao { get; set; }

                    public NovaValidade novaValidade { get; set; }
                }

                #endregion

                #region Exclusao

                public class IdeFuncaoExclusao : Comum.IdeFuncao
                {
                }

                public class Exclusao
                {
                    public IdeFuncaoExclusao ideFuncao { get; set; }
                }

                #endregion

                /// <summary>
                /// GerarXml sets only one of these three properties for a given tipoEnvio, and the
                /// other two stay null; an unmatched tipoEnvio leaves all three null.
                /// </summary>
                public class InfoFuncao
                {
                    public Inclusao inclusao { get; set; }

                    public Alteracao alteracao { get; set; }

                    public Exclusao exclusao { get; set; }
                }

                #region ESocialRoot

                public class EvtTabFuncao
                {
                    /// <summary>
                    /// Id and versao are written as attributes of the evtTabFuncao element rather
                    /// than as child elements.
                    /// </summary>
                    [XmlAttributeAttribute("Id")]
                    public string Id { get; set; }

                    [XmlAttributeAttribute("versao")]
                    public string versao { get; set; }

                    public IdeEvento ideEvento { get; set; }

                    public IdeEmpregador ideEmpregador { get; set; }

                    public InfoFuncao infoFuncao { get; set; }
                }

                /// <summary>
                /// Sets the document element name to eSocial instead of the class name; its single
                /// child is the event element.
                /// </summary>
                [XmlRoot("eSocial")]
                public class ESocialRoot
                {
                    public EvtTabFuncao evtTabFuncao { get; set; }
                }

                #endregion
            }

            #endregion

            #region Negociacao

            /// <summary>
            /// Fill-then-generate API: DadosEnvio and DadosFuncao store data in the static fields
            /// below, and GerarXml reads both. The fields are shared by every caller in the
            /// process, so the last successful fill call wins.
            /// </summary>
            public static class Negociacao
            {
                #region Declarações

                /// <summary>
                /// Null until DadosEnvio succeeds; GerarXml takes tipoEnvio and every header value
                /// from it.
                /// </summary>
                private static Comum.DadosEnvio dadosEnvio;
                /// <summary>
                /// Null until DadosFuncao succeeds; every branch of GerarXml reads it.
                /// </summary>
                private static Comum.DadosFuncao dadosFuncao;

                #endregion

                #region Preenchimento e Validação

                /// <summary>
                /// Copies the submission header into a new DadosEnvio. tipoEnvio must be exactly
                /// "Inclusão", "Alteração" or "Exclusão" for GerarXml to fill a branch, but it is
                /// stored here without any check. Returns true once stored, or shows the error and
                /// returns false.
                /// </summary>
                public static bool DadosEnvio(string tipoEnvio, string id,
                                              string versao, int tpAmb,
                                              int procEmi, int indSegmento,
                                              string verProc, int tpInscricao, string nrInscricao)
                {
                    try
                    {
                        // Replacing the object instead of updating it means every header field
                        // comes from this call, with none left over from an earlier one.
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
                        MessageBox.Show("eSocial Registro S1040 - Função DadosEnvio" + "\n" + ex.Message, "Erro de Preenchimento", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }

                /// <summary>
                /// Same pattern as DadosEnvio, for the function record. iniNovaValidade and
                /// fimNovaValidade matter only when tipoEnvio is Alteração, and descFuncao is not
                /// used by Exclusão.
                /// </summary>
                public static bool DadosFuncao(string codFuncao, string iniValidade, string fimValidade, 
                                               string descFuncao, string iniNovaValidade, string fimNovaValidade)
                {
                    try
                    {
                        dadosFuncao = new Comum.DadosFuncao();

                        dadosFuncao.codFuncao = codFuncao;
                        dadosFuncao.iniValidade = iniValidade;
                        dadosFuncao.fimValidade = fimValidade;

                        dadosFuncao.descFuncao = descFuncao;

                        dadosFuncao.iniNovaValidade = iniNovaValidade;
                        dadosFuncao.fimNovaValidade = fimNovaValidade;

                        return true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("eSocial Registro S1040 - Função DadosFuncao" + "\n" + ex.Message, "Erro de Preenchimento", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }

                #endregion

                #region Geração do Xml

                /// <summary>
                /// Builds the function event tree from the two static objects and writes it through
                /// the shared helper. For example, with tipoEnvio "Exclusão" and codFuncao "F01",
                /// the tree gets ideEvento, ideEmpregador and infoFuncao/exclusao/ideFuncao holding
                /// F01 and its two validity values, while inclusao and alteracao stay null.
                /// Required order: DadosEnvio, DadosFuncao, then GerarXml; skipping one gives a
                /// null reference that is caught below, a message box and false.
                /// </summary>
                public static bool GerarXml(string nomeArquivo)
                {
                    try
                    {
                        var eSocial = new Estrutura.ESocialRoot();

                        eSocial.evtTabFuncao = new Estrutura.EvtTabFuncao();
                        eSocial.evtTabFuncao.Id = dadosEnvio.id;
                        eSocial.evtTabFuncao.versao = dadosEnvio.versao;

                        eSocial.evtTabFuncao.ideEvento = new Estrutura.IdeEvento();
                        eSocial.evtTabFuncao.ideEvento.tpAmb = dadosEnvio.tpAmb;
                        eSocial.evtTabFuncao.ideEvento.procEmi = dadosEnvio.procEmi;
                        eSocial.evtTabFuncao.ideEvento.indSegmento = dadosEnvio.indSegmento;
                        eSocial.evtTabFuncao.ideEvento.verProc = dadosEnvio.verProc;

                        eSocial.evtTabFuncao.ideEmpregador = new Estrutura.IdeEmpregador();
                        eSocial.evtTabFuncao.ideEmpregador.tpInscricao = dadosEnvio.tpInscricao;
                        eSocial.evtTabFuncao.ideEmpregador.nrInscricao = dadosEnvio.nrInscricao;

                        eSocial.evtTabFuncao.infoFuncao = new Estrutura.InfoFuncao();

                        // Same exact-string choice as for the cargo event: an unmatched tipoEnvio
                        // leaves infoFuncao with no branch, and the helper is still called.
                        switch (dadosEnvio.tipoEnvio)
                        {
                            case "Inclusão":
                                {
                                    eSocial.evtTabFuncao.infoFuncao.inclusao = new Estrutura.Inclusao();

                                    eSocial.evtTabFuncao.infoFuncao.inclusao.ideFuncao = new Estrutura.IdeFuncaoInclusao();
                                    eSocial.evtTabFuncao.infoFuncao.inclusao.ideFuncao.codFuncao = dadosFuncao.codFuncao;
                                    eSocial.evtTabFuncao.infoFuncao.inclusao.ideFuncao.iniValidade = dadosFuncao.iniValidade;                                    
                                    eSocial.evtTabFuncao.infoFuncao.inclusao.ideFuncao.fimValidade = dadosFuncao.fimValidade;

                                    eSocial.evtTabFuncao.infoFuncao.inclusao.dadosFuncao = new Estrutura.DadosFuncaoInclusao();
                                    eSocial.evtTabFuncao.infoFuncao.inclusao.dadosFuncao.descFuncao = dadosFuncao.descFuncao;
                                }
                                break;

                            // ideFuncao holds the current period that identifies the record, and
                            // novaValidade the replacement period from iniNovaValidade and
                            // fimNovaValidade.
                            case "Alteração":
                                {
                                    eSocial.evtTabFuncao.infoFuncao.alteracao = new Estrutura.Alteracao();

                                    eSocial.evtTabFuncao.infoFuncao.alteracao.ideFuncao = new Estrutura.IdeFuncaoAlteracao();
                                    eSocial.evtTabFuncao.infoFuncao.alteracao.ideFuncao.codFuncao = dadosFuncao.codFuncao;
                                    eSocial.evtTabFuncao.infoFuncao.alteracao.ideFuncao.iniValidade = dadosFuncao.iniValidade;
                                    eSocial.evtTabFuncao.infoFuncao.alteracao.ideFuncao.fimValidade = dadosFuncao.fimValidade;

                                    eSocial.evtTabFuncao.infoFuncao.alteracao.dadosFuncao = new Estrutura.DadosFuncaoAlteracao();
                                    eSocial.evtTabFuncao.infoFuncao.alteracao.dadosFuncao.descFuncao = dadosFuncao.descFuncao;

                                    eSocial.evtTabFuncao.infoFuncao.alteracao.novaValidade = new Estrutura.NovaValidade();
                                    eSocial.evtTabFuncao.infoFuncao.alteracao.novaValidade.iniValidade = dadosFuncao.iniNovaValidade;
                                    eSocial.evtTabFuncao.infoFuncao.alteracao.novaValidade.fimValidade = dadosFuncao.fimNovaValidade;
                                }
                                break;

                            case "Exclusão":
                                {
                                    eSocial.evtTabFuncao.infoFuncao.exclusao = new Estrutura.Exclusao();

                                    eSocial.evtTabFuncao.infoFuncao.exclusao.ideFuncao = new Estrutura.IdeFuncaoExclusao();
                                    eSocial.evtTabFuncao.infoFuncao.exclusao.ideFuncao.codFuncao = dadosFuncao.codFuncao;
                                    eSocial.evtTabFuncao.infoFuncao.exclusao.ideFuncao.iniValidade = dadosFuncao.iniValidade;
                                    eSocial.evtTabFuncao.infoFuncao.exclusao.ideFuncao.fimValidade = dadosFuncao.fimValidade;
                                }
                                break;
                        }

                        // Fully qualified because inside S1040 the bare name Comum means the
                        // nested S1040.Comum, which holds only data types; evtTabFuncao names the
                        // event property set on the root.
                        return Quarezo.Integracoes.Terceiros.eSocial.Comum.eSocialGerarXml(nomeArquivo, eSocial, "evtTabFuncao");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Erro ao gerar o arquivo XML" + "\n" + ex.Message, "Erro na exportação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }

                #endregion

            }

            #endregion
        }

        #endregion

        #region S-1050

        public partial class TabelaHorarioContratual
        {
            #region Comum

            public partial class Comum
            {
                /// <summary>
                /// Adds no fields; it gives the contractual-hours group its own DadosEnvio name
                /// over the shared submission fields.
                /// </summary>
                public class DadosEnvio : Quarezo.Integracoes.Terceiros.eSocial.Comum.DadosEnvio
                {
                }

                /// <summary>
                /// Flat holder for one contractual work schedule: identifying code and validity,
                /// entry and exit times, journey duration and type, interval type, duration, start
                /// and end, entry and exit deltas, and the new validity period. Every value,
                /// including times and durations, is kept as a string and passed on as typed.
                /// </summary>
                public class DadosHorarioContratual
                {
                    public string codHorContratual { get; set; }
                    public string iniValidade { get; set; }
                    public string fimValidade { get; set; }
                    public string horaEntrada { get; set; }
                    public string horaSaida { get; set; }
                    public string durJornada { get; set; }
                    public string tpJornada { get; set; }
                    public string descTpJornada { get; set; }
                    public string tpIntervalo { get; set; }
                    public string durIntervalo { get; set; }
                    public string inicioIntervalo { get; set; }
                    public string terminoIntervalo { get; set; }
                    public string deltaEntrada { get; set; }
                    public string deltaSaida { get; set; }
                    public string iniNovaValidade { get; set; }
                    public string fimNovaValidade { get; set; }
                }

                public partial class IdeHorContratual
                {
                    private string iniValidadeText;
                    private string fimValidadeText;

                    public string codHorContratual { get; set; }
                }
            }

            #endregion
        }

        #endregion
    }
}
