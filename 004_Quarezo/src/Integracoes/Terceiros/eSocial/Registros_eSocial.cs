/*
 * Builds an eSocial S1000 employer-information event as an object tree, hands it to a shared XML
 * writer, and declares the data holders used for S1010 rubric records. GerarXml reads values held
 * in dadosEnvio, dadosEmpregador, dadosAliqRat, dadosIsencao, contato, softwareHouse and
 * periodoExclusao, so those must be filled before it is called. The text in dadosEnvio.tipoEnvio
 * decides whether the inclusion, alteration or exclusion branch of the tree is built. On the S1010
 * side, Comum.DadosRubrica checks lengths, month formats and flag letters as each property is set,
 * while the Estrutura classes store values without checks. Any exception while the S1000 tree is
 * built or written is shown in a dialog and becomes a false result.
 */
using System;

namespace Quarezo.Integracoes.Terceiros.eSocial
{
    public partial class Registros_eSocial
    {
        public partial class S1000
        {
            public static partial class Negociacao
            {
                /// <summary>
                /// Returns the bool from Comum.eSocialGerarXml when the tree is built and passed
                /// on, or false after showing an error dialog. nomeArquivo goes to that writer
                /// unchanged and is not used here. Each call builds a fresh tree in a local
                /// variable, so nodes filled by an earlier call with another tipoEnvio are not
                /// carried into the next result.
                /// </summary>
                public static bool GerarXml(string nomeArquivo)
                {
                    // Everything, including the casts and the writer call, runs inside this try,
                    // so any exception ends in the catch below instead of reaching the caller.
                    try
                    {
                        // The local root hides the static field of the same name declared at the
                        // end of this class, so every assignment below goes to this new instance.
                        Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Estrutura.ESocialRoot eSocialS1000 = new Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Estrutura.ESocialRoot();

                        // The event header is filled the same way for every tipoEnvio: id and
                        // versao on the event, then the ideEvento block, all copied from
                        // dadosEnvio.
                        eSocialS1000.evtInfoEmpregador = new Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Estrutura.EvtInfoEmpregador();
                        eSocialS1000.evtInfoEmpregador.id = dadosEnvio.id;
                        eSocialS1000.evtInfoEmpregador.versao = dadosEnvio.versao;
                        eSocialS1000.evtInfoEmpregador.ideEvento = new Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Estrutura.IdeEvento();
                        // tpAmb, procEmi and indSegmento are copied as given; no range is checked
                        // before they reach the writer.
                        eSocialS1000.evtInfoEmpregador.ideEvento.tpAmb = dadosEnvio.tpAmb;
                        eSocialS1000.evtInfoEmpregador.ideEvento.procEmi = dadosEnvio.procEmi;
                        eSocialS1000.evtInfoEmpregador.ideEvento.indSegmento = dadosEnvio.indSegmento;
                        eSocialS1000.evtInfoEmpregador.ideEvento.verProc = dadosEnvio.verProc;
                        // tpInscricao is copied here, before the switch, because both branches
                        // below test ideEmpregador.tpInscricao on the tree itself to decide
                        // whether aliqRat and infoComplementares are created.
                        eSocialS1000.evtInfoEmpregador.ideEmpregador = new Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Estrutura.IdeEmpregador();
                        eSocialS1000.evtInfoEmpregador.ideEmpregador.tpInscricao = dadosEnvio.tpInscricao;
                        eSocialS1000.evtInfoEmpregador.ideEmpregador.nrInscricao = dadosEnvio.nrInscricao;
                        // infoEmpregador starts empty; the switch fills exactly one of its
                        // inclusao, alteracao or exclusao children, or none if tipoEnvio matches
                        // no case.
                        eSocialS1000.evtInfoEmpregador.infoEmpregador = new Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Estrutura.InfoEmpregador();

                        // Matching is exact and case-sensitive, accents included: "Inclusão"
                        // selects a branch, but "Inclusao" or "inclusão" matches nothing, and the
                        // tree with an empty infoEmpregador is still sent to the writer. A null
                        // tipoEnvio also matches no case.
                        switch (dadosEnvio.tipoEnvio)
                        {
                            // Inclusion fills idePeriodo and infoCadastro from dadosEmpregador,
                            // then adds optional sub-blocks according to tpInscricao and
                            // classTrib.
                            case "Inclusão":
                                eSocialS1000.evtInfoEmpregador.infoEmpregador.inclusao = new Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Estrutura.Inclusao();
                                eSocialS1000.evtInfoEmpregador.infoEmpregador.inclusao.idePeriodo = new Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Estrutura.IdePeriodoInclusao();
                                // The validity period is copied as stored in dadosEmpregador; no
                                // check here compares start and end.
                                eSocialS1000.evtInfoEmpregador.infoEmpregador.inclusao.idePeriodo.iniValidade = dadosEmpregador.iniValidade;
                                eSocialS1000.evtInfoEmpregador.infoEmpregador.inclusao.idePeriodo.fimValidade = dadosEmpregador.fimValidade;
                                // classTrib must be on the tree before the "80" and "60" checks
                                // below, which read it back from infoCadastro rather than from
                                // dadosEmpregador.
                                eSocialS1000.evtInfoEmpregador.infoEmpregador.inclusao.infoCadastro = new Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Estrutura.InfoCadastroInclusao();
                                eSocialS1000.evtInfoEmpregador.infoEmpregador.inclusao.infoCadastro.nomeRazao = dadosEmpregador.nomeRazao;
                                eSocialS1000.evtInfoEmpregador.infoEmpregador.inclusao.infoCadastro.classTrib = dadosEmpregador.classTrib;
                                eSocialS1000.evtInfoEmpregador.infoEmpregador.inclusao.infoCadastro.natJuridica = dadosEmpregador.natJuridica;
                                eSocialS1000.evtInfoEmpregador.infoEmpregador.inclusao.infoCadastro.cnaePreponderante = dadosEmpregador.cnaePreponderante;
                                eSocialS1000.evtInfoEmpregador.infoEmpregador.inclusao.infoCadastro.indCooperativa = dadosEmpregador.indCooperativa;
                                eSocialS1000.evtInfoEmpregador.infoEmpregador.inclusao.infoCadastro.indConstrutora = dadosEmpregador.indConstrutora;
                                // aliqRat exists only when tpInscricao is 2; for any other value
                                // the node stays null and the rate fields in dadosAliqRat are
                                // ignored.
                                if (eSocialS1000.evtInfoEmpregador.ideEmpregador.tpInscricao == 2)
                                {
                                    // Once aliqRat is created, both procAdmJudRat and
                                    // procAdmJudFap are always created with it, even when their
                                    // process fields in dadosAliqRat are empty.
                                    eSocialS1000.evtInfoEmpregador.infoEmpregador.inclusao.infoCadastro.aliqRat = new Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Estrutura.AliqRatInclusao();
                                    eSocialS1000.evtInfoEmpregador.infoEmpregador.inclusao.infoCadastro.aliqRat.aliqRat = dadosAliqRat.aliqRat;
                                    eSocialS1000.evtInfoEmpregador.infoEmpregador.inclusao.infoCadastro.aliqRat.fap = dadosAliqRat.fap;
                                    eSocialS1000.evtInfoEmpregador.infoEmpregador.inclusao.infoCadastro.aliqRat.aliqRatAjustada = dadosAliqRat.aliqRatAjustada;
                                    eSocialS1000.evtInfoEmpregador.infoEmpregador.inclusao.infoCadastro.aliqRat.procAdmJudRat = new Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Estrutura.ProcAdmJudRatInclusao();
                                    eSocialS1000.evtInfoEmpregador.infoEmpregador.inclusao.infoCadastro.aliqRat.procAdmJudRat.tpProcesso = dadosAliqRat.tpProcessoProcAdmJudRat;
                                    eSocialS1000.evtInfoEmpregador.infoEmpregador.inclusao.infoCadastro.aliqRat.procAdmJudRat.nrProcesso = dadosAliqRat.nrProcessoProcAdmJudRat;
                                    eSocialS1000.evtInfoEmpregador.infoEmpregador.inclusao.infoCadastro.aliqRat.procAdmJudFap = new Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Estrutura.ProcAdmJudFapInclusao();
                                    eSocialS1000.evtInfoEmpregador.infoEmpregador.inclusao.infoCadastro.aliqRat.procAdmJudFap.tpProcesso = dadosAliqRat.tpProcessoProcAdmJudFap;
                                    eSocialS1000.evtInfoEmpregador.infoEmpregador.inclusao.infoCadastro.aliqRat.procAdmJudFap.nrProcesso = dadosAliqRat.nrProcessoProcAdmJudFap;
                                }
                                // dadosIsencao is attached only for classTrib "80"; the comparison
                                // is an exact string match, so a padded value such as "80 " skips
                                // it.
                                if (eSocialS1000.evtInfoEmpregador.infoEmpregador.inclusao.infoCadastro.classTrib == "80")
                                {
                                    // The explicit cast turns the shared dadosIsencao value into
                                    // the inclusion-specific type; if the conversion throws, the
                                    // catch block reports it and the method returns false.
                                    eSocialS1000.evtInfoEmpregador.infoEmpregador.inclusao.infoCadastro.dadosIsencao = (Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Estrutura.DadosIsencaoInclusao)dadosIsencao;
                                }
                                // contato is attached on every inclusion regardless of tpInscricao
                                // or classTrib, through the same kind of cast.
                                eSocialS1000.evtInfoEmpregador.infoEmpregador.inclusao.infoCadastro.contato = (Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Estrutura.ContatoInclusao)contato;
                                // Only for classTrib "60" is an infoOrgInternacional node created
                                // to carry indAcordoIsencaoMulta; otherwise that value is not
                                // used.
                                if (eSocialS1000.evtInfoEmpregador.infoEmpregador.inclusao.infoCadastro.classTrib == "60")
                                {
                                    eSocialS1000.evtInfoEmpregador.infoEmpregador.inclusao.infoCadastro.infoOrgInternacional = new Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Estrutura.InfoOrgInternacionalInclusao();
                                    eSocialS1000.evtInfoEmpregador.infoEmpregador.inclusao.infoCadastro.infoOrgInternacional.indAcordoIsencaoMulta = dadosEmpregador.indAcordoIsencaoMulta;
                                }
                                // softwareHouse is attached unconditionally, like contato.
                                eSocialS1000.evtInfoEmpregador.infoEmpregador.inclusao.infoCadastro.softwareHouse = (Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Estrutura.SoftwareHouseInclusao)softwareHouse;
                                // Same tpInscricao test as for aliqRat: infoComplementares with
                                // indSocioOstensivo and indSituacaoEspecial is built only when it
                                // is 2.
                                if (eSocialS1000.evtInfoEmpregador.ideEmpregador.tpInscricao == 2)
                                {
                                    eSocialS1000.evtInfoEmpregador.infoEmpregador.inclusao.infoCadastro.infoComplementares = new Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Estrutura.InfoComplementaresInclusao();
                                    eSocialS1000.evtInfoEmpregador.infoEmpregador.inclusao.infoCadastro.infoComplementares.indSocioOstensivo = dadosEmpregador.indSocioOstensivo;
                                    eSocialS1000.evtInfoEmpregador.infoEmpregador.inclusao.infoCadastro.infoComplementares.indSituacaoEspecial = dadosEmpregador.indSituacaoEspecial;
                                }
                                break;

                            // Alteration repeats the inclusion branch node for node with the
                            // Alteracao-suffixed types and also writes novaValidade. Each branch
                            // builds its own nodes, so an edit to one branch has no effect on the
                            // other.
                            case "Alteração":
                                eSocialS1000.evtInfoEmpregador.infoEmpregador.alteracao = new Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Estrutura.Alteracao();
                                eSocialS1000.evtInfoEmpregador.infoEmpregador.alteracao.idePeriodo = new Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Estrutura.IdePeriodoAlteracao();
                                // idePeriodo here identifies the period being changed; the new
                                // period goes into novaValidade further down.
                                eSocialS1000.evtInfoEmpregador.infoEmpregador.alteracao.idePeriodo.iniValidade = dadosEmpregador.iniValidade;
                                eSocialS1000.evtInfoEmpregador.infoEmpregador.alteracao.idePeriodo.fimValidade = dadosEmpregador.fimValidade;
                                eSocialS1000.evtInfoEmpregador.infoEmpregador.alteracao.infoCadastro = new Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Estrutura.InfoCadastroAlteracao();
                                eSocialS1000.evtInfoEmpregador.infoEmpregador.alteracao.infoCadastro.nomeRazao = dadosEmpregador.nomeRazao;
                                eSocialS1000.evtInfoEmpregador.infoEmpregador.alteracao.infoCadastro.classTrib = dadosEmpregador.classTrib;
                                eSocialS1000.evtInfoEmpregador.infoEmpregador.alteracao.infoCadastro.natJuridica = dadosEmpregador.natJuridica;
                                eSocialS1000.evtInfoEmpregador.infoEmpregador.alteracao.infoCadastro.cnaePreponderante = dadosEmpregador.cnaePreponderante;
                                eSocialS1000.evtInfoEmpregador.infoEmpregador.alteracao.infoCadastro.indCooperativa = dadosEmpregador.indCooperativa;
                                eSocialS1000.evtInfoEmpregador.infoEmpregador.alteracao.infoCadastro.indConstrutora = dadosEmpregador.indConstrutora;
                                // aliqRat and its two process nodes are built only when
                                // tpInscricao is 2, exactly as in the inclusion branch.
                                if (eSocialS1000.evtInfoEmpregador.ideEmpregador.tpInscricao == 2)
                                {
                                    // The rate and process values come from the same dadosAliqRat
                                    // fields used for inclusion.
                                    eSocialS1000.evtInfoEmpregador.infoEmpregador.alteracao.infoCadastro.aliqRat = new Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Estrutura.AliqRatAlteracao();
                                    eSocialS1000.evtInfoEmpregador.infoEmpregador.alteracao.infoCadastro.aliqRat.aliqRat = dadosAliqRat.aliqRat;
                                    eSocialS1000.evtInfoEmpregador.infoEmpregador.alteracao.infoCadastro.aliqRat.fap = dadosAliqRat.fap;
                                    eSocialS1000.evtInfoEmpregador.infoEmpregador.alteracao.infoCadastro.aliqRat.aliqRatAjustada = dadosAliqRat.aliqRatAjustada;
                                    eSocialS1000.evtInfoEmpregador.infoEmpregador.alteracao.infoCadastro.aliqRat.procAdmJudRat = new Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Estrutura.ProcAdmJudRatAlteracao();
                                    eSocialS1000.evtInfoEmpregador.infoEmpregador.alteracao.infoCadastro.aliqRat.procAdmJudRat.tpProcesso = dadosAliqRat.tpProcessoProcAdmJudRat;
                                    eSocialS1000.evtInfoEmpregador.infoEmpregador.alteracao.infoCadastro.aliqRat.procAdmJudRat.nrProcesso = dadosAliqRat.nrProcessoProcAdmJudRat;
                                    eSocialS1000.evtInfoEmpregador.infoEmpregador.alteracao.infoCadastro.aliqRat.procAdmJudFap = new Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Estrutura.ProcAdmJudFapAlteracao();
                                    eSocialS1000.evtInfoEmpregador.infoEmpregador.alteracao.infoCadastro.aliqRat.procAdmJudFap.tpProcesso = dadosAliqRat.tpProcessoProcAdmJudFap;
                                    eSocialS1000.evtInfoEmpregador.infoEmpregador.alteracao.infoCadastro.aliqRat.procAdmJudFap.nrProcesso = dadosAliqRat.nrProcessoProcAdmJudFap;
                                }
                                // Exact "80" match again attaches dadosIsencao, cast this time to
                                // the alteration type.
                                if (eSocialS1000.evtInfoEmpregador.infoEmpregador.alteracao.infoCadastro.classTrib == "80")
                                {
                                    eSocialS1000.evtInfoEmpregador.infoEmpregador.alteracao.infoCadastro.dadosIsencao = (Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Estrutura.DadosIsencaoAlteracao)dadosIsencao;
                                }
                                // contato is always attached here as well, cast to
                                // ContatoAlteracao.
                                eSocialS1000.evtInfoEmpregador.infoEmpregador.alteracao.infoCadastro.contato = (Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Estrutura.ContatoAlteracao)contato;
                                // infoOrgInternacional is built only for classTrib "60".
                                if (eSocialS1000.evtInfoEmpregador.infoEmpregador.alteracao.infoCadastro.classTrib == "60")
                                {
                                    eSocialS1000.evtInfoEmpregador.infoEmpregador.alteracao.infoCadastro.infoOrgInternacional = new Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Estrutura.InfoOrgInternacionalAlteracao();
                                    eSocialS1000.evtInfoEmpregador.infoEmpregador.alteracao.infoCadastro.infoOrgInternacional.indAcordoIsencaoMulta = dadosEmpregador.indAcordoIsencaoMulta;
                                }
                                // softwareHouse is always attached, cast to
                                // SoftwareHouseAlteracao.
                                eSocialS1000.evtInfoEmpregador.infoEmpregador.alteracao.infoCadastro.softwareHouse = (Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Estrutura.SoftwareHouseAlteracao)softwareHouse;
                                // infoComplementares follows the same tpInscricao rule as in
                                // inclusion.
                                if (eSocialS1000.evtInfoEmpregador.ideEmpregador.tpInscricao == 2)
                                {
                                    eSocialS1000.evtInfoEmpregador.infoEmpregador.alteracao.infoCadastro.infoComplementares = new Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Estrutura.InfoComplementaresAlteracao();
                                    eSocialS1000.evtInfoEmpregador.infoEmpregador.alteracao.infoCadastro.infoComplementares.indSocioOstensivo = dadosEmpregador.indSocioOstensivo;
                                    eSocialS1000.evtInfoEmpregador.infoEmpregador.alteracao.infoCadastro.infoComplementares.indSituacaoEspecial = dadosEmpregador.indSituacaoEspecial;
                                }
                                // novaValidade is filled from iniNovaValidade and fimNovaValidade,
                                // separate from the idePeriodo pair above, so both period pairs on
                                // dadosEmpregador feed an alteration.
                                eSocialS1000.evtInfoEmpregador.infoEmpregador.alteracao.novaValidade = new Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Estrutura.NovaValidade();
                                eSocialS1000.evtInfoEmpregador.infoEmpregador.alteracao.novaValidade.iniValidade = dadosEmpregador.iniNovaValidade;
                                eSocialS1000.evtInfoEmpregador.infoEmpregador.alteracao.novaValidade.fimValidade = dadosEmpregador.fimNovaValidade;
                                break;

                            // Exclusion carries only the period to remove and takes it from
                            // periodoExclusao instead of dadosEmpregador; no cadastral data, rates
                            // or contacts are included.
                            case "Exclusão":
                                eSocialS1000.evtInfoEmpregador.infoEmpregador.exclusao = new Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Estrutura.Exclusao();
                                eSocialS1000.evtInfoEmpregador.infoEmpregador.exclusao.idePeriodo = new Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Estrutura.IdePeriodoExclusao();
                                eSocialS1000.evtInfoEmpregador.infoEmpregador.exclusao.idePeriodo.iniValidade = periodoExclusao.iniValidade;
                                eSocialS1000.evtInfoEmpregador.infoEmpregador.exclusao.idePeriodo.fimValidade = periodoExclusao.fimValidade;
                                break;
                        }

                        // The root, the file name and the element name "evtInfoEmpregador" are
                        // handed to the shared writer, and its bool becomes this method's result.
                        return Quarezo.Integracoes.Terceiros.eSocial.Comum.eSocialGerarXml(nomeArquivo, eSocialS1000, "evtInfoEmpregador");
                    }
                    catch (Exception erro)
                    {
                        // Shows a modal error dialog with the exception message after a newline,
                        // so the method needs a Windows Forms context and blocks until the user
                        // closes the dialog.
                        System.Windows.Forms.MessageBox.Show("Erro ao gerar o arquivo XML\n" + erro.Message, "Erro na exportação", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        // false is the caller's only failure signal; the exception is not
                        // rethrown.
                        return false;
                    }
                }

                /// <summary>
                /// Static root of the same type; inside GerarXml the local variable of the same
                /// name takes precedence, so that method neither reads nor writes this field.
                /// </summary>
                private static Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Estrutura.ESocialRoot eSocialS1000 = new Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Estrutura.ESocialRoot();
            }
        }

