/*
 * Extracts a carrier's transport details from the text of an HTML page. The constructor takes the
 * whole page: one regex cuts out the transport section, and a second regex walks its label/value
 * pairs. Each value is converted from HTML to ASCII and stored in the field for its label. Most
 * read-only properties run the same conversion again on read, while MarcaVolumes, Placa and
 * UfPlaca return the stored text and can also be set. A regex error shows a message box, and any
 * field not yet filled keeps its empty default.
 */
using System;
using System.Text.RegularExpressions;
using Quarezo.Recursos.Web.NEe.Rotinas;
using System.Windows.Forms;


namespace Quarezo.Recursos.Web.NEe.Classes
{
    public class DadosTransporte
    {
        /// <summary>
        /// Every field starts as an empty string, so a label missing from the page reads back as ""
        /// and is never null.
        /// </summary>
        private string _modalidateFrete = "";
        private string _cpfCnpj = "";
        private string _nomeRazaoSocial = "";
        private string _inscricaoEstadual = "";
        private string _enderecoComplemento = "";
        private string _municipio = "";
        private string _uf = "";
        private string _quantidade = "";
        private string _especie = "";
        private string _marcaVolumes = "";
        private string _numeracao = "";
        private string _pesoLiquido = "";
        private string _pesoBruto = "";
        private string _placa = "";
        private string _ufPlaca = "";
       
        #region Propriedades Somente Leitura

        /// <summary>
        /// Each getter here converts its field's text with HTMLParaASCII.Converter on every read,
        /// and the text was already converted once during parsing.
        /// </summary>
        public string ModalidateFrete
        {
            get { return Quarezo.Recursos.Web.NEe.Rotinas.HTMLParaASCII.Converter(this._modalidateFrete); }
        }

        public string CpfCnpj
        {
            get { return Quarezo.Recursos.Web.NEe.Rotinas.HTMLParaASCII.Converter(this._cpfCnpj); }
        }

        public string NomeRazaoSocial
        {
            get { return Quarezo.Recursos.Web.NEe.Rotinas.HTMLParaASCII.Converter(this._nomeRazaoSocial); }
        }

        public string InscricaoEstadual
        {
            get { return Quarezo.Recursos.Web.NEe.Rotinas.HTMLParaASCII.Converter(this._inscricaoEstadual); }
        }

        public string EnderecoComplemento
        {
            get { return Quarezo.Recursos.Web.NEe.Rotinas.HTMLParaASCII.Converter(this._enderecoComplemento); }
        }

        public string Municipio
        {
            get { return Quarezo.Recursos.Web.NEe.Rotinas.HTMLParaASCII.Converter(this._municipio); }
        }

        public string Uf
        {
            get { return Quarezo.Recursos.Web.NEe.Rotinas.HTMLParaASCII.Converter(this._uf); }
        }

        public string Quantidade
        {
            get { return Quarezo.Recursos.Web.NEe.Rotinas.HTMLParaASCII.Converter(this._quantidade); }
        }

        public string Especie
        {
            get { return Quarezo.Recursos.Web.NEe.Rotinas.HTMLParaASCII.Converter(this._especie); }
        }

        /// <summary>
        /// This property has no conversion and has a setter, so a value assigned from outside is
        /// returned exactly as given.
        /// </summary>
        public string MarcaVolumes
        {
            get { return _marcaVolumes; }
            set { _marcaVolumes = value; }
        }

        public string Numeracao
        {
            get { return Quarezo.Recursos.Web.NEe.Rotinas.HTMLParaASCII.Converter(this._numeracao); }
        }

        public string PesoLiquido
        {
            get { return Quarezo.Recursos.Web.NEe.Rotinas.HTMLParaASCII.Converter(this._pesoLiquido); }
        }

        public string PesoBruto
        {
            get { return Quarezo.Recursos.Web.NEe.Rotinas.HTMLParaASCII.Converter(this._pesoBruto); }
        }

        public string Placa
        {
            get { return _placa; }
            set { _placa = value; }
        }

        public string UfPlaca
        {
            get { return _ufPlaca; }
            set { _ufPlaca = value; }
        }

        #endregion

