/*
 * Defines the object shape that XmlSerializer turns into an eSocial S1010 document. The root is an
 * eSocial element holding one evtTabRubrica event. The event's Id and versao become attributes,
 * and its ideEvento, ideEmpregador and infoRubrica become child elements. Under infoRubrica the
 * record takes one of three branches, inclusao, alteracao or exclusao, each naming the rubric
 * through an ideRubrica element; inclusion and alteration also carry rubric data and process
 * references. The serializer reads only the public properties, so element names come from property
 * names, not from field or type names.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Quarezo.Integracoes.Terceiros.eSocial
{
    public partial class Registros_eSocial
    {
        public partial class S1010
        {
            public partial class Estrutura
            {
                /// <summary>
                /// Makes this class the document element, so the serializer writes an eSocial
                /// element instead of using the class name; no Namespace is given here, so this
                /// attribute adds none to the root.
                /// </summary>
                [XmlRoot("eSocial")]
                public class ESocialRoot
                {
                    private EvtTabRubrica evtTabRubricaValue;
                    /// <summary>
                    /// If this is left null, the serializer omits the evtTabRubrica element and
                    /// writes an empty eSocial root.
                    /// </summary>
                    public EvtTabRubrica evtTabRubrica { get { return evtTabRubricaValue; } set { evtTabRubricaValue = value; } }
                }

                public class EvtTabRubrica
                {
                    private string idValue;
                    private string versaoValue;
                    private IdeEvento ideEventoValue;
                    private IdeEmpregador ideEmpregadorValue;
                    private InfoRubrica infoRubricaValue;

                    /// <summary>
                    /// Written as the Id attribute of the evtTabRubrica element rather than as a
                    /// child element; a null value leaves the attribute out.
                    /// </summary>
                    [XmlAttribute("Id")]
                    public string id { get { return idValue; } set { idValue = value; } }

                    [XmlAttribute("versao")]
                    public string versao { get { return versaoValue; } set { versaoValue = value; } }

                    public IdeEvento ideEvento { get { return ideEventoValue; } set { ideEventoValue = value; } }

                    public IdeEmpregador ideEmpregador { get { return ideEmpregadorValue; } set { ideEmpregadorValue = value; } }

                    public InfoRubrica infoRubrica { get { return infoRubricaValue; } set { infoRubricaValue = value; } }
                }

                /// <summary>
                /// Holds the three alternative operations. XmlSerializer skips any reference member
                /// left null, so setting exactly one of inclusao, alteracao or exclusao yields a
                /// single operation element. Setting two of them would write both.
                /// </summary>
                public class InfoRubrica
                {
                    private Inclusao inclusaoValue;
                    private Alteracao alteracaoValue;
                    private Exclusao exclusaoValue;

                    public Inclusao inclusao { get { return inclusaoValue; } set { inclusaoValue = value; } }

                    public Alteracao alteracao { get { return alteracaoValue; } set { alteracaoValue = value; } }

                    public Exclusao exclusao { get { return exclusaoValue; } set { exclusaoValue = value; } }
                }

                #region Inclusão
                /// <summary>
                /// Pairs the rubric identification with its data for a new rubric; the elements are
                /// named ideRubrica and dadosRubrica after the properties.
                /// </summary>
                public class Inclusao
                {
                    private IdeRubricaInclusao ideRubricaValue;
                    private DadosRubricaInclusao dadosRubricaValue;

                    public IdeRubricaInclusao ideRubrica { get { return ideRubricaValue; } set { ideRubricaValue = value; } }

                    public DadosRubricaInclusao dadosRubrica { get { return dadosRubricaValue; } set { dadosRubricaValue = value; } }
                }

                public partial class DadosRubricaInclusao
                {
                    public string repDecTerceiro { get { return repDecTerceiroValue; } set { repDecTerceiroValue = value; } }

                    public string repFerias { get { return repFeriasValue; } set { repFeriasValue = value; } }

                    public string repRescisao { get { return repRescisaoValue; } set { repRescisaoValue = value; } }

                    public decimal fatorRubrica { get { return fatorRubricaValue; } set { fatorRubricaValue = value; } }

                    /// <summary>
                    /// Each tax has its own process reference type, and any reference left null is
                    /// dropped from the output.
                    /// </summary>
                    public IdeProcessoCPInclusao ideProcessoCP { get { return ideProcessoCPValue; } set { ideProcessoCPValue = value; } }

                    public IdeProcessoIRRFInclusao ideProcessoIRRF { get { return ideProcessoIRRFValue; } set { ideProcessoIRRFValue = value; } }

                    public IdeProcessoFGTSInclusao ideProcessoFGTS { get { return ideProcessoFGTSValue; } set { ideProcessoFGTSValue = value; } }

                    public IdeProcessoSINDInclusao ideProcessoSIND { get { return ideProcessoSINDValue; } set { ideProcessoSINDValue = value; } }
                }
                #endregion

                #region Alteração
                public class Alteracao
                {
                    private IdeRubricaAlteracao ideRubricaAlteracaoValue;
                    private DadosRubricaAlteracao dadosRubricaAlteracaoValue;
                    private NovaValidade novaValidadeValue;

                    /// <summary>
                    /// The backing field has a different name, but the element is still written as
                    /// ideRubrica because XmlSerializer uses the property name. This keeps the
                    /// element name the same in all three branches.
                    /// </summary>
                    public IdeRubricaAlteracao ideRubrica { get { return ideRubricaAlteracaoValue; } set { ideRubricaAlteracaoValue = value; } }

                    public DadosRubricaAlteracao dadosRubrica { get { return dadosRubricaAlteracaoValue; } set { dadosRubricaAlteracaoValue = value; } }

                    /// <summary>
                    /// Optional: when it is null, no novaValidade element is written and only the
                    /// identification and data appear.
                    /// </summary>
                    public NovaValidade novaValidade { get { return novaValidadeValue; } set { novaValidadeValue = value; } }
                }

                /// <summary>
                /// Adds no members, so it serializes exactly the members inherited from
                /// Comum.IdeRubrica; the same holds for IdeRubricaExclusao and the four process
                /// types derived from Comum below.
                /// </summary>
                public class IdeRubricaAlteracao : Comum.IdeRubrica
                {
                }

                public class DadosRubricaAlteracao
                {
                    private string descRubricaValue;
                    private int natRubricaValue;
                    private string indProvDescValue;
                    private string codIncidCPValue;
                    private string codIncidIRRFValue;
                    private string codIncidFGTSValue;
                    private string codIncidSINDValue;
                    private string repDSRValue;
                    private string repDecTerceiroAlteracaoValue;
                    private string repFeriasAlteracaoValue;
                    private string repRescisaoAlteracaoValue;
                    private decimal fatorRubricaAlteracaoValue;
                    private IdeProcessoCPAlteracao ideProcessoCPAlteracaoValue;
                    private IdeProcessoIRRFAlteracao ideProcessoIRRFAlteracaoValue;
                    private IdeProcessoFGTSAlteracao ideProcessoFGTSAlteracaoValue;
                    private IdeProcessoSINDAlteracao ideProcessoSINDAlteracaoValue;

                    public string descRubrica { get { return descRubricaValue; } set { descRubricaValue = value; } }

                    /// <summary>
                    /// natRubrica and fatorRubrica are value types, and this class has no matching
                    /// Specified or ShouldSerialize members, so both are always written; for
                    /// example, an unset fatorRubrica appears as 0 instead of being omitted.
                    /// </summary>
                    public int natRubrica { get { return natRubricaValue; } set { natRubricaValue = value; } }

                    public string indProvDesc { get { return indProvDescValue; } set { indProvDescValue = value; } }

                    public string codIncidCP { get { return codIncidCPValue; } set { codIncidCPValue = value; } }

                    public string codIncidIRRF { get { return codIncidIRRFValue; } set { codIncidIRRFValue = value; } }

                    public string codIncidFGTS { get { return codIncidFGTSValue; } set { codIncidFGTSValue = value; } }

                    public string codIncidSIND { get { return codIncidSINDValue; } set { codIncidSINDValue = value; } }

                    public string repDSR { get { return repDSRValue; } set { repDSRValue = value; } }

                    /// <summary>
                    /// These three are written as repDecTerceiro, repFerias and repRescisao, the
                    /// same element names as in the inclusion data, even though the backing fields
                    /// carry an Alteracao suffix.
                    /// </summary>
                    public string repDecTerceiro { get { return repDecTerceiroAlteracaoValue; } set { repDecTerceiroAlteracaoValue = value; } }

                    public string repFerias { get { return repFeriasAlteracaoValue; } set { repFeriasAlteracaoValue = value; } }

                    public string repRescisao { get { return repRescisaoAlteracaoValue; } set { repRescisaoAlteracaoValue = value; } }

                    public decimal fatorRubrica { get { return fatorRubricaAlteracaoValue; } set { fatorRubricaAlteracaoValue = value; } }

                    public IdeProcessoCPAlteracao ideProcessoCP { get { return ideProcessoCPAlteracaoValue; } set { ideProcessoCPAlteracaoValue = value; } }

                    public IdeProcessoIRRFAlteracao ideProcessoIRRF { get { return ideProcessoIRRFAlteracaoValue; } set { ideProcessoIRRFAlteracaoValue = value; } }

                    public IdeProcessoFGTSAlteracao ideProcessoFGTS { get { return ideProcessoFGTSAlteracaoValue; } set { ideProcessoFGTSAlteracaoValue = value; } }

                    public IdeProcessoSINDAlteracao ideProcessoSIND { get { return ideProcessoSINDAlteracaoValue; } set { ideProcessoSINDAlteracaoValue = value; } }
                }

                public class IdeProcessoCPAlteracao : Comum.IdeProcessoCP
                {
                }

                public class IdeProcessoIRRFAlteracao : Comum.IdeProcessoIRRF
                {
                }

                public class IdeProcessoFGTSAlteracao : Comum.IdeProcessoFGTS
                {
                }

                public class IdeProcessoSINDAlteracao : Comum.IdeProcessoSIND
                {
                }

                /// <summary>
                /// Both bounds are plain strings written exactly as given, so the serializer does
                /// no date parsing or formatting; a null fimValidade drops that element.
                /// </summary>
                public class NovaValidade
                {
                    private string iniValidadeValue;
                    private string fimValidadeValue;

                    public string iniValidade { get { return iniValidadeValue; } set { iniValidadeValue = value; } }

                    public string fimValidade { get { return fimValidadeValue; } set { fimValidadeValue = value; } }
                }
                #endregion

                #region Exclusão
                /// <summary>
                /// Removing a rubric needs only its identification, so this branch carries no data
                /// or process elements.
                /// </summary>
                public class Exclusao
                {
                    private IdeRubricaExclusao ideRubricaExclusaoValue;

                    public IdeRubricaExclusao ideRubrica { get { return ideRubricaExclusaoValue; } set { ideRubricaExclusaoValue = value; } }
                }

                public class IdeRubricaExclusao : Comum.IdeRubrica
                {
                }
                #endregion
            }
        }
    }
}
