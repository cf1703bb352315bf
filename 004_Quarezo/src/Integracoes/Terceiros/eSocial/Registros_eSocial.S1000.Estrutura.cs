using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Quarezo.Integracoes.Terceiros.eSocial
{
    public partial class Registros_eSocial
    {
        /// <summary>
        /// Registro de Informações do Empregador (arquivo XML).
        /// </summary>
        /// <remarks>		
        /// Evento: S-1000 - Informações do Empregador/Contribuinte/Órgão Público.
        /// Grupo de evento: Eventos de Tabelas
        /// Evento de origem de informação do eSocial.
        /// Versão do leiaute: S.01.00.00
        /// </remarks>
        public partial class S1000
        {
            /// <summary>
            /// Registro de Informações do Empregador (Estrutura de Pastas).
            /// </summary>        
            public partial class Estrutura
            {
                /// <summary>
                /// Registro de Informações do Empregador (classes auxiliares).
                /// </summary>
                /// <remarks>		
                /// Tag de Grupos: grupo
                /// </remarks>
                public partial class InfoCadastroInclusao
                {
                    // ##*CONTATO*##

                    /// <summary>
                    /// Registro de Informações do Empregador - Tabela do Contato no Inclusão.
                    /// </summary>
                    /// <remarks>
                    /// Obrigatório
                    /// Tag de Grupos: classe aninhada
                    /// </remarks>		
                    public ContatoInclusao contato { get { return contatoInclusao; } set { contatoInclusao = value; } }

                    // ##*INFOORGINTER*##

                    /// <summary>
                    /// Registro de Informações do Empregador - Tabela de Órgãos Internacionais no Inclusão.
                    /// </summary>
                    /// <remarks>
                    /// Condicional
                    /// Tag de Grupos: classe aninhada
                    /// </remarks>		
                    public InfoOrgInternacionalInclusao infoOrgInternacional { get { return infoOrgInternacionalValue; } set { infoOrgInternacionalValue = value; } }

                    // ##*SOFTWAREHOUSE*##

                    /// <summary>
                    /// Registro de Informações do Empregador - Informações Complementares de \"Software House\".
                    /// </summary>
                    /// <remarks>
                    /// Condicional
                    /// Tag de Grupos: classe aninhada
                    /// </remarks>		
                    public SoftwareHouseInclusao softwareHouse { get { return softwareHouseInclusao; } set { softwareHouseInclusao = value; } }

                    // ##*INFOCOMPLEMENTARES*##

                    /// <summary>
                    /// Registro de Informações do Empregador - Informações complementares aos dados de identificação do empregador.
                    /// </summary>
                    /// <remarks>
                    /// Opcional
                    /// Tag de Grupos: classe aninhada
                    /// </remarks>		
                    public InfoComplementaresInclusao infoComplementares { get { return complementaresInclusao; } set { complementaresInclusao = value; } }
                }
                /// <summary>
                /// Registro de Informações do Empregador (classes auxiliares).
                /// </summary>
                /// <remarks>		
                /// Tag de Grupos: grupo
                /// </remarks>
                public class Inclusao
                {
                    // ##*IDEPERIODO*##
                    private IdePeriodoInclusao idePeriodoInclusao; // Atributo para o Grupo de classes;

                    /// <remarks>
                    /// Obrigatório
                    /// Tag de Grupos: classe aninhada
                    /// </remarks>		
                    public IdePeriodoInclusao idePeriodo { get { return idePeriodoInclusao; } set { idePeriodoInclusao = value; } }
                    // ##*INFOCADASTRO*##
                    private InfoCadastroInclusao infoCadastroInclusao; // Atributo para o Grupo de classes;

                    /// <summary>
                    /// Registro de Informações do Empregador - Informações de Identificação do empregador e de quem representa este empregador para fins do eSocial.
                    /// </summary>
                    /// <remarks>
                    /// Obrigatório
                    /// Tag de Grupos: classe aninhada
                    /// </remarks>		
                    public InfoCadastroInclusao infoCadastro { get { return infoCadastroInclusao; } set { infoCadastroInclusao = value; } }
                }
                /// <summary>
                /// Registro de Informações do Empregador (classes auxiliares).
                /// </summary>
                /// <remarks>		
                /// Tag de Grupos: grupo
                /// </remarks>
                public class IdePeriodoAlteracao : Comum.IdePeriodo { }
                /// <remarks>
                /// Número do processo Administrativo ou Judicial decorrente do indicador <alteração da alíquota do RAT>
                /// Tag de Grupos: classe aninhada
                /// </remarks>
                public class ProcAdmJudRatAlteracao : Comum.ProcAdmJud { }
                /// <remarks>
                /// Número do processo Administrativo ou Judicial decorrente do indicador <alteração da alíquota do FAP>
                /// Tag de Grupos: classe aninhada
                /// </remarks>
                public class ProcAdmJudFapAlteracao : Comum.ProcAdmJud { }
                /// <summary>
                /// Registro de Informações do Empregador (classes auxiliares).
                /// </summary>
                /// <remarks>
                /// Tag de Grupos: classe aninhada
                /// </remarks>
                public class AliqRatAlteracao
                {
                    // ## Atributo: aliqRat ## //
                    private int aliqRatValor;

                    /// <summary>
                    /// Registro de Informações do Empregador - Alíquota de Risco Ambiental do Trabalho.
                    /// </summary>
                    /// <remarks>
                    /// Obrigatório
                    /// </remarks>		
                    public int aliqRat { get { return aliqRatValor; } set { this.aliqRatValor = value; } }

                    // ## Atributo: fap ## //
                    private decimal fapValor;

                    /// <summary>
                    /// Registro de Informações do Empregador - Fator Acidentário de Prevencção (FAP).
                    /// </summary>
                    /// <remarks>
                    /// Opcional
                    /// </remarks>		
                    public decimal fap { get { return fapValor; } set { this.fapValor = value; } }

                    // ## Atributo: aliqRatAjustada ## //
                    private decimal aliqRatAjustadaValor;

                    /// <summary>
                    /// Registro de Informações do Empregador - Alíquota de Risco Ambiental do Trabalho ajustada (com o FAP).
                    /// </summary>
                    /// <remarks>
                    /// Obrigatório
                    /// </remarks>		
                    public decimal aliqRatAjustada { get { return aliqRatAjustadaValor; } set { this.aliqRatAjustadaValor = value; } }
                    // ##*PROCADMJUDRAT*##
                    private ProcAdmJudRatAlteracao procAdmJudRatAlteracao; // Atributo para o Grupo de classes;

                    /// <summary>
                    /// Número do processo Administrativo ou Judicial decorrente do indicador <alteração da alíquota do RAT>.
                    /// </summary>
                    /// <remarks>
                    /// Opcional
                    /// Tag de Grupos: classe aninhada
                    /// </remarks>		
                    public ProcAdmJudRatAlteracao procAdmJudRat { get { return procAdmJudRatAlteracao; } set { procAdmJudRatAlteracao = value; } }

                    // ##*PROCADMJUDFAP*##
                    private ProcAdmJudFapAlteracao procAdmJudFapAlteracao; // Atributo para o Grupo de classes;

                    /// <summary>
                    /// Número do processo Administrativo ou Judicial decorrente do indicador <alteração da alíquota do FAP>.
                    /// </summary>
                    /// <remarks>
                    /// Opcional
                    /// Tag de Grupos: classe aninhada
                    /// </remarks>		
                    public ProcAdmJudFapAlteracao procAdmJudFap { get { return procAdmJudFapAlteracao; } set { procAdmJudFapAlteracao = value; } }
                }
                /// <summary>
                /// Registro de Informações do Empregador (classes auxiliares).
                /// </summary>
                /// <remarks>
                /// Tag de Grupos: classe aninhada
                /// </remarks>
                public class DadosIsencaoAlteracao : Comum.DadosIsencao { }
                /// <summary>
                /// Registro de Informações do Empregador (classes auxiliares).
                /// </summary>
                /// <remarks>
                /// Tag de Grupos: classe aninhada
                /// </remarks>
                public class ContatoAlteracao : Comum.Contato { }
                /// <summary>
                /// Registro de Informações do Empregador (classes auxiliares).
                /// </summary>
                /// <remarks>
                /// Tag de Grupos: classe aninhada
                /// </remarks>
                public class InfoOrgInternacionalAlteracao : Comum.InfoOrgInternacional { }
                /// <summary>
                /// Registro de Informações do Empregador (classes auxiliares).
                /// </summary>
                /// <remarks>
                /// Tag de Grupos: classe aninhada
                /// </remarks>
                public class SoftwareHouseAlteracao : Comum.SoftwareHouse { }
                /// <summary>
                /// Registro de Informações do Empregador (classes auxiliares).
                /// </summary>
                /// <remarks>
                /// Tag de Grupos: classe aninhada
                /// </remarks>
                public class InfoComplementaresAlteracao : Comum.InfoComplementares { }
                /// <summary>
                /// Registro de Informações do Empregador (classes auxiliares).
                /// </summary>
                /// <remarks>
                /// Tag de Grupos: classe aninhada
                /// </remarks>
                public class InfoCadastroAlteracao
                {
                    // ## Atributo: nomeRazao ## //
                    private string nomeRazaoValor;

                    /// <summary>
                    /// Registro de Informações do Empregador - Nome/Razão Social do empregador.
                    /// </summary>
                    /// <remarks>
                    /// Obrigatório
                    /// </remarks>		
                    public string nomeRazao { get { return nomeRazaoValor; } set { this.nomeRazaoValor = value; } }

                    // ## Atributo: classTrib ## //
                    private string classTribValor;

                    /// <summary>
                    /// Registro de Informações do Empregador - Classificação do contribuinte.
                    /// </summary>
                    /// <remarks>
                    /// Obrigatório
                    /// </remarks>		
                    public string classTrib { get { return classTribValor; } set { this.classTribValor = value; } }

                    // ## Atributo: natJuridica ## //
                    private int natJuridicaValor;

                    /// <summary>
                    /// Registro de Informações do Empregador - Natureza Jurídica do contribuinte.
                    /// </summary>
                    /// <remarks>
                    /// Obrigatório
                    /// </remarks>		
                    public int natJuridica { get { return natJuridicaValor; } set { this.natJuridicaValor = value; } }

                    // ## Atributo: cnaePreponderante ## //
                    private int cnaePreponderanteValor;

                    /// <summary>
                    /// Registro de Informações do Empregador - CNAE da atividade preponderante.
                    /// </summary>
                    /// <remarks>
                    /// Obrigatório
                    /// </remarks>		
                    public int cnaePreponderante { get { return cnaePreponderanteValor; } set { this.cnaePreponderanteValor = value; } }

                    // ## Atributo: indCooperativa ## //
                    private int indCooperativaValor;

                    /// <summary>
                    /// Registro de Informações do Empregador - Indicativo de cooperativa.
                    /// </summary>
                    /// <remarks>
                    /// Obrigatório
                    /// </remarks>		
                    public int indCooperativa { get { return indCooperativaValor; } set { this.indCooperativaValor = value; } }

                    // ## Atributo: indConstrutora ## //
                    private int indConstrutoraValor;

                    /// <summary>
                    /// Registro de Informações do Empregador - Indicativo de empresa construtora.
                    /// </summary>
                    /// <remarks>
                    /// Obrigatório
                    /// </remarks>		
                    public int indConstrutora { get { return indConstrutoraValor; } set { this.indConstrutoraValor = value; } }
                    // ##*ALIQRAT*##
                    private AliqRatAlteracao aliqRatAlteracao; // Atributo para o Grupo de classes;

                    /// <summary>
                    /// Registro de Informações do Empregador - Informações relativas à alíquota de acidente de trabalho e ao respectivo fator de prevenção.
                    /// </summary>
                    /// <remarks>
                    /// Obrigatório
                    /// Tag de Grupos: classe aninhada
                    /// </remarks>		
                    public AliqRatAlteracao aliqRat { get { return aliqRatAlteracao; } set { aliqRatAlteracao = value; } }

                    // ##*DADOSISENCAO*##
                    private DadosIsencaoAlteracao dadosIsencaoAlteracao; // Atributo para o Grupo de classes;

                    /// <summary>
                    /// Registro de Informações do Empregador - Informações complementares sobre a isenção de Contribuição Previdenciária ao RGPS.
                    /// </summary>
                    /// <remarks>
                    /// Obrigatório
                    /// Tag de Grupos: classe aninhada
                    /// </remarks>		
                    public DadosIsencaoAlteracao dadosIsencao { get { return dadosIsencaoAlteracao; } set { dadosIsencaoAlteracao = value; } }

                    // ##*CONTATO*##
                    private ContatoAlteracao contatoAlteracao; // Atributo para o Grupo de classes;

                    /// <summary>
                    /// Tabela do Contato.
                    /// </summary>
                    /// <remarks>
                    /// Obrigatório
                    /// Tag de Grupos: classe aninhada
                    /// </remarks>		
                    public ContatoAlteracao contato { get { return contatoAlteracao; } set { contatoAlteracao = value; } }

                    // ##*INFOORGINTER*##
                    private InfoOrgInternacionalAlteracao orgInternacionalAlteracao; // Atributo para o Grupo de classes;

                    /// <summary>
                    /// Registro de Informações do Empregador - Tabela de Órgãos Internacionais.
                    /// </summary>
                    /// <remarks>
                    /// Obrigatório
                    /// Tag de Grupos: classe aninhada
                    /// </remarks>		
                    public InfoOrgInternacionalAlteracao infoOrgInternacional { get { return orgInternacionalAlteracao; } set { orgInternacionalAlteracao = value; } }

                    // ##*SOFTWAREHOUSE*##
                    private SoftwareHouseAlteracao softwareHouseAlteracao; // Atributo para o Grupo de classes;

                    /// <summary>
                    /// Registro de Informações do Empregador - Informações Complementares de \"Software House\".
                    /// </summary>
                    /// <remarks>
                    /// Obrigatório
                    /// Tag de Grupos: classe aninhada
                    /// </remarks>		
                    public SoftwareHouseAlteracao softwareHouse { get { return softwareHouseAlteracao; } set { softwareHouseAlteracao = value; } }

                    // ##*INFOCOMPLEMENTARES*##
                    private InfoComplementaresAlteracao complementaresAlteracao; // Atributo para o Grupo de classes;

                    /// <summary>
                    /// Registro de Informações do Empregador - Informações complementares aos dados de identificação do empregador.
                    /// </summary>
                    /// <remarks>
                    /// Obrigatório
                    /// Tag de Grupos: classe aninhada
                    /// </remarks>		
                    public InfoComplementaresAlteracao infoComplementares { get { return complementaresAlteracao; } set { complementaresAlteracao = value; } }
                }
                /// <summary>
                /// Registro de Informações do Empregador (classes auxiliares).
                /// </summary>
                /// <remarks>
                /// Tag de Grupos: classe aninhada
                /// </remarks>
                public class NovaValidade : Comum.IdePeriodo { }
                /// <summary>
                /// Registro de Informações do Empregador (classes auxiliares).
                /// </summary>
                /// <remarks>
                /// Tag de Grupos: classe aninhada
                /// </remarks>
                public class Alteracao
                {
                    // ##*IDEPERIODOALTERACAO*##
                    private IdePeriodoAlteracao idePeriodoAlteracao; // Atributo para o Grupo de classes;

                    /// <remarks>
                    /// Obrigatório
                    /// Tag de Grupos: classe aninhada
                    /// </remarks>		
                    public IdePeriodoAlteracao idePeriodo { get { return idePeriodoAlteracao; } set { idePeriodoAlteracao = value; } }

                    // ##*INFOCADASTROALTERACAO*##
                    private InfoCadastroAlteracao infoCadastroAlteracao; // Atributo para o Grupo de classes;

                    /// <summary>
                    /// Registro de Informações do Empregador - Informações complementares aos dados de identificação do empregador.
                    /// </summary>
                    /// <remarks>
                    /// Obrigatório
                    /// Tag de Grupos: classe aninhada
                    /// </remarks>		
                    public InfoCadastroAlteracao infoCadastro { get { return infoCadastroAlteracao; } set { infoCadastroAlteracao = value; } }

                    // ##*NOVAVALIDADE*##
                    private NovaValidade novaValidadeValor; // Atributo para o Grupo de classes;

                    /// <summary>
                    /// Registro de Informações do Empregador - Informações de período cronológico de validade da informação (Ocorrência de <Alteração de Dados Cadastrais>).
                    /// </summary>
                    /// <remarks>
                    /// Opcional
                    /// Tag de Grupos: classe aninhada
                    /// </remarks>		
                    public NovaValidade novaValidade { get { return novaValidadeValor; } set { novaValidadeValor = value; } }
                }
                /// <summary>
                /// Classe auxiliar para o período de validade das informações a serem excluídas no evento S-1000.
                /// </summary>		
                public class IdePeriodoExclusao : Comum.IdePeriodo { }
                /// <summary>
                /// Classe auxiliar de exclusão do evento S-1000.
                /// </summary>
                public class Exclusao
                {
                    // ## Atributo: idePeriodo ## //
                    private IdePeriodoExclusao idePeriodoExclusao;

                    /// <summary>
                    /// Período de validade das informações a serem excluídas no evento S-1000.
                    /// </summary>
                    /// <remarks>
                    /// Obrigatório
                    /// </remarks>		
                    public IdePeriodoExclusao idePeriodo { get { return idePeriodoExclusao; } set { this.idePeriodoExclusao = value; } }
                }
                /// <summary>
                /// Classe auxiliar para as informações de inclusão, alteração ou exclusão do evento S-1000.
                /// </summary>		
                public class InfoEmpregador
                {
                    /// <summary>
                    /// The three groups are alternatives for one event. XmlSerializer omits a null
                    /// reference property, so leaving the unused groups null keeps them out of the
                    /// XML.
                    /// </summary>
                    private Inclusao inclusaoRegistro; // Atributo para o Grupo de classes de inclusão;

                    /// <summary>
                    /// Classe de inclusão das informações no evento S-1000.
                    /// </summary>
                    public Inclusao inclusao { get { return inclusaoRegistro; } set { inclusaoRegistro = value; } }

                    /// <summary>
                    /// Leave this null unless the event is a change, so that no empty change
                    /// element is written.
                    /// </summary>
                    private Alteracao alteracaoRegistro; // Atributo para o Grupo de classes de alteração;

                    /// <summary>
                    /// Classe de alteração das informações no evento S-1000.
                    /// </summary>
                    public Alteracao alteracao { get { return alteracaoRegistro; } set { alteracaoRegistro = value; } }

                    /// <summary>
                    /// Leave this null unless the event is an exclusion, so that no empty exclusion
                    /// element is written.
                    /// </summary>
                    private Exclusao exclusaoRegistro; // Atributo para o Grupo de classes de exclusão;

                    /// <summary>
                    /// Classe de exclusão das informações no evento S-1000.
                    /// </summary>
                    public Exclusao exclusao { get { return exclusaoRegistro; } set { exclusaoRegistro = value; } }
                }
                /// <summary>
                /// Registro de Informações do Empregador.
                /// </summary>
                /// <remarks>
                /// Evento: S-1000 - Informações do Empregador/Contribuinte/Órgão Público.
                /// Grupo de evento: Eventos de Tabelas
                /// Evento de origem de informação do eSocial.
                /// Versão do leiaute: S.01.00.00
                /// </remarks>
                public class EvtInfoEmpregador
                {
                    // ##*ID*##

                    // ## Atributo: id ## //
                    private string idValor;

                    /// <summary>
                    /// Atributo de id do EvtInfoEmpregador.
                    /// </summary>
                    /// <remarks>
                    /// Atributo
                    /// Obrigatório
                    /// </remarks>	
                    [XmlAttribute("Id")]
                    public string id { get { return idValor; } set { this.idValor = value; } }

                    // ##*VERSAO*##

                    // ## Atributo: versao ## //
                    private string versaoValor;

                    /// <summary>
                    /// Atributo de versão do leiaute do EvtInfoEmpregador.
                    /// </summary>
                    /// <remarks>
                    /// Atributo
                    /// Opcional
                    /// </remarks>	
                    [XmlAttribute("versao")]
                    public string versao { get { return versaoValor; } set { this.versaoValor = value; } }
                    // ##*IDEEVENTO*##
                    private IdeEvento ideEventoValor; // Atributo para o Grupo de classes;

                    /// <summary>
                    /// Identificação do evento, tipo de emissor/empregador e tipo de evento.
                    /// </summary>
                    /// <remarks>
                    /// Grupo Obrigatório
                    /// Tag de Grupos: classe aninhada
                    /// </remarks>		
                    public IdeEvento ideEvento { get { return ideEventoValor; } set { ideEventoValor = value; } }
                    // ##*IDEEMPREGADOR*##
                    private IdeEmpregador ideEmpregadorValor; // Atributo para o Grupo de classes;

                    /// <summary>
                    /// Identificação do empregador para o evento.
                    /// </summary>
                    /// <remarks>
                    /// Grupo Obrigatório
                    /// Tag de Grupos: classe aninhada
                    /// </remarks>		
                    public IdeEmpregador ideEmpregador { get { return ideEmpregadorValor; } set { ideEmpregadorValor = value; } }

                    // ##*INFOEMPREGADOR*##
                    private InfoEmpregador infoEmpregadorValor; // Atributo para o Grupo de classes;

                    /// <summary>
                    /// Informações de inclusão, alteração ou exclusão do empregador.
                    /// </summary>
                    /// <remarks>
                    /// Grupo Obrigatório
                    /// Tag de Grupos: classe aninhada
                    /// </remarks>		
                    public InfoEmpregador infoEmpregador { get { return infoEmpregadorValor; } set { infoEmpregadorValor = value; } }
                }
                /// <summary>
                /// Classe raiz do documento XML do eSocial.
                /// </summary>
                /// <remarks>
                /// Obrigatório
                /// </remarks>	
                [XmlRootAttribute("eSocial")]
                public class ESocialRoot
                {
                    /// <summary>
                    /// XmlRootAttribute makes this class serialize as the "eSocial" element, with
                    /// the event nested as a child element named after this property.
                    /// </summary>
                    private EvtInfoEmpregador evtInfoEmpregadorValor; // Atributo para o Grupo de classes;

                    /// <summary>
                    /// Tabela de informações do empregador.
                    /// </summary>
                    /// <remarks>
                    /// Grupo Obrigatório
                    /// Tag de Grupos: classe aninhada
                    /// </remarks>		
                    public EvtInfoEmpregador evtInfoEmpregador { get { return evtInfoEmpregadorValor; } set { evtInfoEmpregadorValor = value; } }
                }
            }
            /// <summary>
            /// Classe para conter os dados de negociação de informações do empregador.
            /// </summary>
            public static partial class Negociacao
            {
                /// <summary>
                /// Função para preencher os dados de negociação das informações de envio do empregador/contribuinte/órgão público.
                /// </summary>
                /// <param name="tipoEnvio">Tipo de envio, podendo ser Inclusão, Alteração, Exclusão, ExclusãoCompleta ou Consulta.</param>            
                /// <param name="id">ID de identificação do evento.</param>
                /// <param name="versao">Versão do leiaute.</param>
                /// <param name="tpAmb">Aplicação de envio, podendo ser 1-Produção ou 2-Pré-produção.</param>
                /// <param name="procEmi">Aplicação de envio, podendo ser 1-Aplicação do Empregador, 2-Aplicação Web.</param>
                /// <param name="indSegmento">Informar se pertence a um segmento específico. 0-Nenhum dos seguimentos abaixo referidos; 1-Prefeitura Municipal; 2-Câmara de Vereadores;3-Entidade de Previdência Social de Regime Próprio; 5-Consórcio Público.</param>
                /// <param name="verProc">Versão do processo de emissão.</param>
                /// <param name="tpInscricao">Tipo de inscrição do empregador. Tabela de tipo de inscrição no eSocial: 1-CNPJ, 2-CPF.</param>
                /// <param name="nrInscricao">Número de inscrição do empregador.</param>
                public static bool DadosEnvio(string tipoEnvio, string id, string versao, int tpAmb, int procEmi, int indSegmento, string verProc, int tpInscricao, string nrInscricao)
                {
                    // The try only wraps plain assignments. Any exception raised by a setter
                    // becomes an error box and a false return, not a thrown exception.
                    try
                    {
                        // A new object replaces any earlier send data. Objects built by the other
                        // functions from the old send type keep their types.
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
                        // The failing function is named in the message so the user can tell which
                        // fill step failed. The return value is the only signal to code.
                        MessageBox.Show("eSocial Registro S1000 - Função DadosEnvio" + "\n" + ex.Message, "Erro de Preenchimento", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }

                /// <summary>
                /// These fields are static, so there is one set per process, shared by every caller
                /// and thread. Each fill function discards the previous object, and the last call
                /// wins.
                /// </summary>
                private static Comum.DadosEnvio dadosEnvio;
                /// <summary>
                /// This object is set only by DadosEmpregador, and only when the classTrib checks
                /// pass.
                /// </summary>
                private static Comum.DadosEmpregador dadosEmpregador;
                private static Comum.DadosAliqRat dadosAliqRat;
                /// <summary>
                /// This field holds either the inclusion or the change subclass, depending on the
                /// send type at the time DadosIsencao ran.
                /// </summary>
                private static Comum.DadosIsencao dadosIsencao;
                private static Comum.Contato contato;
                private static Comum.SoftwareHouse softwareHouse;
                /// <summary>
                /// This field is always built as IdePeriodoExclusao, whatever send type DadosEnvio
                /// recorded.
                /// </summary>
                private static Comum.IdePeriodo periodoExclusao;

                /// <summary>
                /// Função para preencher os dados de negociação das informações do empregador.
                /// </summary>
                /// <param name="iniValidade">Período de validade, preenchido no formato 2018-01.</param>
                /// <param name="fimValidade">Período de validade, preenchido no formato 2018-01.</param>
                /// <param name="nomeRazao">Nome do empregador.</param>
                /// <param name="classTrib">Classificação do contribuinte. Deverá ser preenchido com conforme tabela 08. Em caso de pessoa física e órgão público, preencher com \"00\".</param>
                /// <param name="natJuridica">Natureza Jurídica do contribuinte. Tabela de Natureza Jurídica do CNPJ da Receita Federal do Brasil. Ex.: 2062 - Sociedade Empresária Limitada.</param>
                /// <param name="cnaePreponderante">CNAE da atividade preponderante.</param>
                /// <param name="indCooperativa">Indicativo de cooperativa. Tabela de indicativo de cooperativa no eSocial. Conforme leis específicas do regime orientado.</param>
                /// <param name="indConstrutora">Indicativo de empresa construtora do eSocial. Conforme artigo n° 441, inciso III da CLT.</param>
                /// <param name="indAcordoIsencaoMulta">Indicativo de acordo de isenção de multa no eSocial. Ex.: \"0\" (não há acordo de isenção) ou \"1\" (há acordo de isenção).</param>
                /// <param name="indSocioOstensivo">Campo destinado. Ex.: \"N\".</param>
                /// <param name="indSituacaoEspecial">Situação especial. Tabela de indicativo de situação especial no eSocial. Ex.: Fusão, incorporação ou encerramento de empresa.</param>
                /// <param name="iniNovaValidade">Início do período de validade para alteração de cadastro ou falecimento do responsável.</param>
                /// <param name="fimNovaValidade">Fim do período de validade para alteração de cadastro ou falecimento do responsável.</param>
                public static bool DadosEmpregador(string iniValidade, string fimValidade, string nomeRazao, string classTrib, int natJuridica, int cnaePreponderante, int indCooperativa, int indConstrutora, int indAcordoIsencaoMulta, string indSocioOstensivo, int indSituacaoEspecial, string iniNovaValidade, string fimNovaValidade)
                {
                    // Each function reports failure through a message box and a false return,
                    // never by throwing, so it needs a UI thread context to show the box.
                    try
                    {
                        // Both checks read the registration type stored by DadosEnvio, so
                        // DadosEnvio must run first. If it has not, dadosEnvio is null, the
                        // NullReferenceException lands in the catch below, and the call shows an
                        // error box and returns false.
                        if ((classTrib == "21" || classTrib == "22") && dadosEnvio.tpInscricao == 1)
                        {
                            // Validation errors are reported to the user and the method returns
                            // false. Callers must check the result, since nothing is thrown and
                            // dadosEmpregador keeps whatever it held before.
                            MessageBox.Show("eSocial Registro S1000 - Função DadosEmpregador" + "\n" + "Nome do parâmetro: classTrib" + "\n" + "Erro: Código de classificação tributária do contribuinte informado (" + classTrib + ") inválido para o tipo de inscrição 1-CNPJ.\nCódigos 21 e 22 devem ser informados somente para o tipo de inscrição 2-CPF.", "Erro de Preenchimento", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }

                        // This is the converse rule: with type 2 only 21 or 22 pass. A tpInscricao
                        // other than 1 or 2 passes both checks, so any classTrib is accepted for
                        // it.
                        if (classTrib != "21" && classTrib != "22" && dadosEnvio.tpInscricao == 2)
                        {
                            MessageBox.Show("eSocial Registro S1000 - Função DadosEmpregador" + "\n" + "Nome do parâmetro: classTrib" + "\n" + "Erro: Código de classificação tributária do contribuinte informado (" + classTrib + ") inválido para o tipo de inscrição 2-CPF.\nPara o tipo de inscrição 2-CPF devem ser informados somente os códigos 21 ou 22.", "Erro de Preenchimento", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }

                        // The field is replaced only after both checks pass, so a rejected call
                        // leaves the previous employer data in place.
                        dadosEmpregador = new Comum.DadosEmpregador();
                        dadosEmpregador.iniValidade = iniValidade;
                        dadosEmpregador.fimValidade = fimValidade;
                        dadosEmpregador.nomeRazao = nomeRazao;
                        dadosEmpregador.classTrib = classTrib;
                        dadosEmpregador.natJuridica = natJuridica;
                        dadosEmpregador.cnaePreponderante = cnaePreponderante;
                        dadosEmpregador.indCooperativa = indCooperativa;
                        dadosEmpregador.indConstrutora = indConstrutora;
                        dadosEmpregador.indAcordoIsencaoMulta = indAcordoIsencaoMulta;
                        dadosEmpregador.indSocioOstensivo = indSocioOstensivo;
                        dadosEmpregador.indSituacaoEspecial = indSituacaoEspecial;
                        dadosEmpregador.iniNovaValidade = iniNovaValidade;
                        dadosEmpregador.fimNovaValidade = fimNovaValidade;
                        return true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("eSocial Registro S1000 - Função DadosEmpregador" + "\n" + ex.Message, "Erro de Preenchimento", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }

                /// <summary>
                /// Função para preencher os dados de negociação das informações relativas à alíquota de acidente de trabalho e ao respectivo fator de prevenção.
                /// </summary>
                /// <param name="aliqRat">Alíquota SAT/RAT.</param>
                /// <param name="fap">FAP da empresa. Número de ponto flutuante, 4 dígitos da parte inteira e 4 dígitos da parte decimal, separados por ponto.</param>
                /// <param name="tpProcessoProcAdmJudRat">Tipo do processo administrativo ou judicial no caso da alíquota do RAT. Ex.: \"1\".</param>
                /// <param name="nrProcessoProcAdmJudRat">Número do processo administrativo ou judicial no caso da alíquota do RAT. Ex.: \"12345678901234567890\".</param>
                /// <param name="tpProcessoProcAdmJudFap">Tipo do processo administrativo ou judicial no caso da alíquota do FAP. Ex.: \"1\".</param>
                /// <param name="nrProcessoProcAdmJudFap">Número do processo administrativo ou judicial no caso da alíquota do FAP. Ex.: \"12345678901234567890\".</param>
                public static bool DadosAliqRat(int aliqRat, decimal fap, string tpProcessoProcAdmJudRat, string nrProcessoProcAdmJudRat, string tpProcessoProcAdmJudFap, string nrProcessoProcAdmJudFap)
                {
                    // No range or format check is made here on aliqRat, fap or the process
                    // numbers. The values are stored exactly as given.
                    try
                    {
                        // The earlier rate data is replaced even when the new process arguments
                        // are null or empty.
                        dadosAliqRat = new Comum.DadosAliqRat();
                        dadosAliqRat.aliqRat = aliqRat;
                        dadosAliqRat.fap = fap;
                        dadosAliqRat.tpProcessoProcAdmJudRat = tpProcessoProcAdmJudRat;
                        dadosAliqRat.nrProcessoProcAdmJudRat = nrProcessoProcAdmJudRat;
                        dadosAliqRat.tpProcessoProcAdmJudFap = tpProcessoProcAdmJudFap;
                        dadosAliqRat.nrProcessoProcAdmJudFap = nrProcessoProcAdmJudFap;
                        return true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("eSocial Registro S1000 - Função DadosAliqRat" + "\n" + ex.Message, "Erro de Preenchimento", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }

                /// <summary>
                /// Função para preencher os dados de negociação das informações complementares sobre a isenção de Contribuição Previdenciária ao RGPS.
                /// </summary>
                /// <param name="siglaMin">Sigla do Ministério. Tabela de siglas do MIN.., Ex.: MS, MC, etc.</param>
                /// <param name="nrCertificado">Número do certificado de filantropia.</param>
                /// <param name="dtEmissaoCertificado">Data de emissão do certificado de filantropia. Informar no formato AAAA-MM-DD.</param>
                /// <param name="dtVenctoCertificado">Data de vencimento do certificado após a renovação via Publicação de Portaria de REnovação. Informar no formato AAAA-MM-DD.</param>
                /// <param name="nrProtRenovacao">Número do protocolo de renovação do certificado.</param>
                /// <param name="dtProtRenovacao">Data do protocolo de renovação do certificado.Informar no formato AAAA-MM-DD.</param>
                /// <param name="dtDou">Data de publicação do DOU. Informar no formato AAAA-MM-DD.</param>
                /// <param name="pagDou">Página do DOU da publicação da Portaria de Renovação da Certificação. Ex.: 346.</param>
                public static bool DadosIsencao(string siglaMin, string nrCertificado, string dtEmissaoCertificado, string dtVenctoCertificado, string nrProtRenovacao, string dtProtRenovacao, string dtDou, int pagDou)
                {
                    // Unlike the other fill functions, this one depends on the send type already
                    // recorded.
                    try
                    {
                        // The exact string "Inclusão" (accented, case-sensitive) selects the
                        // inclusion subclass. Every other value, including "Exclusão",
                        // "ExclusãoCompleta", "Consulta" or an unaccented spelling, produces the
                        // change subclass. This also reads dadosEnvio, so DadosEnvio must run
                        // first or the null reference ends in the catch.
                        if (dadosEnvio.tipoEnvio == "Inclusão")
                        {
                            // The static field is typed as the common base, so either subclass
                            // fits. Its runtime type is fixed now and is not revisited if
                            // DadosEnvio is later called with another send type.
                            dadosIsencao = new Estrutura.DadosIsencaoInclusao();
                        }
                        else
                        {
                            dadosIsencao = new Estrutura.DadosIsencaoAlteracao();
                        }
                        // The field already points to the new object at this point, so an
                        // exception in a setter below would leave a partly filled object in place
                        // of the previous one.
                        dadosIsencao.siglaMin = siglaMin;
                        dadosIsencao.nrCertificado = nrCertificado;
                        dadosIsencao.dtEmissaoCertificado = dtEmissaoCertificado;
                        dadosIsencao.dtVenctoCertificado = dtVenctoCertificado;
                        dadosIsencao.nrProtRenovacao = nrProtRenovacao;
                        dadosIsencao.dtProtRenovacao = dtProtRenovacao;
                        dadosIsencao.dtDou = dtDou;
                        dadosIsencao.pagDou = pagDou;
                        return true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("eSocial Registro S1000 - Função DadosIsencao" + "\n" + ex.Message, "Erro de Preenchimento", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }

                /// <summary>
                /// Função para preencher os dados de negociação das informações da tabela de contatos.
                /// </summary>
                /// <param name="nomeContato">Nome da pessoa de contato.</param>
                /// <param name="cpfContato">CPF da pessoa de contato. Informar sem separador.</param>
                /// <param name="foneFixo">Telefone fixo da pessoa de contato.</param>
                /// <param name="foneCelular">Telefone celular da pessoa de contato.</param>
                /// <param name="fax">FAX do contato.</param>
                /// <param name="email">E-mail do contato.</param>
                public static bool Contato(string nomeContato, string cpfContato, string foneFixo, string foneCelular, string fax, string email)
                {
                    // This depends on the send type recorded by DadosEnvio.
                    try
                    {
                        // This uses the same exact "Inclusão" test as DadosIsencao. Any other send
                        // type yields ContatoAlteracao, and a missing DadosEnvio ends in the
                        // catch.
                        if (dadosEnvio.tipoEnvio == "Inclusão")
                        {
                            // The concrete type is chosen once, here. Calling DadosEnvio again
                            // afterwards does not convert an existing contact object.
                            contato = new Estrutura.ContatoInclusao();
                        }
                        else
                        {
                            contato = new Estrutura.ContatoAlteracao();
                        }
                        // The new object is already stored, so a failure in a setter below leaves
                        // a partly filled contact rather than the previous one.
                        contato.nomeContato = nomeContato;
                        contato.cpfContato = cpfContato;
                        contato.foneFixo = foneFixo;
                        contato.foneCelular = foneCelular;
                        contato.fax = fax;
                        contato.email = email;
                        return true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("eSocial Registro S1000 - Função Contato" + "\n" + ex.Message, "Erro de Preenchimento", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }

                /// <summary>
                /// Função para preencher os dados de negociação das informações complementares de \"Software House\".
                /// </summary>
                /// <param name="cnpjSoftwareHouse">CNPJ da \"Software House\"ou empresa desenvolvedora do aplicativo.</param>
                /// <param name="nomeRazao">Nome da \"Software House\"ou empresa desenvolvedora do aplicativo.</param>
                /// <param name="nomeContato">Nome do contato.</param>
                /// <param name="telefone">Telefone para contato no formato 999 9999-9999.</param>
                /// <param name="codMunicipio">Código do município. Informar o código de município do IBGE com 7 posições.</param>
                /// <param name="uf">Sigla da unidade da federação. Ex.: AC, BA.</param>
                /// <param name="email">E-mail do contato.</param>
                public static bool SoftwareHouse(string cnpjSoftwareHouse, string nomeRazao, string nomeContato, string telefone, string codMunicipio, string uf, string email)
                {
                    // This depends on the send type recorded by DadosEnvio.
                    try
                    {
                        // This uses the same exact "Inclusão" test. Any other send type yields
                        // SoftwareHouseAlteracao, and a missing DadosEnvio ends in the catch.
                        if (dadosEnvio.tipoEnvio == "Inclusão")
                        {
                            // The concrete type is chosen once, here. Calling DadosEnvio again
                            // afterwards does not convert an existing object.
                            softwareHouse = new Estrutura.SoftwareHouseInclusao();
                        }
                        else
                        {
                            softwareHouse = new Estrutura.SoftwareHouseAlteracao();
                        }
                        // The new object is already stored, so a failure in a setter below leaves
                        // a partly filled object rather than the previous one.
                        softwareHouse.cnpjSoftwareHouse = cnpjSoftwareHouse;
                        softwareHouse.nomeRazao = nomeRazao;
                        softwareHouse.nomeContato = nomeContato;
                        softwareHouse.telefone = telefone;
                        softwareHouse.codMunicipio = codMunicipio;
                        softwareHouse.uf = uf;
                        softwareHouse.email = email;
                        return true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("eSocial Registro S1000 - Função SoftwareHouse" + "\n" + ex.Message, "Erro de Preenchimento", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }

                /// <summary>
                /// Função para preencher os dados de negociação do período de validade das informações a serem excluídas no evento S-1000.
                /// </summary>
                /// <param name="iniValidade">Período inicial de validade das informações exclusas.Preenchido no formato 2018-01 (ano-mês).</param>
                /// <param name="fimValidade">Período final de validade das informações exclusas. Preenchido no formato 2018-01 (ano-mês).</param>
                public static bool PeriodoExclusao(string iniValidade, string fimValidade)
                {
                    // This function does not read dadosEnvio, so it works even before DadosEnvio
                    // has run.
                    try
                    {
                        // The year-month strings are stored as given, with no check on their
                        // format or order.
                        periodoExclusao = new Estrutura.IdePeriodoExclusao();
                        periodoExclusao.iniValidade = iniValidade;
                        periodoExclusao.fimValidade = fimValidade;
                        return true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("eSocial Registro S1000 - Função PeriodoExclusao" + "\n" + ex.Message, "Erro de Preenchimento", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }
        }
    }
}