        public partial class S1010
        {
            public S1010() { }

            /// <summary>
            /// Groups the S1010 input holders; several of its classes are the base types of the
            /// Inclusao classes in Estrutura.
            /// </summary>
            public class Comum
            {
                public Comum()
                {
                }

                /// <summary>
                /// Inherits everything from the shared eSocial Comum.DadosEnvio and adds nothing,
                /// giving S1010 its own type name for the same send data.
                /// </summary>
                public class DadosEnvio : Quarezo.Integracoes.Terceiros.eSocial.Comum.DadosEnvio
                {
                    public DadosEnvio()
                    {
                    }
                }

                /// <summary>
                /// Holds one rubric as entered and checks values in the setters, so bad input
                /// throws ArgumentOutOfRangeException at assignment time rather than later when a
                /// structure is built. Properties without checks keep whatever is assigned.
                /// </summary>
                public class DadosRubrica
                {
                    /// <summary>
                    /// String backing fields stay null until set, so a getter returns null, not an
                    /// empty string, for any property never assigned.
                    /// </summary>
                    string _codRubrica;
                    string _iniValidade;
                    string _fimValidade;
                    string _descRubrica;
                    string _indProvDesc;
                    string _repDSR;
                    string _repDecTerceiro;
                    string _repFerias;
                    string _repRescisao;
                    string _iniNovaValidade;
                    string _fimNovaValidade;
                    /// <summary>
                    /// natRubricaValue and fatorRubricaValue are value types and read as 0 when
                    /// never set.
                    /// </summary>
                    int natRubricaValue;
                    string codIncidCPValue;
                    string codIncidIRRFValue;
                    string codIncidFGTSValue;
                    string codIncidSINDValue;
                    decimal fatorRubricaValue;


