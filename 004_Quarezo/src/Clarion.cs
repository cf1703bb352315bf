/*
 * Exposes a flat set of COM-callable methods that hand each request to a static helper elsewhere
 * in the program and return its result. The helpers cover SPED and eSocial file generation, SAC
 * client export, geocoding and map display, backup, NF-e XML import and building, monthly
 * passwords, and web lookups. Most state lives in static members of those helpers, such as the
 * saved certificate, coordinates, backup lists and the NF-e XML file list and document root, so
 * the caller's call order matters. A typical sequence stores data with several calls and then
 * calls one method to generate, run or show the result. Several methods open modal forms or
 * message boxes and block until the user closes them.
 */
using System.Windows.Forms;

namespace Quarezo
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]

    public partial class Clarion
    {
        /// <summary>
        /// Returns true only after both arguments pass the empty-string checks and the SPED
        /// generator has been called. Each empty argument shows a blocking warning and returns
        /// false. The checks compare against "" only, so a null argument is passed on to
        /// Arquivos.Sped.
        /// </summary>
        public bool SpedGerarArquivosQuarezo(string arquivo, string cpfCnpj)
        {
            if (arquivo != "")
            {
                if (cpfCnpj != "")
                {
                    Quarezo.Integracoes.Terceiros.Sped.Transacoes.Arquivos.Sped(arquivo, cpfCnpj);
                    return true;
                }
                else
                {
                    MessageBox.Show("CNPJ ou CPF da Empresa não informado no parâmetro de acesso ao arquivo do SPED.\nFavor entrar em contato com o suporte técnico", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }
            else
            {
                MessageBox.Show("Arquivo SPED não informado, favor verifivar", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }
        /// <summary>
        /// Opens the certificate selection on a new Assinatura and stores the chosen certificate's
        /// Subject in the static CertificadoSalvo. The return value is always the static value, so
        /// a cancelled or failed selection returns whatever was saved earlier, including a value
        /// set through eSocial_Informar_Certificado.
        /// </summary>
        public string eSocial_Selecionar_Certificado()
        {
            Integracoes.Terceiros.eSocial.Assinatura c = new Integracoes.Terceiros.eSocial.Assinatura();
            if (c.SelecionarCertificado())
            {
                Integracoes.Terceiros.eSocial.Assinatura.CertificadoSalvo = c.CertificadoDigital.Subject.ToString();
            }
            return Integracoes.Terceiros.eSocial.Assinatura.CertificadoSalvo;
        }
        /// <summary>
        /// Uses a new Assinatura only to read the validity of the named certificate and returns
        /// that text as given.
        /// </summary>
        public string eSocial_Validade_Certificado(string certificado)
        {
            Integracoes.Terceiros.eSocial.Assinatura c = new Integracoes.Terceiros.eSocial.Assinatura();
            return c.ValidadeCertificado(certificado);
        }
        /// <summary>
        /// Sets the same static CertificadoSalvo that eSocial_Selecionar_Certificado fills, so the
        /// caller can give a known certificate and skip the selection dialog.
        /// </summary>
        public void eSocial_Informar_Certificado(string certificado)
        {
            Integracoes.Terceiros.eSocial.Assinatura.CertificadoSalvo = certificado;
        }
        #region [eSocial - S1000]
        /// <summary>
        /// All S1000 wrappers forward their arguments unchanged to the static method of the same
        /// name on S1000.Negociacao and return its bool. They add no checks or ordering of their
        /// own, so the sequence of DadosEnvio, the data calls and GerarXml is left to the caller.
        /// </summary>
        public bool eSocial_S1000_DadosEnvio(string tipoEnvio, string id, string versao, int tpAmb, int procEmi, int indSegmento, string verProc, int tpInscricao, string nrInscricao)
        {
            return Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Negociacao.DadosEnvio(tipoEnvio, id, versao, tpAmb, procEmi, indSegmento, verProc, tpInscricao, nrInscricao);

        }
        public bool eSocial_S1000_DadosEmpregador(string iniValidade, string fimValidade, string nomeRazao, string classTrib, int natJuridica, int cnaePreponderante, int indCooperativa, int indConstrutora, int indAcordoIsencaoMulta, string indSocioOstensivo, int indSituacaoEspecial, string iniNovaValidade, string fimNovaValidade)
        {
            return Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Negociacao.DadosEmpregador(iniValidade, fimValidade, nomeRazao, classTrib, natJuridica, cnaePreponderante, indCooperativa, indConstrutora, indAcordoIsencaoMulta, indSocioOstensivo, indSituacaoEspecial, iniNovaValidade, fimNovaValidade);
        }
        public bool eSocial_S1000_DadosAliqRat(int aliqRat, decimal fap, string tpProcessoProcAdmJudRat, string nrProcessoProcAdmJudRat, string tpProcessoProcAdmJudFap, string nrProcessoProcAdmJudFap)
        {
            return Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Negociacao.DadosAliqRat(aliqRat, fap, tpProcessoProcAdmJudRat, nrProcessoProcAdmJudRat, tpProcessoProcAdmJudFap, nrProcessoProcAdmJudFap);
        }
        public bool eSocial_S1000_DadosIsencao(string siglaMin, string nrCertificado, string dtEmissaoCertificado, string dtVenctoCertificado, string nrProtRenovacao, string dtProtRenovacao, string dtDou, int pagDou)
        {
            return Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Negociacao.DadosIsencao(siglaMin, nrCertificado, dtEmissaoCertificado, dtVenctoCertificado, nrProtRenovacao, dtProtRenovacao, dtDou, pagDou);
        }
        public bool eSocial_S1000_Contato(string nomeContato, string cpfContato, string foneFixo, string foneCelular, string fax, string email)
        {
            return Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Negociacao.Contato(nomeContato, cpfContato, foneFixo, foneCelular, fax, email);
        }
        public bool eSocial_S1000_SoftwareHouse(string cnpjSoftwareHouse, string nomeRazao, string nomeContato, string telefone, string codMunicipio, string uf, string email)
        {
            return Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Negociacao.SoftwareHouse(cnpjSoftwareHouse, nomeRazao, nomeContato, telefone, codMunicipio, uf, email);
        }
        public bool eSocial_S1000_PeriodoExclusao(string iniValidade, string fimValidade)
        {
            return Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Negociacao.PeriodoExclusao(iniValidade, fimValidade);
        }
        /// <summary>
        /// Final step of the S1000 sequence; writes the XML to nomeArquivo from whatever the
        /// earlier calls supplied to Negociacao.
        /// </summary>
        public bool eSocial_S1000_GerarXml(string nomeArquivo)
        {
            return Integracoes.Terceiros.eSocial.Registros_eSocial.S1000.Negociacao.GerarXml(nomeArquivo);
        }
        #endregion
        #region [eSocial - S1010]
        /// <summary>
        /// S1010 wrappers follow the same pattern as S1000: header data first through DadosEnvio,
        /// then rubric and process data, then GerarXml. Each one forwards to S1010.Negociacao and
        /// returns its bool.
        /// </summary>
        public bool eSocial_S1010_DadosEnvio(string tipoEnvio, string id, string versao, int tpAmb, int procEmi, int indSegmento, string verProc, int tpInscricao, string nrInscricao)
        {
            return Integracoes.Terceiros.eSocial.Registros_eSocial.S1010.Negociacao.DadosEnvio(tipoEnvio, id, versao, tpAmb, procEmi, indSegmento, verProc, tpInscricao, nrInscricao);
        }
        public bool eSocial_S1010_DadosRubrica(string codRubrica, string iniValidade, string fimValidade, string descRubrica, int natRubrica, string indProvDesc, string codIncidCP, string codIncidIRRF, string codIncidFGTS, string codIncidSIND, string repDSR, string repDecTerceiro, string repFerias, string repRescisao, decimal fatorRubrica, string iniNovaValidade, string fimNovaValidade)
        {
            return Integracoes.Terceiros.eSocial.Registros_eSocial.S1010.Negociacao.DadosRubrica(codRubrica, iniValidade, fimValidade, descRubrica, natRubrica, indProvDesc, codIncidCP, codIncidIRRF, codIncidFGTS, codIncidSIND, repDSR, repDecTerceiro, repFerias, repRescisao, fatorRubrica, iniNovaValidade, fimNovaValidade);
        }
        public bool eSocial_S1010_Processos(string tpProcessoCP, string nrProcessoCP, int extDecisaoCP, string tpProcessoIRRF, string nrProcessoIRRF, string tpProcessoFGTS, string nrProcessoFGTS, string tpProcessoSIND, string nrProcessoSIND)
        {
            return Integracoes.Terceiros.eSocial.Registros_eSocial.S1010.Negociacao.Processos(tpProcessoCP, nrProcessoCP, extDecisaoCP, tpProcessoIRRF, nrProcessoIRRF, tpProcessoFGTS, nrProcessoFGTS, tpProcessoSIND, nrProcessoSIND);
        }
        public bool eSocial_S1010_GerarXml(string nomeArquivo)
        {
            return Integracoes.Terceiros.eSocial.Registros_eSocial.S1010.Negociacao.GerarXml(nomeArquivo);
        }
        #endregion
        #region [eSocial - S1020]
        /// <summary>
        /// S1020 wrappers forward to S1020.Negociacao in the same header, data and XML pattern.
        /// Here the data is split into DadosLotacao and EnderecoLotacao.
        /// </summary>
        public bool eSocial_S1020_DadosEnvio(string tipoEnvio, string id, string versao, int tpAmb, int procEmi, int indSegmento, string verProc, int tpInscricao, string nrInscricao)
        {
            return Integracoes.Terceiros.eSocial.Registros_eSocial.S1020.Negociacao.DadosEnvio(tipoEnvio, id, versao, tpAmb, procEmi, indSegmento, verProc, tpInscricao, nrInscricao);
        }

        public bool eSocial_S1020_DadosLotacao(string codLotacao, string iniValidade, string fimValidade, string descLotacao, string tpLotacao, string tpInscEstab, string nrInscEstab, string fpas, string codTerceiros, string tpInscContratante, string nrInscContratante, string tpInscProprietario, string nrInscProprietario, string iniNovaValidade, string fimNovaValidade)
        {
            return Integracoes.Terceiros.eSocial.Registros_eSocial.S1020.Negociacao.DadosLotacao(codLotacao, iniValidade, fimValidade, descLotacao, tpLotacao, tpInscEstab, nrInscEstab, fpas, codTerceiros, tpInscContratante, nrInscContratante, tpInscProprietario, nrInscProprietario, iniNovaValidade, fimNovaValidade);
        }
        public bool eSocial_S1020_EnderecoLotacao(string tpLogradouro, string descLogradouro, string nrLogradouro, string complemento, string bairro, string cep, string codMunicipio, string uf)
        {
            return Integracoes.Terceiros.eSocial.Registros_eSocial.S1020.Negociacao.EnderecoLotacao(tpLogradouro, descLogradouro, nrLogradouro, complemento, bairro, cep, codMunicipio, uf);
        }
        public bool eSocial_S1020_GerarXml(string nomeArquivo)
        {
            return Integracoes.Terceiros.eSocial.Registros_eSocial.S1020.Negociacao.GerarXml(nomeArquivo);
        }
        #endregion

        #region [eSocial - S1030]
        /// <summary>
        /// S1030 wrappers forward to S1030.Negociacao, and DadosCargo carries the only record data.
        /// </summary>
        public bool eSocial_S1030_DadosEnvio(string tipoEnvio, string id, string versao, int tpAmb, int procEmi, int indSegmento, string verProc, int tpInscricao, string nrInscricao)
        {
            return Integracoes.Terceiros.eSocial.Registros_eSocial.S1030.Negociacao.DadosEnvio(tipoEnvio, id, versao, tpAmb, procEmi, indSegmento, verProc, tpInscricao, nrInscricao);
        }
        public bool eSocial_S1030_DadosCargo(string codCargo, string iniValidade, string fimValidade, string descCargo, string iniNovaValidade, string fimNovaValidade)
        {
            return Integracoes.Terceiros.eSocial.Registros_eSocial.S1030.Negociacao.DadosCargo(codCargo, iniValidade, fimValidade, descCargo, iniNovaValidade, fimNovaValidade);
        }
        public bool eSocial_S1030_GerarXml(string nomeArquivo)
        {
            return Integracoes.Terceiros.eSocial.Registros_eSocial.S1030.Negociacao.GerarXml(nomeArquivo);
        }
        #endregion
        #region [eSocial - S1040]
        /// <summary>
        /// S1040 wrappers forward to S1040.Negociacao, with DadosFuncao carrying the record data.
        /// </summary>
        public bool eSocial_S1040_DadosEnvio(string tipoEnvio, string id, string versao, int tpAmb, int procEmi, int indSegmento, string verProc, int tpInscricao, string nrInscricao)
        {
            return Integracoes.Terceiros.eSocial.Registros_eSocial.S1040.Negociacao.DadosEnvio(tipoEnvio, id, versao, tpAmb, procEmi, indSegmento, verProc, tpInscricao, nrInscricao);
        }
        public bool eSocial_S1040_DadosFuncao(string codFuncao, string iniValidade, string fimValidade, string descFuncao, string iniNovaValidade, string fimNovaValidade)
        {
            return Integracoes.Terceiros.eSocial.Registros_eSocial.S1040.Negociacao.DadosFuncao(codFuncao, iniValidade, fimValidade, descFuncao, iniNovaValidade, fimNovaValidade);
        }
        public bool eSocial_S1040_GerarXml(string nomeArquivo)
        {
            return Integracoes.Terceiros.eSocial.Registros_eSocial.S1040.Negociacao.GerarXml(nomeArquivo);
        }
        #endregion
        #region [eSocial - S1050]
        /// <summary>
        /// The S1050 group forwards to TabelaHorarioContratual.Negociacao rather than to a class
        /// named S1050. A change to the target class must follow that name.
        /// </summary>
        public bool eSocial_S1050_DadosEnvio(string tipoEnvio, string id, string versao, int tpAmb, int procEmi, int indSegmento, string verProc, int tpInscricao, string nrInscricao)
        {
            return Integracoes.Terceiros.eSocial.Registros_eSocial.TabelaHorarioContratual.Negociacao.DadosEnvio(tipoEnvio, id, versao, tpAmb, procEmi, indSegmento, verProc, tpInscricao, nrInscricao);
        }
        public bool eSocial_S1050_DadosHorarioContratual(string codHorContratual, string iniValidade, string fimValidade, string horaEntrada, string horaSaida, string durJornada, string tpJornada, string descTpJornada, string tpIntervalo, string durIntervalo, string inicioIntervalo, string terminoIntervalo, string deltaEntrada, string deltaSaida, string iniNovaValidade, string fimNovaValidade)
        {
            return Integracoes.Terceiros.eSocial.Registros_eSocial.TabelaHorarioContratual.Negociacao.DadosHorarioContratual(codHorContratual, iniValidade, fimValidade, horaEntrada, horaSaida, durJornada, tpJornada, descTpJornada, tpIntervalo, durIntervalo, inicioIntervalo, terminoIntervalo, deltaEntrada, deltaSaida, iniNovaValidade, fimNovaValidade);
        }
        public bool eSocial_S1050_GerarXml(string nomeArquivo)
        {
            return Integracoes.Terceiros.eSocial.Registros_eSocial.TabelaHorarioContratual.Negociacao.GerarXml(nomeArquivo);
        }
        #endregion
        #region [eSocial - S1060]
        /// <summary>
        /// The S1060 group forwards to TabelaEstabelecimento.Negociacao rather than to a class
        /// named S1060.
        /// </summary>
        public bool eSocial_S1060_DadosEnvio(string tipoEnvio, string id, string versao, int tpAmb, int procEmi, int indSegmento, string verProc, int tpInscricao, string nrInscricao)
        {
            return Integracoes.Terceiros.eSocial.Registros_eSocial.TabelaEstabelecimento.Negociacao.DadosEnvio(tipoEnvio, id, versao, tpAmb, procEmi, indSegmento, verProc, tpInscricao, nrInscricao);
        }
        /// <summary>
        /// Unlike the S1000 employer call, this one takes cnaePreponderante as a string and takes
        /// tpInscricao and nrInscricao again alongside the validity period.
        /// </summary>
        public bool eSocial_S1060_DadosEstabelecimento(int tpInscricao, string nrInscricao, string iniValidade, string fimValidade, string fpas, string codTerceiros, string cnaePreponderante, int aliqRat, decimal fap, int indSubstPatronalObra, string iniNovaValidade, string fimNovaValidade)
        {
            return Integracoes.Terceiros.eSocial.Registros_eSocial.TabelaEstabelecimento.Negociacao.DadosEstabelecimento(tpInscricao, nrInscricao, iniValidade, fimValidade, fpas, codTerceiros, cnaePreponderante, aliqRat, fap, indSubstPatronalObra, iniNovaValidade, fimNovaValidade);
        }
        public bool eSocial_S1060_GerarXml(string nomeArquivo)
        {
            return Integracoes.Terceiros.eSocial.Registros_eSocial.TabelaEstabelecimento.Negociacao.GerarXml(nomeArquivo);
        }
        #endregion
        #region [eSocial - S1070]
        /// <summary>
        /// S1070 wrappers forward to S1070.Negociacao. InformacoesProcesso carries the process data
        /// before GerarXml.
        /// </summary>
        public bool eSocial_S1070_DadosEnvio(string tipoEnvio, string id, string versao, int tpAmb, int procEmi, int indSegmento, string verProc, int tpInscricao, string nrInscricao)
        {
            return Integracoes.Terceiros.eSocial.Registros_eSocial.S1070.Negociacao.DadosEnvio(tipoEnvio, id, versao, tpAmb, procEmi, indSegmento, verProc, tpInscricao, nrInscricao);
        }
        public bool eSocial_S1070_InformacoesProcesso(string tpProcesso, string nrProcesso, string iniValidade, string fimValidade, string indDecisao, string dtDecisao, string indDeposito, string ufVara, string codMunicipio, string idVara, string indAutoria, string iniNovaValidade, string fimNovaValidade)
        {
            return Integracoes.Terceiros.eSocial.Registros_eSocial.S1070.Negociacao.InformacoesProcesso(tpProcesso, nrProcesso, iniValidade, fimValidade, indDecisao, dtDecisao, indDeposito, ufVara, codMunicipio, idVara, indAutoria, iniNovaValidade, fimNovaValidade);
        }
        public bool eSocial_S1070_GerarXml(string nomeArquivo)
        {
            return Integracoes.Terceiros.eSocial.Registros_eSocial.S1070.Negociacao.GerarXml(nomeArquivo);
        }
        #endregion
        /// <summary>
        /// Builds a new FavorecidosClientes on every call and passes one client row to Adicionar.
        /// The instance is not kept here, so nothing this class holds links these rows to the
        /// separate instance that SacExportarEscritaClientes uses.
        /// </summary>
        public void SacAdicionarEscritaClientes(string empresa, string tipoPessoa, string nome, string endereco, string bairro, string cep, string cidade, string uf,
                                                string cpfCnpj, string ie, string codigoMunicipio, string fone, string codigoContabil, string contribuinte, string registro0150, string suframa,
                                                string codigoPais, string numero, string complemento)
        {
            Quarezo.Integracoes.Sistemas.SAC.Exportacao.Escrita.FavorecidosClientes LinhaRegistro = new Quarezo.Integracoes.Sistemas.SAC.Exportacao.Escrita.FavorecidosClientes();
            LinhaRegistro.Adicionar(empresa, tipoPessoa, nome, endereco, bairro, cep, cidade, uf, cpfCnpj, ie, codigoMunicipio, fone, codigoContabil, contribuinte, registro0150, suframa, codigoPais, numero, complemento);
        }
        /// <summary>
        /// Creates another FavorecidosClientes and calls Gerar on it. The SAC client export is
        /// meant to run after the rows are added with SacAdicionarEscritaClientes.
        /// </summary>
        public void SacExportarEscritaClientes()
        {
            Quarezo.Integracoes.Sistemas.SAC.Exportacao.Escrita.FavorecidosClientes LinhaRegistro = new Quarezo.Integracoes.Sistemas.SAC.Exportacao.Escrita.FavorecidosClientes();
            LinhaRegistro.Gerar();
        }
        /// <summary>
        /// Clears the static Latitude and Longitude before geocoding. If Codificar does not assign
        /// them, the getters then return "" instead of the coordinates of the previous address. The
        /// getters must be called after this method.
        /// </summary>
        public void GeocodificacaoCodificar(string endereco, string numero, string bairro, string cep, string cidade, string estado)
        {
            Quarezo.Recursos.Web.GoogleMaps.Geocodificacao.Latitude = "";
            Quarezo.Recursos.Web.GoogleMaps.Geocodificacao.Longitude = "";
            Quarezo.Recursos.Web.GoogleMaps.Geocodificacao.Codificar(endereco, numero, bairro, cep, cidade, estado);
        }
        /// <summary>
        /// Reads the static value left by the last GeocodificacaoCodificar call, which is "" if
        /// none was set.
        /// </summary>
        public string GeocodificacaoLatitude()
        {
            return Quarezo.Recursos.Web.GoogleMaps.Geocodificacao.Latitude;
        }
        public string GeocodificacaoLongitude()
        {
            return Quarezo.Recursos.Web.GoogleMaps.Geocodificacao.Longitude;
        }
        /// <summary>
        /// Adds one place with its coordinates to the static LocaisMapa. Call this for each place
        /// before GoogleMapsVisualizarMapa.
        /// </summary>
        public void GoogleMapsAdicionarInformacoes(string nome, string endereco, string numero, string bairro, string cep, string cidade, string estado, string fone, string latitude, string longitude)
        {
            Quarezo.Recursos.Web.GoogleMaps.LocaisMapa.AdicionarInformacoes(nome, endereco, numero, bairro, cep, cidade, estado, fone, latitude, longitude);
        }
        /// <summary>
        /// Shows the map form modally, so the call returns only when the user closes it.
        /// </summary>
        public void GoogleMapsVisualizarMapa()
        {
            Quarezo.Recursos.Web.GoogleMaps.Browser Mapa = new Quarezo.Recursos.Web.GoogleMaps.Browser();
            Mapa.ShowDialog();
        }
        /// <summary>
        /// Returns the result of Rotinas.VerificarConexaoInternet unchanged.
        /// </summary>
        public bool ConexaoInternet()
        {
            return Rotinas.VerificarConexaoInternet();
        }
        /// <summary>
        /// Opens the lookup form for the given CNPJ modally and reads DadosPessoaJuridica after the
        /// user closes it. The returned text is whatever the form left in that property.
        /// </summary>
        public string ObterDadosPeloCnpj(string cnpj)
        {
            Quarezo.Recursos.Web.CNPJ.BrowseReceitaCNPJ Browser = new Quarezo.Recursos.Web.CNPJ.BrowseReceitaCNPJ(cnpj);
            Browser.ShowDialog();
            return Browser.DadosPessoaJuridica;
        }
        /// <summary>
        /// Appends one file name to the static Nomes list used by the backup. Each call adds a new
        /// entry, and duplicates are not filtered here.
        /// </summary>
        public void BackupAdicionarArquivo(string nome)
        {
            Quarezo.Recursos.Aplicativos.BackupRestore.Arquivos.Nomes.Add(nome);
        }
        /// <summary>
        /// Registers a folder, wildcard pattern and subfolder flag as one Extensao entry in the
        /// static Coringas list. Like BackupAdicionarArquivo, this must run before BackupExecutar.
        /// </summary>
        public void BackupAdicionarDiretorio(string local, string extensao, bool incluirSubPasta)
        {
            Quarezo.Recursos.Aplicativos.BackupRestore.Extensao item = new Quarezo.Recursos.Aplicativos.BackupRestore.Extensao();
            item.Local = local;
            item.Coringa = extensao;
            item.SubPasta = incluirSubPasta;
            Quarezo.Recursos.Aplicativos.BackupRestore.Extensoes.Coringas.Add(item);
        }
        /// <summary>
        /// Runs the backup through a modal Backup form using the connection data and target file.
        /// Any exception, including one from the dialogs, is shown in a message box titled
        /// BackupExecutar and is not rethrown.
        /// </summary>
        public void BackupExecutar(string servidor, string bancoDados, string usuario, string senha, string arquivo)
        {
            try
            {
                string nome = arquivo;
                // An empty target name makes the user pick one. A cancel ends the method without a
                // backup.
                if (nome == "")
                {
                    SaveFileDialog Browser = new SaveFileDialog();
                    // Proposes a zip name stamped with the current time as " dd-MM-yyyy HH-mm-ss".
                    // The time uses hyphens because colons are not allowed in Windows file names.
                    Browser.FileName = @"C:\QUAREZO\Outros\Backup" + System.DateTime.Now.ToString(" dd-MM-yyyy HH-mm-ss") + ".zip";
                    if (Browser.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        nome = Browser.FileName;
                    }
                    else
                    {
                        MessageBox.Show("Processo de backup cancelado!", "Backup", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        Browser.Dispose();
                        return;

                    }
                }
                // Runs only when a non-empty target name exists, either passed in or chosen in the
                // dialog.
                Quarezo.Recursos.Aplicativos.BackupRestore.Backup Procedimento = new Quarezo.Recursos.Aplicativos.BackupRestore.Backup(servidor, bancoDados, usuario, senha, nome);
                Procedimento.ShowDialog();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "BackupExecutar");
            }
        }
        /// <summary>
        /// Shows the NF-e site form modally with the destination path. It returns the XML file name
        /// the form reports after it closes.
        /// </summary>
        public string BaixarXmlNFeReceita(string DestinoArquivo)
        {
            //Construir Janela Browser, no destino informado o XML que está no site da NFe
            Quarezo.Recursos.Web.NEe.BrowserSiteNFe Browser = new Quarezo.Recursos.Web.NEe.BrowserSiteNFe(DestinoArquivo);
            Browser.ShowDialog();
            return Browser.NomeArquivoXML;
        }
        /// <summary>
        /// Shows the document in a message box, then stores it as the static DoctoEmpresa used when
        /// the XML files are converted.
        /// </summary>
        public void XmlNFe2TxtIdentificarEmpresa(string documento)
        {
            MessageBox.Show(documento);
            Quarezo.Integracoes.Terceiros.NFe.Transacoes.ArquivosXMLs.DoctoEmpresa = documento;
        }
        /// <summary>
        /// Queues one XML path in the static Arquivos list. Nothing here checks whether the file
        /// exists or is already in the list.
        /// </summary>
        public void XmlNFe2TxtAdicionarArquivo(string arquivo)
        {
            Quarezo.Integracoes.Terceiros.NFe.Transacoes.ArquivosXMLs.Arquivos.Add(arquivo);

        }
        /// <summary>
        /// Imports every *.xml directly inside pasta, without subfolders, for company documento.
        /// Event, correction, and numbering-voiding files are skipped and counted. The method then
        /// generates the output, reports the skipped files, moves the imported files into
        /// pasta\Importados and empties the static list.
        /// </summary>
        public void XmlNFe2TxtAdicionarGerarDiretorio(string documento, string pasta)
        {
            System.IO.DirectoryInfo Diretorio = new System.IO.DirectoryInfo(pasta);
            System.IO.FileInfo[] ListaArquivos = Diretorio.GetFiles("*.xml");
            Quarezo.Integracoes.Terceiros.NFe.Transacoes.ArquivosXMLs.DoctoEmpresa = documento;
            int QtdEvento = 0;
            int QtdCce = 0;
            int QtdInu = 0;
            int QtdProcInu = 0;
            foreach (System.IO.FileInfo Arquivo in ListaArquivos)
            {
                // A file is queued only if none of the four markers appears. The case-sensitive
                // match runs on FullName, so the folder path is searched as well as the file name.
                if (Arquivo.FullName.IndexOf("EventoNFe") == -1 && Arquivo.FullName.IndexOf("-cce") == -1 && Arquivo.FullName.IndexOf("ped-inu") == -1 && Arquivo.FullName.IndexOf("procInutNFe") == -1)
                {
                    Quarezo.Integracoes.Terceiros.NFe.Transacoes.ArquivosXMLs.Arquivos.Add(Arquivo.FullName);
                }
                else
                {
                    // These checks are independent, so a name holding two markers counts twice in
                    // the total reported below.
                    if (Arquivo.FullName.IndexOf("EventoNFe") > -1)
                    {
                        QtdEvento++;
                    }
                    if (Arquivo.FullName.IndexOf("-cce") > -1)
                    {
                        QtdCce++;
                    }
                    if (Arquivo.FullName.IndexOf("ped-inu") > -1)
                    {
                        QtdInu++;
                    }
                    if (Arquivo.FullName.IndexOf("procInutNFe") > -1)
                    {
                        QtdProcInu++;
                    }
                }
            }

            // Gerar runs on the whole static list, so paths queued earlier with
            // XmlNFe2TxtAdicionarArquivo are processed here too.
            Quarezo.Integracoes.Terceiros.NFe.Transacoes.Arquivos.Gerar();
            int Repotar = 0;
            // Worked example: 10 XML files, 2 with "EventoNFe" and 1 with "procInutNFe", queue 7
            // files and give Repotar 3. The message then lists 2, 0, 0 and 1.
            Repotar = QtdEvento + QtdCce + QtdInu + QtdProcInu;
            if (Repotar > 0)
            {
                MessageBox.Show(Repotar + " Xmls Não Foram Importados, Observe Abaixo o Tipo de Arquivo:\nEventoNFe...: " + QtdEvento + "\ncce................: " + QtdCce + "\nped-inu........: " + QtdInu + "\nprocInutNFe: " + QtdProcInu, "XMLs Não Importados", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Created after generation so the source files stay in place while Gerar reads them.
            System.IO.DirectoryInfo DiretorioFinal = new System.IO.DirectoryInfo(pasta + @"\Importados");
            if (!DiretorioFinal.Exists)
            {
                DiretorioFinal.Create();
            }
            // Only files from this folder that are still in the list are moved. Skipped files and
            // paths queued from elsewhere stay where they are.
            foreach (System.IO.FileInfo Arquivo in ListaArquivos)
            {
                if (Quarezo.Integracoes.Terceiros.NFe.Transacoes.ArquivosXMLs.Arquivos.Contains(Arquivo.FullName))
                {
                    // An existing copy in Importados is deleted first, because FileInfo.MoveTo
                    // throws when the destination already exists.
                    if (System.IO.File.Exists(pasta + @"\Importados\" + Arquivo.Name))
                    {
                        System.IO.File.Delete(pasta + @"\Importados\" + Arquivo.Name);
                    }
                    Arquivo.MoveTo(pasta + @"\Importados\" + Arquivo.Name);
                }
            }
            // Empties the static list so the next batch does not reprocess or move these paths.
            Quarezo.Integracoes.Terceiros.NFe.Transacoes.ArquivosXMLs.Arquivos.Clear();
        }
        /// <summary>
        /// Generates from the files queued with XmlNFe2TxtAdicionarArquivo, then clears the list.
        /// Expected order: XmlNFe2TxtIdentificarEmpresa, one or more XmlNFe2TxtAdicionarArquivo,
        /// then this method.
        /// </summary>
        public void XmlNFe2TxtGerarArquivos()
        {
            Quarezo.Integracoes.Terceiros.NFe.Transacoes.Arquivos.Gerar();
            Quarezo.Integracoes.Terceiros.NFe.Transacoes.ArquivosXMLs.Arquivos.Clear();
        }
        /// <summary>
        /// Maps tipo to a product: 1 selects SAC and any other value selects SGC. For example, 0
        /// and 2 both give SGC. It then returns the password that Mensais.Obter computes for that
        /// document, month and year.
        /// </summary>
        public string SenhaMensal(string cnpjCpf, int mes, int ano, int tipo)
        {
            Quarezo.Recursos.Aplicativos.Senhas.Mensais.EnumTipoProduto produto = Quarezo.Recursos.Aplicativos.Senhas.Mensais.EnumTipoProduto.SGC;
            if (tipo == 1)
            {
                produto = Quarezo.Recursos.Aplicativos.Senhas.Mensais.EnumTipoProduto.SAC;
            }
            else
            {
                produto = Quarezo.Recursos.Aplicativos.Senhas.Mensais.EnumTipoProduto.SGC;
            }

            Quarezo.Recursos.Aplicativos.Senhas.Mensais Senha = new Quarezo.Recursos.Aplicativos.Senhas.Mensais();
            return Senha.Obter(cnpjCpf, mes, ano, produto);
        }
        /// <summary>
        /// Returns the string from Informacoes.Obter as is. The local name Erro suggests it carries
        /// an error text, but the method passes back whatever Obter gives.
        /// </summary>
        public string SiteInformacoes(string tipo, string codigo, string cnpjCpf, string ano, string mes)
        {
            Quarezo.Recursos.Web.Site.Informacoes Parcelas = new Quarezo.Recursos.Web.Site.Informacoes();
            string Erro = Parcelas.Obter(tipo, codigo, cnpjCpf, ano, mes);
            return Erro;
        }
        public string CotacaoDolar()
        {
            return Quarezo.Recursos.Web.Servicos.CotacaoDolar.RepublicaVirtual();
        }
        /// <summary>
        /// Shows the client status form modally for the given code and document and returns
        /// nothing.
        /// </summary>
        public void SituacaoCliente(string codigo, string cnpjCpf)
        {
            Quarezo.Recursos.Web.Site.SituacaoClientes situacao = new Quarezo.Recursos.Web.Site.SituacaoClientes(codigo, cnpjCpf);
            situacao.ShowDialog();
        }
        /// <summary>
        /// Passes both paths to AsciiToUtf8.Converter. Checks on the source and target files are
        /// left to that converter.
        /// </summary>
        public void ConverterAsciiToUtf8(string origem, string destino)
        {
            Quarezo.Recursos.Arquivos.AsciiToUtf8.Converter(origem, destino);
        }
        /// <summary>
        /// Nested class exposed to COM in the same dual form as Clarion, so clients can create it
        /// on its own.
        /// </summary>
        [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]

        public class Site
        {
            /// <summary>
            /// Forwards one installment's data to a new AdmSite and returns nothing, so the caller
            /// gets no result.
            /// </summary>
            public void BaixarParcela(int cliente, int ano, int mes, string vencimento, string mensalidade, string pagamento, string valor, string link, string tipo, string empresarial, string contabil)
            {
                Quarezo.Recursos.Web.Site.AdmSite Parcelas = new Quarezo.Recursos.Web.Site.AdmSite();
                Parcelas.BaixarParcela(cliente, ano, mes, vencimento, mensalidade, pagamento, valor, link, tipo, empresarial, contabil);
            }
        }
        [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]

        public partial class NFe
        {
            /// <summary>
            /// Any exception is returned as its message, so a caller sees failure text in the same
            /// string that normally carries the consultation result.
            /// </summary>
            public string ConsultaStatusServico(string tpAmb, string cUf, string xServ, string pastaEnvio, string pastaRetorno, string manterArquivo, int tempo)
            {
                try
                {
                    return Quarezo.NFe.Consulta.StatusServico.Consultar(tpAmb, cUf, xServ, pastaEnvio, pastaRetorno, manterArquivo, tempo);
                }
                catch (System.Exception ex)
                {
                    return ex.Message;
                }
            }
            /// <summary>
            /// Replaces RootNFe with a new ClNFe before building the access key. It must therefore
            /// come first for each note, and calls made before it act on the previous root. On
            /// failure it shows the message, base exception, source and stack trace, then returns
            /// "".
            /// </summary>
            public string MontarChaveDeAcesso(string cUf, string aamm, string cnpj, string mod, string serie, string nNf, string tpEmis, string cNf, string versao)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.RootNFe = new Quarezo.NFe.Envio.ClNFe();
                    return Quarezo.NFe.Envio.NFeXml.InicializarXml(cUf, aamm, cnpj, mod, serie, nNf, tpEmis, cNf, versao);
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message + ex.GetBaseException() + ex.Source + ex.StackTrace);
                    return "";
                }
            }
            /// <summary>
            /// Returns what NFeXml.PedarId reports for the current root. It is meant to be called
            /// after MontarChaveDeAcesso has started the note.
            /// </summary>
            public string PegarChaveAcesso()
            {
                return Quarezo.NFe.Envio.NFeXml.PedarId();
            }
            /// <summary>
            /// On success it returns the fixed text starting with "0000", and on failure it returns
            /// the exception message. Callers can check the prefix to tell the two apart.
            /// </summary>
            public string Ide(string cUf, string natOp, string indPag, string mod, string serie, string nNf, string dhEmi, string dhSaiEnt, string tpNf, string idDest, string cMunFg, string tpImp, string tpEmis, string tpAmb, string finNFe, string indFinal, string indPres, string procEmi, string verProc, string dhCont, string xJust)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.IdeXml(cUf, natOp, indPag, mod, serie, nNf, dhEmi, dhSaiEnt, tpNf, idDest, cMunFg, tpImp, tpEmis, tpAmb, finNFe, indFinal, indPres, procEmi, verProc, dhCont, xJust);
                    return "0000 - Comando enviado com sucesso";
                }
                catch (System.Exception ex)
                {
                    return ex.Message;
                }
            }
            /// <summary>
            /// The Ref methods each add one kind of referenced document to the current note. Each
            /// shows any exception in a message box and returns false, or returns true when the
            /// call completes.
            /// </summary>
            public bool RefNFe(string nfe)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.RefNFeXml(nfe);
                    return true;
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return false;
                }
            }
            public bool RefNf(string cUf, string aamm, string cnpj, string mod, string serie, string nNf)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.RefNfXml(cUf, aamm, cnpj, mod, serie, nNf);
                    return true;
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return false;
                }
            }
            public bool RefNfp(string cUf, string aamm, string cnpj, string cpf, string ie, string mod, string serie, string nNf)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.RefNfpXml(cUf, aamm, cnpj, cpf, ie, mod, serie, nNf);
                    return true;
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return false;
                }
            }

            public bool RefCTe(string refCTe)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.RefCTeXml(refCTe);
                    return true;
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return false;
                }
            }
            public bool RefEcf(string mod, string nEcf, string nCoo)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.RefEcfXml(mod, nEcf, nCoo);
                    return true;
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return false;
                }
            }
            /// <summary>
            /// Adds the issuer group to the current note. EnderEmit supplies the issuer's address
            /// separately.
            /// </summary>
            public bool Emit(string cnpj, string cpf, string xNome, string xFant, string ie, string iest, string im, string cnae, string crt)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.EmitXml(cnpj, cpf, xNome, xFant, ie, iest, im, cnae, crt);
                    return true;
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return false;
                }
            }
            public bool EnderEmit(string xLgr, string nro, string xCpl, string xBairro, string cMun, string xMun, string uf, string cep, string cPais, string xPais, string fone)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.EnderEmitXml(xLgr, nro, xCpl, xBairro, cMun, xMun, uf, cep, cPais, xPais, fone);
                    return true;
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return false;
                }
            }
            /// <summary>
            /// Adds the recipient group to the current note. EnderDest adds the recipient's address
            /// in a separate call.
            /// </summary>
            public bool Dest(string cnpj, string cpf, string idEstrangeiro, string xNome, string indIeDest, string ie, string isuf, string im, string eMail)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.DestXml(cnpj, cpf, idEstrangeiro, xNome, indIeDest, ie, isuf, im, eMail);
                    return true;
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return false;
                }
            }
            /// <summary>
            /// Last builder in this class. It follows the same pattern of a message box on error
            /// and a true or false result.
            /// </summary>
            public bool EnderDest(string xLgr, string nro, string xCpl, string xBairro, string cMun, string xMun, string uf, string cep, string cPais, string xPais, string fone)
            {
                try
                {
                    Quarezo.NFe.Envio.NFeXml.EnderDestXml(xLgr, nro, xCpl, xBairro, cMun, xMun, uf, cep, cPais, xPais, fone);
                    return true;
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return false;
                }
            }
        }
    }
}