        /// <summary>
        /// All parsing happens here, so a new instance is fully filled or left empty. There is no
        /// later step to call.
        /// </summary>
        public DadosTransporte(string site)
        {
            ObterDadosTransportador(SepararImformacoesDadosTransportador(site));
        }

        /// <summary>
        /// Gets the text of the transport section out of the page, or "" when nothing matches or
        /// the regex throws.
        /// </summary>
        private string SepararImformacoesDadosTransportador(string site)
        {
            try
            {
                String secaoTransportador = "";
                Regex srTransportador = new Regex(RegexPadroes.SepararInfDadosTrasporte);
                MatchCollection spTransportador = srTransportador.Matches(site);
                // Only the last match is kept, because each pass overwrites secaoTransportador. If
                // there are two matches, the second section wins.
                foreach (Match map in spTransportador)
                {
                    secaoTransportador = map.Groups[0].Value.Trim();
                }

                return secaoTransportador;
            }
            catch (Exception erro)
            {
                // The error is shown to the user and "" is returned. ObterDadosTransportador then
                // finds no pairs and every field stays "".
                MessageBox.Show("Erro: " + erro.Message, "Informações do Trasportador");
                return "";
            }
        }

        /// <summary>
        /// Uses the pattern's groups as label (group 2) and value (group 3). Labels must equal a
        /// case string exactly, accents and spacing included after trimming, or the default case
        /// drops them.
        /// </summary>
        private void ObterDadosTransportador(string dados)
        {
            try
            {
                int ufCont = 0;
                string paraAdicionar = "";
                Regex sr = new Regex(RegexPadroes.ObterInfDadosTrasporte);
                MatchCollection mc = sr.Matches(dados);
                foreach (Match m in mc)
                {
                    // The value is trimmed before conversion, so any spaces the conversion itself
                    // adds around the text are kept.
                    paraAdicionar = Quarezo.Recursos.Web.NEe.Rotinas.HTMLParaASCII.Converter(m.Groups[3].Value.Trim());             
                    switch (m.Groups[2].Value.Trim())
                    {
                        case "Modalidade do Frete":
                            _modalidateFrete = paraAdicionar;
                            break;

                        // CNPJ and CPF share one field. If both labels appear, whichever comes
                        // later in the section overwrites the other.
                        case "CNPJ":
                            _cpfCnpj = paraAdicionar;
                            break;

                        case "CPF":
                            _cpfCnpj = paraAdicionar;
                            break;

                        case "Razão Social / Nome":
                            _nomeRazaoSocial = paraAdicionar;
                            break;

                        case "Inscrição Estadual":
                            _inscricaoEstadual = paraAdicionar;
                            break;

                        case "Endereço Completo":
                            _enderecoComplemento = paraAdicionar;
                            break;

                        case "Município":
                            _municipio = paraAdicionar;
                            break;

                        // The same "UF" label appears for the carrier's state and for the plate's
                        // state, so order decides. The first one seen fills _uf, and the second
                        // fills _ufPlaca. A third one would overwrite _ufPlaca again.
                        case "UF":
                            ufCont += 1;
                            if (ufCont == 1)
                                _uf = paraAdicionar;
                            else
                                _ufPlaca = paraAdicionar;
                            break;

                        case "Placa":
                            _placa = paraAdicionar;
                            break;

                        case "Quantidade":
                            _quantidade = paraAdicionar;
                            break;

                        case "Espécie":
                            _especie = paraAdicionar;
                            break;

                        case "Numeração":
                            _numeracao = paraAdicionar;
                            break;

                        case "Marca dos Volumes":
                            _marcaVolumes = paraAdicionar;
                            break;

                        case "Peso Líquido":
                            _pesoLiquido = paraAdicionar;
                            break;

                        case "Peso Bruto":
                            _pesoBruto = paraAdicionar;
                            break;

                        default:
                            break;
                    }
                }
            }
            catch (Exception erro)
            {
                // Fields assigned before the exception keep their values and later ones stay "",
                // so the object can end up partly filled.
                MessageBox.Show("Erro: " + erro.Message, "Dados do transportador");
            }
            
        }
    }
}