                    /// <summary>
                    /// The length rule is only an upper bound: anything up to 30 characters, the
                    /// empty string included, is accepted.
                    /// </summary>
                    public string codRubrica
                    {
                        get
                        {
                            return _codRubrica;
                        }
                        set
                        {
                            // A null value fails here with NullReferenceException on Length rather
                            // than with the range exception.
                            if (value.Length > 30)
                            {
                                // A 31-character code reports its length (31) and the 30-character
                                // limit in the message.
                                throw new ArgumentOutOfRangeException("id" + "\nErro: Quantidade total de caracteres (" + value.Length + ") superior ao permitido" + "\nQantidade de caracteres válido (30)" + "\nFavor Verificar!");
                            }

                            _codRubrica = value;
                        }
                    }
                    /// <summary>
                    /// Accepts "" to clear the field; otherwise requires exactly six characters
                    /// whose first two parse as a month from 1 to 12. The last four characters are
                    /// not checked.
                    /// </summary>
                    public string iniValidade
                    {
                        get
                        {
                            return _iniValidade;
                        }
                        set
                        {
                            // A null value passes this test, since null differs from "", and then
                            // fails on value.Length with NullReferenceException.
                            if (value != "")
                            {
                                if (value.Length != 6)
                                {
                                    throw new System.ArgumentOutOfRangeException("iniValidade" + "\nErro: Mês e ano informado (" + value + ") inválido, Formato correto da data MMAAAA");
                                }

                                // Convert.ToInt32 throws FormatException when the first two
                                // characters are not numeric, so a non-digit month surfaces as
                                // that exception instead of the range exception.
                                int mesInformado = System.Convert.ToInt32(value.Substring(0, 2));
                                // Traced: a first pair of "13" parses to 13, above 12, and throws;
                                // "00" parses to 0, below 1, and also throws; "07" parses to 7 and
                                // is kept.
                                if (mesInformado < 1 || mesInformado > 12)
                                {
                                    throw new System.ArgumentOutOfRangeException("iniValidade" + "\nErro: Mês e ano informado (" + value + ") inválido, Formato correto da data MMAAAA");
                                }
                            }

                            _iniValidade = value;
                        }
                    }
                    /// <summary>
                    /// Same rules as iniValidade; nothing compares it with iniValidade, so an end
                    /// earlier than the start is accepted.
                    /// </summary>
                    public string fimValidade
                    {
                        get
                        {
                            return _fimValidade;
                        }
                        set
                        {
                            if (value != "")
                            {
                                if (value.Length != 6)
                                {
                                    throw new System.ArgumentOutOfRangeException("fimValidade" + "\nErro: Mês e ano informado (" + value + ") inválido, Formato correto da data MMAAAA");
                                }

                                // Same month parse as iniValidade, with the same FormatException
                                // for non-digits.
                                int mesInformado = System.Convert.ToInt32(value.Substring(0, 2));
                                if (mesInformado < 1 || mesInformado > 12)
                                {
                                    throw new System.ArgumentOutOfRangeException("fimValidade" + "\nErro: Mês e ano informado (" + value + ") inválido, Formato correto da data MMAAAA");
                                }
                            }

                            _fimValidade = value;
                        }
                    }
                    /// <summary>
                    /// Up to 100 characters are accepted and 101 throws; a null value fails on
                    /// Length as in codRubrica.
                    /// </summary>
                    public string descRubrica
                    {
                        get
                        {
                            return _descRubrica;
                        }
                        set
                        {
                            if (value.Length > 100)
                            {
                                throw new ArgumentOutOfRangeException("descRubrica" + "\nErro: Quantidade total de caracteres (" + value.Length + ") superior ao permitido" + "\nQantidade de caracteres válido (100)" + "\nFavor Verificar!");
                            }

                            _descRubrica = value;
                        }
                    }
                    /// <summary>
                    /// Stored as given, with no range check.
                    /// </summary>
                    public int natRubrica
                    {
                        set { this.natRubricaValue = value; }
                        get { return this.natRubricaValue; }
                    }
                    /// <summary>
                    /// Accepts only the exact uppercase letters I, P and D or an empty string, so
                    /// "p" is rejected. Null is rejected with the range exception too, because it
                    /// differs from every allowed value and concatenates into the message as an
                    /// empty string.
                    /// </summary>
                    public string indProvDesc
                    {
                        get
                        {
                            return _indProvDesc;
                        }
                        set
                        {
                            if (value != "I" && value != "P" && value != "D" && value != "")
                            {
                                throw new System.ArgumentOutOfRangeException("indProvDesc" + "\nErro: Indicativo do tipo de rubrica inválido, valor informado (" + value + ")" + "\nValores válidos (P - Provento, D - Desconto ou I - Informativa)" + "\nFavor Verificar!");
                            }

                            _indProvDesc = value;
                        }
                    }
                    /// <summary>
                    /// The four incidence codes are stored as given, with no format or length
                    /// check.
                    /// </summary>
                    public string codIncidCP
                    {
                        set { this.codIncidCPValue = value; }
                        get { return this.codIncidCPValue; }
                    }
                    public string codIncidIRRF
                    {
                        set { this.codIncidIRRFValue = value; }
                        get { return this.codIncidIRRFValue; }
                    }
                    public string codIncidFGTS
                    {
                        set { this.codIncidFGTSValue = value; }
                        get { return this.codIncidFGTSValue; }
                    }
                    public string codIncidSIND
                    {
                        set { this.codIncidSINDValue = value; }
                        get { return this.codIncidSINDValue; }
                    }
                    /// <summary>
                    /// Accepts only "S", "N" or ""; the test is case-sensitive, and null is
                    /// rejected with the range exception as in indProvDesc.
                    /// </summary>
                    public string repDSR
                    {
                        get
                        {
                            return _repDSR;
                        }
                        set
                        {
                            if (value != "S" && value != "N" && value != "")
                            {
                                throw new System.ArgumentOutOfRangeException("repDSR" + "\nErro: Indicativo de Descanso Semanal Remunerado inválido, valor informado (" + value + ")" + "\nValores válidos (S ou N)" + "\nFavor Verificar!");
                            }

                            _repDSR = value;
                        }
                    }
                    /// <summary>
                    /// Same S, N or empty rule as repDSR, with its own message text.
                    /// </summary>
                    public string repDecTerceiro
                    {
                        get
                        {
                            return _repDecTerceiro;
                        }
                        set
                        {
                            if (value != "S" && value != "N" && value != "")
                            {
                                throw new System.ArgumentOutOfRangeException("repDecTerceiro" + "\nErro: Indicativo de 13º Salário inválido, valor informado (" + value + ")" + "\nValores válidos (S ou N)" + "\nFavor Verificar!");
                            }

                            _repDecTerceiro = value;
                        }
                    }
                    /// <summary>
                    /// Same S, N or empty rule as repDSR.
                    /// </summary>
                    public string repFerias
                    {
                        get
                        {
                            return _repFerias;
                        }
                        set
                        {
                            if (value != "S" && value != "N" && value != "")
                            {
                                throw new System.ArgumentOutOfRangeException("repFerias" + "\nErro: Indicativo de Férias inválido, valor informado (" + value + ")" + "\nValores válidos (S ou N)" + "\nFavor Verificar!");
                            }

                            _repFerias = value;
                        }
                    }
                    /// <summary>
                    /// Same S, N or empty rule as repDSR.
                    /// </summary>
                    public string repRescisao
                    {
                        get
                        {
                            return _repRescisao;
                        }
                        set
                        {
                            if (value != "S" && value != "N" && value != "")
                            {
                                throw new System.ArgumentOutOfRangeException("repRescisao" + "\nErro: Indicativo de Rescisão inválido, valor informado (" + value + ")" + "\nValores válidos (S ou N)" + "\nFavor Verificar!");
                            }

                            _repRescisao = value;
                        }
                    }
                    /// <summary>
                    /// Stored as given, with no scale or sign restriction.
                    /// </summary>
                    public decimal fatorRubrica
                    {
                        set { this.fatorRubricaValue = value; }
                        get { return this.fatorRubricaValue; }
                    }
                    /// <summary>
                    /// Same month-year rule as iniValidade, applied to the start of the new
                    /// validity period; "" clears it.
                    /// </summary>
                    public string iniNovaValidade
                    {
                        get
                        {
                            return _iniNovaValidade;
                        }
                        set
                        {
                            if (value != "")
                            {
                                if (value.Length != 6)
                                {
                                    throw new System.ArgumentOutOfRangeException("iniNovaValidade" + "\nErro: Mês e ano informado (" + value + ") inválido, Formato correto da data MMAAAA");
                                }

                                // A non-numeric first pair throws FormatException here, as in the
                                // other month checks.
                                int mesInformado = System.Convert.ToInt32(value.Substring(0, 2));
                                if (mesInformado < 1 || mesInformado > 12)
                                {
                                    throw new System.ArgumentOutOfRangeException("iniNovaValidade" + "\nErro: Mês e ano informado (" + value + ") inválido, Formato correto da data MMAAAA");
                                }
                            }

                            _iniNovaValidade = value;
                        }
                    }
                    /// <summary>
                    /// Same month-year rule, applied to the end of the new validity period.
                    /// </summary>
                    public string fimNovaValidade
                    {
                        get
                        {
                            return _fimNovaValidade;

                        }
                        set
                        {
                            if (value != "")
                            {
                                if (value.Length != 6)
                                {
                                    throw new System.ArgumentOutOfRangeException("fimNovaValidade" + "\nErro: Mês e ano informado (" + value + ") inválido, Formato correto da data MMAAAA");
                                }

                                int mesInformado = System.Convert.ToInt32(value.Substring(0, 2));
                                if (mesInformado < 1 || mesInformado > 12)
                                {
                                    throw new System.ArgumentOutOfRangeException("fimNovaValidade" + "\nErro: Mês e ano informado (" + value + ") inválido, Formato correto da data MMAAAA");
                                }
                            }

                            _fimNovaValidade = value;
                        }
                    }
                }


