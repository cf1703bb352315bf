/*
 * Collects the values for one S1010 rubric record into private static state through three
 * independent setters: DadosEnvio stores sending and employer details, DadosRubrica stores the
 * rubric fields, and Processos stores the four process references. Each method builds a fresh
 * object, copies its arguments unchanged and returns true; on any exception it shows a modal
 * Windows Forms error box naming the function and returns false. Because the state is static,
 * every call overwrites what an earlier call stored for the whole process, and the methods impose
 * no order among themselves.
 */
using System;
using System.Windows.Forms;

namespace Quarezo.Integracoes.Terceiros.eSocial
{
    public partial class Registros_eSocial
    {
        public partial class S1010
        {
            public static partial class Negociacao
            {
                /// <summary>
                /// These hold the last values passed in. They stay null until the matching method
                /// has run at least once, and nothing here resets them.
                /// </summary>
                static Comum.DadosEnvio dadosEnvio;
                static Comum.DadosRubrica dadosRubrica;

                /// <summary>
                /// Only the CP reference uses the type that has extDecisao; IRRF, FGTS and SIND
                /// share the plainer Comum.IdeProcesso with just a type and a number.
                /// </summary>
                static Comum.IdeProcessoCP ideProcessoCP;
                static Comum.IdeProcesso ideProcessoIRRF;
                static Comum.IdeProcesso ideProcessoFGTS;
                static Comum.IdeProcesso ideProcessoSIND;

                #region Dados de envio
                public static bool DadosEnvio(string tipoEnvio, string id, string versao, int tpAmb, int procEmi, int indSegmento, string verProc, int tpInscricao, string nrInscricao)
                {
                    try
                    {
                        // The new object replaces the field before its members are set, so if a
                        // setter throws, the field keeps this partly filled object and the earlier
                        // one is lost.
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
                    catch (Exception exp_excep)
                    {
                        // The dialog blocks until it is dismissed and shows the function label, a
                        // line break, then the exception text; the caller sees only false.
                        MessageBox.Show("eSocial Registro S1010 - Função DadosEnvio" + "\n" + exp_excep.Message, "Erro de Preenchimento", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                #endregion

                #region Dados da Rubrica
                public static bool DadosRubrica(string codRubrica, string iniValidade, string fimValidade, string descRubrica, int natRubrica, string indProvDesc,
                                                string codIncidCP, string codIncidIRRF, string codIncidFGTS, string codIncidSIND, string repDSR, string repDecTerceiro, 
                                                string repFerias, string repRescisao, decimal fatorRubrica, string iniNovaValidade, string fimNovaValidade)
                {
                    try
                    {
                        // No argument is checked or converted: null or empty strings and a zero
                        // fatorRubrica are stored as given. The two validity pairs,
                        // iniValidade/fimValidade and iniNovaValidade/fimNovaValidade, are kept
                        // side by side without being related to each other.
                        dadosRubrica = new Comum.DadosRubrica();
                        dadosRubrica.codRubrica = codRubrica;
                        dadosRubrica.iniValidade = iniValidade;
                        dadosRubrica.fimValidade = fimValidade;
                        dadosRubrica.descRubrica = descRubrica;
                        dadosRubrica.natRubrica = natRubrica;
                        dadosRubrica.indProvDesc = indProvDesc;
                        dadosRubrica.codIncidCP = codIncidCP;
                        dadosRubrica.codIncidIRRF = codIncidIRRF;
                        dadosRubrica.codIncidFGTS = codIncidFGTS;
                        dadosRubrica.codIncidSIND = codIncidSIND;
                        dadosRubrica.repDSR = repDSR;
                        dadosRubrica.repDecTerceiro = repDecTerceiro;
                        dadosRubrica.repFerias = repFerias;
                        dadosRubrica.repRescisao = repRescisao;
                        dadosRubrica.fatorRubrica = fatorRubrica;
                        dadosRubrica.iniNovaValidade = iniNovaValidade;
                        dadosRubrica.fimNovaValidade = fimNovaValidade;

                        return true;
                    }
                    catch (Exception exp_excep)
                    {
                        MessageBox.Show("eSocial Registro S1010 - Função DadosRubrica" + "\n" + exp_excep.Message, "Erro de Preenchimento", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                #endregion

                #region Processos
                public static bool Processos(string tpProcessoCP, string nrProcessoCP, int extDecisaoCP,
                                            string tpProcessoIRRF, string nrProcessoIRRF,
                                            string tpProcessoFGTS, string nrProcessoFGTS,
                                            string tpProcessoSIND, string nrProcessoSIND)

                {
                    try
                    {
                        // All four references are rebuilt on every call, even when their type and
                        // number arguments are empty, so none of these fields is null after a
                        // successful call.
                        ideProcessoCP = new Comum.IdeProcessoCP();
                        ideProcessoCP.tpProcesso = tpProcessoCP;
                        ideProcessoCP.nrProcesso = nrProcessoCP;
                        ideProcessoCP.extDecisao = extDecisaoCP;

                        // If a later step throws, the references already replaced keep their new
                        // values while the rest keep their old ones, so a false return can leave a
                        // mix of the two.
                        ideProcessoIRRF = new Comum.IdeProcesso();
                        ideProcessoIRRF.tpProcesso = tpProcessoIRRF;
                        ideProcessoIRRF.nrProcesso = nrProcessoIRRF;

                        ideProcessoFGTS = new Comum.IdeProcesso();
                        ideProcessoFGTS.tpProcesso = tpProcessoFGTS;
                        ideProcessoFGTS.nrProcesso = nrProcessoFGTS;

                        ideProcessoSIND = new Comum.IdeProcesso();
                        ideProcessoSIND.tpProcesso = tpProcessoSIND;
                        ideProcessoSIND.nrProcesso = nrProcessoSIND;

                        return true;
                    }
                    catch (Exception exp_excep)
                    {
                        MessageBox.Show("eSocial Registro S1010 - Função Processos" + "\n" + exp_excep.Message, "Erro de Preenchimento", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                #endregion
            }
        }
    }
}
