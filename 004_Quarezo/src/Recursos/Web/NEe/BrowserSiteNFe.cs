using System;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NetUtils;
using Quarezo.Recursos.Web.NEe.Classes;
using Quarezo.Recursos.Web.NEe.Rotinas;

namespace Quarezo.Recursos.Web.NEe
{
    /// <summary>
    /// Consulta a NF-e no portal nacional e grava o seu XML. É a janela de captcha do NetUtils
    /// (Form1: baixa a imagem do captcha da NF-e ao abrir e, no OK, consulta e fecha) com a chave de
    /// acesso: envia a consulta completa com os cookies da sessão do captcha e, se a página
    /// devolvida é a da NF-e, grava &lt;destino&gt;&lt;chave&gt;-down.xml. NomeArquivoXML fica ""
    /// quando nada foi gravado (captcha errado, chave desconhecida, janela cancelada).
    /// </summary>
    public class BrowserSiteNFe : Form1
    {
        private const string UrlConsulta = "http://www.nfe.fazenda.gov.br/portal/consultaCompleta.aspx";

        private readonly string _destinoArquivo;
        private string _nomeArquivoXML = "";

        protected TextBox txtChave;

        public BrowserSiteNFe(string destinoArquivo)
        {
            _destinoArquivo = destinoArquivo;

            // A chave vai acima do captcha
            foreach (Control controle in Controls)
            {
                controle.Top += 45;
            }
            txtChave = new TextBox { Name = "txtChave", Location = new Point(12, 30), Width = 300, MaxLength = 54 };
            Controls.Add(new Label { Location = new Point(12, 12), AutoSize = true, Text = "Chave de acesso" });
            Controls.Add(txtChave);
            ActiveControl = txtChave;
            ClientSize = new Size(324, 180);
            Text = "Consulta da NF-e no Portal Nacional";
        }

        public string NomeArquivoXML
        {
            get { return _nomeArquivoXML; }
        }

        protected override void Preparar()
        {
            Receita.is_favorecido = false;
        }

        protected override void Consultar()
        {
            try
            {
                string postData = "chave=" + txtChave.Text.Trim() + "&captcha=" + Receita.captcha;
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
        }
    }
}