                /// <summary>
                /// Identifies a rubric by code and validity bounds with no checks; the 30-character
                /// and month rules of DadosRubrica do not apply here, so values must already be
                /// valid when they are copied in.
                /// </summary>
                public class IdeRubrica
                {
                    /// <summary>
                    /// All three backing fields read as null until assigned.
                    /// </summary>
                    string codRubricaValue;
                    string iniValidadeValue;
                    string fimValidadeValue;

                    public string codRubrica
                    {
                        get { return this.codRubricaValue; }
                        set { this.codRubricaValue = value; }
                    }
                    public string iniValidade
                    {
                        get { return this.iniValidadeValue; }
                        set { this.iniValidadeValue = value; }
                    }
                    public string fimValidade
                    {
                        get { return this.fimValidadeValue; }
                        set { this.fimValidadeValue = value; }
                    }
                }

                /// <summary>
                /// Process identifier for the CP incidence; unlike IdeProcesso it also carries
                /// extDecisao, an int that reads as 0 when unset.
                /// </summary>
                public class IdeProcessoCP
                {
                    string tpProcessoValue;
                    string nrProcessoValue;
                    int extDecisaoValue;

                    /// <summary>
                    /// tpProcesso is a string here, with no restriction on its content.
                    /// </summary>
                    public string tpProcesso
                    {
                        get { return this.tpProcessoValue; }
                        set { this.tpProcessoValue = value; }
                    }
                    public string nrProcesso
                    {
                        get { return this.nrProcessoValue; }
                        set { this.nrProcessoValue = value; }
                    }
                    public int extDecisao
                    {
                        get { return this.extDecisaoValue; }
                        set { this.extDecisaoValue = value; }
                    }
                }

