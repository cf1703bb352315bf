/*
 * Declares the data types of the workplace-allocation (lotação) table event, in two layers.
 * `Comum` holds the basic field sets: allocation key, allocation data, address, FPAS data and
 * partial-contractor data, plus a `DadosEnvio` that inherits the shared eSocial send data.
 * `Estrutura` holds the tree that is serialized, with an event header, an employer block and an
 * `InfoLotacao` whose inclusion, alteration or exclusion branch carries the allocation. Each
 * branch's subclasses reuse the `Comum` field sets unchanged and group them under composite
 * `Inclusao`, `Alteracao` and `Exclusao` objects. The root `EvtTabLotacao` marks its identifier
 * and version for serialization as XML attributes.
 */
using System.Xml.Serialization;
using System.Xml;

namespace Quarezo.Integracoes.Terceiros.eSocial
{
    public partial class Registros_eSocial
    {
        public partial class S1020
        {
            public S1020()
            {
            }

            /// <summary>
            /// The classes in `Comum` are plain property bags of strings with no logic or
            /// validation. They serve as bases for the branch-specific types in `Estrutura`, so one
            /// field added here shows up in every branch that inherits it.
            /// </summary>
            public class Comum
            {
                public Comum()
                {
                }

                /// <summary>
                /// Adds nothing to the shared `eSocial.Comum.DadosEnvio`; all of its members come
                /// from that base.
                /// </summary>
                public class DadosEnvio : Quarezo.Integracoes.Terceiros.eSocial.Comum.DadosEnvio
                {
                    public DadosEnvio()
                    {
                    }
                }

                /// <summary>
                /// The allocation key is the code plus the start and end of validity. All three are
                /// free strings, so date format and emptiness depend entirely on whoever fills
                /// them.
                /// </summary>
                public class IdeLotacao
                {
                    private string codLotacaoValue;
                    private string iniValidadeValue;
                    private string fimValidadeValue;

                    public string codLotacao
                    {
                        get { return codLotacaoValue; }
                        set { codLotacaoValue = value; }
                    }

                    public string iniValidade
                    {
                        get { return iniValidadeValue; }
                        set { iniValidadeValue = value; }
                    }

                    public string fimValidade
                    {
                        get { return fimValidadeValue; }
                        set { fimValidadeValue = value; }
                    }
                }

                /// <summary>
                /// Holds the allocation's description and type, and the establishment's
                /// registration type and number. It has no nested blocks; the address and other
                /// sub-blocks are added by the `DadosLotacao*` subclasses in `Estrutura`.
                /// </summary>
                public class DadosLotacao
                {
                    private string descLotacaoValue;
                    private string tpLotacaoValue;
                    private string tpInscEstabValue;
                    private string nrInscEstabValue;

                    public string descLotacao
                    {
                        get { return descLotacaoValue; }
                        set { descLotacaoValue = value; }
                    }

                    public string tpLotacao
                    {
                        get { return tpLotacaoValue; }
                        set { tpLotacaoValue = value; }
                    }

                    public string tpInscEstab
                    {
                        get { return tpInscEstabValue; }
                        set { tpInscEstabValue = value; }
                    }

                    public string nrInscEstab
                    {
                        get { return nrInscEstabValue; }
                        set { nrInscEstabValue = value; }
                    }
                }

                /// <summary>
                /// Address fields, all strings, including postcode, municipality code and state. No
                /// length, format or digit checks happen here.
                /// </summary>
                public class Endereco
                {
                    private string tpLogradouroValue;
                    private string descLogradouroValue;
                    private string nrLogradouroValue;
                    private string complementoValue;
                    private string bairroValue;
                    private string cepValue;
                    private string codMunicipioValue;
                    private string ufValue;

                    public string tpLogradouro
                    {
                        get { return tpLogradouroValue; }
                        set { tpLogradouroValue = value; }
                    }

                    public string descLogradouro
                    {
                        get { return descLogradouroValue; }
                        set { descLogradouroValue = value; }
                    }

