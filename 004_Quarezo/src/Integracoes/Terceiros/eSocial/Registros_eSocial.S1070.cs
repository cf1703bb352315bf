/*
 * Builds the S-1070 event as an object tree and hands it to a shared XML writer. Callers first
 * store the send header through Negociacao.DadosEnvio and the process fields through
 * Negociacao.InformacoesProcesso. Both land in static fields, so the latest call of each wins for
 * the whole process and for every thread. Negociacao.GerarXml then copies those values into the
 * Estrutura classes, whose nesting and XmlRoot/XmlAttribute markings mirror the element tree, and
 * picks the inclusao, alteracao or exclusao block from the send type string. The finished
 * ESocialRoot goes to Comum.eSocialGerarXml with the file name, and its Boolean result is passed
 * back.
 */
using System;
using Quarezo.Integracoes.Terceiros.eSocial;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace Quarezo.Integracoes.Terceiros.eSocial
{
    public partial class Registros_eSocial
    {
        //-------------------------------{S-1070 Tabela de Processos Administrativos/Judiciais}-------------------------------//

        #region S-1070 Tabela de Processos Administrativos/Judiciais
        public partial class S1070
        {
            public partial class Comum
            {
                public partial class DadosProcesso
                {
                    /// <summary>
                    /// These properties only read or write their backing fields, with no checks, so
                    /// an unset value stays null; GerarXml creates a new DadosProcJud before
                    /// filling dadosProcJud, because writing ufVara and the rest through a null
                    /// dadosProcJud would throw.
                    /// </summary>
                    public String indDecisao { get { return decisionIndicator; } set { decisionIndicator = value; } }
                    public String dtDecisao { get { return decisionDate; } set { decisionDate = value; } }
                    public String indDeposito { get { return depositIndicator; } set { depositIndicator = value; } }
                    public Comum.DadosProcJud dadosProcJud { get { return lawsuitData; } set { lawsuitData = value; } }
                }
            }

            /// <summary>
            /// Each class here stands for one element of the event, and its property names become
            /// the element names. Under XmlSerializer, whose attributes these classes carry, a null
            /// reference property produces no element, which keeps the unused InfoProcesso blocks
            /// out of the output.
            /// </summary>
            public class Estrutura
            {
                public class IdeEvento
                {
                    /// <summary>
                    /// The Int32 fields default to 0 when GerarXml never sets them; it copies all
                    /// four from dadosEnvio.
                    /// </summary>
                    private Int32 environmentType;
                    private Int32 emissionProcess;
                    private Int32 segmentIndicator;
                    private String _verProc;

                    public Int32 tpAmb { get { return environmentType; } set { environmentType = value; } }
                    public Int32 procEmi { get { return emissionProcess; } set { emissionProcess = value; } }
                    public Int32 indSegmento { get { return segmentIndicator; } set { segmentIndicator = value; } }
                    public String verProc { get { return _verProc; } set { _verProc = value; } }
                }

                public class IdeEmpregador
                {
                    /// <summary>
                    /// Filled in GerarXml from dadosEnvio.tpInscricao and dadosEnvio.nrInscricao,
                    /// with no conversion.
                    /// </summary>
                    private Int32 registrationType;
                    private String registrationNumber;
                    public Int32 tpInscricao { get { return registrationType; } set { registrationType = value; } }
                    public String nrInscricao { get { return registrationNumber; } set { registrationNumber = value; } }
                }

                /// <summary>
                /// These subclasses add no members; tpProcesso, nrProcesso, iniValidade and
                /// fimValidade come from Comum.IdeProcesso, and the decision fields from
                /// Comum.DadosProcesso, while each block gets a type of its own.
                /// </summary>
                public class IdeProcessoInclusao : Comum.IdeProcesso { }
                public class DadosProcessoInclusao : Comum.DadosProcesso { }

                /// <summary>
                /// Filled only in the "Inclusão" branch, which sets both parts and the nested
                /// dadosProcJud.
                /// </summary>
                public class Inclusao
                {
                    private Estrutura.IdeProcessoInclusao inclusionProcessId;
                    private Estrutura.DadosProcessoInclusao inclusionProcessData;

                    public Estrutura.IdeProcessoInclusao ideProcesso { get { return inclusionProcessId; } set { inclusionProcessId = value; } }
                    public Estrutura.DadosProcessoInclusao dadosProcesso { get { return inclusionProcessData; } set { inclusionProcessData = value; } }
                }

                public class IdeProcessoAlteracao : Comum.IdeProcesso { }
                public class DadosProcessoAlteracao : Comum.DadosProcesso { }

                /// <summary>
                /// Used only under Alteracao. It is fed from iniNovaValidade and fimNovaValidade,
                /// not from the iniValidade/fimValidade that identify the process, even though the
                /// element names are the same.
                /// </summary>
                public class NovaValidade
                {
                    private String validityStart;
                    private String validityEnd;

                    public String iniValidade { get { return validityStart; } set { validityStart = value; } }
                    public String fimValidade { get { return validityEnd; } set { validityEnd = value; } }
                }

                /// <summary>
                /// Same shape as Inclusao plus novaValidade; the "Alteração" branch sets all three.
                /// </summary>
                public class Alteracao
                {
                    private Estrutura.IdeProcessoAlteracao alterationProcessId;
                    private Estrutura.DadosProcessoAlteracao alterationProcessData;
                    private Estrutura.NovaValidade newValidity;

                    public Estrutura.IdeProcessoAlteracao ideProcesso { get { return alterationProcessId; } set { alterationProcessId = value; } }
                    public Estrutura.DadosProcessoAlteracao dadosProcesso { get { return alterationProcessData; } set { alterationProcessData = value; } }
                    public Estrutura.NovaValidade novaValidade { get { return newValidity; } set { newValidity = value; } }
                }

                public class IdeProcessoExclusao : Comum.IdeProcesso { }

                /// <summary>
                /// Carries only the process identification, so the decision, court and new-validity
                /// values passed to InformacoesProcesso are dropped when the send type is
                /// "Exclusão".
                /// </summary>
                public class Exclusao
                {
                    private Estrutura.IdeProcessoExclusao exclusionProcessId;

                    public Estrutura.IdeProcessoExclusao ideProcesso { get { return exclusionProcessId; } set { exclusionProcessId = value; } }
                }

                /// <summary>
                /// GerarXml sets at most one of the three blocks; when tipoEnvio matches none of
                /// the cases, all three stay null and the element is left empty.
                /// </summary>
                public class InfoProcesso
                {
                    private Estrutura.Inclusao inclusionBlock;
                    private Estrutura.Alteracao alterationBlock;
                    private Estrutura.Exclusao exclusionBlock;

                    public Estrutura.Inclusao inclusao { get { return inclusionBlock; } set { inclusionBlock = value; } }
                    public Estrutura.Alteracao alteracao { get { return alterationBlock; } set { alterationBlock = value; } }
                    public Estrutura.Exclusao exclusao { get { return exclusionBlock; } set { exclusionBlock = value; } }
                }

                public class EvtTabProcesso
                {
                    private String eventId;
                    private String eventVersion;
                    private Estrutura.IdeEvento eventIdentification;
                    private Estrutura.IdeEmpregador employerIdentification;
                    private Estrutura.InfoProcesso processInfo;

                    /// <summary>
                    /// Id and versao are written as attributes of the evtTabProcesso element
                    /// instead of as child elements.
                    /// </summary>
                    [XmlAttribute("Id")]
                    public String Id { get { return eventId; } set { eventId = value; } }
                    [XmlAttribute("versao")]
                    public String versao { get { return eventVersion; } set { eventVersion = value; } }
                    /// <summary>
                    /// All three children are created fresh in GerarXml, so none is null when the
                    /// tree reaches the writer.
                    /// </summary>
                    public Estrutura.IdeEvento ideEvento { get { return eventIdentification; } set { eventIdentification = value; } }
                    public Estrutura.IdeEmpregador ideEmpregador { get { return employerIdentification; } set { employerIdentification = value; } }
                    public Estrutura.InfoProcesso infoProcesso { get { return processInfo; } set { processInfo = value; } }
                }
        
                /// <summary>
                /// XmlRoot makes the root element eSocial instead of taking the class name.
                /// </summary>
                [XmlRoot("eSocial")]
                public class ESocialRoot
                {
                    private Estrutura.EvtTabProcesso rootEvent;

                    public Estrutura.EvtTabProcesso evtTabProcesso { get { return rootEvent; } set { rootEvent = value; } }
                }
            }

            /// <summary>
            /// Holds the values between calls in static fields, so DadosEnvio and
            /// InformacoesProcesso must both run before GerarXml, and a later call replaces the
            /// earlier values for every caller.
            /// </summary>
            public static class Negociacao
            {
                /// <summary>
                /// Null until DadosEnvio first runs; each call swaps in a new object rather than
                /// changing the old one.
                /// </summary>
                private static Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1070.Comum.DadosEnvio dadosEnvio;
                /// <summary>
                /// Null until InformacoesProcesso first runs; replaced as a whole on each call.
                /// </summary>
                private static Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1070.Comum.InfoProcesso infoProcesso;

                /// <summary>
                /// Stores every argument unvalidated and returns true. tipoEnvio later selects the
                /// block and must equal "Inclusão", "Alteração" or "Exclusão" exactly, with accents
                /// and case; "Inclusao" without the accent would match nothing.
                /// </summary>
                public static Boolean DadosEnvio(String tipoEnvio, String id, String versao, Int32 tpAmb, Int32 procEmi, Int32 indSegmento,String verProc, Int32 tpInscricao, String nrInscricao)
                {
                    try
                    {
                        dadosEnvio = new Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1070.Comum.DadosEnvio();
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
                        // On failure the user sees a message box naming this function and the
                        // exception text, and false is returned. dadosEnvio already points at the
                        // new, partly filled object by then.
                        MessageBox.Show("eSocial Registro S1070 - Função DadosEnvio" + "\n" + erro.Message, "Erro de Preenchimento", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }

                /// <summary>
                /// Which of the thirteen values reach the XML depends on the send type. "Exclusão"
                /// uses the first four (tpProcesso to fimValidade). "Inclusão" uses the first
                /// eleven, up to indAutoria. "Alteração" uses all thirteen, adding iniNovaValidade
                /// and fimNovaValidade.
                /// </summary>
                public static Boolean InformacoesProcesso(String tpProcesso, String nrProcesso, String iniValidade, String fimValidade, String indDecisao, String dtDecisao, String indDeposito,
                    String ufVara, String codMunicipio, String idVara, String indAutoria, String iniNovaValidade, String fimNovaValidade)
                {
                    try
                    {
                        infoProcesso = new Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1070.Comum.InfoProcesso();
                        infoProcesso.tpProcesso = tpProcesso;
                        infoProcesso.nrProcesso = nrProcesso;
                        infoProcesso.iniValidade = iniValidade;
                        infoProcesso.fimValidade = fimValidade;
                        infoProcesso.indDecisao = indDecisao;
                        infoProcesso.dtDecisao = dtDecisao;
                        infoProcesso.indDeposito = indDeposito;
                        infoProcesso.ufVara = ufVara;
                        infoProcesso.codMunicipio = codMunicipio;
                        infoProcesso.idVara = idVara;
                        infoProcesso.indAutoria = indAutoria;
                        infoProcesso.iniNovaValidade = iniNovaValidade;
                        infoProcesso.fimNovaValidade = fimNovaValidade;

                        return true;
                    }
                    catch (Exception erro)
                    {
                        // Same handling as in DadosEnvio: a message box naming this function, then
                        // false.
                        MessageBox.Show("eSocial Registro S1070 - Função InformacoesProcesso" + "\n" + erro.Message, "Erro de Preenchimento", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }

                /// <summary>
                /// Builds the whole tree from the stored state and returns the writer's result. If
                /// DadosEnvio never ran, reading dadosEnvio.id throws and false comes back. A null
                /// infoProcesso fails in the same way, but only when one of the three cases is
                /// taken.
                /// </summary>
                public static Boolean GerarXml(String nomeArquivo)
                {
                    try
                    {
                        // A new tree is built on every call, so nothing from an earlier call's
                        // output carries over.
                        Estrutura.ESocialRoot eSocial = new Estrutura.ESocialRoot();
                        
                        //Tag evtTabProcesso
                        eSocial.evtTabProcesso = new Estrutura.EvtTabProcesso();
                        eSocial.evtTabProcesso.Id = dadosEnvio.id;
                        eSocial.evtTabProcesso.versao = dadosEnvio.versao;
                        eSocial.evtTabProcesso.ideEvento = new Estrutura.IdeEvento();
                        eSocial.evtTabProcesso.ideEvento.tpAmb = dadosEnvio.tpAmb;
                        eSocial.evtTabProcesso.ideEvento.procEmi = dadosEnvio.procEmi;
                        eSocial.evtTabProcesso.ideEvento.indSegmento = dadosEnvio.indSegmento;
                        eSocial.evtTabProcesso.ideEvento.verProc = dadosEnvio.verProc;
                        eSocial.evtTabProcesso.ideEmpregador = new Estrutura.IdeEmpregador();
                        eSocial.evtTabProcesso.ideEmpregador.tpInscricao = dadosEnvio.tpInscricao;
                        eSocial.evtTabProcesso.ideEmpregador.nrInscricao = dadosEnvio.nrInscricao;
                        // InfoProcesso is always created, so the element is present even when the
                        // switch below matches no case.
                        eSocial.evtTabProcesso.infoProcesso = new Estrutura.InfoProcesso();

                        // An exact, culture-free string comparison. With tipoEnvio "Alteração",
                        // only infoProcesso.alteracao is set, and inclusao and exclusao stay null.
                        switch (dadosEnvio.tipoEnvio)
                        {
                            case "Inclusão":
                                eSocial.evtTabProcesso.infoProcesso.inclusao = new Estrutura.Inclusao();

                                eSocial.evtTabProcesso.infoProcesso.inclusao.ideProcesso = new Estrutura.IdeProcessoInclusao();
                                eSocial.evtTabProcesso.infoProcesso.inclusao.ideProcesso.tpProcesso = infoProcesso.tpProcesso;
                                eSocial.evtTabProcesso.infoProcesso.inclusao.ideProcesso.nrProcesso = infoProcesso.nrProcesso;
                                eSocial.evtTabProcesso.infoProcesso.inclusao.ideProcesso.iniValidade = infoProcesso.iniValidade;
                                eSocial.evtTabProcesso.infoProcesso.inclusao.ideProcesso.fimValidade = infoProcesso.fimValidade;

                                eSocial.evtTabProcesso.infoProcesso.inclusao.dadosProcesso = new Estrutura.DadosProcessoInclusao();
                                eSocial.evtTabProcesso.infoProcesso.inclusao.dadosProcesso.indDecisao = infoProcesso.indDecisao;
                                eSocial.evtTabProcesso.infoProcesso.inclusao.dadosProcesso.dtDecisao = infoProcesso.dtDecisao;
                                eSocial.evtTabProcesso.infoProcesso.inclusao.dadosProcesso.indDeposito = infoProcesso.indDeposito;
                                // DadosProcJud is created before its four fields are set, because
                                // it starts out null.
                                eSocial.evtTabProcesso.infoProcesso.inclusao.dadosProcesso.dadosProcJud = new Comum.DadosProcJud();
                                eSocial.evtTabProcesso.infoProcesso.inclusao.dadosProcesso.dadosProcJud.ufVara = infoProcesso.ufVara;
                                eSocial.evtTabProcesso.infoProcesso.inclusao.dadosProcesso.dadosProcJud.codMunicipio = infoProcesso.codMunicipio;
                                eSocial.evtTabProcesso.infoProcesso.inclusao.dadosProcesso.dadosProcJud.idVara = infoProcesso.idVara;
                                eSocial.evtTabProcesso.infoProcesso.inclusao.dadosProcesso.dadosProcJud.indAutoria = infoProcesso.indAutoria;

                                break;

                            case "Alteração":
                                eSocial.evtTabProcesso.infoProcesso.alteracao = new Estrutura.Alteracao();

                                eSocial.evtTabProcesso.infoProcesso.alteracao.ideProcesso = new Estrutura.IdeProcessoAlteracao();
                                eSocial.evtTabProcesso.infoProcesso.alteracao.ideProcesso.tpProcesso = infoProcesso.tpProcesso;
                                eSocial.evtTabProcesso.infoProcesso.alteracao.ideProcesso.nrProcesso = infoProcesso.nrProcesso;
                                eSocial.evtTabProcesso.infoProcesso.alteracao.ideProcesso.iniValidade = infoProcesso.iniValidade;
                                eSocial.evtTabProcesso.infoProcesso.alteracao.ideProcesso.fimValidade = infoProcesso.fimValidade;

                                eSocial.evtTabProcesso.infoProcesso.alteracao.dadosProcesso = new Estrutura.DadosProcessoAlteracao();
                                eSocial.evtTabProcesso.infoProcesso.alteracao.dadosProcesso.indDecisao = infoProcesso.indDecisao;
                                eSocial.evtTabProcesso.infoProcesso.alteracao.dadosProcesso.dtDecisao = infoProcesso.dtDecisao;
                                eSocial.evtTabProcesso.infoProcesso.alteracao.dadosProcesso.indDeposito = infoProcesso.indDeposito;
                                eSocial.evtTabProcesso.infoProcesso.alteracao.dadosProcesso.dadosProcJud = new Comum.DadosProcJud();
                                eSocial.evtTabProcesso.infoProcesso.alteracao.dadosProcesso.dadosProcJud.ufVara = infoProcesso.ufVara;
                                eSocial.evtTabProcesso.infoProcesso.alteracao.dadosProcesso.dadosProcJud.codMunicipio = infoProcesso.codMunicipio;
                                eSocial.evtTabProcesso.infoProcesso.alteracao.dadosProcesso.dadosProcJud.idVara = infoProcesso.idVara;
                                eSocial.evtTabProcesso.infoProcesso.alteracao.dadosProcesso.dadosProcJud.indAutoria = infoProcesso.indAutoria;

                                // The new validity period is taken from
                                // iniNovaValidade/fimNovaValidade and written under the same
                                // iniValidade/fimValidade names as the process identification.
                                eSocial.evtTabProcesso.infoProcesso.alteracao.novaValidade = new Estrutura.NovaValidade();
                                eSocial.evtTabProcesso.infoProcesso.alteracao.novaValidade.iniValidade = infoProcesso.iniNovaValidade;
                                eSocial.evtTabProcesso.infoProcesso.alteracao.novaValidade.fimValidade = infoProcesso.fimNovaValidade;

                                break;

                            case "Exclusão":
                                eSocial.evtTabProcesso.infoProcesso.exclusao = new Estrutura.Exclusao();

                                // Only the four identification values are copied here; decision
                                // and court data are not part of this block.
                                eSocial.evtTabProcesso.infoProcesso.exclusao.ideProcesso = new Estrutura.IdeProcessoExclusao();
                                eSocial.evtTabProcesso.infoProcesso.exclusao.ideProcesso.tpProcesso = infoProcesso.tpProcesso;
                                eSocial.evtTabProcesso.infoProcesso.exclusao.ideProcesso.nrProcesso = infoProcesso.nrProcesso;
                                eSocial.evtTabProcesso.infoProcesso.exclusao.ideProcesso.iniValidade = infoProcesso.iniValidade;
                                eSocial.evtTabProcesso.infoProcesso.exclusao.ideProcesso.fimValidade = infoProcesso.fimValidade;
                                                                
                                break;
                        }

                        // The full qualification reaches the namespace-level Comum. Inside S1070,
                        // the bare name Comum would resolve to the nested S1070.Comum instead.
                        return (Quarezo.Integracoes.Terceiros.eSocial.Comum.eSocialGerarXml(nomeArquivo, eSocial, "evtTabProcesso"));
                    }
                    catch (Exception)
                    {
                        // Any exception, from missing stored state or from the writer, gives false
                        // with no message, unlike the two methods above.
                        return false;
                    }
                }
            }
        }
        #endregion
    }
}