                /// <summary>
                /// Base holder for a process type and number, both strings that read as null until
                /// set.
                /// </summary>
                public class IdeProcesso
                {
                    string tpProcessoValue;
                    string nrProcessoValue;

                    public string tpProcesso
                    {
                        get { return this.tpProcessoValue; }
                        set { this.tpProcessoValue = value; }
                    }
                    public string nrProcesso
                    {
                        get { return this.nrProcessoValue; }
                        set { this.nrProcessoValue = value; }
                    }
                }

                /// <summary>
                /// Adds no members; the separate type only tells the IRRF process apart from the
                /// FGTS and SIND ones, which share the same two fields.
                /// </summary>
                public class IdeProcessoIRRF : IdeProcesso { }

                /// <summary>
                /// Same two inherited fields, under a distinct type for FGTS.
                /// </summary>
                public class IdeProcessoFGTS : IdeProcesso { }

                /// <summary>
                /// Same two inherited fields, under a distinct type for SIND.
                /// </summary>
                public class IdeProcessoSIND : IdeProcesso { }
            }
            public partial class Estrutura
            {
                public Estrutura() { }
                /// <summary>
                /// Event identification: environment, emission process and segment as ints, and the
                /// process version as a string.
                /// </summary>
                public class IdeEvento
                {
                    /// <summary>
                    /// The three int fields read as 0 when never assigned.
                    /// </summary>
                    private int tpAmbValue;
                    private int procEmiValue;
                    private int indSegmentoValue;
                    private string versaoClient;

