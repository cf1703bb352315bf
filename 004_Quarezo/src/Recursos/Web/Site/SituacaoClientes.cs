/*
 * Shows, for one client and the year chosen in nudAno, a twelve-row grid of monthly installments
 * read from a remote MySQL database, and lets the user open each month's boleto or NFS-e page in a
 * browser. The form's Load event, and every change of year, call MontarTela. On a year change
 * LimparTela runs first, so rows from the previous year do not linger. MontarTela first calls
 * PegarInfoSite, which downloads JSON connection settings into four fields. It then reads the
 * client row, checks its CNPJ or CPF against the one given to the constructor, and fills the
 * labels, icons and the two link arrays month by month. The picture-box click handlers read those
 * arrays at index month minus one and pass the URL to ChamarSite.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Windows.Forms;

using MySql.Data.MySqlClient;

namespace Quarezo.Recursos.Web.Site
{
    public partial class SituacaoClientes : Form
    {
        /// <summary>
        /// Client code. It filters clientes.codigo and parcelas.cliente, and it becomes the codigo
        /// parameter of every boleto reissue URL.
        /// </summary>
        private readonly string Codigo;
        /// <summary>
        /// Document expected for this client. MontarTela compares it as a plain string with both
        /// the cnpj and the cpf columns, so formatting differences count as a mismatch.
        /// </summary>
        private readonly string CnpjCpf;

        /// <summary>
        /// Connection settings. They stay empty until PegarInfoSite fills them from the downloaded
        /// JSON, and MontarTela rebuilds its connection string from them on every call.
        /// </summary>
        private string _servidor = "";
        private string _bancoDados = "";
        private string _usuario = "";
        private string _senha = "";

        /// <summary>
        /// One slot per month at index month minus one (January is 0, December is 11). A slot stays
        /// null for a month with no parcelas row; ChamarSite ignores null or empty values, so
        /// clicking that cell does nothing.
        /// </summary>
        string[] LinksNFSe = new string[12];
        /// <summary>
        /// Filled only for months whose parcela has no pagamento value. Paid months keep a null
        /// slot, so their check icon opens nothing.
        /// </summary>
        string[] LinksBoleto = new string[12];

        /// <summary>
        /// Takes the client code and the document. Both are used as soon as the first screen build
        /// runs.
        /// </summary>
        public SituacaoClientes(string codigo, string cnpjCpf)
        {
            InitializeComponent();
            
            // The fields are assigned before nudAno.Value changes on purpose. When the current
            // year differs from the designer value, that assignment raises ValueChanged, which
            // runs LimparTela and MontarTela, and those read Codigo and CnpjCpf.
            this.Codigo = codigo;
            this.CnpjCpf = cnpjCpf;
            this.nudAno.Value = DateTime.Now.Year;
        }

        /// <summary>
        /// Returns every detail cell to blank: vencimento, valor and both senha labels for all
        /// twelve rows, both icon columns, and both link arrays. lblTitulo and lblDocumento are
        /// left alone; MontarTela overwrites them only after the client row is found and passes the
        /// document check.
        /// </summary>
        private void LimparTela()
        {
            lblVencimento01.Text = "";
            lblVencimento02.Text = "";
            lblVencimento03.Text = "";
            lblVencimento04.Text = "";
            lblVencimento05.Text = "";
            lblVencimento06.Text = "";
            lblVencimento07.Text = "";
            lblVencimento08.Text = "";
            lblVencimento09.Text = "";
            lblVencimento10.Text = "";
            lblVencimento11.Text = "";
            lblVencimento12.Text = "";
            lblValor01.Text = "";
            lblValor02.Text = "";
            lblValor03.Text = "";
            lblValor04.Text = "";
            lblValor05.Text = "";
            lblValor06.Text = "";
            lblValor07.Text = "";
            lblValor08.Text = "";
            lblValor09.Text = "";
            lblValor10.Text = "";
            lblValor11.Text = "";
            lblValor12.Text = "";
            lblSenhaContabil01.Text = "";
            lblSenhaContabil02.Text = "";
            lblSenhaContabil03.Text = "";
            lblSenhaContabil04.Text = "";
            lblSenhaContabil05.Text = "";
            lblSenhaContabil06.Text = "";
            lblSenhaContabil07.Text = "";
            lblSenhaContabil08.Text = "";
            lblSenhaContabil09.Text = "";
            lblSenhaContabil10.Text = "";
            lblSenhaContabil11.Text = "";
            lblSenhaContabil12.Text = "";
            lblSenhaEmpresarial01.Text = "";
            lblSenhaEmpresarial02.Text = "";
            lblSenhaEmpresarial03.Text = "";
            lblSenhaEmpresarial04.Text = "";
            lblSenhaEmpresarial05.Text = "";
            lblSenhaEmpresarial06.Text = "";
            lblSenhaEmpresarial07.Text = "";
            lblSenhaEmpresarial08.Text = "";
            lblSenhaEmpresarial09.Text = "";
            lblSenhaEmpresarial10.Text = "";
            lblSenhaEmpresarial11.Text = "";
            lblSenhaEmpresarial12.Text = "";
            pbxBoleto01.BackgroundImage = null;
            pbxBoleto02.BackgroundImage = null;
            pbxBoleto03.BackgroundImage = null;
            pbxBoleto04.BackgroundImage = null;
            pbxBoleto05.BackgroundImage = null;
            pbxBoleto06.BackgroundImage = null;
            pbxBoleto07.BackgroundImage = null;
            pbxBoleto08.BackgroundImage = null;
            pbxBoleto09.BackgroundImage = null;
            pbxBoleto10.BackgroundImage = null;
            pbxBoleto11.BackgroundImage = null;
            pbxBoleto12.BackgroundImage = null;
            pbxNFSe01.BackgroundImage = null;
            pbxNFSe02.BackgroundImage = null;
            pbxNFSe03.BackgroundImage = null;
            pbxNFSe04.BackgroundImage = null;
            pbxNFSe05.BackgroundImage = null;
            pbxNFSe06.BackgroundImage = null;
            pbxNFSe07.BackgroundImage = null;
            pbxNFSe08.BackgroundImage = null;
            pbxNFSe09.BackgroundImage = null;
            pbxNFSe10.BackgroundImage = null;
            pbxNFSe11.BackgroundImage = null;
            pbxNFSe11.BackgroundImage = null;
            pbxNFSe12.BackgroundImage = null;
            // New arrays full of nulls replace the old ones. A month that had a link in the
            // previous year but has no row in the new year therefore ends with a null slot, and
            // its click does nothing.
            LinksNFSe = new string[12];
            LinksBoleto = new string[12];
        }

        /// <summary>
        /// Builds the whole grid in three stages: fetch the connection settings, open MySQL, then
        /// read the client and its parcelas for nudAno.Value. Each stage that fails shows a message
        /// box and stops, and cells not yet written keep whatever they held before the call.
        /// </summary>
        private void MontarTela()
        {
            try
            {
                // Runs a blocking HTTP download on the calling thread. Network and JSON errors
                // surface here as exceptions.
                PegarInfoSite();
            }
            catch (Exception ex)
            {
                // Returns before any database work, so the grid keeps its current contents.
                MessageBox.Show("Impossível obter as informações de conexão do Site\nErro: " + ex.Message);
                return;
            }

            // Joined by plain concatenation. For settings s, d, u and p the result is "SERVER=s;
            // DATABASE=d;UID=u; PASSWORD=p;".
            string conexaoMySql = "SERVER=" + this._servidor+ "; " + "DATABASE=" +
            this._bancoDados + ";" + "UID=" + this._usuario + "; " + "PASSWORD=" + this._senha + ";";
            MySqlConnection mySqlConexao = new MySqlConnection(conexaoMySql);

            // A failed Open only shows a message and does not return. The State check below is
            // what skips the queries in that case.
            try
            {
                mySqlConexao.Open();
            }
            catch
            {
                MessageBox.Show("Impossível estabelecer conexão com o servidor MySql do Site");
            }

            // Everything from the queries to the final Dispose runs only while the connection is
            // open.
            if (mySqlConexao.State == System.Data.ConnectionState.Open)
            {
                try
                {
                    DataSet myDS = new DataSet();
                    // The empresa value is fixed at 1 and the client code is passed as a
                    // parameter. Only the first returned row is used, even if several match.
                    MySqlDataAdapter myDA = new MySqlDataAdapter(
                        "SELECT * FROM clientes where empresa = 1 and codigo = @codigo", mySqlConexao);
                    myDA.SelectCommand.Parameters.AddWithValue("@codigo", Codigo);

                    myDA.Fill(myDS, "clientes");
                    // Zero rows goes to the else branch, which reports the missing record.
                    if (myDS.Tables["clientes"].Rows.Count > 0)
                    {
                        DataRow dr = myDS.Tables["clientes"].Rows[0];

                        // The row is rejected only when neither column equals CnpjCpf. For
                        // example, cnpj "" with cpf "123" is accepted for CnpjCpf "123". On
                        // rejection the grid is not filled, and the finally block still disposes
                        // the connection.
                        if (dr["cnpj"].ToString() != CnpjCpf && dr["cpf"].ToString() != CnpjCpf)
                        {
                            MessageBox.Show("Dados atuais do registro não confere com o do sistema.\nFavor entrar em contato com o suporte técnico e informar esta mensagem.");
                            return;
                        }

                        // Replaces the designer text "Status" with the client's razao_social.
                        lblTitulo.Text = dr["razao_social"].ToString();

                        // CNPJ wins whenever its column is not empty. A DBNull cnpj converts to
                        // "", so such a client shows its CPF instead.
                        if (dr["cnpj"].ToString() != "")
                        {
                            lblDocumento.Text = "CNPJ: "+ dr["cnpj"].ToString();
                        }
                        else
                        {
                            lblDocumento.Text = "CPF: "+ dr["cpf"].ToString();
                        }

                        DataSet myDSP = new DataSet();
                        // Same connection and same empresa filter. The year comes from the
                        // spinner, so a year with no rows leaves every month blank.
                        MySqlDataAdapter myDAP = new MySqlDataAdapter(
                            "SELECT * FROM parcelas where empresa = 1 and cliente = @cliente and ano = @ano", mySqlConexao);
                        myDAP.SelectCommand.Parameters.AddWithValue("@cliente", Codigo);
                        // nudAno.Value is a decimal, sent as the @ano parameter unchanged.
                        myDAP.SelectCommand.Parameters.AddWithValue("@ano", nudAno.Value);
                        myDAP.Fill(myDSP, "parcelas");

                        // Tables[0] is the "parcelas" table, the only one in this fresh DataSet.
                        foreach (DataRow drp in myDSP.Tables[0].Rows)
                        {
                            // Keeps the first ten characters of the date's ToString text, which
                            // depends on the current culture. For example, "05/03/2024 00:00:00"
                            // becomes "05/03/2024". Text shorter than ten characters throws, the
                            // outer catch reports it, and months processed earlier keep their
                            // values.
                            string vencimento = drp["vencimento"].ToString().Substring(0, 10);
                            
                            // mes selects the grid row. A value outside 1 to 12 matches no case,
                            // so that parcela is skipped. When two rows share a month, the later
                            // one overwrites the labels and icons.
                            switch (Convert.ToInt32(drp["mes"]))
                            {
                                case 1:
                                    lblVencimento01.Text = vencimento;
                                    lblValor01.Text = drp["valor"].ToString();
                                    lblSenhaContabil01.Text = drp["senha_contabil"].ToString();
                                    lblSenhaEmpresarial01.Text = drp["senha_empresarial"].ToString();
                                    // Any non-empty pagamento marks the month as paid: the check
                                    // icon is shown and no boleto link is stored.
                                    if (drp["pagamento"].ToString() != "")
                                    {
                                        pbxBoleto01.BackgroundImage = Quarezo.Properties.Resources.Confirmar16x16;
                                    }
                                    else
                                    {
                                        // Unpaid months get a reissue link carrying codigo, the
                                        // selected year and the month number, which is one more
                                        // than the array index. The printer icon signals the link.
                                        LinksBoleto[0] = "http://www.quarezo.example/boleto/boleto_santander_banespa_reemissao.php?codigo=" +
                                            Codigo + "&ano=" + nudAno.Value + "&mes=1";
                                        pbxBoleto01.BackgroundImage = Quarezo.Properties.Resources.Impressora16x16;
                                    }

                                    // The link_nfse text is stored as is, even when empty. The
                                    // NFS-e icon appears only when the text is non-empty, and an
                                    // empty slot is ignored by ChamarSite.
                                    LinksNFSe[0] = drp["link_nfse"].ToString();
                                    if (LinksNFSe[0] != "")
                                    {
                                        pbxNFSe01.BackgroundImage = Quarezo.Properties.Resources.Impressora16x16;
                                    }
                                    break;
                                // Months 2 through 11 repeat the month 1 steps, writing their own
                                // row labels and picture boxes, array index mes minus one, and
                                // &mes=N in the boleto URL.
                                case 2:
                                    lblVencimento02.Text = vencimento;
                                    lblValor02.Text = drp["valor"].ToString();
                                    lblSenhaContabil02.Text = drp["senha_contabil"].ToString();
                                    lblSenhaEmpresarial02.Text = drp["senha_empresarial"].ToString();
                                    if (drp["pagamento"].ToString() != "")
                                    {
                                        pbxBoleto02.BackgroundImage = Quarezo.Properties.Resources.Confirmar16x16;
                                    }
                                    else
                                    {
                                        LinksBoleto[1] = "http://www.quarezo.example/boleto/boleto_santander_banespa_reemissao.php?codigo=" +
                                            Codigo + "&ano=" + nudAno.Value + "&mes=2";
                                        pbxBoleto02.BackgroundImage = Quarezo.Properties.Resources.Impressora16x16;
                                    }

                                    LinksNFSe[1] = drp["link_nfse"].ToString();
                                    if (LinksNFSe[1] != "")
                                    {
                                        pbxNFSe02.BackgroundImage = Quarezo.Properties.Resources.Impressora16x16;
                                    }
                                    break;
                                case 3:
                                    lblVencimento03.Text = vencimento;
                                    lblValor03.Text = drp["valor"].ToString();
                                    lblSenhaContabil03.Text = drp["senha_contabil"].ToString();
                                    lblSenhaEmpresarial03.Text = drp["senha_empresarial"].ToString();
                                    if (drp["pagamento"].ToString() != "")
                                    {
                                        pbxBoleto03.BackgroundImage = Quarezo.Properties.Resources.Confirmar16x16;
                                    }
                                    else
                                    {
                                        LinksBoleto[2] = "http://www.quarezo.example/boleto/boleto_santander_banespa_reemissao.php?codigo=" +
                                            Codigo + "&ano=" + nudAno.Value + "&mes=3";
                                        pbxBoleto03.BackgroundImage = Quarezo.Properties.Resources.Impressora16x16;
                                    }

                                    LinksNFSe[2] = drp["link_nfse"].ToString();
                                    if (LinksNFSe[2] != "")
                                    {
                                        pbxNFSe03.BackgroundImage = Quarezo.Properties.Resources.Impressora16x16;
                                    }
                                    break;
                                case 4:
                                    lblVencimento04.Text = vencimento;
                                    lblValor04.Text = drp["valor"].ToString();
                                    lblSenhaContabil04.Text = drp["senha_contabil"].ToString();
                                    lblSenhaEmpresarial04.Text = drp["senha_empresarial"].ToString();
                                    if (drp["pagamento"].ToString() != "")
                                    {
                                        pbxBoleto04.BackgroundImage = Quarezo.Properties.Resources.Confirmar16x16;
                                    }
                                    else
                                    {
                                        LinksBoleto[3] = "http://www.quarezo.example/boleto/boleto_santander_banespa_reemissao.php?codigo=" +
                                            Codigo + "&ano=" + nudAno.Value + "&mes=4";
                                        pbxBoleto04.BackgroundImage = Quarezo.Properties.Resources.Impressora16x16;
                                    }

                                    LinksNFSe[3] = drp["link_nfse"].ToString();
                                    if (LinksNFSe[3] != "")
                                    {
                                        pbxNFSe04.BackgroundImage = Quarezo.Properties.Resources.Impressora16x16;
                                    }
                                    break;
                                case 5:
                                    lblVencimento05.Text = vencimento;
                                    lblValor05.Text = drp["valor"].ToString();
                                    lblSenhaContabil05.Text = drp["senha_contabil"].ToString();
                                    lblSenhaEmpresarial05.Text = drp["senha_empresarial"].ToString();
                                    if (drp["pagamento"].ToString() != "")
                                    {
                                        pbxBoleto05.BackgroundImage = Quarezo.Properties.Resources.Confirmar16x16;
                                    }
                                    else
                                    {
                                        LinksBoleto[4] = "http://www.quarezo.example/boleto/boleto_santander_banespa_reemissao.php?codigo=" +
                                            Codigo + "&ano=" + nudAno.Value + "&mes=5";
                                        pbxBoleto05.BackgroundImage = Quarezo.Properties.Resources.Impressora16x16;
                                    }

                                    LinksNFSe[4] = drp["link_nfse"].ToString();
                                    if (LinksNFSe[4] != "")
                                    {
                                        pbxNFSe05.BackgroundImage = Quarezo.Properties.Resources.Impressora16x16;
                                    }
                                    break;
                                case 6:
                                    lblVencimento06.Text = vencimento;
                                    lblValor06.Text = drp["valor"].ToString();
                                    lblSenhaContabil06.Text = drp["senha_contabil"].ToString();
                                    lblSenhaEmpresarial06.Text = drp["senha_empresarial"].ToString();
                                    if (drp["pagamento"].ToString() != "")
                                    {
                                        pbxBoleto06.BackgroundImage = Quarezo.Properties.Resources.Confirmar16x16;
                                    }
                                    else
                                    {
                                        LinksBoleto[5] = "http://www.quarezo.example/boleto/boleto_santander_banespa_reemissao.php?codigo=" +
                                            Codigo + "&ano=" + nudAno.Value + "&mes=6";
                                        pbxBoleto06.BackgroundImage = Quarezo.Properties.Resources.Impressora16x16;
                                    }

                                    LinksNFSe[5] = drp["link_nfse"].ToString();
                                    if (LinksNFSe[5] != "")
                                    {
                                        pbxNFSe06.BackgroundImage = Quarezo.Properties.Resources.Impressora16x16;
                                    }
                                    break;
                                case 7:
                                    lblVencimento07.Text = vencimento;
                                    lblValor07.Text = drp["valor"].ToString();
                                    lblSenhaContabil07.Text = drp["senha_contabil"].ToString();
                                    lblSenhaEmpresarial07.Text = drp["senha_empresarial"].ToString();
                                    if (drp["pagamento"].ToString() != "")
                                    {
                                        pbxBoleto07.BackgroundImage = Quarezo.Properties.Resources.Confirmar16x16;
                                    }
                                    else
                                    {
                                        LinksBoleto[6] = "http://www.quarezo.example/boleto/boleto_santander_banespa_reemissao.php?codigo=" +
                                            Codigo + "&ano=" + nudAno.Value + "&mes=7";
                                        pbxBoleto07.BackgroundImage = Quarezo.Properties.Resources.Impressora16x16;
                                    }

                                    LinksNFSe[6] = drp["link_nfse"].ToString();
                                    if (LinksNFSe[6] != "")
                                    {
                                        pbxNFSe07.BackgroundImage = Quarezo.Properties.Resources.Impressora16x16;
                                    }
                                    break;
                                case 8:
                                    lblVencimento08.Text = vencimento;
                                    lblValor08.Text = drp["valor"].ToString();
                                    lblSenhaContabil08.Text = drp["senha_contabil"].ToString();
                                    lblSenhaEmpresarial08.Text = drp["senha_empresarial"].ToString();
                                    if (drp["pagamento"].ToString() != "")
                                    {
                                        pbxBoleto08.BackgroundImage = Quarezo.Properties.Resources.Confirmar16x16;
                                    }
                                    else
                                    {
                                        LinksBoleto[7] = "http://www.quarezo.example/boleto/boleto_santander_banespa_reemissao.php?codigo=" +
                                            Codigo + "&ano=" + nudAno.Value + "&mes=8";
                                        pbxBoleto08.BackgroundImage = Quarezo.Properties.Resources.Impressora16x16;
                                    }

                                    LinksNFSe[7] = drp["link_nfse"].ToString();
                                    if (LinksNFSe[7] != "")
                                    {
                                        pbxNFSe08.BackgroundImage = Quarezo.Properties.Resources.Impressora16x16;
                                    }
                                    break;
                                case 9:
                                    lblVencimento09.Text = vencimento;
                                    lblValor09.Text = drp["valor"].ToString();
                                    lblSenhaContabil09.Text = drp["senha_contabil"].ToString();
                                    lblSenhaEmpresarial09.Text = drp["senha_empresarial"].ToString();
                                    if (drp["pagamento"].ToString() != "")
                                    {
                                        pbxBoleto09.BackgroundImage = Quarezo.Properties.Resources.Confirmar16x16;
                                    }
                                    else
                                    {
                                        LinksBoleto[8] = "http://www.quarezo.example/boleto/boleto_santander_banespa_reemissao.php?codigo=" +
                                            Codigo + "&ano=" + nudAno.Value + "&mes=9";
                                        pbxBoleto09.BackgroundImage = Quarezo.Properties.Resources.Impressora16x16;
                                    }

                                    LinksNFSe[8] = drp["link_nfse"].ToString();
                                    if (LinksNFSe[8] != "")
                                    {
                                        pbxNFSe09.BackgroundImage = Quarezo.Properties.Resources.Impressora16x16;
                                    }
                                    break;
                                case 10:
                                    lblVencimento10.Text = vencimento;
                                    lblValor10.Text = drp["valor"].ToString();
                                    lblSenhaContabil10.Text = drp["senha_contabil"].ToString();
                                    lblSenhaEmpresarial10.Text = drp["senha_empresarial"].ToString();
                                    if (drp["pagamento"].ToString() != "")
                                    {
                                        pbxBoleto10.BackgroundImage = Quarezo.Properties.Resources.Confirmar16x16;
                                    }
                                    else
                                    {
                                        LinksBoleto[9] = "http://www.quarezo.example/boleto/boleto_santander_banespa_reemissao.php?codigo=" +
                                            Codigo + "&ano=" + nudAno.Value + "&mes=10";
                                        pbxBoleto10.BackgroundImage = Quarezo.Properties.Resources.Impressora16x16;
                                    }

                                    LinksNFSe[9] = drp["link_nfse"].ToString();
                                    if (LinksNFSe[9] != "")
                                    {
                                        pbxNFSe10.BackgroundImage = Quarezo.Properties.Resources.Impressora16x16;
                                    }
                                    break;
                                case 11:
                                    lblVencimento11.Text = vencimento;
                                    lblValor11.Text = drp["valor"].ToString();
                                    lblSenhaContabil11.Text = drp["senha_contabil"].ToString();
                                    lblSenhaEmpresarial11.Text = drp["senha_empresarial"].ToString();
                                    if (drp["pagamento"].ToString() != "")
                                    {
                                        pbxBoleto11.BackgroundImage = Quarezo.Properties.Resources.Confirmar16x16;
                                    }
                                    else
                                    {
                                        LinksBoleto[10] = "http://www.quarezo.example/boleto/boleto_santander_banespa_reemissao.php?codigo=" +
                                            Codigo + "&ano=" + nudAno.Value + "&mes=11";
                                        pbxBoleto11.BackgroundImage = Quarezo.Properties.Resources.Impressora16x16;
                                    }

                                    LinksNFSe[10] = drp["link_nfse"].ToString();
                                    if (LinksNFSe[10] != "")
                                    {
                                        pbxNFSe11.BackgroundImage = Quarezo.Properties.Resources.Impressora16x16;
                                    }
                                    break;
                                // Last row: index 11 in both arrays and &mes=12 in the URL.
                                case 12:
                                    lblVencimento12.Text = vencimento;
                                    lblValor12.Text = drp["valor"].ToString();
                                    lblSenhaContabil12.Text = drp["senha_contabil"].ToString();
                                    lblSenhaEmpresarial12.Text = drp["senha_empresarial"].ToString();
                                    if (drp["pagamento"].ToString() != "")
                                    {
                                        pbxBoleto12.BackgroundImage = Quarezo.Properties.Resources.Confirmar16x16;
                                    }
                                    else
                                    {
                                        LinksBoleto[11] = "http://www.quarezo.example/boleto/boleto_santander_banespa_reemissao.php?codigo=" +
                                            Codigo + "&ano=" + nudAno.Value + "&mes=12";
                                        pbxBoleto12.BackgroundImage = Quarezo.Properties.Resources.Impressora16x16;
                                    }

                                    LinksNFSe[11] = drp["link_nfse"].ToString();
                                    if (LinksNFSe[11] != "")
                                    {
                                        pbxNFSe12.BackgroundImage = Quarezo.Properties.Resources.Impressora16x16;
                                    }
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // No client row for this code. The message is shown, the grid stays blank
                        // or keeps its previous contents, and the finally block still disposes the
                        // connection.
                        MessageBox.Show("Não foi possível localizar o registro atual, favor entrar em contato com o suporte técnico");
                        return;
                    }

                }
                catch (Exception ex)
                {
                    // Reports any failure during filling or parsing, including the full exception
                    // text. Rows already processed keep the values they received.
                    MessageBox.Show("Erro ao manipular as informações obtidas do servidor MySql do Site da QUAREZO\nErro: " + ex);
                }
                finally
                {
                    // Runs on every path inside the open branch, including the two early returns
                    // above, so each MontarTela call releases its connection.
                    mySqlConexao.Dispose();
                }
            }
        }

        /// <summary>
        /// LimparTela runs before MontarTela so the labels, icons and links show only the newly
        /// selected year, even where the new year has fewer parcelas.
        /// </summary>
        private void nudAno_ValueChanged(object sender, EventArgs e)
        {
            LimparTela();
            MontarTela();
        }

        /// <summary>
        /// First build when the form loads. LimparTela is not called here, so designer-set icons
        /// remain until MontarTela overwrites them.
        /// </summary>
        private void SituacaoClientes_Load(object sender, EventArgs e)
        {
            MontarTela();
        }

        /// <summary>
        /// Opens a URL only if it is non-empty, parses as an absolute URI, and uses the http or
        /// https scheme. Null slots, relative text and any other scheme are ignored silently.
        /// Process.Start receives the normalized AbsoluteUri rather than the raw string.
        /// </summary>
        private void ChamarSite(string url)
        {
            Uri endereco;
            if (!string.IsNullOrEmpty(url)
                && Uri.TryCreate(url, UriKind.Absolute, out endereco)
                && (endereco.Scheme == Uri.UriSchemeHttp || endereco.Scheme == Uri.UriSchemeHttps))
            {
                System.Diagnostics.Process.Start(endereco.AbsoluteUri);
            }
        }

        /// <summary>
        /// Closes the borderless form, since it has no title-bar close button.
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each NFS-e handler reads LinksNFSe at month minus one: pbxNFSe01 reads index 0 and
        /// pbxNFSe12 reads index 11.
        /// </summary>
        private void pbxNFSe01_Click(object sender, EventArgs e)
        {
            ChamarSite(LinksNFSe[0]);
        }

        private void pbxNFSe02_Click(object sender, EventArgs e)
        {
            ChamarSite(LinksNFSe[1]);
        }

        private void pbxNFSe03_Click(object sender, EventArgs e)
        {
            ChamarSite(LinksNFSe[2]);
        }

        private void pbxNFSe04_Click(object sender, EventArgs e)
        {
            ChamarSite(LinksNFSe[3]);
        }

        private void pbxNFSe05_Click(object sender, EventArgs e)
        {
            ChamarSite(LinksNFSe[4]);
        }

        private void pbxNFSe06_Click(object sender, EventArgs e)
        {
            ChamarSite(LinksNFSe[5]);
        }

        private void pbxNFSe07_Click(object sender, EventArgs e)
        {
            ChamarSite(LinksNFSe[6]);
        }

        private void pbxNFSe08_Click(object sender, EventArgs e)
        {
            ChamarSite(LinksNFSe[7]);
        }

        private void pbxNFSe09_Click(object sender, EventArgs e)
        {
            ChamarSite(LinksNFSe[8]);
        }

        private void pbxNFSe10_Click(object sender, EventArgs e)
        {
            ChamarSite(LinksNFSe[9]);
        }

        private void pbxNFSe11_Click(object sender, EventArgs e)
        {
            ChamarSite(LinksNFSe[10]);
        }

        /// <summary>
        /// December cell, index 11.
        /// </summary>
        private void pbxNFSe12_Click(object sender, EventArgs e)
        {
            ChamarSite(LinksNFSe[11]);
        }

        /// <summary>
        /// Each boleto handler reads LinksBoleto at month minus one. Paid or missing months hold
        /// null, so the click does nothing.
        /// </summary>
        private void pbxBoleto01_Click(object sender, EventArgs e)
        {
            ChamarSite(LinksBoleto[0]);
        }

        private void pbxBoleto02_Click(object sender, EventArgs e)
        {
            ChamarSite(LinksBoleto[1]);
        }

        private void pbxBoleto03_Click(object sender, EventArgs e)
        {
            ChamarSite(LinksBoleto[2]);
        }

        private void pbxBoleto04_Click(object sender, EventArgs e)
        {
            ChamarSite(LinksBoleto[3]);
        }

        private void pbxBoleto05_Click(object sender, EventArgs e)
        {
            ChamarSite(LinksBoleto[4]);
        }

        private void pbxBoleto06_Click(object sender, EventArgs e)
        {
            ChamarSite(LinksBoleto[5]);
        }

        private void pbxBoleto07_Click(object sender, EventArgs e)
        {
            ChamarSite(LinksBoleto[6]);
        }

        private void pbxBoleto08_Click(object sender, EventArgs e)
        {
            ChamarSite(LinksBoleto[7]);
        }

        private void pbxBoleto09_Click(object sender, EventArgs e)
        {
            ChamarSite(LinksBoleto[8]);
        }

        private void pbxBoleto10_Click(object sender, EventArgs e)
        {
            ChamarSite(LinksBoleto[9]);
        }

        private void pbxBoleto11_Click(object sender, EventArgs e)
        {
            ChamarSite(LinksBoleto[10]);
        }

        /// <summary>
        /// December boleto, index 11.
        /// </summary>
        private void pbxBoleto12_Click(object sender, EventArgs e)
        {
            ChamarSite(LinksBoleto[11]);
        }

        /// <summary>
        /// Downloads the settings JSON, deserializes it into InfoSite with
        /// DataContractJsonSerializer, and copies the four values into the fields that MontarTela
        /// uses. It runs again on every MontarTela call, so each year change downloads the settings
        /// afresh. Any failure propagates to MontarTela's catch.
        /// </summary>
        private void PegarInfoSite()
        {
            // The using block disposes the WebClient once the download and parsing finish, even if
            // they throw.
            using (WebClient webC = new WebClient())
            {
                string str = webC.DownloadString("http://www.quarezo.example/webdados.php");
                var ser = new DataContractJsonSerializer(typeof(InfoSite));
                // ReadObject needs a stream, so the downloaded text is encoded to UTF-8 bytes and
                // wrapped in a MemoryStream.
                var retorno = (InfoSite)ser.ReadObject(new MemoryStream(Encoding.UTF8.GetBytes(str)));

                // The fields are overwritten only after deserialization succeeds, so a failed
                // download leaves the previous values in place.
                _servidor = retorno._servidor;
                _bancoDados = retorno._bancoDados;
                _usuario = retorno._usuario;
                _senha = retorno._senha;
            }
        }
    }
}