                    public string nrLogradouro
                    {
                        get { return nrLogradouroValue; }
                        set { nrLogradouroValue = value; }
                    }

                    public string complemento
                    {
                        get { return complementoValue; }
                        set { complementoValue = value; }
                    }

                    public string bairro
                    {
                        get { return bairroValue; }
                        set { bairroValue = value; }
                    }

                    public string cep
                    {
                        get { return cepValue; }
                        set { cepValue = value; }
                    }

                    public string codMunicipio
                    {
                        get { return codMunicipioValue; }
                        set { codMunicipioValue = value; }
                    }

                    public string uf
                    {
                        get { return ufValue; }
                        set { ufValue = value; }
                    }
                }

                /// <summary>
                /// Holds the FPAS value and the third-party code for the allocation, both kept as
                /// text.
                /// </summary>
                public class FpasLotacao
                {
                    private string fpasValue;
                    private string codTerceirosValue;

                    public string fpas
                    {
                        get { return fpasValue; }
                        set { fpasValue = value; }
                    }

                    public string codTerceiros
                    {
                        get { return codTerceirosValue; }
                        set { codTerceirosValue = value; }
                    }
                }

                /// <summary>
                /// Holds registration type and number for the contracting party and for the
                /// property owner. They are two independent pairs, and either can be left null.
                /// </summary>
                public class InfoEmprParcial
                {
                    private string tpInscContratanteValue;
                    private string nrInscContratanteValue;
                    private string tpInscProprietarioValue;
                    private string nrInscProprietarioValue;

                    public string tpInscContratante
                    {
                        get { return tpInscContratanteValue; }
                        set { tpInscContratanteValue = value; }
                    }

                    public string nrInscContratante
                    {
                        get { return nrInscContratanteValue; }
                        set { nrInscContratanteValue = value; }
                    }

                    public string tpInscProprietario
                    {
                        get { return tpInscProprietarioValue; }
                        set { tpInscProprietarioValue = value; }
                    }

                    public string nrInscProprietario
                    {
                        get { return nrInscProprietarioValue; }
                        set { nrInscProprietarioValue = value; }
                    }
                }
            }

            public partial class Estrutura
            {
                /// <summary>
                /// `Estrutura` holds the tree that goes to XML. Its branch types subclass the
                /// `Comum` bags and add only the nested blocks each operation needs.
                /// </summary>
                public Estrutura()
                {
                }

                /// <summary>
                /// Unlike the `Comum` bags, the header codes are `int`. An unset code stays 0 and
                /// XmlSerializer still writes it, whereas an unset `verProc` string stays null and
                /// is left out.
                /// </summary>
                public class IdeEvento
                {
                    private int tpAmbValue;
                    private int procEmiValue;
                    private int indSegmentoValue;
                    private string verProcValue;

                    public int tpAmb
                    {
                        get { return tpAmbValue; }
                        set { tpAmbValue = value; }
                    }

                    public int procEmi
                    {
                        get { return procEmiValue; }
                        set { procEmiValue = value; }
                    }

                    public int indSegmento
                    {
                        get { return indSegmentoValue; }
                        set { indSegmentoValue = value; }
                    }

                    public string verProc
                    {
                        get { return verProcValue; }
                        set { verProcValue = value; }
                    }
                }

                /// <summary>
                /// Employer identity: the registration type is an `int`, defaulting to 0, and the
                /// number is a string.
                /// </summary>
                public class IdeEmpregador
                {
                    private int tpInscricaoValue;
                    private string nrInscricaoValue;

                    public int tpInscricao
                    {
                        get { return tpInscricaoValue; }
                        set { tpInscricaoValue = value; }
                    }

                    public string nrInscricao
                    {
                        get { return nrInscricaoValue; }
                        set { nrInscricaoValue = value; }
                    }
                }

                /// <summary>
                /// The `*Inclusao` subclasses declare no members of their own; they only give the
                /// inclusion branch its own types over the shared field sets.
                /// </summary>
                public class IdeLotacaoInclusao : S1020.Comum.IdeLotacao
                {
                    public IdeLotacaoInclusao()
                    {
                    }
                }