                    /// <summary>
                    /// Stored as given; no allowed set of values is checked.
                    /// </summary>
                    public int tpAmb
                    {
                        get { return this.tpAmbValue; }
                        set { this.tpAmbValue = value; }
                    }
                    public int procEmi
                    {
                        get { return this.procEmiValue; }
                        set { this.procEmiValue = value; }
                    }
                    public int indSegmento
                    {
                        get { return this.indSegmentoValue; }
                        set { this.indSegmentoValue = value; }
                    }
                    /// <summary>
                    /// verProc is backed by the field versaoClient; callers see only the property
                    /// name.
                    /// </summary>
                    public string verProc
                    {
                        get { return this.versaoClient; }
                        set { this.versaoClient = value; }
                    }
                }

                /// <summary>
                /// Employer identification: tpInscricao as an int and nrInscricao as a string, both
                /// stored without checks.
                /// </summary>
                public class IdeEmpregador
                {
                    private int tpInscricaoValue;
                    private string nrInscricaoValue;

                    /// <summary>
                    /// GerarXml compares this value with 2, so storing it as an int avoids any text
                    /// comparison for that test.
                    /// </summary>
                    public int tpInscricao
                    {
                        get { return this.tpInscricaoValue; }
                        set { this.tpInscricaoValue = value; }
                    }
                    public string nrInscricao
                    {
                        get { return this.nrInscricaoValue; }
                        set { this.nrInscricaoValue = value; }
                    }
                }

