using System.Windows.Forms;

namespace Quarezo.Recursos.Web.GoogleMaps
{
    /// <summary>
    /// Janela do mapa: mostra a pagina de PesquisaClientes num WebBrowser que ocupa toda a janela.
    /// </summary>
    public class Browser : Form
    {
        private WebBrowser webBrowser;

        public Browser()
        {
            webBrowser = new WebBrowser();
            webBrowser.Dock = DockStyle.Fill;
            webBrowser.ScriptErrorsSuppressed = true;
            Controls.Add(webBrowser);
            Text = "Clientes no mapa";
            WindowState = FormWindowState.Maximized;
            Load += (sender, e) => webBrowser.DocumentText = PesquisaClientes.Pagina();
        }
    }
}
