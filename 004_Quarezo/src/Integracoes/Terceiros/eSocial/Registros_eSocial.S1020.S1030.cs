using System;

namespace Quarezo.Integracoes.Terceiros.eSocial
{
    /// <summary>
    /// Classe de criação dos Registros do eSocial
    /// </summary>
    public partial class Registros_eSocial
    {
        #region S1020 - Tabela de Lotações Tributárias
        #region S1020-Estrutura
        /// <summary>
        /// Estrutura do XML do Registro S1020 no Formato exigido pelo eSocial 
        /// </summary>
        public partial class S1020
        {
            public partial class Estrutura
            {
                #region ESocial
                [System.Xml.Serialization.XmlRootAttribute("eSocial")]
                public class ESocialRoot
                {
                    private EvtTabLotacao raizEvtTabLotacao;

                    /// <summary>
                    /// Raiz do XML (Lote de registros do evento)
                    /// </summary>
                    public EvtTabLotacao evtTabLotacao { get => raizEvtTabLotacao; set => raizEvtTabLotacao = value; }
                }
                #endregion

                #region EvtTabLotacao
                public partial class EvtTabLotacao
                {
                    public IdeEvento ideEvento { get => ideEventoValue; set => ideEventoValue = value; }

                    public IdeEmpregador ideEmpregador { get => ideEmpregadorValue; set => ideEmpregadorValue = value; }

                    public InfoLotacao infoLotacao { get => infoLotacaoValue; set => infoLotacaoValue = value; }
                }
                #endregion
            }
            #endregion

            #region S1020-Negociação
            /// <summary>
            /// Classe de Negociação dos objetos do eSocial para o Registro S1020
            /// </summary>
            public static class Negociacao
            {
                #region Variáveis
                private static Comum.DadosEnvio dadosEnvio;
                private static Comum.IdeLotacao ideLotacao;
                private static Comum.DadosLotacao dadosLotacao;
                private static Comum.Endereco endereco;
                private static Comum.FpasLotacao fpasLotacao;
                private static Comum.InfoEmprParcial infoEmprParcial;
                private static Estrutura.NovaValidade novaValidade;
                #endregion