                public class EnderecoInclusao : S1020.Comum.Endereco
                {
                    public EnderecoInclusao()
                    {
                    }
                }

                public class FpasLotacaoInclusao : S1020.Comum.FpasLotacao
                {
                    public FpasLotacaoInclusao()
                    {
                    }
                }

                public class InfoEmprParcialInclusao : S1020.Comum.InfoEmprParcial
                {
                    public InfoEmprParcialInclusao()
                    {
                    }
                }

                /// <summary>
                /// Extends the allocation data with optional address, FPAS and partial-contractor
                /// blocks. Each one stays null until assigned, and XmlSerializer omits null
                /// reference properties.
                /// </summary>
                public class DadosLotacaoInclusao : S1020.Comum.DadosLotacao
                {
                    private EnderecoInclusao enderecoValue;
                    private FpasLotacaoInclusao fpasLotacaoValue;
                    private InfoEmprParcialInclusao infoEmprParcialValue;

                    public EnderecoInclusao endereco
                    {
                        get { return enderecoValue; }
                        set { enderecoValue = value; }
                    }

                    public FpasLotacaoInclusao fpasLotacao
                    {
                        get { return fpasLotacaoValue; }
                        set { fpasLotacaoValue = value; }
                    }

                    public InfoEmprParcialInclusao infoEmprParcial
                    {
                        get { return infoEmprParcialValue; }
                        set { infoEmprParcialValue = value; }
                    }
                }

                /// <summary>
                /// An inclusion carries the key and the full allocation data. It has no
                /// `novaValidade`; that block exists only on `Alteracao`.
                /// </summary>
                public class Inclusao
                {
                    private IdeLotacaoInclusao ideLotacaoValue;
                    private DadosLotacaoInclusao dadosLotacaoValue;

                    public IdeLotacaoInclusao ideLotacao
                    {
                        get { return ideLotacaoValue; }
                        set { ideLotacaoValue = value; }
                    }

                    public DadosLotacaoInclusao dadosLotacao
                    {
                        get { return dadosLotacaoValue; }
                        set { dadosLotacaoValue = value; }
                    }
                }

                /// <summary>
                /// The alteration subclasses mirror the inclusion ones member for member, so a
                /// change to a `Comum` base reaches both branches at once.
                /// </summary>
                public class IdeLotacaoAlteracao : S1020.Comum.IdeLotacao
                {
                    public IdeLotacaoAlteracao()
                    {
                    }
                }

                public class EnderecoAlteracao : S1020.Comum.Endereco
                {
                    public EnderecoAlteracao()
                    {
                    }
                }

                public class FpasLotacaoAlteracao : S1020.Comum.FpasLotacao
                {
                    public FpasLotacaoAlteracao()
                    {
                    }
                }

                public class InfoEmprParcialAlteracao : S1020.Comum.InfoEmprParcial
                {
                    public InfoEmprParcialAlteracao()
                    {
                    }
                }

                /// <summary>
                /// Same composition as `DadosLotacaoInclusao`, but typed with the `*Alteracao`
                /// blocks.
                /// </summary>
                public class DadosLotacaoAlteracao : S1020.Comum.DadosLotacao
                {
                    private EnderecoAlteracao enderecoValue;
                    private FpasLotacaoAlteracao fpasLotacaoValue;
                    private InfoEmprParcialAlteracao infoEmprParcialValue;

                    public EnderecoAlteracao endereco
                    {
                        get { return enderecoValue; }
                        set { enderecoValue = value; }
                    }

                    public FpasLotacaoAlteracao fpasLotacao
                    {
                        get { return fpasLotacaoValue; }
                        set { fpasLotacaoValue = value; }
                    }

                    public InfoEmprParcialAlteracao infoEmprParcial
                    {
                        get { return infoEmprParcialValue; }
                        set { infoEmprParcialValue = value; }
                    }
                }

