namespace Quarezo.Recursos.Web.Site
{
    partial class SituacaoClientes
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlTitulo = new System.Windows.Forms.Panel();
            this.lblDocumento = new System.Windows.Forms.Label();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.tfpDetalhe = new System.Windows.Forms.TableLayoutPanel();
            this.pbxNFSe12 = new System.Windows.Forms.PictureBox();
            this.pbxBoleto12 = new System.Windows.Forms.PictureBox();
            this.pbxNFSe11 = new System.Windows.Forms.PictureBox();
            this.pbxBoleto11 = new System.Windows.Forms.PictureBox();
            this.pbxNFSe10 = new System.Windows.Forms.PictureBox();
            this.pbxBoleto10 = new System.Windows.Forms.PictureBox();
            this.pbxNFSe09 = new System.Windows.Forms.PictureBox();
            this.pbxBoleto09 = new System.Windows.Forms.PictureBox();
            this.pbxNFSe08 = new System.Windows.Forms.PictureBox();
            this.pbxBoleto08 = new System.Windows.Forms.PictureBox();
            this.pbxNFSe07 = new System.Windows.Forms.PictureBox();
            this.pbxBoleto07 = new System.Windows.Forms.PictureBox();
            this.pbxNFSe06 = new System.Windows.Forms.PictureBox();
            this.pbxBoleto06 = new System.Windows.Forms.PictureBox();
            this.pbxNFSe05 = new System.Windows.Forms.PictureBox();
            this.pbxBoleto05 = new System.Windows.Forms.PictureBox();
            this.pbxNFSe04 = new System.Windows.Forms.PictureBox();
            this.pbxBoleto04 = new System.Windows.Forms.PictureBox();
            this.pbxNFSe03 = new System.Windows.Forms.PictureBox();
            this.pbxBoleto03 = new System.Windows.Forms.PictureBox();
            this.pbxNFSe02 = new System.Windows.Forms.PictureBox();
            this.pbxBoleto02 = new System.Windows.Forms.PictureBox();
            this.pbxNFSe01 = new System.Windows.Forms.PictureBox();
            this.lblSenhaEmpresarial12 = new System.Windows.Forms.Label();
            this.lblSenhaContabil12 = new System.Windows.Forms.Label();
            this.lblValor12 = new System.Windows.Forms.Label();
            this.lblVencimento12 = new System.Windows.Forms.Label();
            this.lblSenhaEmpresarial11 = new System.Windows.Forms.Label();
            this.lblSenhaContabil11 = new System.Windows.Forms.Label();
            this.lblValor11 = new System.Windows.Forms.Label();
            this.lblVencimento11 = new System.Windows.Forms.Label();
            this.lblSenhaEmpresarial10 = new System.Windows.Forms.Label();
            this.lblSenhaContabil10 = new System.Windows.Forms.Label();
            this.lblValor10 = new System.Windows.Forms.Label();
            this.lblVencimento10 = new System.Windows.Forms.Label();
            this.lblSenhaEmpresarial09 = new System.Windows.Forms.Label();
            this.lblSenhaContabil09 = new System.Windows.Forms.Label();
            this.lblValor09 = new System.Windows.Forms.Label();
            this.lblVencimento09 = new System.Windows.Forms.Label();
            this.lblSenhaEmpresarial08 = new System.Windows.Forms.Label();
            this.lblSenhaContabil08 = new System.Windows.Forms.Label();
            this.lblValor08 = new System.Windows.Forms.Label();
            this.lblVencimento08 = new System.Windows.Forms.Label();
            this.lblSenhaEmpresarial07 = new System.Windows.Forms.Label();
            this.lblSenhaContabil07 = new System.Windows.Forms.Label();
            this.lblValor07 = new System.Windows.Forms.Label();
            this.lblVencimento07 = new System.Windows.Forms.Label();
            this.lblSenhaEmpresarial06 = new System.Windows.Forms.Label();
            this.lblSenhaContabil06 = new System.Windows.Forms.Label();
            this.lblValor06 = new System.Windows.Forms.Label();
            this.lblVencimento06 = new System.Windows.Forms.Label();
            this.lblSenhaEmpresarial05 = new System.Windows.Forms.Label();
            this.lblSenhaContabil05 = new System.Windows.Forms.Label();
            this.lblValor05 = new System.Windows.Forms.Label();
            this.lblVencimento05 = new System.Windows.Forms.Label();
            this.lblSenhaEmpresarial04 = new System.Windows.Forms.Label();
            this.lblSenhaContabil04 = new System.Windows.Forms.Label();
            this.lblValor04 = new System.Windows.Forms.Label();
            this.lblVencimento04 = new System.Windows.Forms.Label();
            this.lblSenhaEmpresarial03 = new System.Windows.Forms.Label();
            this.lblSenhaContabil03 = new System.Windows.Forms.Label();
            this.lblValor03 = new System.Windows.Forms.Label();
            this.lblVencimento03 = new System.Windows.Forms.Label();
            this.lblSenhaEmpresarial02 = new System.Windows.Forms.Label();
            this.lblSenhaContabil02 = new System.Windows.Forms.Label();
            this.lblValor02 = new System.Windows.Forms.Label();
            this.lblVencimento02 = new System.Windows.Forms.Label();
            this.lblSenhaEmpresarial01 = new System.Windows.Forms.Label();
            this.lblSenhaContabil01 = new System.Windows.Forms.Label();
            this.lblValor01 = new System.Windows.Forms.Label();
            this.lblVencimento01 = new System.Windows.Forms.Label();
            this.lblJaneiro = new System.Windows.Forms.Label();
            this.lblFevereiro = new System.Windows.Forms.Label();
            this.lblMarco = new System.Windows.Forms.Label();
            this.lblAbril = new System.Windows.Forms.Label();
            this.lblMaio = new System.Windows.Forms.Label();
            this.lblJunho = new System.Windows.Forms.Label();
            this.lblJulho = new System.Windows.Forms.Label();
            this.lblAgosto = new System.Windows.Forms.Label();
            this.lblSetembro = new System.Windows.Forms.Label();
            this.lblOutubro = new System.Windows.Forms.Label();
            this.lblNovembro = new System.Windows.Forms.Label();
            this.lblDezembro = new System.Windows.Forms.Label();
            this.pbxBoleto01 = new System.Windows.Forms.PictureBox();
            this.tlpTitulo = new System.Windows.Forms.TableLayoutPanel();
            this.lblEmitirNFSe = new System.Windows.Forms.Label();
            this.lblEmitirBoleto = new System.Windows.Forms.Label();
            this.lblSenhaEmpresarial = new System.Windows.Forms.Label();
            this.lblSenhaContabil = new System.Windows.Forms.Label();
            this.lblValor = new System.Windows.Forms.Label();
            this.lblVencimento = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.nudAno = new System.Windows.Forms.NumericUpDown();
            this.btnFechar = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlTitulo.SuspendLayout();
            this.tfpDetalhe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNFSe12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBoleto12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNFSe11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBoleto11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNFSe10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBoleto10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNFSe09)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBoleto09)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNFSe08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBoleto08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNFSe07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBoleto07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNFSe06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBoleto06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNFSe05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBoleto05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNFSe04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBoleto04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNFSe03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBoleto03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNFSe02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBoleto02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNFSe01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBoleto01)).BeginInit();
            this.tlpTitulo.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204)))));
            this.pnlTitulo.Controls.Add(this.lblDocumento);
            this.pnlTitulo.Controls.Add(this.lblTitulo);
            this.pnlTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitulo.Location = new System.Drawing.Point(0, 0);
            this.pnlTitulo.Name = "pnlTitulo";
            this.pnlTitulo.Size = new System.Drawing.Size(566, 48);
            this.pnlTitulo.TabIndex = 0;
            // 
            // lblDocumento
            // 
            this.lblDocumento.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblDocumento.ForeColor = System.Drawing.Color.White;
            this.lblDocumento.Location = new System.Drawing.Point(0, 27);
            this.lblDocumento.Name = "lblDocumento";
            this.lblDocumento.Size = new System.Drawing.Size(566, 21);
            this.lblDocumento.TabIndex = 1;
            this.lblDocumento.Text = "CPF/CNPJ";
            this.lblDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.White;
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(566, 27);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Status";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tfpDetalhe
            // 
            this.tfpDetalhe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(28)))), ((int)(((byte)(28)))));
            this.tfpDetalhe.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tfpDetalhe.ColumnCount = 7;
            this.tfpDetalhe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.56932F));
            this.tfpDetalhe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.86322F));
            this.tfpDetalhe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.26847F));
            this.tfpDetalhe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.08829F));
            this.tfpDetalhe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.9984F));
            this.tfpDetalhe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.54874F));
            this.tfpDetalhe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.54874F));
            this.tfpDetalhe.Controls.Add(this.pbxNFSe12, 6, 11);
            this.tfpDetalhe.Controls.Add(this.pbxBoleto12, 5, 11);
            this.tfpDetalhe.Controls.Add(this.pbxNFSe11, 6, 10);
            this.tfpDetalhe.Controls.Add(this.pbxBoleto11, 5, 10);
            this.tfpDetalhe.Controls.Add(this.pbxNFSe10, 6, 9);
            this.tfpDetalhe.Controls.Add(this.pbxBoleto10, 5, 9);
            this.tfpDetalhe.Controls.Add(this.pbxNFSe09, 6, 8);
            this.tfpDetalhe.Controls.Add(this.pbxBoleto09, 5, 8);
            this.tfpDetalhe.Controls.Add(this.pbxNFSe08, 6, 7);
            this.tfpDetalhe.Controls.Add(this.pbxBoleto08, 5, 7);
            this.tfpDetalhe.Controls.Add(this.pbxNFSe07, 6, 6);
            this.tfpDetalhe.Controls.Add(this.pbxBoleto07, 5, 6);
            this.tfpDetalhe.Controls.Add(this.pbxNFSe06, 6, 5);
            this.tfpDetalhe.Controls.Add(this.pbxBoleto06, 5, 5);
            this.tfpDetalhe.Controls.Add(this.pbxNFSe05, 6, 4);
            this.tfpDetalhe.Controls.Add(this.pbxBoleto05, 5, 4);
            this.tfpDetalhe.Controls.Add(this.pbxNFSe04, 6, 3);
            this.tfpDetalhe.Controls.Add(this.pbxBoleto04, 5, 3);
            this.tfpDetalhe.Controls.Add(this.pbxNFSe03, 6, 2);
            this.tfpDetalhe.Controls.Add(this.pbxBoleto03, 5, 2);
            this.tfpDetalhe.Controls.Add(this.pbxNFSe02, 6, 1);
            this.tfpDetalhe.Controls.Add(this.pbxBoleto02, 5, 1);
            this.tfpDetalhe.Controls.Add(this.pbxNFSe01, 6, 0);
            this.tfpDetalhe.Controls.Add(this.lblSenhaEmpresarial12, 4, 11);
            this.tfpDetalhe.Controls.Add(this.lblSenhaContabil12, 3, 11);
            this.tfpDetalhe.Controls.Add(this.lblValor12, 2, 11);
            this.tfpDetalhe.Controls.Add(this.lblVencimento12, 1, 11);
            this.tfpDetalhe.Controls.Add(this.lblSenhaEmpresarial11, 4, 10);
            this.tfpDetalhe.Controls.Add(this.lblSenhaContabil11, 3, 10);
            this.tfpDetalhe.Controls.Add(this.lblValor11, 2, 10);
            this.tfpDetalhe.Controls.Add(this.lblVencimento11, 1, 10);
            this.tfpDetalhe.Controls.Add(this.lblSenhaEmpresarial10, 4, 9);
            this.tfpDetalhe.Controls.Add(this.lblSenhaContabil10, 3, 9);
            this.tfpDetalhe.Controls.Add(this.lblValor10, 2, 9);
            this.tfpDetalhe.Controls.Add(this.lblVencimento10, 1, 9);
            this.tfpDetalhe.Controls.Add(this.lblSenhaEmpresarial09, 4, 8);
            this.tfpDetalhe.Controls.Add(this.lblSenhaContabil09, 3, 8);
            this.tfpDetalhe.Controls.Add(this.lblValor09, 2, 8);
            this.tfpDetalhe.Controls.Add(this.lblVencimento09, 1, 8);
            this.tfpDetalhe.Controls.Add(this.lblSenhaEmpresarial08, 4, 7);
            this.tfpDetalhe.Controls.Add(this.lblSenhaContabil08, 3, 7);
            this.tfpDetalhe.Controls.Add(this.lblValor08, 2, 7);
            this.tfpDetalhe.Controls.Add(this.lblVencimento08, 1, 7);
            this.tfpDetalhe.Controls.Add(this.lblSenhaEmpresarial07, 4, 6);
            this.tfpDetalhe.Controls.Add(this.lblSenhaContabil07, 3, 6);
            this.tfpDetalhe.Controls.Add(this.lblValor07, 2, 6);
            this.tfpDetalhe.Controls.Add(this.lblVencimento07, 1, 6);
            this.tfpDetalhe.Controls.Add(this.lblSenhaEmpresarial06, 4, 5);
            this.tfpDetalhe.Controls.Add(this.lblSenhaContabil06, 3, 5);
            this.tfpDetalhe.Controls.Add(this.lblValor06, 2, 5);
            this.tfpDetalhe.Controls.Add(this.lblVencimento06, 1, 5);
            this.tfpDetalhe.Controls.Add(this.lblSenhaEmpresarial05, 4, 4);
            this.tfpDetalhe.Controls.Add(this.lblSenhaContabil05, 3, 4);
            this.tfpDetalhe.Controls.Add(this.lblValor05, 2, 4);
            this.tfpDetalhe.Controls.Add(this.lblVencimento05, 1, 4);
            this.tfpDetalhe.Controls.Add(this.lblSenhaEmpresarial04, 4, 3);
            this.tfpDetalhe.Controls.Add(this.lblSenhaContabil04, 3, 3);
            this.tfpDetalhe.Controls.Add(this.lblValor04, 2, 3);
            this.tfpDetalhe.Controls.Add(this.lblVencimento04, 1, 3);
            this.tfpDetalhe.Controls.Add(this.lblSenhaEmpresarial03, 4, 2);
            this.tfpDetalhe.Controls.Add(this.lblSenhaContabil03, 3, 2);
            this.tfpDetalhe.Controls.Add(this.lblValor03, 2, 2);
            this.tfpDetalhe.Controls.Add(this.lblVencimento03, 1, 2);
            this.tfpDetalhe.Controls.Add(this.lblSenhaEmpresarial02, 4, 1);
            this.tfpDetalhe.Controls.Add(this.lblSenhaContabil02, 3, 1);
            this.tfpDetalhe.Controls.Add(this.lblValor02, 2, 1);
            this.tfpDetalhe.Controls.Add(this.lblVencimento02, 1, 1);
            this.tfpDetalhe.Controls.Add(this.lblSenhaEmpresarial01, 4, 0);
            this.tfpDetalhe.Controls.Add(this.lblSenhaContabil01, 3, 0);
            this.tfpDetalhe.Controls.Add(this.lblValor01, 2, 0);
            this.tfpDetalhe.Controls.Add(this.lblVencimento01, 1, 0);
            this.tfpDetalhe.Controls.Add(this.lblJaneiro, 0, 0);
            this.tfpDetalhe.Controls.Add(this.lblFevereiro, 0, 1);
            this.tfpDetalhe.Controls.Add(this.lblMarco, 0, 2);
            this.tfpDetalhe.Controls.Add(this.lblAbril, 0, 3);
            this.tfpDetalhe.Controls.Add(this.lblMaio, 0, 4);
            this.tfpDetalhe.Controls.Add(this.lblJunho, 0, 5);
            this.tfpDetalhe.Controls.Add(this.lblJulho, 0, 6);
            this.tfpDetalhe.Controls.Add(this.lblAgosto, 0, 7);
            this.tfpDetalhe.Controls.Add(this.lblSetembro, 0, 8);
            this.tfpDetalhe.Controls.Add(this.lblOutubro, 0, 9);
            this.tfpDetalhe.Controls.Add(this.lblNovembro, 0, 10);
            this.tfpDetalhe.Controls.Add(this.lblDezembro, 0, 11);
            this.tfpDetalhe.Controls.Add(this.pbxBoleto01, 5, 0);
            this.tfpDetalhe.ForeColor = System.Drawing.Color.White;
            this.tfpDetalhe.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tfpDetalhe.Location = new System.Drawing.Point(12, 118);
            this.tfpDetalhe.Name = "tfpDetalhe";
            this.tfpDetalhe.RowCount = 12;
            this.tfpDetalhe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tfpDetalhe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tfpDetalhe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tfpDetalhe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tfpDetalhe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tfpDetalhe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tfpDetalhe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tfpDetalhe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tfpDetalhe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tfpDetalhe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tfpDetalhe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tfpDetalhe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tfpDetalhe.Size = new System.Drawing.Size(542, 253);
            this.tfpDetalhe.TabIndex = 2;
            // 
            // pbxNFSe12
            // 
            this.pbxNFSe12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbxNFSe12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxNFSe12.Location = new System.Drawing.Point(472, 232);
            this.pbxNFSe12.Margin = new System.Windows.Forms.Padding(0);
            this.pbxNFSe12.Name = "pbxNFSe12";
            this.pbxNFSe12.Size = new System.Drawing.Size(69, 20);
            this.pbxNFSe12.TabIndex = 105;
            this.pbxNFSe12.TabStop = false;
            this.pbxNFSe12.Click += new System.EventHandler(this.pbxNFSe12_Click);
            // 
            // pbxBoleto12
            // 
            this.pbxBoleto12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbxBoleto12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxBoleto12.Location = new System.Drawing.Point(404, 232);
            this.pbxBoleto12.Margin = new System.Windows.Forms.Padding(0);
            this.pbxBoleto12.Name = "pbxBoleto12";
            this.pbxBoleto12.Size = new System.Drawing.Size(67, 20);
            this.pbxBoleto12.TabIndex = 104;
            this.pbxBoleto12.TabStop = false;
            this.pbxBoleto12.Click += new System.EventHandler(this.pbxBoleto12_Click);
            // 
            // pbxNFSe11
            // 
            this.pbxNFSe11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbxNFSe11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxNFSe11.Location = new System.Drawing.Point(472, 211);
            this.pbxNFSe11.Margin = new System.Windows.Forms.Padding(0);
            this.pbxNFSe11.Name = "pbxNFSe11";
            this.pbxNFSe11.Size = new System.Drawing.Size(69, 20);
            this.pbxNFSe11.TabIndex = 103;
            this.pbxNFSe11.TabStop = false;
            this.pbxNFSe11.Click += new System.EventHandler(this.pbxNFSe11_Click);
            // 
            // pbxBoleto11
            // 
            this.pbxBoleto11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbxBoleto11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxBoleto11.Location = new System.Drawing.Point(404, 211);
            this.pbxBoleto11.Margin = new System.Windows.Forms.Padding(0);
            this.pbxBoleto11.Name = "pbxBoleto11";
            this.pbxBoleto11.Size = new System.Drawing.Size(67, 20);
            this.pbxBoleto11.TabIndex = 102;
            this.pbxBoleto11.TabStop = false;
            this.pbxBoleto11.Click += new System.EventHandler(this.pbxBoleto11_Click);
            // 
            // pbxNFSe10
            // 
            this.pbxNFSe10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbxNFSe10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxNFSe10.Location = new System.Drawing.Point(472, 190);
            this.pbxNFSe10.Margin = new System.Windows.Forms.Padding(0);
            this.pbxNFSe10.Name = "pbxNFSe10";
            this.pbxNFSe10.Size = new System.Drawing.Size(69, 20);
            this.pbxNFSe10.TabIndex = 101;
            this.pbxNFSe10.TabStop = false;
            this.pbxNFSe10.Click += new System.EventHandler(this.pbxNFSe10_Click);
            // 
            // pbxBoleto10
            // 
            this.pbxBoleto10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbxBoleto10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxBoleto10.Location = new System.Drawing.Point(404, 190);
            this.pbxBoleto10.Margin = new System.Windows.Forms.Padding(0);
            this.pbxBoleto10.Name = "pbxBoleto10";
            this.pbxBoleto10.Size = new System.Drawing.Size(67, 20);
            this.pbxBoleto10.TabIndex = 100;
            this.pbxBoleto10.TabStop = false;
            this.pbxBoleto10.Click += new System.EventHandler(this.pbxBoleto10_Click);
            // 
            // pbxNFSe09
            // 
            this.pbxNFSe09.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbxNFSe09.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxNFSe09.Location = new System.Drawing.Point(472, 169);
            this.pbxNFSe09.Margin = new System.Windows.Forms.Padding(0);
            this.pbxNFSe09.Name = "pbxNFSe09";
            this.pbxNFSe09.Size = new System.Drawing.Size(69, 20);
            this.pbxNFSe09.TabIndex = 99;
            this.pbxNFSe09.TabStop = false;
            this.pbxNFSe09.Click += new System.EventHandler(this.pbxNFSe09_Click);
            // 
            // pbxBoleto09
            // 
            this.pbxBoleto09.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbxBoleto09.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxBoleto09.Location = new System.Drawing.Point(404, 169);
            this.pbxBoleto09.Margin = new System.Windows.Forms.Padding(0);
            this.pbxBoleto09.Name = "pbxBoleto09";
            this.pbxBoleto09.Size = new System.Drawing.Size(67, 20);
            this.pbxBoleto09.TabIndex = 98;
            this.pbxBoleto09.TabStop = false;
            this.pbxBoleto09.Click += new System.EventHandler(this.pbxBoleto09_Click);
            // 
            // pbxNFSe08
            // 
            this.pbxNFSe08.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbxNFSe08.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxNFSe08.Location = new System.Drawing.Point(472, 148);
            this.pbxNFSe08.Margin = new System.Windows.Forms.Padding(0);
            this.pbxNFSe08.Name = "pbxNFSe08";
            this.pbxNFSe08.Size = new System.Drawing.Size(69, 20);
            this.pbxNFSe08.TabIndex = 97;
            this.pbxNFSe08.TabStop = false;
            this.pbxNFSe08.Click += new System.EventHandler(this.pbxNFSe08_Click);
            // 
            // pbxBoleto08
            // 
            this.pbxBoleto08.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbxBoleto08.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxBoleto08.Location = new System.Drawing.Point(404, 148);
            this.pbxBoleto08.Margin = new System.Windows.Forms.Padding(0);
            this.pbxBoleto08.Name = "pbxBoleto08";
            this.pbxBoleto08.Size = new System.Drawing.Size(67, 20);
            this.pbxBoleto08.TabIndex = 96;
            this.pbxBoleto08.TabStop = false;
            this.pbxBoleto08.Click += new System.EventHandler(this.pbxBoleto08_Click);
            // 
            // pbxNFSe07
            // 
            this.pbxNFSe07.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbxNFSe07.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxNFSe07.Location = new System.Drawing.Point(472, 127);
            this.pbxNFSe07.Margin = new System.Windows.Forms.Padding(0);
            this.pbxNFSe07.Name = "pbxNFSe07";
            this.pbxNFSe07.Size = new System.Drawing.Size(69, 20);
            this.pbxNFSe07.TabIndex = 95;
            this.pbxNFSe07.TabStop = false;
            this.pbxNFSe07.Click += new System.EventHandler(this.pbxNFSe07_Click);
            // 
            // pbxBoleto07
            // 
            this.pbxBoleto07.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbxBoleto07.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxBoleto07.Location = new System.Drawing.Point(404, 127);
            this.pbxBoleto07.Margin = new System.Windows.Forms.Padding(0);
            this.pbxBoleto07.Name = "pbxBoleto07";
            this.pbxBoleto07.Size = new System.Drawing.Size(67, 20);
            this.pbxBoleto07.TabIndex = 94;
            this.pbxBoleto07.TabStop = false;
            this.pbxBoleto07.Click += new System.EventHandler(this.pbxBoleto07_Click);
            // 
            // pbxNFSe06
            // 
            this.pbxNFSe06.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbxNFSe06.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxNFSe06.Location = new System.Drawing.Point(472, 106);
            this.pbxNFSe06.Margin = new System.Windows.Forms.Padding(0);
            this.pbxNFSe06.Name = "pbxNFSe06";
            this.pbxNFSe06.Size = new System.Drawing.Size(69, 20);
            this.pbxNFSe06.TabIndex = 93;
            this.pbxNFSe06.TabStop = false;
            this.pbxNFSe06.Click += new System.EventHandler(this.pbxNFSe06_Click);
            // 
            // pbxBoleto06
            // 
            this.pbxBoleto06.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbxBoleto06.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxBoleto06.Location = new System.Drawing.Point(404, 106);
            this.pbxBoleto06.Margin = new System.Windows.Forms.Padding(0);
            this.pbxBoleto06.Name = "pbxBoleto06";
            this.pbxBoleto06.Size = new System.Drawing.Size(67, 20);
            this.pbxBoleto06.TabIndex = 92;
            this.pbxBoleto06.TabStop = false;
            this.pbxBoleto06.Click += new System.EventHandler(this.pbxBoleto06_Click);
            // 
            // pbxNFSe05
            // 
            this.pbxNFSe05.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbxNFSe05.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxNFSe05.Location = new System.Drawing.Point(472, 85);
            this.pbxNFSe05.Margin = new System.Windows.Forms.Padding(0);
            this.pbxNFSe05.Name = "pbxNFSe05";
            this.pbxNFSe05.Size = new System.Drawing.Size(69, 20);
            this.pbxNFSe05.TabIndex = 91;
            this.pbxNFSe05.TabStop = false;
            this.pbxNFSe05.Click += new System.EventHandler(this.pbxNFSe05_Click);
            // 
            // pbxBoleto05
            // 
            this.pbxBoleto05.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbxBoleto05.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxBoleto05.Location = new System.Drawing.Point(404, 85);
            this.pbxBoleto05.Margin = new System.Windows.Forms.Padding(0);
            this.pbxBoleto05.Name = "pbxBoleto05";
            this.pbxBoleto05.Size = new System.Drawing.Size(67, 20);
            this.pbxBoleto05.TabIndex = 90;
            this.pbxBoleto05.TabStop = false;
            this.pbxBoleto05.Click += new System.EventHandler(this.pbxBoleto05_Click);
            // 
            // pbxNFSe04
            // 
            this.pbxNFSe04.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbxNFSe04.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxNFSe04.Location = new System.Drawing.Point(472, 64);
            this.pbxNFSe04.Margin = new System.Windows.Forms.Padding(0);
            this.pbxNFSe04.Name = "pbxNFSe04";
            this.pbxNFSe04.Size = new System.Drawing.Size(69, 20);
            this.pbxNFSe04.TabIndex = 89;
            this.pbxNFSe04.TabStop = false;
            this.pbxNFSe04.Click += new System.EventHandler(this.pbxNFSe04_Click);
            // 
            // pbxBoleto04
            // 
            this.pbxBoleto04.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbxBoleto04.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxBoleto04.Location = new System.Drawing.Point(404, 64);
            this.pbxBoleto04.Margin = new System.Windows.Forms.Padding(0);
            this.pbxBoleto04.Name = "pbxBoleto04";
            this.pbxBoleto04.Size = new System.Drawing.Size(67, 20);
            this.pbxBoleto04.TabIndex = 88;
            this.pbxBoleto04.TabStop = false;
            this.pbxBoleto04.Click += new System.EventHandler(this.pbxBoleto04_Click);
            // 
            // pbxNFSe03
            // 
            this.pbxNFSe03.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbxNFSe03.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxNFSe03.Location = new System.Drawing.Point(472, 43);
            this.pbxNFSe03.Margin = new System.Windows.Forms.Padding(0);
            this.pbxNFSe03.Name = "pbxNFSe03";
            this.pbxNFSe03.Size = new System.Drawing.Size(69, 20);
            this.pbxNFSe03.TabIndex = 87;
            this.pbxNFSe03.TabStop = false;
            this.pbxNFSe03.Click += new System.EventHandler(this.pbxNFSe03_Click);
            // 
            // pbxBoleto03
            // 
            this.pbxBoleto03.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbxBoleto03.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxBoleto03.Location = new System.Drawing.Point(404, 43);
            this.pbxBoleto03.Margin = new System.Windows.Forms.Padding(0);
            this.pbxBoleto03.Name = "pbxBoleto03";
            this.pbxBoleto03.Size = new System.Drawing.Size(67, 20);
            this.pbxBoleto03.TabIndex = 86;
            this.pbxBoleto03.TabStop = false;
            this.pbxBoleto03.Click += new System.EventHandler(this.pbxBoleto03_Click);
            // 
            // pbxNFSe02
            // 
            this.pbxNFSe02.BackgroundImage = global::Quarezo.Properties.Resources.Cancelar16x16;
            this.pbxNFSe02.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbxNFSe02.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxNFSe02.Location = new System.Drawing.Point(472, 22);
            this.pbxNFSe02.Margin = new System.Windows.Forms.Padding(0);
            this.pbxNFSe02.Name = "pbxNFSe02";
            this.pbxNFSe02.Size = new System.Drawing.Size(69, 20);
            this.pbxNFSe02.TabIndex = 85;
            this.pbxNFSe02.TabStop = false;
            this.pbxNFSe02.Click += new System.EventHandler(this.pbxNFSe02_Click);
            // 
            // pbxBoleto02
            // 
            this.pbxBoleto02.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbxBoleto02.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxBoleto02.Location = new System.Drawing.Point(404, 22);
            this.pbxBoleto02.Margin = new System.Windows.Forms.Padding(0);
            this.pbxBoleto02.Name = "pbxBoleto02";
            this.pbxBoleto02.Size = new System.Drawing.Size(67, 20);
            this.pbxBoleto02.TabIndex = 84;
            this.pbxBoleto02.TabStop = false;
            this.pbxBoleto02.Click += new System.EventHandler(this.pbxBoleto02_Click);
            // 
            // pbxNFSe01
            // 
            this.pbxNFSe01.BackgroundImage = global::Quarezo.Properties.Resources.Confirmar16x16;
            this.pbxNFSe01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbxNFSe01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxNFSe01.Location = new System.Drawing.Point(472, 1);
            this.pbxNFSe01.Margin = new System.Windows.Forms.Padding(0);
            this.pbxNFSe01.Name = "pbxNFSe01";
            this.pbxNFSe01.Size = new System.Drawing.Size(69, 20);
            this.pbxNFSe01.TabIndex = 83;
            this.pbxNFSe01.TabStop = false;
            this.pbxNFSe01.Click += new System.EventHandler(this.pbxNFSe01_Click);
            // 
            // lblSenhaEmpresarial12
            // 
            this.lblSenhaEmpresarial12.AutoSize = true;
            this.lblSenhaEmpresarial12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSenhaEmpresarial12.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSenhaEmpresarial12.ForeColor = System.Drawing.Color.White;
            this.lblSenhaEmpresarial12.Location = new System.Drawing.Point(321, 232);
            this.lblSenhaEmpresarial12.Name = "lblSenhaEmpresarial12";
            this.lblSenhaEmpresarial12.Size = new System.Drawing.Size(79, 20);
            this.lblSenhaEmpresarial12.TabIndex = 81;
            this.lblSenhaEmpresarial12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSenhaContabil12
            // 
            this.lblSenhaContabil12.AutoSize = true;
            this.lblSenhaContabil12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSenhaContabil12.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSenhaContabil12.ForeColor = System.Drawing.Color.White;
            this.lblSenhaContabil12.Location = new System.Drawing.Point(229, 232);
            this.lblSenhaContabil12.Name = "lblSenhaContabil12";
            this.lblSenhaContabil12.Size = new System.Drawing.Size(85, 20);
            this.lblSenhaContabil12.TabIndex = 80;
            this.lblSenhaContabil12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblValor12
            // 
            this.lblValor12.AutoSize = true;
            this.lblValor12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblValor12.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValor12.ForeColor = System.Drawing.Color.White;
            this.lblValor12.Location = new System.Drawing.Point(147, 232);
            this.lblValor12.Name = "lblValor12";
            this.lblValor12.Size = new System.Drawing.Size(75, 20);
            this.lblValor12.TabIndex = 79;
            this.lblValor12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVencimento12
            // 
            this.lblVencimento12.AutoSize = true;
            this.lblVencimento12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVencimento12.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVencimento12.ForeColor = System.Drawing.Color.White;
            this.lblVencimento12.Location = new System.Drawing.Point(72, 232);
            this.lblVencimento12.Name = "lblVencimento12";
            this.lblVencimento12.Size = new System.Drawing.Size(68, 20);
            this.lblVencimento12.TabIndex = 78;
            this.lblVencimento12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSenhaEmpresarial11
            // 
            this.lblSenhaEmpresarial11.AutoSize = true;
            this.lblSenhaEmpresarial11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSenhaEmpresarial11.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSenhaEmpresarial11.ForeColor = System.Drawing.Color.White;
            this.lblSenhaEmpresarial11.Location = new System.Drawing.Point(321, 211);
            this.lblSenhaEmpresarial11.Name = "lblSenhaEmpresarial11";
            this.lblSenhaEmpresarial11.Size = new System.Drawing.Size(79, 20);
            this.lblSenhaEmpresarial11.TabIndex = 75;
            this.lblSenhaEmpresarial11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSenhaContabil11
            // 
            this.lblSenhaContabil11.AutoSize = true;
            this.lblSenhaContabil11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSenhaContabil11.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSenhaContabil11.ForeColor = System.Drawing.Color.White;
            this.lblSenhaContabil11.Location = new System.Drawing.Point(229, 211);
            this.lblSenhaContabil11.Name = "lblSenhaContabil11";
            this.lblSenhaContabil11.Size = new System.Drawing.Size(85, 20);
            this.lblSenhaContabil11.TabIndex = 74;
            this.lblSenhaContabil11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblValor11
            // 
            this.lblValor11.AutoSize = true;
            this.lblValor11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblValor11.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValor11.ForeColor = System.Drawing.Color.White;
            this.lblValor11.Location = new System.Drawing.Point(147, 211);
            this.lblValor11.Name = "lblValor11";
            this.lblValor11.Size = new System.Drawing.Size(75, 20);
            this.lblValor11.TabIndex = 73;
            this.lblValor11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVencimento11
            // 
            this.lblVencimento11.AutoSize = true;
            this.lblVencimento11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVencimento11.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVencimento11.ForeColor = System.Drawing.Color.White;
            this.lblVencimento11.Location = new System.Drawing.Point(72, 211);
            this.lblVencimento11.Name = "lblVencimento11";
            this.lblVencimento11.Size = new System.Drawing.Size(68, 20);
            this.lblVencimento11.TabIndex = 72;
            this.lblVencimento11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSenhaEmpresarial10
            // 
            this.lblSenhaEmpresarial10.AutoSize = true;
            this.lblSenhaEmpresarial10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSenhaEmpresarial10.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSenhaEmpresarial10.ForeColor = System.Drawing.Color.White;
            this.lblSenhaEmpresarial10.Location = new System.Drawing.Point(321, 190);
            this.lblSenhaEmpresarial10.Name = "lblSenhaEmpresarial10";
            this.lblSenhaEmpresarial10.Size = new System.Drawing.Size(79, 20);
            this.lblSenhaEmpresarial10.TabIndex = 69;
            this.lblSenhaEmpresarial10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSenhaContabil10
            // 
            this.lblSenhaContabil10.AutoSize = true;
            this.lblSenhaContabil10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSenhaContabil10.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSenhaContabil10.ForeColor = System.Drawing.Color.White;
            this.lblSenhaContabil10.Location = new System.Drawing.Point(229, 190);
            this.lblSenhaContabil10.Name = "lblSenhaContabil10";
            this.lblSenhaContabil10.Size = new System.Drawing.Size(85, 20);
            this.lblSenhaContabil10.TabIndex = 68;
            this.lblSenhaContabil10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblValor10
            // 
            this.lblValor10.AutoSize = true;
            this.lblValor10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblValor10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValor10.ForeColor = System.Drawing.Color.White;
            this.lblValor10.Location = new System.Drawing.Point(147, 190);
            this.lblValor10.Name = "lblValor10";
            this.lblValor10.Size = new System.Drawing.Size(75, 20);
            this.lblValor10.TabIndex = 67;
            this.lblValor10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVencimento10
            // 
            this.lblVencimento10.AutoSize = true;
            this.lblVencimento10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVencimento10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVencimento10.ForeColor = System.Drawing.Color.White;
            this.lblVencimento10.Location = new System.Drawing.Point(72, 190);
            this.lblVencimento10.Name = "lblVencimento10";
            this.lblVencimento10.Size = new System.Drawing.Size(68, 20);
            this.lblVencimento10.TabIndex = 66;
            this.lblVencimento10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSenhaEmpresarial09
            // 
            this.lblSenhaEmpresarial09.AutoSize = true;
            this.lblSenhaEmpresarial09.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSenhaEmpresarial09.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSenhaEmpresarial09.ForeColor = System.Drawing.Color.White;
            this.lblSenhaEmpresarial09.Location = new System.Drawing.Point(321, 169);
            this.lblSenhaEmpresarial09.Name = "lblSenhaEmpresarial09";
            this.lblSenhaEmpresarial09.Size = new System.Drawing.Size(79, 20);
            this.lblSenhaEmpresarial09.TabIndex = 63;
            this.lblSenhaEmpresarial09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSenhaContabil09
            // 
            this.lblSenhaContabil09.AutoSize = true;
            this.lblSenhaContabil09.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSenhaContabil09.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSenhaContabil09.ForeColor = System.Drawing.Color.White;
            this.lblSenhaContabil09.Location = new System.Drawing.Point(229, 169);
            this.lblSenhaContabil09.Name = "lblSenhaContabil09";
            this.lblSenhaContabil09.Size = new System.Drawing.Size(85, 20);
            this.lblSenhaContabil09.TabIndex = 62;
            this.lblSenhaContabil09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblValor09
            // 
            this.lblValor09.AutoSize = true;
            this.lblValor09.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblValor09.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValor09.ForeColor = System.Drawing.Color.White;
            this.lblValor09.Location = new System.Drawing.Point(147, 169);
            this.lblValor09.Name = "lblValor09";
            this.lblValor09.Size = new System.Drawing.Size(75, 20);
            this.lblValor09.TabIndex = 61;
            this.lblValor09.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVencimento09
            // 
            this.lblVencimento09.AutoSize = true;
            this.lblVencimento09.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVencimento09.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVencimento09.ForeColor = System.Drawing.Color.White;
            this.lblVencimento09.Location = new System.Drawing.Point(72, 169);
            this.lblVencimento09.Name = "lblVencimento09";
            this.lblVencimento09.Size = new System.Drawing.Size(68, 20);
            this.lblVencimento09.TabIndex = 60;
            this.lblVencimento09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSenhaEmpresarial08
            // 
            this.lblSenhaEmpresarial08.AutoSize = true;
            this.lblSenhaEmpresarial08.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSenhaEmpresarial08.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSenhaEmpresarial08.ForeColor = System.Drawing.Color.White;
            this.lblSenhaEmpresarial08.Location = new System.Drawing.Point(321, 148);
            this.lblSenhaEmpresarial08.Name = "lblSenhaEmpresarial08";
            this.lblSenhaEmpresarial08.Size = new System.Drawing.Size(79, 20);
            this.lblSenhaEmpresarial08.TabIndex = 57;
            this.lblSenhaEmpresarial08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSenhaContabil08
            // 
            this.lblSenhaContabil08.AutoSize = true;
            this.lblSenhaContabil08.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSenhaContabil08.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSenhaContabil08.ForeColor = System.Drawing.Color.White;
            this.lblSenhaContabil08.Location = new System.Drawing.Point(229, 148);
            this.lblSenhaContabil08.Name = "lblSenhaContabil08";
            this.lblSenhaContabil08.Size = new System.Drawing.Size(85, 20);
            this.lblSenhaContabil08.TabIndex = 56;
            this.lblSenhaContabil08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblValor08
            // 
            this.lblValor08.AutoSize = true;
            this.lblValor08.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblValor08.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValor08.ForeColor = System.Drawing.Color.White;
            this.lblValor08.Location = new System.Drawing.Point(147, 148);
            this.lblValor08.Name = "lblValor08";
            this.lblValor08.Size = new System.Drawing.Size(75, 20);
            this.lblValor08.TabIndex = 55;
            this.lblValor08.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVencimento08
            // 
            this.lblVencimento08.AutoSize = true;
            this.lblVencimento08.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVencimento08.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVencimento08.ForeColor = System.Drawing.Color.White;
            this.lblVencimento08.Location = new System.Drawing.Point(72, 148);
            this.lblVencimento08.Name = "lblVencimento08";
            this.lblVencimento08.Size = new System.Drawing.Size(68, 20);
            this.lblVencimento08.TabIndex = 54;
            this.lblVencimento08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSenhaEmpresarial07
            // 
            this.lblSenhaEmpresarial07.AutoSize = true;
            this.lblSenhaEmpresarial07.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSenhaEmpresarial07.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSenhaEmpresarial07.ForeColor = System.Drawing.Color.White;
            this.lblSenhaEmpresarial07.Location = new System.Drawing.Point(321, 127);
            this.lblSenhaEmpresarial07.Name = "lblSenhaEmpresarial07";
            this.lblSenhaEmpresarial07.Size = new System.Drawing.Size(79, 20);
            this.lblSenhaEmpresarial07.TabIndex = 51;
            this.lblSenhaEmpresarial07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSenhaContabil07
            // 
            this.lblSenhaContabil07.AutoSize = true;
            this.lblSenhaContabil07.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSenhaContabil07.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSenhaContabil07.ForeColor = System.Drawing.Color.White;
            this.lblSenhaContabil07.Location = new System.Drawing.Point(229, 127);
            this.lblSenhaContabil07.Name = "lblSenhaContabil07";
            this.lblSenhaContabil07.Size = new System.Drawing.Size(85, 20);
            this.lblSenhaContabil07.TabIndex = 50;
            this.lblSenhaContabil07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblValor07
            // 
            this.lblValor07.AutoSize = true;
            this.lblValor07.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblValor07.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValor07.ForeColor = System.Drawing.Color.White;
            this.lblValor07.Location = new System.Drawing.Point(147, 127);
            this.lblValor07.Name = "lblValor07";
            this.lblValor07.Size = new System.Drawing.Size(75, 20);
            this.lblValor07.TabIndex = 49;
            this.lblValor07.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVencimento07
            // 
            this.lblVencimento07.AutoSize = true;
            this.lblVencimento07.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVencimento07.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVencimento07.ForeColor = System.Drawing.Color.White;
            this.lblVencimento07.Location = new System.Drawing.Point(72, 127);
            this.lblVencimento07.Name = "lblVencimento07";
            this.lblVencimento07.Size = new System.Drawing.Size(68, 20);
            this.lblVencimento07.TabIndex = 48;
            this.lblVencimento07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSenhaEmpresarial06
            // 
            this.lblSenhaEmpresarial06.AutoSize = true;
            this.lblSenhaEmpresarial06.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSenhaEmpresarial06.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSenhaEmpresarial06.ForeColor = System.Drawing.Color.White;
            this.lblSenhaEmpresarial06.Location = new System.Drawing.Point(321, 106);
            this.lblSenhaEmpresarial06.Name = "lblSenhaEmpresarial06";
            this.lblSenhaEmpresarial06.Size = new System.Drawing.Size(79, 20);
            this.lblSenhaEmpresarial06.TabIndex = 45;
            this.lblSenhaEmpresarial06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSenhaContabil06
            // 
            this.lblSenhaContabil06.AutoSize = true;
            this.lblSenhaContabil06.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSenhaContabil06.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSenhaContabil06.ForeColor = System.Drawing.Color.White;
            this.lblSenhaContabil06.Location = new System.Drawing.Point(229, 106);
            this.lblSenhaContabil06.Name = "lblSenhaContabil06";
            this.lblSenhaContabil06.Size = new System.Drawing.Size(85, 20);
            this.lblSenhaContabil06.TabIndex = 44;
            this.lblSenhaContabil06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblValor06
            // 
            this.lblValor06.AutoSize = true;
            this.lblValor06.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblValor06.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValor06.ForeColor = System.Drawing.Color.White;
            this.lblValor06.Location = new System.Drawing.Point(147, 106);
            this.lblValor06.Name = "lblValor06";
            this.lblValor06.Size = new System.Drawing.Size(75, 20);
            this.lblValor06.TabIndex = 43;
            this.lblValor06.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVencimento06
            // 
            this.lblVencimento06.AutoSize = true;
            this.lblVencimento06.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVencimento06.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVencimento06.ForeColor = System.Drawing.Color.White;
            this.lblVencimento06.Location = new System.Drawing.Point(72, 106);
            this.lblVencimento06.Name = "lblVencimento06";
            this.lblVencimento06.Size = new System.Drawing.Size(68, 20);
            this.lblVencimento06.TabIndex = 42;
            this.lblVencimento06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSenhaEmpresarial05
            // 
            this.lblSenhaEmpresarial05.AutoSize = true;
            this.lblSenhaEmpresarial05.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSenhaEmpresarial05.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSenhaEmpresarial05.ForeColor = System.Drawing.Color.White;
            this.lblSenhaEmpresarial05.Location = new System.Drawing.Point(321, 85);
            this.lblSenhaEmpresarial05.Name = "lblSenhaEmpresarial05";
            this.lblSenhaEmpresarial05.Size = new System.Drawing.Size(79, 20);
            this.lblSenhaEmpresarial05.TabIndex = 39;
            this.lblSenhaEmpresarial05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSenhaContabil05
            // 
            this.lblSenhaContabil05.AutoSize = true;
            this.lblSenhaContabil05.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSenhaContabil05.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSenhaContabil05.ForeColor = System.Drawing.Color.White;
            this.lblSenhaContabil05.Location = new System.Drawing.Point(229, 85);
            this.lblSenhaContabil05.Name = "lblSenhaContabil05";
            this.lblSenhaContabil05.Size = new System.Drawing.Size(85, 20);
            this.lblSenhaContabil05.TabIndex = 38;
            this.lblSenhaContabil05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblValor05
            // 
            this.lblValor05.AutoSize = true;
            this.lblValor05.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblValor05.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValor05.ForeColor = System.Drawing.Color.White;
            this.lblValor05.Location = new System.Drawing.Point(147, 85);
            this.lblValor05.Name = "lblValor05";
            this.lblValor05.Size = new System.Drawing.Size(75, 20);
            this.lblValor05.TabIndex = 37;
            this.lblValor05.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVencimento05
            // 
            this.lblVencimento05.AutoSize = true;
            this.lblVencimento05.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVencimento05.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVencimento05.ForeColor = System.Drawing.Color.White;
            this.lblVencimento05.Location = new System.Drawing.Point(72, 85);
            this.lblVencimento05.Name = "lblVencimento05";
            this.lblVencimento05.Size = new System.Drawing.Size(68, 20);
            this.lblVencimento05.TabIndex = 36;
            this.lblVencimento05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSenhaEmpresarial04
            // 
            this.lblSenhaEmpresarial04.AutoSize = true;
            this.lblSenhaEmpresarial04.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSenhaEmpresarial04.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSenhaEmpresarial04.ForeColor = System.Drawing.Color.White;
            this.lblSenhaEmpresarial04.Location = new System.Drawing.Point(321, 64);
            this.lblSenhaEmpresarial04.Name = "lblSenhaEmpresarial04";
            this.lblSenhaEmpresarial04.Size = new System.Drawing.Size(79, 20);
            this.lblSenhaEmpresarial04.TabIndex = 33;
            this.lblSenhaEmpresarial04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSenhaContabil04
            // 
            this.lblSenhaContabil04.AutoSize = true;
            this.lblSenhaContabil04.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSenhaContabil04.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSenhaContabil04.ForeColor = System.Drawing.Color.White;
            this.lblSenhaContabil04.Location = new System.Drawing.Point(229, 64);
            this.lblSenhaContabil04.Name = "lblSenhaContabil04";
            this.lblSenhaContabil04.Size = new System.Drawing.Size(85, 20);
            this.lblSenhaContabil04.TabIndex = 32;
            this.lblSenhaContabil04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblValor04
            // 
            this.lblValor04.AutoSize = true;
            this.lblValor04.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblValor04.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValor04.ForeColor = System.Drawing.Color.White;
            this.lblValor04.Location = new System.Drawing.Point(147, 64);
            this.lblValor04.Name = "lblValor04";
            this.lblValor04.Size = new System.Drawing.Size(75, 20);
            this.lblValor04.TabIndex = 31;
            this.lblValor04.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVencimento04
            // 
            this.lblVencimento04.AutoSize = true;
            this.lblVencimento04.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVencimento04.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVencimento04.ForeColor = System.Drawing.Color.White;
            this.lblVencimento04.Location = new System.Drawing.Point(72, 64);
            this.lblVencimento04.Name = "lblVencimento04";
            this.lblVencimento04.Size = new System.Drawing.Size(68, 20);
            this.lblVencimento04.TabIndex = 30;
            this.lblVencimento04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSenhaEmpresarial03
            // 
            this.lblSenhaEmpresarial03.AutoSize = true;
            this.lblSenhaEmpresarial03.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSenhaEmpresarial03.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSenhaEmpresarial03.ForeColor = System.Drawing.Color.White;
            this.lblSenhaEmpresarial03.Location = new System.Drawing.Point(321, 43);
            this.lblSenhaEmpresarial03.Name = "lblSenhaEmpresarial03";
            this.lblSenhaEmpresarial03.Size = new System.Drawing.Size(79, 20);
            this.lblSenhaEmpresarial03.TabIndex = 27;
            this.lblSenhaEmpresarial03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSenhaContabil03
            // 
            this.lblSenhaContabil03.AutoSize = true;
            this.lblSenhaContabil03.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSenhaContabil03.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSenhaContabil03.ForeColor = System.Drawing.Color.White;
            this.lblSenhaContabil03.Location = new System.Drawing.Point(229, 43);
            this.lblSenhaContabil03.Name = "lblSenhaContabil03";
            this.lblSenhaContabil03.Size = new System.Drawing.Size(85, 20);
            this.lblSenhaContabil03.TabIndex = 26;
            this.lblSenhaContabil03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblValor03
            // 
            this.lblValor03.AutoSize = true;
            this.lblValor03.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblValor03.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValor03.ForeColor = System.Drawing.Color.White;
            this.lblValor03.Location = new System.Drawing.Point(147, 43);
            this.lblValor03.Name = "lblValor03";
            this.lblValor03.Size = new System.Drawing.Size(75, 20);
            this.lblValor03.TabIndex = 25;
            this.lblValor03.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVencimento03
            // 
            this.lblVencimento03.AutoSize = true;
            this.lblVencimento03.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVencimento03.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVencimento03.ForeColor = System.Drawing.Color.White;
            this.lblVencimento03.Location = new System.Drawing.Point(72, 43);
            this.lblVencimento03.Name = "lblVencimento03";
            this.lblVencimento03.Size = new System.Drawing.Size(68, 20);
            this.lblVencimento03.TabIndex = 24;
            this.lblVencimento03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSenhaEmpresarial02
            // 
            this.lblSenhaEmpresarial02.AutoSize = true;
            this.lblSenhaEmpresarial02.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSenhaEmpresarial02.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSenhaEmpresarial02.ForeColor = System.Drawing.Color.White;
            this.lblSenhaEmpresarial02.Location = new System.Drawing.Point(321, 22);
            this.lblSenhaEmpresarial02.Name = "lblSenhaEmpresarial02";
            this.lblSenhaEmpresarial02.Size = new System.Drawing.Size(79, 20);
            this.lblSenhaEmpresarial02.TabIndex = 21;
            this.lblSenhaEmpresarial02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSenhaContabil02
            // 
            this.lblSenhaContabil02.AutoSize = true;
            this.lblSenhaContabil02.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSenhaContabil02.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSenhaContabil02.ForeColor = System.Drawing.Color.White;
            this.lblSenhaContabil02.Location = new System.Drawing.Point(229, 22);
            this.lblSenhaContabil02.Name = "lblSenhaContabil02";
            this.lblSenhaContabil02.Size = new System.Drawing.Size(85, 20);
            this.lblSenhaContabil02.TabIndex = 20;
            this.lblSenhaContabil02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblValor02
            // 
            this.lblValor02.AutoSize = true;
            this.lblValor02.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblValor02.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValor02.ForeColor = System.Drawing.Color.White;
            this.lblValor02.Location = new System.Drawing.Point(147, 22);
            this.lblValor02.Name = "lblValor02";
            this.lblValor02.Size = new System.Drawing.Size(75, 20);
            this.lblValor02.TabIndex = 19;
            this.lblValor02.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVencimento02
            // 
            this.lblVencimento02.AutoSize = true;
            this.lblVencimento02.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVencimento02.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVencimento02.ForeColor = System.Drawing.Color.White;
            this.lblVencimento02.Location = new System.Drawing.Point(72, 22);
            this.lblVencimento02.Name = "lblVencimento02";
            this.lblVencimento02.Size = new System.Drawing.Size(68, 20);
            this.lblVencimento02.TabIndex = 18;
            this.lblVencimento02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSenhaEmpresarial01
            // 
            this.lblSenhaEmpresarial01.AutoSize = true;
            this.lblSenhaEmpresarial01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSenhaEmpresarial01.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSenhaEmpresarial01.ForeColor = System.Drawing.Color.White;
            this.lblSenhaEmpresarial01.Location = new System.Drawing.Point(321, 1);
            this.lblSenhaEmpresarial01.Name = "lblSenhaEmpresarial01";
            this.lblSenhaEmpresarial01.Size = new System.Drawing.Size(79, 20);
            this.lblSenhaEmpresarial01.TabIndex = 15;
            this.lblSenhaEmpresarial01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSenhaContabil01
            // 
            this.lblSenhaContabil01.AutoSize = true;
            this.lblSenhaContabil01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSenhaContabil01.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSenhaContabil01.ForeColor = System.Drawing.Color.White;
            this.lblSenhaContabil01.Location = new System.Drawing.Point(229, 1);
            this.lblSenhaContabil01.Name = "lblSenhaContabil01";
            this.lblSenhaContabil01.Size = new System.Drawing.Size(85, 20);
            this.lblSenhaContabil01.TabIndex = 14;
            this.lblSenhaContabil01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblValor01
            // 
            this.lblValor01.AutoSize = true;
            this.lblValor01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblValor01.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValor01.ForeColor = System.Drawing.Color.White;
            this.lblValor01.Location = new System.Drawing.Point(147, 1);
            this.lblValor01.Name = "lblValor01";
            this.lblValor01.Size = new System.Drawing.Size(75, 20);
            this.lblValor01.TabIndex = 13;
            this.lblValor01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVencimento01
            // 
            this.lblVencimento01.AutoSize = true;
            this.lblVencimento01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVencimento01.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVencimento01.ForeColor = System.Drawing.Color.White;
            this.lblVencimento01.Location = new System.Drawing.Point(72, 1);
            this.lblVencimento01.Name = "lblVencimento01";
            this.lblVencimento01.Size = new System.Drawing.Size(68, 20);
            this.lblVencimento01.TabIndex = 12;
            this.lblVencimento01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblJaneiro
            // 
            this.lblJaneiro.AutoSize = true;
            this.lblJaneiro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblJaneiro.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblJaneiro.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
            this.lblJaneiro.Location = new System.Drawing.Point(4, 1);
            this.lblJaneiro.Name = "lblJaneiro";
            this.lblJaneiro.Size = new System.Drawing.Size(61, 20);
            this.lblJaneiro.TabIndex = 0;
            this.lblJaneiro.Text = "Janeiro";
            this.lblJaneiro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFevereiro
            // 
            this.lblFevereiro.AutoSize = true;
            this.lblFevereiro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFevereiro.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFevereiro.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
            this.lblFevereiro.Location = new System.Drawing.Point(4, 22);
            this.lblFevereiro.Name = "lblFevereiro";
            this.lblFevereiro.Size = new System.Drawing.Size(61, 20);
            this.lblFevereiro.TabIndex = 1;
            this.lblFevereiro.Text = "Fevereiro";
            this.lblFevereiro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMarco
            // 
            this.lblMarco.AutoSize = true;
            this.lblMarco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMarco.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMarco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
            this.lblMarco.Location = new System.Drawing.Point(4, 43);
            this.lblMarco.Name = "lblMarco";
            this.lblMarco.Size = new System.Drawing.Size(61, 20);
            this.lblMarco.TabIndex = 2;
            this.lblMarco.Text = "Março";
            this.lblMarco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAbril
            // 
            this.lblAbril.AutoSize = true;
            this.lblAbril.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAbril.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAbril.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
            this.lblAbril.Location = new System.Drawing.Point(4, 64);
            this.lblAbril.Name = "lblAbril";
            this.lblAbril.Size = new System.Drawing.Size(61, 20);
            this.lblAbril.TabIndex = 3;
            this.lblAbril.Text = "Abril";
            this.lblAbril.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMaio
            // 
            this.lblMaio.AutoSize = true;
            this.lblMaio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMaio.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
            this.lblMaio.Location = new System.Drawing.Point(4, 85);
            this.lblMaio.Name = "lblMaio";
            this.lblMaio.Size = new System.Drawing.Size(61, 20);
            this.lblMaio.TabIndex = 4;
            this.lblMaio.Text = "Maio";
            this.lblMaio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblJunho
            // 
            this.lblJunho.AutoSize = true;
            this.lblJunho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblJunho.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblJunho.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
            this.lblJunho.Location = new System.Drawing.Point(4, 106);
            this.lblJunho.Name = "lblJunho";
            this.lblJunho.Size = new System.Drawing.Size(61, 20);
            this.lblJunho.TabIndex = 5;
            this.lblJunho.Text = "Junho";
            this.lblJunho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblJulho
            // 
            this.lblJulho.AutoSize = true;
            this.lblJulho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblJulho.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblJulho.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
            this.lblJulho.Location = new System.Drawing.Point(4, 127);
            this.lblJulho.Name = "lblJulho";
            this.lblJulho.Size = new System.Drawing.Size(61, 20);
            this.lblJulho.TabIndex = 6;
            this.lblJulho.Text = "Julho";
            this.lblJulho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAgosto
            // 
            this.lblAgosto.AutoSize = true;
            this.lblAgosto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAgosto.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAgosto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
            this.lblAgosto.Location = new System.Drawing.Point(4, 148);
            this.lblAgosto.Name = "lblAgosto";
            this.lblAgosto.Size = new System.Drawing.Size(61, 20);
            this.lblAgosto.TabIndex = 7;
            this.lblAgosto.Text = "Agosto";
            this.lblAgosto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSetembro
            // 
            this.lblSetembro.AutoSize = true;
            this.lblSetembro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSetembro.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetembro.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
            this.lblSetembro.Location = new System.Drawing.Point(4, 169);
            this.lblSetembro.Name = "lblSetembro";
            this.lblSetembro.Size = new System.Drawing.Size(61, 20);
            this.lblSetembro.TabIndex = 8;
            this.lblSetembro.Text = "Setembro";
            this.lblSetembro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOutubro
            // 
            this.lblOutubro.AutoSize = true;
            this.lblOutubro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutubro.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutubro.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
            this.lblOutubro.Location = new System.Drawing.Point(4, 190);
            this.lblOutubro.Name = "lblOutubro";
            this.lblOutubro.Size = new System.Drawing.Size(61, 20);
            this.lblOutubro.TabIndex = 9;
            this.lblOutubro.Text = "Outubro";
            this.lblOutubro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNovembro
            // 
            this.lblNovembro.AutoSize = true;
            this.lblNovembro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNovembro.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNovembro.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
            this.lblNovembro.Location = new System.Drawing.Point(4, 211);
            this.lblNovembro.Name = "lblNovembro";
            this.lblNovembro.Size = new System.Drawing.Size(61, 20);
            this.lblNovembro.TabIndex = 10;
            this.lblNovembro.Text = "Novembro";
            this.lblNovembro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDezembro
            // 
            this.lblDezembro.AutoSize = true;
            this.lblDezembro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDezembro.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDezembro.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
            this.lblDezembro.Location = new System.Drawing.Point(4, 232);
            this.lblDezembro.Name = "lblDezembro";
            this.lblDezembro.Size = new System.Drawing.Size(61, 20);
            this.lblDezembro.TabIndex = 11;
            this.lblDezembro.Text = "Dezembro";
            this.lblDezembro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbxBoleto01
            // 
            this.pbxBoleto01.BackgroundImage = global::Quarezo.Properties.Resources.Impressora16x16;
            this.pbxBoleto01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbxBoleto01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxBoleto01.Location = new System.Drawing.Point(404, 1);
            this.pbxBoleto01.Margin = new System.Windows.Forms.Padding(0);
            this.pbxBoleto01.Name = "pbxBoleto01";
            this.pbxBoleto01.Size = new System.Drawing.Size(67, 20);
            this.pbxBoleto01.TabIndex = 82;
            this.pbxBoleto01.TabStop = false;
            this.pbxBoleto01.Click += new System.EventHandler(this.pbxBoleto01_Click);
            // 
            // tlpTitulo
            // 
            this.tlpTitulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.tlpTitulo.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlpTitulo.ColumnCount = 7;
            this.tlpTitulo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.58353F));
            this.tlpTitulo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.87889F));
            this.tlpTitulo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.28999F));
            this.tlpTitulo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.11023F));
            this.tlpTitulo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.01809F));
            this.tlpTitulo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.55964F));
            this.tlpTitulo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.55964F));
            this.tlpTitulo.Controls.Add(this.lblEmitirNFSe, 6, 0);
            this.tlpTitulo.Controls.Add(this.lblEmitirBoleto, 5, 0);
            this.tlpTitulo.Controls.Add(this.lblSenhaEmpresarial, 4, 0);
            this.tlpTitulo.Controls.Add(this.lblSenhaContabil, 3, 0);
            this.tlpTitulo.Controls.Add(this.lblValor, 2, 0);
            this.tlpTitulo.Controls.Add(this.lblVencimento, 1, 0);
            this.tlpTitulo.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tlpTitulo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlpTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tlpTitulo.Location = new System.Drawing.Point(12, 62);
            this.tlpTitulo.Name = "tlpTitulo";
            this.tlpTitulo.RowCount = 1;
            this.tlpTitulo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTitulo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.tlpTitulo.Size = new System.Drawing.Size(542, 57);
            this.tlpTitulo.TabIndex = 3;
            // 
            // lblEmitirNFSe
            // 
            this.lblEmitirNFSe.AutoSize = true;
            this.lblEmitirNFSe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEmitirNFSe.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmitirNFSe.Location = new System.Drawing.Point(472, 1);
            this.lblEmitirNFSe.Margin = new System.Windows.Forms.Padding(0);
            this.lblEmitirNFSe.Name = "lblEmitirNFSe";
            this.lblEmitirNFSe.Size = new System.Drawing.Size(69, 55);
            this.lblEmitirNFSe.TabIndex = 6;
            this.lblEmitirNFSe.Text = "2º Via NFS-e";
            this.lblEmitirNFSe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblEmitirBoleto
            // 
            this.lblEmitirBoleto.AutoSize = true;
            this.lblEmitirBoleto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEmitirBoleto.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmitirBoleto.Location = new System.Drawing.Point(404, 1);
            this.lblEmitirBoleto.Margin = new System.Windows.Forms.Padding(0);
            this.lblEmitirBoleto.Name = "lblEmitirBoleto";
            this.lblEmitirBoleto.Size = new System.Drawing.Size(67, 55);
            this.lblEmitirBoleto.TabIndex = 5;
            this.lblEmitirBoleto.Text = "Emitir Boleto";
            this.lblEmitirBoleto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSenhaEmpresarial
            // 
            this.lblSenhaEmpresarial.AutoSize = true;
            this.lblSenhaEmpresarial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSenhaEmpresarial.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSenhaEmpresarial.Location = new System.Drawing.Point(318, 1);
            this.lblSenhaEmpresarial.Margin = new System.Windows.Forms.Padding(0);
            this.lblSenhaEmpresarial.Name = "lblSenhaEmpresarial";
            this.lblSenhaEmpresarial.Size = new System.Drawing.Size(85, 55);
            this.lblSenhaEmpresarial.TabIndex = 4;
            this.lblSenhaEmpresarial.Text = "Senha Empresarial";
            this.lblSenhaEmpresarial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSenhaContabil
            // 
            this.lblSenhaContabil.AutoSize = true;
            this.lblSenhaContabil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSenhaContabil.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSenhaContabil.Location = new System.Drawing.Point(226, 1);
            this.lblSenhaContabil.Margin = new System.Windows.Forms.Padding(0);
            this.lblSenhaContabil.Name = "lblSenhaContabil";
            this.lblSenhaContabil.Size = new System.Drawing.Size(91, 55);
            this.lblSenhaContabil.TabIndex = 3;
            this.lblSenhaContabil.Text = "Senha Contábil";
            this.lblSenhaContabil.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblValor
            // 
            this.lblValor.AutoSize = true;
            this.lblValor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblValor.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValor.Location = new System.Drawing.Point(144, 1);
            this.lblValor.Margin = new System.Windows.Forms.Padding(0);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(81, 55);
            this.lblValor.TabIndex = 2;
            this.lblValor.Text = "Valor";
            this.lblValor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVencimento
            // 
            this.lblVencimento.AutoSize = true;
            this.lblVencimento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVencimento.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVencimento.Location = new System.Drawing.Point(69, 1);
            this.lblVencimento.Margin = new System.Windows.Forms.Padding(0);
            this.lblVencimento.Name = "lblVencimento";
            this.lblVencimento.Size = new System.Drawing.Size(74, 55);
            this.lblVencimento.TabIndex = 1;
            this.lblVencimento.Text = "Vencimento";
            this.lblVencimento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.nudAno, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(61, 49);
            this.tableLayoutPanel1.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Ano:";
            // 
            // nudAno
            // 
            this.nudAno.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.nudAno.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.nudAno.ForeColor = System.Drawing.Color.White;
            this.nudAno.Location = new System.Drawing.Point(3, 22);
            this.nudAno.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.nudAno.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.nudAno.Name = "nudAno";
            this.nudAno.Size = new System.Drawing.Size(55, 22);
            this.nudAno.TabIndex = 8;
            this.nudAno.TabStop = false;
            this.nudAno.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAno.Value = new decimal(new int[] {
            2013,
            0,
            0,
            0});
            this.nudAno.ValueChanged += new System.EventHandler(this.nudAno_ValueChanged);
            // 
            // btnFechar
            // 
            this.btnFechar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204)))));
            this.btnFechar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFechar.ForeColor = System.Drawing.Color.White;
            this.btnFechar.Location = new System.Drawing.Point(453, 385);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(100, 35);
            this.btnFechar.TabIndex = 4;
            this.btnFechar.TabStop = false;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFechar.UseVisualStyleBackColor = false;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::Quarezo.Properties.Resources.Confirmar16x16;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.Location = new System.Drawing.Point(12, 389);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(27, 22);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(39, 394);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Boleto Quitado";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = global::Quarezo.Properties.Resources.Impressora16x16;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox2.Location = new System.Drawing.Point(137, 389);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(27, 22);
            this.pictureBox2.TabIndex = 7;
            this.pictureBox2.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(164, 394);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(146, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Emitir Boleto / 2º Via NFS-e";
            // 
            // SituacaoClientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.ClientSize = new System.Drawing.Size(566, 433);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.tlpTitulo);
            this.Controls.Add(this.tfpDetalhe);
            this.Controls.Add(this.pnlTitulo);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SituacaoClientes";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SituacaoClientes";
            this.Load += new System.EventHandler(this.SituacaoClientes_Load);
            this.pnlTitulo.ResumeLayout(false);
            this.tfpDetalhe.ResumeLayout(false);
            this.tfpDetalhe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNFSe12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBoleto12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNFSe11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBoleto11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNFSe10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBoleto10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNFSe09)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBoleto09)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNFSe08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBoleto08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNFSe07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBoleto07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNFSe06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBoleto06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNFSe05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBoleto05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNFSe04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBoleto04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNFSe03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBoleto03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNFSe02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBoleto02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNFSe01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBoleto01)).EndInit();
            this.tlpTitulo.ResumeLayout(false);
            this.tlpTitulo.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnlTitulo;
        private System.Windows.Forms.TableLayoutPanel tfpDetalhe;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblJaneiro;
        private System.Windows.Forms.Label lblFevereiro;
        private System.Windows.Forms.Label lblMarco;
        private System.Windows.Forms.Label lblAbril;
        private System.Windows.Forms.Label lblMaio;
        private System.Windows.Forms.Label lblJunho;
        private System.Windows.Forms.Label lblJulho;
        private System.Windows.Forms.Label lblAgosto;
        private System.Windows.Forms.Label lblSetembro;
        private System.Windows.Forms.Label lblOutubro;
        private System.Windows.Forms.Label lblNovembro;
        private System.Windows.Forms.Label lblDezembro;
        private System.Windows.Forms.TableLayoutPanel tlpTitulo;
        private System.Windows.Forms.Label lblEmitirNFSe;
        private System.Windows.Forms.Label lblEmitirBoleto;
        private System.Windows.Forms.Label lblSenhaEmpresarial;
        private System.Windows.Forms.Label lblSenhaContabil;
        private System.Windows.Forms.Label lblValor;
        private System.Windows.Forms.Label lblVencimento;
        private System.Windows.Forms.Label lblSenhaEmpresarial12;
        private System.Windows.Forms.Label lblSenhaContabil12;
        private System.Windows.Forms.Label lblValor12;
        private System.Windows.Forms.Label lblVencimento12;
        private System.Windows.Forms.Label lblSenhaEmpresarial11;
        private System.Windows.Forms.Label lblSenhaContabil11;
        private System.Windows.Forms.Label lblValor11;
        private System.Windows.Forms.Label lblVencimento11;
        private System.Windows.Forms.Label lblSenhaEmpresarial10;
        private System.Windows.Forms.Label lblSenhaContabil10;
        private System.Windows.Forms.Label lblValor10;
        private System.Windows.Forms.Label lblVencimento10;
        private System.Windows.Forms.Label lblSenhaEmpresarial09;
        private System.Windows.Forms.Label lblSenhaContabil09;
        private System.Windows.Forms.Label lblValor09;
        private System.Windows.Forms.Label lblVencimento09;
        private System.Windows.Forms.Label lblSenhaEmpresarial08;
        private System.Windows.Forms.Label lblSenhaContabil08;
        private System.Windows.Forms.Label lblValor08;
        private System.Windows.Forms.Label lblVencimento08;
        private System.Windows.Forms.Label lblSenhaEmpresarial07;
        private System.Windows.Forms.Label lblSenhaContabil07;
        private System.Windows.Forms.Label lblValor07;
        private System.Windows.Forms.Label lblVencimento07;
        private System.Windows.Forms.Label lblSenhaEmpresarial06;
        private System.Windows.Forms.Label lblSenhaContabil06;
        private System.Windows.Forms.Label lblValor06;
        private System.Windows.Forms.Label lblVencimento06;
        private System.Windows.Forms.Label lblSenhaEmpresarial05;
        private System.Windows.Forms.Label lblSenhaContabil05;
        private System.Windows.Forms.Label lblValor05;
        private System.Windows.Forms.Label lblVencimento05;
        private System.Windows.Forms.Label lblSenhaEmpresarial04;
        private System.Windows.Forms.Label lblSenhaContabil04;
        private System.Windows.Forms.Label lblValor04;
        private System.Windows.Forms.Label lblVencimento04;
        private System.Windows.Forms.Label lblSenhaEmpresarial03;
        private System.Windows.Forms.Label lblSenhaContabil03;
        private System.Windows.Forms.Label lblValor03;
        private System.Windows.Forms.Label lblVencimento03;
        private System.Windows.Forms.Label lblSenhaEmpresarial02;
        private System.Windows.Forms.Label lblSenhaContabil02;
        private System.Windows.Forms.Label lblValor02;
        private System.Windows.Forms.Label lblVencimento02;
        private System.Windows.Forms.Label lblSenhaEmpresarial01;
        private System.Windows.Forms.Label lblSenhaContabil01;
        private System.Windows.Forms.Label lblValor01;
        private System.Windows.Forms.Label lblVencimento01;
        private System.Windows.Forms.PictureBox pbxNFSe12;
        private System.Windows.Forms.PictureBox pbxBoleto12;
        private System.Windows.Forms.PictureBox pbxNFSe11;
        private System.Windows.Forms.PictureBox pbxBoleto11;
        private System.Windows.Forms.PictureBox pbxNFSe10;
        private System.Windows.Forms.PictureBox pbxBoleto10;
        private System.Windows.Forms.PictureBox pbxNFSe09;
        private System.Windows.Forms.PictureBox pbxBoleto09;
        private System.Windows.Forms.PictureBox pbxNFSe08;
        private System.Windows.Forms.PictureBox pbxBoleto08;
        private System.Windows.Forms.PictureBox pbxNFSe07;
        private System.Windows.Forms.PictureBox pbxBoleto07;
        private System.Windows.Forms.PictureBox pbxNFSe06;
        private System.Windows.Forms.PictureBox pbxBoleto06;
        private System.Windows.Forms.PictureBox pbxNFSe05;
        private System.Windows.Forms.PictureBox pbxBoleto05;
        private System.Windows.Forms.PictureBox pbxNFSe04;
        private System.Windows.Forms.PictureBox pbxBoleto04;
        private System.Windows.Forms.PictureBox pbxNFSe03;
        private System.Windows.Forms.PictureBox pbxBoleto03;
        private System.Windows.Forms.PictureBox pbxNFSe02;
        private System.Windows.Forms.PictureBox pbxBoleto02;
        private System.Windows.Forms.PictureBox pbxNFSe01;
        private System.Windows.Forms.PictureBox pbxBoleto01;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudAno;
        private System.Windows.Forms.Label lblDocumento;
        private System.Windows.Forms.Button btnFechar;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label3;
    }
}