                /// <summary>
                /// Each Inclusao type here inherits its Comum base unchanged, so it has the same
                /// fields and the same lack of validation.
                /// </summary>
                public class IdeRubricaInclusao : Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1010.Comum.IdeRubrica { }

                public class IdeProcessoCPInclusao : Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1010.Comum.IdeProcessoCP { }

                public class IdeProcessoIRRFInclusao : Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1010.Comum.IdeProcessoIRRF { }

                public class IdeProcessoFGTSInclusao : Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1010.Comum.IdeProcessoFGTS { }

                public class IdeProcessoSINDInclusao : Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1010.Comum.IdeProcessoSIND { }

                public partial class DadosRubricaInclusao
                {
                    /// <summary>
                    /// These fields hold the rubric body without any of the checks in
                    /// Comum.DadosRubrica; the checks apply only when values pass through that
                    /// class first.
                    /// </summary>
                    string descRubricaValue;
                    int natRubricaValue;
                    string indProvDescValue;
                    string codIncidCPValue;
                    string codIncidIRRFValue;
                    string codIncidFGTSValue;
                    string codIncidSINDValue;
                    string repDSRValue;
                    string repDecTerceiroValue;
                    string repFeriasValue;
                    string repRescisaoValue;
                    /// <summary>
                    /// Reads as 0 when never set, like natRubricaValue.
                    /// </summary>
                    decimal fatorRubricaValue;
                    /// <summary>
                    /// The process fields are typed with the Inclusao subclasses, so a plain
                    /// Comum.IdeProcessoCP instance cannot be stored in them without a conversion.
                    /// </summary>
                    Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1010.Estrutura.IdeProcessoCPInclusao ideProcessoCPValue;
                    Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1010.Estrutura.IdeProcessoIRRFInclusao ideProcessoIRRFValue;
                    Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1010.Estrutura.IdeProcessoFGTSInclusao ideProcessoFGTSValue;
                    Quarezo.Integracoes.Terceiros.eSocial.Registros_eSocial.S1010.Estrutura.IdeProcessoSINDInclusao ideProcessoSINDValue;