                /// <summary>
                /// New validity period for an alteration, kept apart from the key's
                /// `iniValidade`/`fimValidade`, which keep naming the existing record.
                /// </summary>
                public class NovaValidade
                {
                    private string iniValidadeValue;
                    private string fimValidadeValue;

                    public string iniValidade
                    {
                        get { return iniValidadeValue; }
                        set { iniValidadeValue = value; }
                    }

                    public string fimValidade
                    {
                        get { return fimValidadeValue; }
                        set { fimValidadeValue = value; }
                    }
                }

                /// <summary>
                /// An alteration holds the key of the record being changed, its replacement data
                /// and an optional new validity period. Leaving `novaValidade` null keeps the
                /// period out of the output.
                /// </summary>
                public class Alteracao
                {
                    private IdeLotacaoAlteracao ideLotacaoValue;
                    private DadosLotacaoAlteracao dadosLotacaoValue;
                    private NovaValidade novaValidadeValue;

                    public IdeLotacaoAlteracao ideLotacao
                    {
                        get { return ideLotacaoValue; }
                        set { ideLotacaoValue = value; }
                    }

                    public DadosLotacaoAlteracao dadosLotacao
                    {
                        get { return dadosLotacaoValue; }
                        set { dadosLotacaoValue = value; }
                    }

                    public NovaValidade novaValidade
                    {
                        get { return novaValidadeValue; }
                        set { novaValidadeValue = value; }
                    }
                }

                /// <summary>
                /// An exclusion needs only the key, so it is the single `Comum` type this branch
                /// uses.
                /// </summary>
                public class IdeLotacaoExclusao : S1020.Comum.IdeLotacao
                {
                    public IdeLotacaoExclusao()
                    {
                    }
                }

                /// <summary>
                /// Holds only the allocation key; an exclusion carries no allocation data.
                /// </summary>
                public class Exclusao
                {
                    private IdeLotacaoExclusao ideLotacaoValue;

                    public IdeLotacaoExclusao ideLotacao
                    {
                        get { return ideLotacaoValue; }
                        set { ideLotacaoValue = value; }
                    }
                }

                /// <summary>
                /// Holds the three operation branches side by side. Nothing here enforces that just
                /// one is set; with XmlSerializer, null branches are left out, so assigning one
                /// branch produces one operation element.
                /// </summary>
                public class InfoLotacao
                {
                    private Inclusao inclusaoValue;
                    private Alteracao alteracaoValue;
                    private Exclusao exclusaoValue;

                    public Inclusao inclusao
                    {
                        get { return inclusaoValue; }
                        set { inclusaoValue = value; }
                    }

                    public Alteracao alteracao
                    {
                        get { return alteracaoValue; }
                        set { alteracaoValue = value; }
                    }

                    public Exclusao exclusao
                    {
                        get { return exclusaoValue; }
                        set { exclusaoValue = value; }
                    }
                }
                
                public partial class EvtTabLotacao
                {
                    /// <summary>
                    /// Backing fields for the root event. The header, employer and `infoLotacao`
                    /// blocks are stored here next to the attribute values.
                    /// </summary>
                    private string idValue;
                    private string versaoValue;
                    private IdeEvento ideEventoValue;
                    private IdeEmpregador ideEmpregadorValue;
                    private InfoLotacao infoLotacaoValue;

                             /// <summary>
                             /// The serialized attribute name is "Id" with a capital I. It comes
                             /// from this string, not from the property name, so renaming `id`
                             /// leaves the XML unchanged while editing the string changes it.
                             /// </summary>
                             [XmlAttribute("Id")]
                    public string id
                    {
                        get { return idValue; }
                        set { idValue = value; }
                    }
                             /// <summary>
                             /// Written as an attribute of the event element rather than as a child
                             /// element; the name matches the property.
                             /// </summary>
                             [XmlAttribute("versao")]
                    public string versao
                    {
                        get { return versaoValue; }
                        set { versaoValue = value; }
                    }
                }
            }
        }
    }
}