                #region Dados do Envio
                /// <summary>
                /// Configurações padrão para o arquivo XML: Envio, Id, Amb, ProcEmi, IndSegmento, VerProc, Tipo de Inscrição e Inscrição do Empregador 
                /// </summary>
                /// <param name="tipoEnvio">Tipo de Envio do Arquivo no formato Texto: Inclusão / Exclusão / Alteração</param>
                /// <param name="id">Número do Id</param>
                /// <param name="versao">Versão do Layout do eSocial: 2.4.02.12 ou maior</param>
                /// <param name="tpAmb">Tipo do Ambiente a qual vai ser enviado os arquivos: 1 - Produção / 2 - Produção Restrita</param>
                /// <param name="procEmi">Tipo de Processo de Emissão + O aplicattivo foi desenvolvido e é mantido por Empresa Privada: 2 - Código Fornecido pela Sociedade Empresaria</param>
                /// <param name="indSegmento">Segmento do Contribuinte, representa o ramo de Atividade do contribuinte + Setor Privado: 0 - Nenhum dos Tipos: </param>
                /// <param name="verProc">Versão do Processo de Emissão do eSocial + Versão do aplicativo: 2.4a</param>
                /// <param name="tpInscricao">Tipo de Inscrição do Empregador: 1 - CNPJ: </param>
                /// <param name="nrInscricao">Número da Inscrição do Empregador</param>
                /// <returns>Retorna TRUE, caso os dados estejam corretos. Caso encontre problemas, Retorna FALSE e exibe uma mensagem do Local onde ocorreu o erro</returns>
                public static bool DadosEnvio(string tipoEnvio, string id, string versao, int tpAmb, int procEmi, int indSegmento, string verProc, int tpInscricao, string nrInscricao)
                {
                    try
                    {
                        //Estrutura
                        dadosEnvio = new Comum.DadosEnvio
                        {
                            tipoEnvio = tipoEnvio,
                            id = id,
                            versao = versao,
                            tpAmb = tpAmb,
                            procEmi = procEmi,
                            indSegmento = indSegmento,
                            verProc = verProc,
                            tpInscricao = tpInscricao,
                            nrInscricao = nrInscricao
                        };
                        //Construção do Retorno
                        return true;
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show("eSocial Registro S1020 - Função DadosEnvio\n" + ex.Message, "Erro de Preenchimento", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return false;
                    }
                }
                #endregion Dados do Envio

                #region DadosLotacao
                /// <summary>
                /// Função de criação dos atributos do DadosLotacao
                /// </summary>
                /// <param name="codLotacao">Código da Lotação</param>
                /// <param name="iniValidade">Início da Validade: Período de Apuração no Formato yyyy-MM</param>
                /// <param name="fimValidade">Fim da Validade: Período de Apuração no Formato yyyy-MM</param>
                /// <param name="descLotacao">Descrição da Lotação</param>
                /// <param name="tpLotacao">Tipo de Lotação</param>
                /// <param name="tpInscEstab">Tipo da Inscrição do Estabelecimento onde há Lotação Tributária</param>
                /// <param name="nrInscEstab">Número de Inscrição do Estabelecimento onde há Lotação Tributária</param>
                /// <param name="fpas">Código do FPAS</param>
                /// <param name="codTerceiros">Código de Terceiros</param>
                /// <param name="tpInscContratante">Tipo de Inscrição do Contratante</param>
                /// <param name="nrInscContratante">Número de Inscrição do Contratante</param>
                /// <param name="tpInscProprietario">Tipo de Inscrição do Proprietário</param>
                /// <param name="nrInscProprietario">Número de Inscrição do Proprietário</param>
                /// <param name="iniNovaValidade">Nova Validade: Início da Validade (exige mesmo se none Alteração) no formato yyyy-MM</param>
                /// <param name="fimNovaValidade">Nova Validade: Fim da Validade (exige mesmo se none Alteração) no formato yyyy-MM</param>
                /// <returns>Retorna TRUE, caso os dados estejam corretos. Caso encontre problemas, Retorna FALSE e exibe uma mensagem do Local onde ocorreu o erro</returns>
                public static bool DadosLotacao(string codLotacao, string iniValidade, string fimValidade, string descLotacao, string tpLotacao, string tpInscEstab, string nrInscEstab, string fpas, string codTerceiros, string tpInscContratante, string nrInscContratante, string tpInscProprietario, string nrInscProprietario, string iniNovaValidade, string fimNovaValidade)
                {
                    try
                    {
                        ideLotacao = new Comum.IdeLotacao
                        {
                            codLotacao = codLotacao,
                            iniValidade = iniValidade,
                            fimValidade = fimValidade
                        };
                        dadosLotacao = new Comum.DadosLotacao
                        {
                            descLotacao = descLotacao,
                            tpLotacao = tpLotacao,
                            tpInscEstab = tpInscEstab,
                            nrInscEstab = nrInscEstab,
                        };
                        fpasLotacao = new Comum.FpasLotacao
                        {
                            fpas = fpas,
                            codTerceiros = codTerceiros
                        };
                        infoEmprParcial = new Comum.InfoEmprParcial
                        {
                            tpInscContratante = tpInscContratante,
                            nrInscContratante = nrInscContratante,
                            tpInscProprietario = tpInscProprietario,
                            nrInscProprietario = nrInscProprietario
                        };
                        novaValidade = new Estrutura.NovaValidade
                        {
                            iniValidade = iniNovaValidade,
                            fimValidade = fimNovaValidade
                        };


                        return true;
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show("eSocial Registro S1020 - Função DadosLotacao\n" + ex.Message, "Erro de Preenchimento", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return false;
                    }
                }
                #endregion DadosLotacao

                #region EnderecoLotacao
                /// <summary>
                /// Endereço da Estrutura da Lotação
                /// </summary>
                /// <param name="tpLogradouro">Tipo do Logradouro</param>
                /// <param name="descLogradouro">Descrição do Logradouro</param>
                /// <param name="nrLogradouro">Número do Logradouro</param>
                /// <param name="complemento">Complemento do Endereço</param>
                /// <param name="bairro">Nome do Bairro onde o endereço se localiza</param>
                /// <param name="cep">Código de Endereçamento Postal</param>
                /// <param name="codMunicipio">Código do Município - IBGE</param>
                /// <param name="uf">Estado (UF) do Endereço</param>
                /// <returns>Retorna TRUE, caso os dados estejam corretos. Caso encontre problemas, Retorna FALSE e exibe uma mensagem do Local onde ocorreu o erro</returns>
                public static bool EnderecoLotacao(string tpLogradouro, string descLogradouro, string nrLogradouro, string complemento, string bairro, string cep, string codMunicipio, string uf)
                {
                    try
                    {
                        endereco = new Comum.Endereco
                        {
                            tpLogradouro = tpLogradouro,
                            descLogradouro = descLogradouro,
                            nrLogradouro = nrLogradouro,
                            complemento = complemento,
                            bairro = bairro,
                            cep = cep,
                            codMunicipio = codMunicipio,
                            uf = uf
                        };

                        return true;
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show("eSocial Registro S1020 - Função EnderecoLotacao\n" + ex.Message, "Erro de Preenchimento", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return false;
                    }
                }
                #endregion

                #region Gerar Xml
                /// <summary>
                /// Função que cria o arquivo S1020 em formato XML exigido pelo eSocial + As Variáveis devem ser criadas antes e esta rotina junta os dados de acordo com que foi preenchido
                /// </summary>
                /// <param name="nomeArquivo">Nome do Arquivo XML: caso já exista, será atualizado</param>
                /// <returns>Retorna TRUE, caso o XML tenha sido gerado sem erros + Caso Ocorra um erro inesperado, Retorna um FALSE</returns>
                public static bool GerarXml(string nomeArquivo)
                {
                    try
                    {
                        //Chama o Objeto de criação do XML
                        Estrutura.ESocialRoot eSocialXml = new Estrutura.ESocialRoot();
                        //Cria o Registro Raiz do evento S1020
                        eSocialXml.evtTabLotacao = new Estrutura.EvtTabLotacao();
                        //Dados do Evento: Id e Versão
                        eSocialXml.evtTabLotacao.id = dadosEnvio.id;
                        eSocialXml.evtTabLotacao.versao = dadosEnvio.versao;
                        //Evento: !-----------------------------------------------------------------------!
                        eSocialXml.evtTabLotacao.ideEvento = new Estrutura.IdeEvento
                        {
                            tpAmb = dadosEnvio.tpAmb,
                            procEmi = dadosEnvio.procEmi,
                            indSegmento = dadosEnvio.indSegmento,
                            verProc = dadosEnvio.verProc
                        };
                        //Empregador: !-----------------------------------------------------------!
                        eSocialXml.evtTabLotacao.ideEmpregador = new Estrutura.IdeEmpregador
                        {
                            tpInscricao = dadosEnvio.tpInscricao,
                            nrInscricao = dadosEnvio.nrInscricao
                        };
                        //Dados da Lotação
                        eSocialXml.evtTabLotacao.infoLotacao = new Estrutura.InfoLotacao();
                        //!------------------------------------------------------------------------!
                        switch (dadosEnvio.tipoEnvio)
                        {
                            #region Inclusão
                            /*######################################################
                             * --------------------- Inclusão ----------------------
                            ######################################################*/
                            case "Inclusão":
                                eSocialXml.evtTabLotacao.infoLotacao.inclusao = new Estrutura.Inclusao();
                                //Identifica a Lotação
                                eSocialXml.evtTabLotacao.infoLotacao.inclusao.ideLotacao = new Estrutura.IdeLotacaoInclusao
                                {
                                    codLotacao = ideLotacao.codLotacao,
                                    iniValidade = ideLotacao.iniValidade,
                                    fimValidade = ideLotacao.fimValidade
                                };
                                //Lotação
                                eSocialXml.evtTabLotacao.infoLotacao.inclusao.dadosLotacao = new Estrutura.DadosLotacaoInclusao
                                {
                                    descLotacao = dadosLotacao.descLotacao,
                                    tpLotacao = dadosLotacao.tpLotacao,
                                    tpInscEstab = dadosLotacao.tpInscEstab,
                                    nrInscEstab = dadosLotacao.nrInscEstab,
                                    //Endereço
                                    endereco = new Estrutura.EnderecoInclusao
                                    {
                                        tpLogradouro = endereco.tpLogradouro,
                                        descLogradouro = endereco.descLogradouro,
                                        nrLogradouro = endereco.nrLogradouro,
                                        complemento = endereco.complemento,
                                        bairro = endereco.bairro,
                                        cep = endereco.cep,
                                        codMunicipio = endereco.codMunicipio,
                                        uf = endereco.uf
                                    },
                                    //FPAS e Códigos - Terceiros
                                    fpasLotacao = new Estrutura.FpasLotacaoInclusao
                                    {
                                        fpas = fpasLotacao.fpas,
                                        codTerceiros = fpasLotacao.codTerceiros
                                    },
                                    //infoEmprParcial - Contratante e Propietário da Obra
                                    infoEmprParcial = new Estrutura.InfoEmprParcialInclusao
                                    {
                                        tpInscContratante = infoEmprParcial.tpInscContratante,
                                        nrInscContratante = infoEmprParcial.nrInscContratante,
                                        tpInscProprietario = infoEmprParcial.tpInscProprietario,
                                        nrInscProprietario = infoEmprParcial.nrInscProprietario
                                    }
                                };
                                break;
                            #endregion Inclusão

                            #region Alteração
                            /*######################################################
                             * --------------------- Alteração ---------------------
                            ######################################################*/
                            case "Alteração":
                                eSocialXml.evtTabLotacao.infoLotacao.alteracao = new Estrutura.Alteracao();
                                //Identifica a Lotação
                                eSocialXml.evtTabLotacao.infoLotacao.alteracao.ideLotacao = new Estrutura.IdeLotacaoAlteracao
                                {
                                    codLotacao = ideLotacao.codLotacao,
                                    iniValidade = ideLotacao.iniValidade,
                                    fimValidade = ideLotacao.fimValidade
                                };
                                //Lotação
                                eSocialXml.evtTabLotacao.infoLotacao.alteracao.dadosLotacao = new Estrutura.DadosLotacaoAlteracao
                                {
                                    descLotacao = dadosLotacao.descLotacao,
                                    tpLotacao = dadosLotacao.tpLotacao,
                                    tpInscEstab = dadosLotacao.tpInscEstab,
                                    nrInscEstab = dadosLotacao.nrInscEstab,
                                    //Endereço
                                    endereco = new Estrutura.EnderecoAlteracao
                                    {
                                        tpLogradouro = endereco.tpLogradouro,
                                        descLogradouro = endereco.descLogradouro,
                                        nrLogradouro = endereco.nrLogradouro,
                                        complemento = endereco.complemento,
                                        bairro = endereco.bairro,
                                        cep = endereco.cep,
                                        codMunicipio = endereco.codMunicipio,
                                        uf = endereco.uf
                                    },
                                    //FPAS e Códigos - Terceiros
                                    fpasLotacao = new Estrutura.FpasLotacaoAlteracao
                                    {
                                        fpas = fpasLotacao.fpas,
                                        codTerceiros = fpasLotacao.codTerceiros
                                    },
                                    //infoEmprParcial - Contratante e Propietário da Obra
                                    infoEmprParcial = new Estrutura.InfoEmprParcialAlteracao
                                    {
                                        tpInscContratante = infoEmprParcial.tpInscContratante,
                                        nrInscContratante = infoEmprParcial.nrInscContratante,
                                        tpInscProprietario = infoEmprParcial.tpInscProprietario,
                                        nrInscProprietario = infoEmprParcial.nrInscProprietario
                                    }
                                };
                                eSocialXml.evtTabLotacao.infoLotacao.alteracao.novaValidade = new Estrutura.NovaValidade
                                {
                                    iniValidade = novaValidade.iniValidade,
                                    fimValidade = novaValidade.fimValidade
                                };
                                break;
                            #endregion Alteração

                            #region Exclusão
                            /*######################################################
                             * ---------------------- Exclusão ----------------------
                            ######################################################*/
                            case "Exclusão":
                                eSocialXml.evtTabLotacao.infoLotacao.exclusao = new Estrutura.Exclusao();
                                //Identifica a Lotação
                                eSocialXml.evtTabLotacao.infoLotacao.exclusao.ideLotacao = new Estrutura.IdeLotacaoExclusao
                                {
                                    codLotacao = ideLotacao.codLotacao,
                                    iniValidade = ideLotacao.iniValidade,
                                    fimValidade = ideLotacao.fimValidade
                                };
                                break;
                                #endregion Exclusão
                        }


                        //Comando de Criação do Arquivo XML
                        return Integracoes.Terceiros.eSocial.Comum.eSocialGerarXml(nomeArquivo, eSocialXml, "evtTabLotacao");
                    }
                    catch (Exception)
                    {
                        //Em caso de algum problema, retorna FALSE
                        return false;
                    }
                }
                #endregion
            }
            #endregion

        }
        #endregion S1020

        #region S1030 - Tabela de Cargos públicos
        public partial class S1030
        {
            #region S1030-Estrutura
            public class Estrutura
            {
                #region ESocial
                [System.Xml.Serialization.XmlRootAttribute("eSocial")]
                public class ESocialRoot
                {
                    private EvtTabCargo raizEvtTabCargo;

                    /// <summary>
                    /// Raiz do XML (Lote de registros do evento)
                    /// </summary>
                    public EvtTabCargo evtTabCargo { get => raizEvtTabCargo; set => raizEvtTabCargo = value; }
                }
                #endregion

                public class EvtTabCargo
                {
                    private string idAtributo;
                    [System.Xml.Serialization.XmlAttribute("Id")]
                    public string Id { get => idAtributo; set => idAtributo = value; }

                    private string versaoAtributo;
                    [System.Xml.Serialization.XmlAttribute("versao")]
                    public string versao { get => versaoAtributo; set => versaoAtributo = value; }

                    private IdeEvento identificacaoEventoCargo;
                    public IdeEvento ideEvento { get => identificacaoEventoCargo; set => identificacaoEventoCargo = value; }

                    private IdeEmpregador identificacaoEmpregadorCargo;
                    public IdeEmpregador ideEmpregador { get => identificacaoEmpregadorCargo; set => identificacaoEmpregadorCargo = value; }

                    private InfoCargo informacaoCargo;
                    public InfoCargo infoCargo { get => informacaoCargo; set => informacaoCargo = value; }
                }


                #region IdeEvento
                public class IdeEvento
                {
                    private int tipoAmbiente;
                    public int tpAmb { get => tipoAmbiente; set => tipoAmbiente = value; }

                    private int tipoEmissao;
                    public int procEmi { get => tipoEmissao; set => tipoEmissao = value; }

                    private int segmentoIndicador;
                    public int indSegmento { get => segmentoIndicador; set => segmentoIndicador = value; }

                    private string versaoProcesso;
                    public string verProc { get => versaoProcesso; set => versaoProcesso = value; }
                }
                #endregion

                #region IdeEmpregador
                public class IdeEmpregador
                {
                    private int tipoInscricaoEmpregador;
                    public int tpInscricao { get => tipoInscricaoEmpregador; set => tipoInscricaoEmpregador = value; }

                    private string numeroInscricaoEmpregador;
                    public string nrInscricao { get => numeroInscricaoEmpregador; set => numeroInscricaoEmpregador = value; }
                }
                #endregion

                #region InfoCargo
                public class InfoCargo
                {
                    private Inclusao inclusaoInfo;
                    public Inclusao inclusao { get => inclusaoInfo; set => inclusaoInfo = value; }

                    private Alteracao alteracaoInfo;
                    public Alteracao alteracao { get => alteracaoInfo; set => alteracaoInfo = value; }

                    private Exclusao exclusaoInfo;
                    public Exclusao exclusao { get => exclusaoInfo; set => exclusaoInfo = value; }
                }
                #endregion InfoCargo

                #region Inclusão
                public class Inclusao
                {
                    private IdeCargoInclusao identificacaoCargoInclusao;
                    public IdeCargoInclusao ideCargo { get => identificacaoCargoInclusao; set => identificacaoCargoInclusao = value; }

                    private DadosCargoInclusao detalheCargoInclusao;
                    public DadosCargoInclusao dadosCargo { get => detalheCargoInclusao; set => detalheCargoInclusao = value; }
                }
                #region IdeCargoInclusao
                public class IdeCargoInclusao : Comum.IdeCargo
                {

                }
                #endregion

                #region DadosCargoInclusao
                public class DadosCargoInclusao : Comum.DescCargo
                {

                }
                #endregion
                #endregion Inclusão

                #region Alteração
                public class Alteracao
                {
                    private IdeCargoAlteracao identificacaoCargoAlteracao;
                    public IdeCargoAlteracao ideCargo { get => identificacaoCargoAlteracao; set => identificacaoCargoAlteracao = value; }

                    private DadosCargoAlteracao detalheCargoAlteracao;
                    public DadosCargoAlteracao dadosCargo { get => detalheCargoAlteracao; set => detalheCargoAlteracao = value; }

                    private NovaValidade novaValidadeAlteracao;
                    public NovaValidade novaValidade { get => novaValidadeAlteracao; set => novaValidadeAlteracao = value; }
                }

                #region IdeCargoAlteracao
                public class IdeCargoAlteracao : Comum.IdeCargo
                {

                }
                #endregion

                #region DadosCargoAlteracao
                public class DadosCargoAlteracao : Comum.DescCargo
                {

                }
                #endregion

                #region NovaValidade
                public class NovaValidade
                {
                    private string validadeInicialNova;
                    public string iniValidade { get => validadeInicialNova; set => validadeInicialNova = value; }

                    private string validadeFinalNova;
                    public string fimValidade { get => validadeFinalNova; set => validadeFinalNova = value; }
                }
                #endregion

                #endregion Alteração

                #region Exclusão
                public class Exclusao
                {
                    private IdeCargoExclusao identificacaoCargoExclusao;
                    public IdeCargoExclusao ideCargo { get => identificacaoCargoExclusao; set => identificacaoCargoExclusao = value; }
                }

                #region IdeCargoExclusao
                public class IdeCargoExclusao : Comum.IdeCargo
                {

                }
                #endregion

                #endregion Exclusão

            }
            #endregion

            #region S1030-Comum
            public class Comum
            {
                #region DadosEnvio
                public class DadosEnvio : Integracoes.Terceiros.eSocial.Comum.DadosEnvio
                {

                }
                #endregion

                #region IdeCargo
                public class IdeCargo
                { 
                    private string codigoCargo;
                    public string codCargo { get => codigoCargo; set => codigoCargo = value; }

                    private string validadeInicial;
                    public string iniValidade { get => validadeInicial; set => validadeInicial = value; }

                    private string validadeFinal;
                    public string fimValidade { get => validadeFinal; set => validadeFinal = value; }
                }
                #endregion IdeCargo

                #region DescCargo
                public class DescCargo
                {
                    private string descricaoCargo;
                    public string descCargo { get => descricaoCargo; set => descricaoCargo = value; }
                }
                #endregion DescCargo

                #region DadosCargo
                public class DadosCargo
                {
                    private string codigoCargoDados;
                    public string codCargo { get => codigoCargoDados; set => codigoCargoDados = value; }

                    private string validadeInicialDados;
                    public string iniValidade { get => validadeInicialDados; set => validadeInicialDados = value; }

                    private string validadeFinalDados;
                    public string fimValidade { get => validadeFinalDados; set => validadeFinalDados = value; }

                    private string descricaoCargoDados;
                    public string descCargo { get => descricaoCargoDados; set => descricaoCargoDados = value; }

                    private string novaValidadeInicial;
                    public string iniNovaValidade { get => novaValidadeInicial; set => novaValidadeInicial = value; }

                    private string novaValidadeFinal;
                    public string fimNovaValidade { get => novaValidadeFinal; set => novaValidadeFinal = value; }
                }
                #endregion DadosCargo
            }
            #endregion

            #region S1030-Negociação
            public static partial class Negociacao
            {
                #region Variáveis
                private static Comum.DadosEnvio dadosEnvio;
                private static Comum.DadosCargo dadosCargo;
                #endregion

                #region Dados do Envio
                /// <summary>
                /// Configurações padrão para o arquivo XML: Envio, Id, Amb, ProcEmi, IndSegmento, VerProc, Tipo de Inscrição e Inscrição do Empregador 
                /// </summary>
                /// <param name="tipoEnvio">Tipo de Envio do Arquivo no formato Texto: Inclusão / Exclusão / Alteração</param>
                /// <param name="id">Número do Id</param>
                /// <param name="versao">Versão do Layout do eSocial: 2.4.02.12 ou maior</param>
                /// <param name="tpAmb">Tipo do Ambiente a qual vai ser enviado os arquivos: 1 - Produção / 2 - Produção Restrita</param>
                /// <param name="procEmi">Tipo de Processo de Emissão + O aplicattivo foi desenvolvido e é mantido por Empresa Privada: 2 - Código Fornecido pela Sociedade Empresaria</param>
                /// <param name="indSegmento">Segmento do Contribuinte, representa o ramo de Atividade do contribuinte + Setor Privado: 0 - Nenhum dos Tipos: </param>
                /// <param name="verProc">Versão do Processo de Emissão do eSocial + Versão do aplicativo: 2.4a</param>
                /// <param name="tpInscricao">Tipo de Inscrição do Empregador: 1 - CNPJ: </param>
                /// <param name="nrInscricao">Número da Inscrição do Empregador</param>
                /// <returns>Retorna TRUE, caso os dados estejam corretos. Caso encontre problemas, Retorna FALSE e exibe uma mensagem do Local onde ocorreu o erro</returns>
                public static bool DadosEnvio(string tipoEnvio, string id, string versao, int tpAmb, int procEmi, int indSegmento, string verProc, int tpInscricao, string nrInscricao)
                {
                    try
                    {
                        //Estrutura
                        dadosEnvio = new Comum.DadosEnvio
                        {
                            tipoEnvio = tipoEnvio,
                            id = id,
                            versao = versao,
                            tpAmb = tpAmb,
                            procEmi = procEmi,
                            indSegmento = indSegmento,
                            verProc = verProc,
                            tpInscricao = tpInscricao,
                            nrInscricao = nrInscricao
                        };
                        //Construção do Retorno
                        return true;
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show("eSocial Registro S1030 - Função DadosEnvio\n" + ex.Message, "Erro de Preenchimento", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return false;
                    }
                }
                #endregion Dados do Envio

            }
            #endregion
        }
        #endregion S1030


    }
}