                    /// <summary>
                    /// Plain pass-through; no 100-character limit is applied, unlike
                    /// Comum.DadosRubrica.descRubrica.
                    /// </summary>
                    public string descRubrica
                    {
                        get { return this.descRubricaValue; }
                        set { this.descRubricaValue = value; }
                    }
                    public int natRubrica
                    {
                        get { return this.natRubricaValue; }
                        set { this.natRubricaValue = value; }
                    }
                    /// <summary>
                    /// Accepts any string, including letters outside I, P and D.
                    /// </summary>
                    public string indProvDesc
                    {
                        get { return this.indProvDescValue; }
                        set { this.indProvDescValue = value; }
                    }
                    /// <summary>
                    /// Stored as given, like the matching property in Comum.DadosRubrica.
                    /// </summary>
                    public string codIncidCP
                    {
                        get { return this.codIncidCPValue; }
                        set { this.codIncidCPValue = value; }
                    }
                    public string codIncidIRRF
                    {
                        get { return this.codIncidIRRFValue; }
                        set { this.codIncidIRRFValue = value; }
                    }
                    public string codIncidFGTS
                    {
                        get { return this.codIncidFGTSValue; }
                        set { this.codIncidFGTSValue = value; }
                    }
                    public string codIncidSIND
                    {
                        get { return this.codIncidSINDValue; }
                        set { this.codIncidSINDValue = value; }
                    }
                    /// <summary>
                    /// Accepts any string, not only S, N or empty.
                    /// </summary>
                    public string repDSR
                    {
                        get { return this.repDSRValue; }
                        set { this.repDSRValue = value; }
                    }
                }
            }
        }
    }
}
