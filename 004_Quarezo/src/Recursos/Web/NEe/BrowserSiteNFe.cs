using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NetUtils;
using Quarezo.Recursos.Web.NEe.Classes;
using Quarezo.Recursos.Web.NEe.Rotinas;

namespace Quarezo.Recursos.Web.NEe
{
    /// <summary>
    /// Consulta a NF-e no portal nacional e grava o seu XML: mostra o captcha do portal, recebe a
    /// chave de acesso e o texto do captcha, envia a consulta completa (com os cookies da sessão
    /// do captcha, pelo NetUtils) e, se a página devolvida é a da NF-e, grava
    /// &lt;destino&gt;&lt;chave&gt;-down.xml e fecha. NomeArquivoXML fica "" quando nada foi gravado.
    /// </summary>
    public partial class BrowserSiteNFe : Form
    {
        private const string UrlConsulta = "http://www.nfe.fazenda.gov.br/portal/consultaCompleta.aspx";

        private readonly string _destinoArquivo;
        private string _nomeArquivoXML = "";

        public BrowserSiteNFe(string destinoArquivo)
        {
            InitializeComponent();
            _destinoArquivo = destinoArquivo;
        }

        public string NomeArquivoXML
        {
            get { return _nomeArquivoXML; }
        }

        private void BrowserSiteNFe_Load(object sender, EventArgs e)
        {
            try
            {
                // O captcha da NF-e vem do portal direto para a PictureBox, numa sessão nova
                Receita.pictureBox1 = picCaptcha;
                Receita.net = new NetUtils.Util.Net();
                Receita.is_favorecido = false;
                Receita.DownloadImg();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro: " + ex.Message, "Consulta da NF-e");
                Close();
            }
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            try
            {
                string postData = "chave=" + txtChave.Text.Trim() + "&captcha=" + txtCaptcha.Text.Trim();
                string site = Encoding.Default.GetString(NetUtils.Util.Net.DownloadData(UrlConsulta, Receita.net.cookieJar, postData));
                site = site.Replace("\r", "").Replace("\n", "");

                // Captcha errado ou chave desconhecida: o portal não devolve a página da NF-e
                if (new Regex(Classes.RegexPadroes.SepararInfSiteNFe).IsMatch(site))
                {
                    ArquivoXML arquivo = new ArquivoXML();
                    arquivo.DadosChaveXML = new DadosChave(site);
                    arquivo.DadosNfeXML = new DadosNFe(site);
                    arquivo.DadosEmissaoXML = new DadosEmissao(site);
                    arquivo.DadosEmitenteXML = new DadosEmitente(site);
                    arquivo.DadosDestinatarioXML = new DadosDestinatario(site);
                    arquivo.DadosFaturaXML = new DadosFatura(site);
                    arquivo.DadosItensXML = new DadosItens(site);
                    arquivo.DadosTranspoteXML = new DadosTransporte(site);
                    arquivo.DadosTotaisXML = new DadosTotais(site);
                    arquivo.DadosInfAdicionaisXML = new DadosInfAdicionais(site);
                    _nomeArquivoXML = arquivo.Gerar(_destinoArquivo);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro: " + ex.Message, "Consulta da NF-e");
            }
            Close();
        }
    }
}
