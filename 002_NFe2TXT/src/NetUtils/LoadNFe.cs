using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace NetUtils
{
    /// <summary>
    /// Janela do captcha da consulta da NF-e no portal. No OK envia a chave com o texto digitado,
    /// e GetNFe lê a página, grava os arquivos TXT, deixa o resultado em line e fecha a janela.
    /// </summary>
    public class LoadNFe : Form1
    {
        private string nfe;
        private string ctb;
        private bool is_saida;
        private string cfop;
        private bool isIPVA;

        protected ProgressBar progressBar1;

        public LoadNFe(string nfe, string ctb, bool is_saida, string cfop, bool isIPVA)
        {
            this.nfe = nfe;
            this.ctb = ctb;
            this.is_saida = is_saida;
            this.cfop = cfop;
            this.isIPVA = isIPVA;
            progressBar1 = new ProgressBar { Location = new Point(12, 130), Size = new Size(180, 20) };
            Controls.Add(progressBar1);
            ClientSize = new Size(204, 162);
        }

        protected override void Preparar()
        {
            Receita.is_favorecido = false;
            Receita.Progress = progressBar1;
            Receita.frm = this;
            Receita.chavenfe = nfe;
            Receita.CodContabSAI = ctb;
            Receita.is_saida = is_saida;
            Receita.cfop = cfop;
            Receita.simplesnacional = isIPVA;
        }

        protected override void Consultar()
        {
            string url = "http://www.nfe.fazenda.gov.br/portal/consulta.aspx";
            byte[] returned = Util.Net.DownloadData(url, Receita.net.cookieJar, "chave=" + nfe + "&captcha=" + Receita.captcha);
            Receita.GetNFe(Encoding.Default.GetString(returned));
            line = Receita.line;
        }
    }
}
