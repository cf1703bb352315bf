/*
 * Builds the rubric-table event as a tree of `Estrutura` objects and passes it on for XML
 * generation. `GerarXml` reads static state held by the partial class: `dadosEnvio` for the event
 * header, `dadosRubrica` for the rubric itself, and `ideProcessoCP`, `ideProcessoIRRF`,
 * `ideProcessoFGTS` and `ideProcessoSIND` for the linked processes. That state must be filled
 * before the call. The `tipoEnvio` text picks one of three branches, inclusion, alteration or
 * exclusion, and only that branch gets an object under `infoRubrica`. The finished tree goes to
 * `Comum.eSocialGerarXml`, whose result becomes the method's result, and any exception on the way
 * becomes false.
 */
using System;
using System.Xml.Serialization;

namespace Quarezo.Integracoes.Terceiros.eSocial
{
    public partial class Registros_eSocial
    {
        public partial class S1010
        {
            public static partial class Negociacao
            {
                /// <summary>
                /// Returns whatever `Comum.eSocialGerarXml` returns for the built tree, or false if
                /// an exception is thrown. It takes only the file name as a parameter; every value
                /// in the event comes from the static members, so two calls with different data
                /// must each set those members first. Nothing here checks that fields are filled:
                /// empty or null strings are copied into the tree as they are.
                /// </summary>
                public static bool GerarXml(string nomeArquivo)
                {
                    // The whole build sits inside the try, so a null `dadosEnvio`, `dadosRubrica`
                    // or process object raises a `NullReferenceException` at its first use and the
                    // caller sees only false, with no detail.
                    try
                    {
                        // A new root is made on each call, so no branch object from an earlier
                        // call can remain in the output.
                        Estrutura.ESocialRoot eSocialXml = new Estrutura.ESocialRoot();    
                        eSocialXml.evtTabRubrica = new Estrutura.EvtTabRubrica();

                        // `id` and `versao` are copied as given, with no generation or formatting
                        // here.
                        eSocialXml.evtTabRubrica.id = dadosEnvio.id;
                        eSocialXml.evtTabRubrica.versao = dadosEnvio.versao;

                        // Header block: environment, emission process, segment and process
                        // version, each copied straight from `dadosEnvio`.
                        eSocialXml.evtTabRubrica.ideEvento = new Estrutura.IdeEvento();
                        eSocialXml.evtTabRubrica.ideEvento.tpAmb = dadosEnvio.tpAmb;
                        eSocialXml.evtTabRubrica.ideEvento.procEmi = dadosEnvio.procEmi;
                        eSocialXml.evtTabRubrica.ideEvento.indSegmento = dadosEnvio.indSegmento;
                        eSocialXml.evtTabRubrica.ideEvento.verProc = dadosEnvio.verProc;

                        // Employer block: the registration type and number identify who sends the
                        // event.
                        eSocialXml.evtTabRubrica.ideEmpregador = new Estrutura.IdeEmpregador();
                        eSocialXml.evtTabRubrica.ideEmpregador.tpInscricao = dadosEnvio.tpInscricao;
                        eSocialXml.evtTabRubrica.ideEmpregador.nrInscricao = dadosEnvio.nrInscricao;

                        // `infoRubrica` is created before the switch. If `tipoEnvio` matches no
                        // case, it still exists but holds no operation object, and the tree is
                        // still passed on for generation.
                        eSocialXml.evtTabRubrica.infoRubrica = new Estrutura.InfoRubrica();

                        // The match is exact, ordinal and accent-sensitive. For example,
                        // "Inclusao" without the tilde or "inclusão" in lower case falls through
                        // every case and leaves `infoRubrica` empty.
                        switch (dadosEnvio.tipoEnvio)
                        {
                            // Inclusion fills the rubric key, the full rubric data and the four
                            // process blocks.
                            case "Inclusão":

                                eSocialXml.evtTabRubrica.infoRubrica.inclusao = new Estrutura.Inclusao();

                                // The key is the rubric code together with its start and end of
                                // validity, taken from `dadosRubrica`.
                                eSocialXml.evtTabRubrica.infoRubrica.inclusao.ideRubrica = new Estrutura.IdeRubricaInclusao();
                                eSocialXml.evtTabRubrica.infoRubrica.inclusao.ideRubrica.codRubrica = dadosRubrica.codRubrica;
                                eSocialXml.evtTabRubrica.infoRubrica.inclusao.ideRubrica.iniValidade = dadosRubrica.iniValidade;
                                eSocialXml.evtTabRubrica.infoRubrica.inclusao.ideRubrica.fimValidade = dadosRubrica.fimValidade;

                                // Descriptive and incidence fields are copied one by one. The
                                // `rep*` and `fatorRubrica` values go through as they are, with no
                                // check or conversion.
                                eSocialXml.evtTabRubrica.infoRubrica.inclusao.dadosRubrica = new Estrutura.DadosRubricaInclusao();
                                eSocialXml.evtTabRubrica.infoRubrica.inclusao.dadosRubrica.descRubrica = dadosRubrica.descRubrica;
                                eSocialXml.evtTabRubrica.infoRubrica.inclusao.dadosRubrica.natRubrica = dadosRubrica.natRubrica;
                                eSocialXml.evtTabRubrica.infoRubrica.inclusao.dadosRubrica.indProvDesc = dadosRubrica.indProvDesc;
                                eSocialXml.evtTabRubrica.infoRubrica.inclusao.dadosRubrica.codIncidCP = dadosRubrica.codIncidCP;
                                eSocialXml.evtTabRubrica.infoRubrica.inclusao.dadosRubrica.codIncidIRRF = dadosRubrica.codIncidIRRF;
                                eSocialXml.evtTabRubrica.infoRubrica.inclusao.dadosRubrica.codIncidFGTS = dadosRubrica.codIncidFGTS;
                                eSocialXml.evtTabRubrica.infoRubrica.inclusao.dadosRubrica.codIncidSIND = dadosRubrica.codIncidSIND;
                                eSocialXml.evtTabRubrica.infoRubrica.inclusao.dadosRubrica.repDSR = dadosRubrica.repDSR;
                                eSocialXml.evtTabRubrica.infoRubrica.inclusao.dadosRubrica.repDecTerceiro = dadosRubrica.repDecTerceiro;
                                eSocialXml.evtTabRubrica.infoRubrica.inclusao.dadosRubrica.repFerias = dadosRubrica.repFerias;
                                eSocialXml.evtTabRubrica.infoRubrica.inclusao.dadosRubrica.repRescisao = dadosRubrica.repRescisao;
                                eSocialXml.evtTabRubrica.infoRubrica.inclusao.dadosRubrica.fatorRubrica = dadosRubrica.fatorRubrica;

                                // All four process blocks are created and filled unconditionally.
                                // The four process members are therefore read even when the rubric
                                // has no process, and a null one ends the method with false.
                                eSocialXml.evtTabRubrica.infoRubrica.inclusao.dadosRubrica.ideProcessoCP = new Estrutura.IdeProcessoCPInclusao();
                                // Only the CP process block carries `extDecisao`; the IRRF, FGTS
                                // and SIND blocks hold just type and number.
                                eSocialXml.evtTabRubrica.infoRubrica.inclusao.dadosRubrica.ideProcessoCP.tpProcesso = ideProcessoCP.tpProcesso;
                                eSocialXml.evtTabRubrica.infoRubrica.inclusao.dadosRubrica.ideProcessoCP.nrProcesso = ideProcessoCP.nrProcesso;
                                eSocialXml.evtTabRubrica.infoRubrica.inclusao.dadosRubrica.ideProcessoCP.extDecisao = ideProcessoCP.extDecisao;

                                eSocialXml.evtTabRubrica.infoRubrica.inclusao.dadosRubrica.ideProcessoIRRF = new Estrutura.IdeProcessoIRRFInclusao();
                                eSocialXml.evtTabRubrica.infoRubrica.inclusao.dadosRubrica.ideProcessoIRRF.tpProcesso = ideProcessoIRRF.tpProcesso;
                                eSocialXml.evtTabRubrica.infoRubrica.inclusao.dadosRubrica.ideProcessoIRRF.nrProcesso = ideProcessoIRRF.nrProcesso;

                                eSocialXml.evtTabRubrica.infoRubrica.inclusao.dadosRubrica.ideProcessoFGTS = new Estrutura.IdeProcessoFGTSInclusao();
                                eSocialXml.evtTabRubrica.infoRubrica.inclusao.dadosRubrica.ideProcessoFGTS.tpProcesso = ideProcessoFGTS.tpProcesso;
                                eSocialXml.evtTabRubrica.infoRubrica.inclusao.dadosRubrica.ideProcessoFGTS.nrProcesso = ideProcessoFGTS.nrProcesso;

                                eSocialXml.evtTabRubrica.infoRubrica.inclusao.dadosRubrica.ideProcessoSIND = new Estrutura.IdeProcessoSINDInclusao();
                                eSocialXml.evtTabRubrica.infoRubrica.inclusao.dadosRubrica.ideProcessoSIND.tpProcesso = ideProcessoSIND.tpProcesso;
                                eSocialXml.evtTabRubrica.infoRubrica.inclusao.dadosRubrica.ideProcessoSIND.nrProcesso = ideProcessoSIND.nrProcesso;

                                break;

                            // Alteration repeats the inclusion mapping field for field, using the
                            // `*Alteracao` types, and then adds `novaValidade`.
                            case "Alteração":

                                eSocialXml.evtTabRubrica.infoRubrica.alteracao = new Estrutura.Alteracao();

                                // `ideRubrica` here still takes the current `iniValidade` and
                                // `fimValidade`, which identify the record being altered; the new
                                // period goes in `novaValidade`.
                                eSocialXml.evtTabRubrica.infoRubrica.alteracao.ideRubrica = new Estrutura.IdeRubricaAlteracao();
                                eSocialXml.evtTabRubrica.infoRubrica.alteracao.ideRubrica.codRubrica = dadosRubrica.codRubrica;
                                eSocialXml.evtTabRubrica.infoRubrica.alteracao.ideRubrica.iniValidade = dadosRubrica.iniValidade;
                                eSocialXml.evtTabRubrica.infoRubrica.alteracao.ideRubrica.fimValidade = dadosRubrica.fimValidade;

                                eSocialXml.evtTabRubrica.infoRubrica.alteracao.dadosRubrica = new Estrutura.DadosRubricaAlteracao();
                                eSocialXml.evtTabRubrica.infoRubrica.alteracao.dadosRubrica.descRubrica = dadosRubrica.descRubrica;
                                eSocialXml.evtTabRubrica.infoRubrica.alteracao.dadosRubrica.natRubrica = dadosRubrica.natRubrica;
                                eSocialXml.evtTabRubrica.infoRubrica.alteracao.dadosRubrica.indProvDesc = dadosRubrica.indProvDesc;
                                eSocialXml.evtTabRubrica.infoRubrica.alteracao.dadosRubrica.codIncidCP = dadosRubrica.codIncidCP;
                                eSocialXml.evtTabRubrica.infoRubrica.alteracao.dadosRubrica.codIncidIRRF = dadosRubrica.codIncidIRRF;
                                eSocialXml.evtTabRubrica.infoRubrica.alteracao.dadosRubrica.codIncidFGTS = dadosRubrica.codIncidFGTS;
                                eSocialXml.evtTabRubrica.infoRubrica.alteracao.dadosRubrica.codIncidSIND = dadosRubrica.codIncidSIND;
                                eSocialXml.evtTabRubrica.infoRubrica.alteracao.dadosRubrica.repDSR = dadosRubrica.repDSR;
                                eSocialXml.evtTabRubrica.infoRubrica.alteracao.dadosRubrica.repDecTerceiro = dadosRubrica.repDecTerceiro;
                                eSocialXml.evtTabRubrica.infoRubrica.alteracao.dadosRubrica.repFerias = dadosRubrica.repFerias;
                                eSocialXml.evtTabRubrica.infoRubrica.alteracao.dadosRubrica.repRescisao = dadosRubrica.repRescisao;
                                eSocialXml.evtTabRubrica.infoRubrica.alteracao.dadosRubrica.fatorRubrica = dadosRubrica.fatorRubrica;

                                eSocialXml.evtTabRubrica.infoRubrica.alteracao.dadosRubrica.ideProcessoCP = new Estrutura.IdeProcessoCPAlteracao();
                                eSocialXml.evtTabRubrica.infoRubrica.alteracao.dadosRubrica.ideProcessoCP.tpProcesso = ideProcessoCP.tpProcesso;
                                eSocialXml.evtTabRubrica.infoRubrica.alteracao.dadosRubrica.ideProcessoCP.nrProcesso = ideProcessoCP.nrProcesso;
                                eSocialXml.evtTabRubrica.infoRubrica.alteracao.dadosRubrica.ideProcessoCP.extDecisao = ideProcessoCP.extDecisao;

                                eSocialXml.evtTabRubrica.infoRubrica.alteracao.dadosRubrica.ideProcessoIRRF = new Estrutura.IdeProcessoIRRFAlteracao();
                                eSocialXml.evtTabRubrica.infoRubrica.alteracao.dadosRubrica.ideProcessoIRRF.tpProcesso = ideProcessoIRRF.tpProcesso;
                                eSocialXml.evtTabRubrica.infoRubrica.alteracao.dadosRubrica.ideProcessoIRRF.nrProcesso = ideProcessoIRRF.nrProcesso;

                                eSocialXml.evtTabRubrica.infoRubrica.alteracao.dadosRubrica.ideProcessoFGTS = new Estrutura.IdeProcessoFGTSAlteracao();
                                eSocialXml.evtTabRubrica.infoRubrica.alteracao.dadosRubrica.ideProcessoFGTS.tpProcesso = ideProcessoFGTS.tpProcesso;
                                eSocialXml.evtTabRubrica.infoRubrica.alteracao.dadosRubrica.ideProcessoFGTS.nrProcesso = ideProcessoFGTS.nrProcesso;

                                eSocialXml.evtTabRubrica.infoRubrica.alteracao.dadosRubrica.ideProcessoSIND = new Estrutura.IdeProcessoSINDAlteracao();
                                eSocialXml.evtTabRubrica.infoRubrica.alteracao.dadosRubrica.ideProcessoSIND.tpProcesso = ideProcessoSIND.tpProcesso;
                                eSocialXml.evtTabRubrica.infoRubrica.alteracao.dadosRubrica.ideProcessoSIND.nrProcesso = ideProcessoSIND.nrProcesso;

                                // `novaValidade` reads `iniNovaValidade` and `fimNovaValidade`,
                                // which are separate members from the key's validity. Changing
                                // only `iniValidade` on `dadosRubrica` therefore changes which
                                // record is targeted, not the period it is given.
                                eSocialXml.evtTabRubrica.infoRubrica.alteracao.novaValidade = new Estrutura.NovaValidade();
                                eSocialXml.evtTabRubrica.infoRubrica.alteracao.novaValidade.iniValidade = dadosRubrica.iniNovaValidade;
                                eSocialXml.evtTabRubrica.infoRubrica.alteracao.novaValidade.fimValidade = dadosRubrica.fimNovaValidade;

                                break;

                            // Exclusion sends only the rubric key. No descriptive data or process
                            // blocks are built, so the process members are not read on this path.
                            case "Exclusão":

                                eSocialXml.evtTabRubrica.infoRubrica.exclusao = new Estrutura.Exclusao();

                                eSocialXml.evtTabRubrica.infoRubrica.exclusao.ideRubrica = new Estrutura.IdeRubricaExclusao();
                                eSocialXml.evtTabRubrica.infoRubrica.exclusao.ideRubrica.codRubrica = dadosRubrica.codRubrica;
                                eSocialXml.evtTabRubrica.infoRubrica.exclusao.ideRubrica.iniValidade = dadosRubrica.iniValidade;
                                eSocialXml.evtTabRubrica.infoRubrica.exclusao.ideRubrica.fimValidade = dadosRubrica.fimValidade;

                                break;
                        }
                        // The literal "evtTabRubrica" is passed together with the tree and the
                        // file name; that string goes with the `evtTabRubrica` property set on the
                        // root.
                        return Quarezo.Integracoes.Terceiros.eSocial.Comum.eSocialGerarXml(nomeArquivo, eSocialXml, "evtTabRubrica");
                    }
                    catch (Exception)
                    {
                        // Every exception is swallowed here, whether from building the tree or
                        // from `eSocialGerarXml`, and the only signal left is false.
                        return false;
                    }
                }
            }
        }
    }
}
