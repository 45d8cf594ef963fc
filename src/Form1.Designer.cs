namespace Ativação_SAT
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblCodAtivacao;
        private System.Windows.Forms.TextBox txtCodAtivacao;
        private System.Windows.Forms.Label lblInterface;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabAtivacao;
        private System.Windows.Forms.TabPage tabConsultas;
        private System.Windows.Forms.TabPage tabRede;
        private System.Windows.Forms.TabPage tabFerramentas;
        private System.Windows.Forms.TabPage tabMaisFuncoes;
        private System.Windows.Forms.Label lblCodAt;
        private System.Windows.Forms.TextBox txtCodAt;
        private System.Windows.Forms.Label lblConfCodAt;
        private System.Windows.Forms.TextBox txtConfCodAt;
        private System.Windows.Forms.Label lblCert;
        private System.Windows.Forms.ComboBox cmbCert;
        private System.Windows.Forms.Label lblUF;
        private System.Windows.Forms.ComboBox cmbUF;
        private System.Windows.Forms.Label lblCNPJ;
        private System.Windows.Forms.MaskedTextBox mskCNPJ;
        private System.Windows.Forms.Button btnAtivar;
        private System.Windows.Forms.Label lblCertificado;
        private System.Windows.Forms.TextBox txtCertificado;
        private System.Windows.Forms.Button btnEnviarCert;
        private System.Windows.Forms.Button btnConsultarSAT;
        private System.Windows.Forms.Button btnStatus;
        private System.Windows.Forms.Button btnUltimaSessao;
        private System.Windows.Forms.Label lblSessao;
        private System.Windows.Forms.TextBox txtSessao;
        private System.Windows.Forms.Button btnConsultarSessao;
        private System.Windows.Forms.Label lblTipoInter;
        private System.Windows.Forms.ComboBox cmbTipoInter;
        private System.Windows.Forms.Label lblSSID;
        private System.Windows.Forms.TextBox txtSSID;
        private System.Windows.Forms.Label lblSeg;
        private System.Windows.Forms.TextBox txtSeg;
        private System.Windows.Forms.Label lblCodigoWifi;
        private System.Windows.Forms.TextBox txtCodigoWifi;
        private System.Windows.Forms.Label lblTipoLan;
        private System.Windows.Forms.ComboBox cmbTipoLan;
        private System.Windows.Forms.Label lblIP;
        private System.Windows.Forms.TextBox txtIP;
        private System.Windows.Forms.Label lblMascara;
        private System.Windows.Forms.TextBox txtMascara;
        private System.Windows.Forms.Label lblGateway;
        private System.Windows.Forms.TextBox txtGateway;
        private System.Windows.Forms.Label lblDNS1;
        private System.Windows.Forms.TextBox txtDNS1;
        private System.Windows.Forms.Label lblDNS2;
        private System.Windows.Forms.TextBox txtDNS2;
        private System.Windows.Forms.Label lblUsuario;
        private System.Windows.Forms.TextBox txtUsuario;
        private System.Windows.Forms.Label lblSenha;
        private System.Windows.Forms.TextBox txtSenha;
        private System.Windows.Forms.Label lblProxy;
        private System.Windows.Forms.ComboBox cmbProxy;
        private System.Windows.Forms.Label lblProxyIP;
        private System.Windows.Forms.TextBox txtProxyIP;
        private System.Windows.Forms.Label lblProxyPorta;
        private System.Windows.Forms.TextBox txtProxyPorta;
        private System.Windows.Forms.Label lblProxyUsuario;
        private System.Windows.Forms.TextBox txtProxyUsuario;
        private System.Windows.Forms.Label lblProxySenha;
        private System.Windows.Forms.TextBox txtProxySenha;
        private System.Windows.Forms.Button btnConfigurar;
        private System.Windows.Forms.Button btnUltimaConfig;
        private System.Windows.Forms.Label lblCNPJSW;
        private System.Windows.Forms.TextBox txtCNPJSW;
        private System.Windows.Forms.Label lblCNPJContrib;
        private System.Windows.Forms.TextBox txtCNPJContrib;
        private System.Windows.Forms.Label lblIE;
        private System.Windows.Forms.TextBox txtIE;
        private System.Windows.Forms.Label lblAssinatura;
        private System.Windows.Forms.TextBox txtAssinatura;
        private System.Windows.Forms.Button btnAssociar;
        private System.Windows.Forms.Button btnTesteFim;
        private System.Windows.Forms.Button btnExtrairLog;
        private System.Windows.Forms.Button btnAtualizar;
        private System.Windows.Forms.Button btnBloquear;
        private System.Windows.Forms.Button btnDesbloquear;
        private System.Windows.Forms.Label lblNovoCod;
        private System.Windows.Forms.TextBox txtNovoCod;
        private System.Windows.Forms.Label lblConfNovoCod;
        private System.Windows.Forms.TextBox txtConfNovoCod;
        private System.Windows.Forms.Label lblOpcao;
        private System.Windows.Forms.ComboBox cmbOpcao;
        private System.Windows.Forms.Button btnTrocarCod;
        private System.Windows.Forms.RichTextBox txtSaida;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblCodAtivacao = new System.Windows.Forms.Label();
            this.txtCodAtivacao = new System.Windows.Forms.TextBox();
            this.lblInterface = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabAtivacao = new System.Windows.Forms.TabPage();
            this.tabConsultas = new System.Windows.Forms.TabPage();
            this.tabRede = new System.Windows.Forms.TabPage();
            this.tabFerramentas = new System.Windows.Forms.TabPage();
            this.tabMaisFuncoes = new System.Windows.Forms.TabPage();
            this.lblCodAt = new System.Windows.Forms.Label();
            this.txtCodAt = new System.Windows.Forms.TextBox();
            this.lblConfCodAt = new System.Windows.Forms.Label();
            this.txtConfCodAt = new System.Windows.Forms.TextBox();
            this.lblCert = new System.Windows.Forms.Label();
            this.cmbCert = new System.Windows.Forms.ComboBox();
            this.lblUF = new System.Windows.Forms.Label();
            this.cmbUF = new System.Windows.Forms.ComboBox();
            this.lblCNPJ = new System.Windows.Forms.Label();
            this.mskCNPJ = new System.Windows.Forms.MaskedTextBox();
            this.btnAtivar = new System.Windows.Forms.Button();
            this.lblCertificado = new System.Windows.Forms.Label();
            this.txtCertificado = new System.Windows.Forms.TextBox();
            this.btnEnviarCert = new System.Windows.Forms.Button();
            this.btnConsultarSAT = new System.Windows.Forms.Button();
            this.btnStatus = new System.Windows.Forms.Button();
            this.btnUltimaSessao = new System.Windows.Forms.Button();
            this.lblSessao = new System.Windows.Forms.Label();
            this.txtSessao = new System.Windows.Forms.TextBox();
            this.btnConsultarSessao = new System.Windows.Forms.Button();
            this.lblTipoInter = new System.Windows.Forms.Label();
            this.cmbTipoInter = new System.Windows.Forms.ComboBox();
            this.lblSSID = new System.Windows.Forms.Label();
            this.txtSSID = new System.Windows.Forms.TextBox();
            this.lblSeg = new System.Windows.Forms.Label();
            this.txtSeg = new System.Windows.Forms.TextBox();
            this.lblCodigoWifi = new System.Windows.Forms.Label();
            this.txtCodigoWifi = new System.Windows.Forms.TextBox();
            this.lblTipoLan = new System.Windows.Forms.Label();
            this.cmbTipoLan = new System.Windows.Forms.ComboBox();
            this.lblIP = new System.Windows.Forms.Label();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.lblMascara = new System.Windows.Forms.Label();
            this.txtMascara = new System.Windows.Forms.TextBox();
            this.lblGateway = new System.Windows.Forms.Label();
            this.txtGateway = new System.Windows.Forms.TextBox();
            this.lblDNS1 = new System.Windows.Forms.Label();
            this.txtDNS1 = new System.Windows.Forms.TextBox();
            this.lblDNS2 = new System.Windows.Forms.Label();
            this.txtDNS2 = new System.Windows.Forms.TextBox();
            this.lblUsuario = new System.Windows.Forms.Label();
            this.txtUsuario = new System.Windows.Forms.TextBox();
            this.lblSenha = new System.Windows.Forms.Label();
            this.txtSenha = new System.Windows.Forms.TextBox();
            this.lblProxy = new System.Windows.Forms.Label();
            this.cmbProxy = new System.Windows.Forms.ComboBox();
            this.lblProxyIP = new System.Windows.Forms.Label();
            this.txtProxyIP = new System.Windows.Forms.TextBox();
            this.lblProxyPorta = new System.Windows.Forms.Label();
            this.txtProxyPorta = new System.Windows.Forms.TextBox();
            this.lblProxyUsuario = new System.Windows.Forms.Label();
            this.txtProxyUsuario = new System.Windows.Forms.TextBox();
            this.lblProxySenha = new System.Windows.Forms.Label();
            this.txtProxySenha = new System.Windows.Forms.TextBox();
            this.btnConfigurar = new System.Windows.Forms.Button();
            this.btnUltimaConfig = new System.Windows.Forms.Button();
            this.lblCNPJSW = new System.Windows.Forms.Label();
            this.txtCNPJSW = new System.Windows.Forms.TextBox();
            this.lblCNPJContrib = new System.Windows.Forms.Label();
            this.txtCNPJContrib = new System.Windows.Forms.TextBox();
            this.lblIE = new System.Windows.Forms.Label();
            this.txtIE = new System.Windows.Forms.TextBox();
            this.lblAssinatura = new System.Windows.Forms.Label();
            this.txtAssinatura = new System.Windows.Forms.TextBox();
            this.btnAssociar = new System.Windows.Forms.Button();
            this.btnTesteFim = new System.Windows.Forms.Button();
            this.btnExtrairLog = new System.Windows.Forms.Button();
            this.btnAtualizar = new System.Windows.Forms.Button();
            this.btnBloquear = new System.Windows.Forms.Button();
            this.btnDesbloquear = new System.Windows.Forms.Button();
            this.lblNovoCod = new System.Windows.Forms.Label();
            this.txtNovoCod = new System.Windows.Forms.TextBox();
            this.lblConfNovoCod = new System.Windows.Forms.Label();
            this.txtConfNovoCod = new System.Windows.Forms.TextBox();
            this.lblOpcao = new System.Windows.Forms.Label();
            this.cmbOpcao = new System.Windows.Forms.ComboBox();
            this.btnTrocarCod = new System.Windows.Forms.Button();
            this.txtSaida = new System.Windows.Forms.RichTextBox();
            this.tabControl1.SuspendLayout();
            this.tabAtivacao.SuspendLayout();
            this.tabConsultas.SuspendLayout();
            this.tabRede.SuspendLayout();
            this.tabFerramentas.SuspendLayout();
            this.tabMaisFuncoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCodAtivacao
            // 
            this.lblCodAtivacao.AutoSize = true;
            this.lblCodAtivacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodAtivacao.Location = new System.Drawing.Point(12, 15);
            this.lblCodAtivacao.Name = "lblCodAtivacao";
            this.lblCodAtivacao.Size = new System.Drawing.Size(130, 15);
            this.lblCodAtivacao.TabIndex = 0;
            this.lblCodAtivacao.Text = "Código de ativação:";
            // 
            // txtCodAtivacao
            // 
            this.txtCodAtivacao.Location = new System.Drawing.Point(150, 12);
            this.txtCodAtivacao.MaxLength = 32;
            this.txtCodAtivacao.Name = "txtCodAtivacao";
            this.txtCodAtivacao.Size = new System.Drawing.Size(250, 20);
            this.txtCodAtivacao.TabIndex = 1;
            // 
            // lblInterface
            // 
            this.lblInterface.AutoSize = true;
            this.lblInterface.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInterface.Location = new System.Drawing.Point(430, 15);
            this.lblInterface.Name = "lblInterface";
            this.lblInterface.Size = new System.Drawing.Size(120, 15);
            this.lblInterface.TabIndex = 2;
            this.lblInterface.Text = "Interface";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.tabControl1.Controls.Add(this.tabAtivacao);
            this.tabControl1.Controls.Add(this.tabConsultas);
            this.tabControl1.Controls.Add(this.tabRede);
            this.tabControl1.Controls.Add(this.tabFerramentas);
            this.tabControl1.Controls.Add(this.tabMaisFuncoes);
            this.tabControl1.Location = new System.Drawing.Point(12, 42);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(670, 735);
            this.tabControl1.TabIndex = 3;
            // 
            // tabAtivacao
            // 
            this.tabAtivacao.Controls.Add(this.btnEnviarCert);
            this.tabAtivacao.Controls.Add(this.txtCertificado);
            this.tabAtivacao.Controls.Add(this.lblCertificado);
            this.tabAtivacao.Controls.Add(this.btnAtivar);
            this.tabAtivacao.Controls.Add(this.mskCNPJ);
            this.tabAtivacao.Controls.Add(this.lblCNPJ);
            this.tabAtivacao.Controls.Add(this.cmbUF);
            this.tabAtivacao.Controls.Add(this.lblUF);
            this.tabAtivacao.Controls.Add(this.cmbCert);
            this.tabAtivacao.Controls.Add(this.lblCert);
            this.tabAtivacao.Controls.Add(this.txtConfCodAt);
            this.tabAtivacao.Controls.Add(this.lblConfCodAt);
            this.tabAtivacao.Controls.Add(this.txtCodAt);
            this.tabAtivacao.Controls.Add(this.lblCodAt);
            this.tabAtivacao.Location = new System.Drawing.Point(4, 22);
            this.tabAtivacao.Name = "tabAtivacao";
            this.tabAtivacao.Size = new System.Drawing.Size(662, 709);
            this.tabAtivacao.TabIndex = 0;
            this.tabAtivacao.Text = "Ativação";
            this.tabAtivacao.UseVisualStyleBackColor = true;
            // 
            // tabConsultas
            // 
            this.tabConsultas.Controls.Add(this.btnConsultarSessao);
            this.tabConsultas.Controls.Add(this.txtSessao);
            this.tabConsultas.Controls.Add(this.lblSessao);
            this.tabConsultas.Controls.Add(this.btnUltimaSessao);
            this.tabConsultas.Controls.Add(this.btnStatus);
            this.tabConsultas.Controls.Add(this.btnConsultarSAT);
            this.tabConsultas.Location = new System.Drawing.Point(4, 22);
            this.tabConsultas.Name = "tabConsultas";
            this.tabConsultas.Size = new System.Drawing.Size(662, 709);
            this.tabConsultas.TabIndex = 1;
            this.tabConsultas.Text = "Consultas";
            this.tabConsultas.UseVisualStyleBackColor = true;
            // 
            // tabRede
            // 
            this.tabRede.Controls.Add(this.btnUltimaConfig);
            this.tabRede.Controls.Add(this.btnConfigurar);
            this.tabRede.Controls.Add(this.txtProxySenha);
            this.tabRede.Controls.Add(this.lblProxySenha);
            this.tabRede.Controls.Add(this.txtProxyUsuario);
            this.tabRede.Controls.Add(this.lblProxyUsuario);
            this.tabRede.Controls.Add(this.txtProxyPorta);
            this.tabRede.Controls.Add(this.lblProxyPorta);
            this.tabRede.Controls.Add(this.txtProxyIP);
            this.tabRede.Controls.Add(this.lblProxyIP);
            this.tabRede.Controls.Add(this.cmbProxy);
            this.tabRede.Controls.Add(this.lblProxy);
            this.tabRede.Controls.Add(this.txtSenha);
            this.tabRede.Controls.Add(this.lblSenha);
            this.tabRede.Controls.Add(this.txtUsuario);
            this.tabRede.Controls.Add(this.lblUsuario);
            this.tabRede.Controls.Add(this.txtDNS2);
            this.tabRede.Controls.Add(this.lblDNS2);
            this.tabRede.Controls.Add(this.txtDNS1);
            this.tabRede.Controls.Add(this.lblDNS1);
            this.tabRede.Controls.Add(this.txtGateway);
            this.tabRede.Controls.Add(this.lblGateway);
            this.tabRede.Controls.Add(this.txtMascara);
            this.tabRede.Controls.Add(this.lblMascara);
            this.tabRede.Controls.Add(this.txtIP);
            this.tabRede.Controls.Add(this.lblIP);
            this.tabRede.Controls.Add(this.cmbTipoLan);
            this.tabRede.Controls.Add(this.lblTipoLan);
            this.tabRede.Controls.Add(this.txtCodigoWifi);
            this.tabRede.Controls.Add(this.lblCodigoWifi);
            this.tabRede.Controls.Add(this.txtSeg);
            this.tabRede.Controls.Add(this.lblSeg);
            this.tabRede.Controls.Add(this.txtSSID);
            this.tabRede.Controls.Add(this.lblSSID);
            this.tabRede.Controls.Add(this.cmbTipoInter);
            this.tabRede.Controls.Add(this.lblTipoInter);
            this.tabRede.Location = new System.Drawing.Point(4, 22);
            this.tabRede.Name = "tabRede";
            this.tabRede.Size = new System.Drawing.Size(662, 709);
            this.tabRede.TabIndex = 2;
            this.tabRede.Text = "Rede";
            this.tabRede.UseVisualStyleBackColor = true;
            // 
            // tabFerramentas
            // 
            this.tabFerramentas.Controls.Add(this.btnTrocarCod);
            this.tabFerramentas.Controls.Add(this.cmbOpcao);
            this.tabFerramentas.Controls.Add(this.lblOpcao);
            this.tabFerramentas.Controls.Add(this.txtConfNovoCod);
            this.tabFerramentas.Controls.Add(this.lblConfNovoCod);
            this.tabFerramentas.Controls.Add(this.txtNovoCod);
            this.tabFerramentas.Controls.Add(this.lblNovoCod);
            this.tabFerramentas.Controls.Add(this.btnDesbloquear);
            this.tabFerramentas.Controls.Add(this.btnBloquear);
            this.tabFerramentas.Controls.Add(this.btnAtualizar);
            this.tabFerramentas.Controls.Add(this.btnExtrairLog);
            this.tabFerramentas.Controls.Add(this.btnTesteFim);
            this.tabFerramentas.Controls.Add(this.btnAssociar);
            this.tabFerramentas.Controls.Add(this.txtAssinatura);
            this.tabFerramentas.Controls.Add(this.lblAssinatura);
            this.tabFerramentas.Controls.Add(this.txtIE);
            this.tabFerramentas.Controls.Add(this.lblIE);
            this.tabFerramentas.Controls.Add(this.txtCNPJContrib);
            this.tabFerramentas.Controls.Add(this.lblCNPJContrib);
            this.tabFerramentas.Controls.Add(this.txtCNPJSW);
            this.tabFerramentas.Controls.Add(this.lblCNPJSW);
            this.tabFerramentas.Location = new System.Drawing.Point(4, 22);
            this.tabFerramentas.Name = "tabFerramentas";
            this.tabFerramentas.Size = new System.Drawing.Size(662, 709);
            this.tabFerramentas.TabIndex = 3;
            this.tabFerramentas.Text = "Ferramentas";
            this.tabFerramentas.UseVisualStyleBackColor = true;
            // 
            // tabMaisFuncoes
            // 
            this.tabMaisFuncoes.Location = new System.Drawing.Point(4, 22);
            this.tabMaisFuncoes.Name = "tabMaisFuncoes";
            this.tabMaisFuncoes.Size = new System.Drawing.Size(662, 709);
            this.tabMaisFuncoes.TabIndex = 4;
            this.tabMaisFuncoes.Text = "Mais funções";
            this.tabMaisFuncoes.UseVisualStyleBackColor = true;
            // 
            // lblCodAt
            // 
            this.lblCodAt.AutoSize = true;
            this.lblCodAt.Location = new System.Drawing.Point(15, 23);
            this.lblCodAt.Name = "lblCodAt";
            this.lblCodAt.Size = new System.Drawing.Size(150, 13);
            this.lblCodAt.TabIndex = 0;
            this.lblCodAt.Text = "Código de ativação:";
            // 
            // txtCodAt
            // 
            this.txtCodAt.MaxLength = 32;
            this.txtCodAt.Location = new System.Drawing.Point(180, 20);
            this.txtCodAt.Name = "txtCodAt";
            this.txtCodAt.Size = new System.Drawing.Size(250, 20);
            this.txtCodAt.TabIndex = 1;
            // 
            // lblConfCodAt
            // 
            this.lblConfCodAt.AutoSize = true;
            this.lblConfCodAt.Location = new System.Drawing.Point(15, 53);
            this.lblConfCodAt.Name = "lblConfCodAt";
            this.lblConfCodAt.Size = new System.Drawing.Size(150, 13);
            this.lblConfCodAt.TabIndex = 2;
            this.lblConfCodAt.Text = "Confirmação do código:";
            // 
            // txtConfCodAt
            // 
            this.txtConfCodAt.MaxLength = 32;
            this.txtConfCodAt.Location = new System.Drawing.Point(180, 50);
            this.txtConfCodAt.Name = "txtConfCodAt";
            this.txtConfCodAt.Size = new System.Drawing.Size(250, 20);
            this.txtConfCodAt.TabIndex = 3;
            // 
            // lblCert
            // 
            this.lblCert.AutoSize = true;
            this.lblCert.Location = new System.Drawing.Point(15, 83);
            this.lblCert.Name = "lblCert";
            this.lblCert.Size = new System.Drawing.Size(150, 13);
            this.lblCert.TabIndex = 4;
            this.lblCert.Text = "Certificado:";
            // 
            // cmbCert
            // 
            this.cmbCert.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCert.FormattingEnabled = true;
            this.cmbCert.Location = new System.Drawing.Point(180, 80);
            this.cmbCert.Name = "cmbCert";
            this.cmbCert.Size = new System.Drawing.Size(250, 21);
            this.cmbCert.TabIndex = 5;
            // 
            // lblUF
            // 
            this.lblUF.AutoSize = true;
            this.lblUF.Location = new System.Drawing.Point(15, 113);
            this.lblUF.Name = "lblUF";
            this.lblUF.Size = new System.Drawing.Size(150, 13);
            this.lblUF.TabIndex = 6;
            this.lblUF.Text = "UF:";
            // 
            // cmbUF
            // 
            this.cmbUF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUF.FormattingEnabled = true;
            this.cmbUF.Location = new System.Drawing.Point(180, 110);
            this.cmbUF.Name = "cmbUF";
            this.cmbUF.Size = new System.Drawing.Size(80, 21);
            this.cmbUF.TabIndex = 7;
            // 
            // lblCNPJ
            // 
            this.lblCNPJ.AutoSize = true;
            this.lblCNPJ.Location = new System.Drawing.Point(15, 143);
            this.lblCNPJ.Name = "lblCNPJ";
            this.lblCNPJ.Size = new System.Drawing.Size(150, 13);
            this.lblCNPJ.TabIndex = 8;
            this.lblCNPJ.Text = "CNPJ do contribuinte:";
            // 
            // mskCNPJ
            // 
            this.mskCNPJ.Location = new System.Drawing.Point(180, 140);
            this.mskCNPJ.Mask = "00\\,000\\,000\\/0000\\-00";
            this.mskCNPJ.Name = "mskCNPJ";
            this.mskCNPJ.Size = new System.Drawing.Size(150, 20);
            this.mskCNPJ.TabIndex = 9;
            // 
            // btnAtivar
            // 
            this.btnAtivar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnAtivar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnAtivar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(14)))), ((int)(((byte)(105)))));
            this.btnAtivar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(64)))), ((int)(((byte)(186)))));
            this.btnAtivar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAtivar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtivar.ForeColor = System.Drawing.Color.White;
            this.btnAtivar.Location = new System.Drawing.Point(15, 180);
            this.btnAtivar.Name = "btnAtivar";
            this.btnAtivar.Size = new System.Drawing.Size(192, 40);
            this.btnAtivar.TabIndex = 10;
            this.btnAtivar.Text = "Ativar";
            this.btnAtivar.UseVisualStyleBackColor = false;
            this.btnAtivar.Click += new System.EventHandler(this.btnAtivar_Click);
            // 
            // lblCertificado
            // 
            this.lblCertificado.AutoSize = true;
            this.lblCertificado.Location = new System.Drawing.Point(15, 253);
            this.lblCertificado.Name = "lblCertificado";
            this.lblCertificado.Size = new System.Drawing.Size(150, 13);
            this.lblCertificado.TabIndex = 11;
            this.lblCertificado.Text = "Certificado ICP-Brasil:";
            // 
            // txtCertificado
            // 
            this.txtCertificado.Location = new System.Drawing.Point(15, 275);
            this.txtCertificado.Multiline = true;
            this.txtCertificado.Name = "txtCertificado";
            this.txtCertificado.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCertificado.Size = new System.Drawing.Size(630, 300);
            this.txtCertificado.TabIndex = 12;
            // 
            // btnEnviarCert
            // 
            this.btnEnviarCert.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnEnviarCert.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnEnviarCert.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(14)))), ((int)(((byte)(105)))));
            this.btnEnviarCert.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(64)))), ((int)(((byte)(186)))));
            this.btnEnviarCert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEnviarCert.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnviarCert.ForeColor = System.Drawing.Color.White;
            this.btnEnviarCert.Location = new System.Drawing.Point(15, 590);
            this.btnEnviarCert.Name = "btnEnviarCert";
            this.btnEnviarCert.Size = new System.Drawing.Size(192, 40);
            this.btnEnviarCert.TabIndex = 13;
            this.btnEnviarCert.Text = "Enviar certificado";
            this.btnEnviarCert.UseVisualStyleBackColor = false;
            this.btnEnviarCert.Click += new System.EventHandler(this.btnEnviarCert_Click);
            // 
            // btnConsultarSAT
            // 
            this.btnConsultarSAT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnConsultarSAT.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnConsultarSAT.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(14)))), ((int)(((byte)(105)))));
            this.btnConsultarSAT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(64)))), ((int)(((byte)(186)))));
            this.btnConsultarSAT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConsultarSAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConsultarSAT.ForeColor = System.Drawing.Color.White;
            this.btnConsultarSAT.Location = new System.Drawing.Point(15, 20);
            this.btnConsultarSAT.Name = "btnConsultarSAT";
            this.btnConsultarSAT.Size = new System.Drawing.Size(192, 40);
            this.btnConsultarSAT.TabIndex = 0;
            this.btnConsultarSAT.Text = "Consultar SAT";
            this.btnConsultarSAT.UseVisualStyleBackColor = false;
            this.btnConsultarSAT.Click += new System.EventHandler(this.btnConsultarSAT_Click);
            // 
            // btnStatus
            // 
            this.btnStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnStatus.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnStatus.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(14)))), ((int)(((byte)(105)))));
            this.btnStatus.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(64)))), ((int)(((byte)(186)))));
            this.btnStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStatus.ForeColor = System.Drawing.Color.White;
            this.btnStatus.Location = new System.Drawing.Point(15, 70);
            this.btnStatus.Name = "btnStatus";
            this.btnStatus.Size = new System.Drawing.Size(192, 40);
            this.btnStatus.TabIndex = 1;
            this.btnStatus.Text = "Status operacional";
            this.btnStatus.UseVisualStyleBackColor = false;
            this.btnStatus.Click += new System.EventHandler(this.btnStatus_Click);
            // 
            // btnUltimaSessao
            // 
            this.btnUltimaSessao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnUltimaSessao.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnUltimaSessao.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(14)))), ((int)(((byte)(105)))));
            this.btnUltimaSessao.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(64)))), ((int)(((byte)(186)))));
            this.btnUltimaSessao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUltimaSessao.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUltimaSessao.ForeColor = System.Drawing.Color.White;
            this.btnUltimaSessao.Location = new System.Drawing.Point(15, 120);
            this.btnUltimaSessao.Name = "btnUltimaSessao";
            this.btnUltimaSessao.Size = new System.Drawing.Size(192, 40);
            this.btnUltimaSessao.TabIndex = 2;
            this.btnUltimaSessao.Text = "Última sessão fiscal";
            this.btnUltimaSessao.UseVisualStyleBackColor = false;
            this.btnUltimaSessao.Click += new System.EventHandler(this.btnUltimaSessao_Click);
            // 
            // lblSessao
            // 
            this.lblSessao.AutoSize = true;
            this.lblSessao.Location = new System.Drawing.Point(15, 193);
            this.lblSessao.Name = "lblSessao";
            this.lblSessao.Size = new System.Drawing.Size(150, 13);
            this.lblSessao.TabIndex = 3;
            this.lblSessao.Text = "Número da sessão:";
            // 
            // txtSessao
            // 
            this.txtSessao.MaxLength = 6;
            this.txtSessao.Location = new System.Drawing.Point(180, 190);
            this.txtSessao.Name = "txtSessao";
            this.txtSessao.Size = new System.Drawing.Size(120, 20);
            this.txtSessao.TabIndex = 4;
            // 
            // btnConsultarSessao
            // 
            this.btnConsultarSessao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnConsultarSessao.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnConsultarSessao.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(14)))), ((int)(((byte)(105)))));
            this.btnConsultarSessao.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(64)))), ((int)(((byte)(186)))));
            this.btnConsultarSessao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConsultarSessao.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConsultarSessao.ForeColor = System.Drawing.Color.White;
            this.btnConsultarSessao.Location = new System.Drawing.Point(15, 220);
            this.btnConsultarSessao.Name = "btnConsultarSessao";
            this.btnConsultarSessao.Size = new System.Drawing.Size(192, 40);
            this.btnConsultarSessao.TabIndex = 5;
            this.btnConsultarSessao.Text = "Consultar sessão";
            this.btnConsultarSessao.UseVisualStyleBackColor = false;
            this.btnConsultarSessao.Click += new System.EventHandler(this.btnConsultarSessao_Click);
            // 
            // lblTipoInter
            // 
            this.lblTipoInter.AutoSize = true;
            this.lblTipoInter.Location = new System.Drawing.Point(15, 23);
            this.lblTipoInter.Name = "lblTipoInter";
            this.lblTipoInter.Size = new System.Drawing.Size(150, 13);
            this.lblTipoInter.TabIndex = 0;
            this.lblTipoInter.Text = "Interface:";
            // 
            // cmbTipoInter
            // 
            this.cmbTipoInter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoInter.FormattingEnabled = true;
            this.cmbTipoInter.Items.AddRange(new object[] {
            "ETHE",
            "WIFI"});
            this.cmbTipoInter.Location = new System.Drawing.Point(180, 20);
            this.cmbTipoInter.Name = "cmbTipoInter";
            this.cmbTipoInter.Size = new System.Drawing.Size(250, 21);
            this.cmbTipoInter.TabIndex = 1;
            // 
            // lblSSID
            // 
            this.lblSSID.AutoSize = true;
            this.lblSSID.Location = new System.Drawing.Point(15, 51);
            this.lblSSID.Name = "lblSSID";
            this.lblSSID.Size = new System.Drawing.Size(150, 13);
            this.lblSSID.TabIndex = 2;
            this.lblSSID.Text = "SSID:";
            // 
            // txtSSID
            // 
            this.txtSSID.Location = new System.Drawing.Point(180, 48);
            this.txtSSID.Name = "txtSSID";
            this.txtSSID.Size = new System.Drawing.Size(250, 20);
            this.txtSSID.TabIndex = 3;
            // 
            // lblSeg
            // 
            this.lblSeg.AutoSize = true;
            this.lblSeg.Location = new System.Drawing.Point(15, 79);
            this.lblSeg.Name = "lblSeg";
            this.lblSeg.Size = new System.Drawing.Size(150, 13);
            this.lblSeg.TabIndex = 4;
            this.lblSeg.Text = "Segurança:";
            // 
            // txtSeg
            // 
            this.txtSeg.Location = new System.Drawing.Point(180, 76);
            this.txtSeg.Name = "txtSeg";
            this.txtSeg.Size = new System.Drawing.Size(250, 20);
            this.txtSeg.TabIndex = 5;
            // 
            // lblCodigoWifi
            // 
            this.lblCodigoWifi.AutoSize = true;
            this.lblCodigoWifi.Location = new System.Drawing.Point(15, 107);
            this.lblCodigoWifi.Name = "lblCodigoWifi";
            this.lblCodigoWifi.Size = new System.Drawing.Size(150, 13);
            this.lblCodigoWifi.TabIndex = 6;
            this.lblCodigoWifi.Text = "Código Wi-Fi:";
            // 
            // txtCodigoWifi
            // 
            this.txtCodigoWifi.Location = new System.Drawing.Point(180, 104);
            this.txtCodigoWifi.Name = "txtCodigoWifi";
            this.txtCodigoWifi.Size = new System.Drawing.Size(250, 20);
            this.txtCodigoWifi.TabIndex = 7;
            // 
            // lblTipoLan
            // 
            this.lblTipoLan.AutoSize = true;
            this.lblTipoLan.Location = new System.Drawing.Point(15, 135);
            this.lblTipoLan.Name = "lblTipoLan";
            this.lblTipoLan.Size = new System.Drawing.Size(150, 13);
            this.lblTipoLan.TabIndex = 8;
            this.lblTipoLan.Text = "Tipo de LAN:";
            // 
            // cmbTipoLan
            // 
            this.cmbTipoLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoLan.FormattingEnabled = true;
            this.cmbTipoLan.Items.AddRange(new object[] {
            "DHCP",
            "IPFIX"});
            this.cmbTipoLan.Location = new System.Drawing.Point(180, 132);
            this.cmbTipoLan.Name = "cmbTipoLan";
            this.cmbTipoLan.Size = new System.Drawing.Size(250, 21);
            this.cmbTipoLan.TabIndex = 9;
            // 
            // lblIP
            // 
            this.lblIP.AutoSize = true;
            this.lblIP.Location = new System.Drawing.Point(15, 163);
            this.lblIP.Name = "lblIP";
            this.lblIP.Size = new System.Drawing.Size(150, 13);
            this.lblIP.TabIndex = 10;
            this.lblIP.Text = "IP:";
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(180, 160);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(250, 20);
            this.txtIP.TabIndex = 11;
            // 
            // lblMascara
            // 
            this.lblMascara.AutoSize = true;
            this.lblMascara.Location = new System.Drawing.Point(15, 191);
            this.lblMascara.Name = "lblMascara";
            this.lblMascara.Size = new System.Drawing.Size(150, 13);
            this.lblMascara.TabIndex = 12;
            this.lblMascara.Text = "Máscara:";
            // 
            // txtMascara
            // 
            this.txtMascara.Location = new System.Drawing.Point(180, 188);
            this.txtMascara.Name = "txtMascara";
            this.txtMascara.Size = new System.Drawing.Size(250, 20);
            this.txtMascara.TabIndex = 13;
            // 
            // lblGateway
            // 
            this.lblGateway.AutoSize = true;
            this.lblGateway.Location = new System.Drawing.Point(15, 219);
            this.lblGateway.Name = "lblGateway";
            this.lblGateway.Size = new System.Drawing.Size(150, 13);
            this.lblGateway.TabIndex = 14;
            this.lblGateway.Text = "Gateway:";
            // 
            // txtGateway
            // 
            this.txtGateway.Location = new System.Drawing.Point(180, 216);
            this.txtGateway.Name = "txtGateway";
            this.txtGateway.Size = new System.Drawing.Size(250, 20);
            this.txtGateway.TabIndex = 15;
            // 
            // lblDNS1
            // 
            this.lblDNS1.AutoSize = true;
            this.lblDNS1.Location = new System.Drawing.Point(15, 247);
            this.lblDNS1.Name = "lblDNS1";
            this.lblDNS1.Size = new System.Drawing.Size(150, 13);
            this.lblDNS1.TabIndex = 16;
            this.lblDNS1.Text = "DNS 1:";
            // 
            // txtDNS1
            // 
            this.txtDNS1.Location = new System.Drawing.Point(180, 244);
            this.txtDNS1.Name = "txtDNS1";
            this.txtDNS1.Size = new System.Drawing.Size(250, 20);
            this.txtDNS1.TabIndex = 17;
            // 
            // lblDNS2
            // 
            this.lblDNS2.AutoSize = true;
            this.lblDNS2.Location = new System.Drawing.Point(15, 275);
            this.lblDNS2.Name = "lblDNS2";
            this.lblDNS2.Size = new System.Drawing.Size(150, 13);
            this.lblDNS2.TabIndex = 18;
            this.lblDNS2.Text = "DNS 2:";
            // 
            // txtDNS2
            // 
            this.txtDNS2.Location = new System.Drawing.Point(180, 272);
            this.txtDNS2.Name = "txtDNS2";
            this.txtDNS2.Size = new System.Drawing.Size(250, 20);
            this.txtDNS2.TabIndex = 19;
            // 
            // lblUsuario
            // 
            this.lblUsuario.AutoSize = true;
            this.lblUsuario.Location = new System.Drawing.Point(15, 303);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(150, 13);
            this.lblUsuario.TabIndex = 20;
            this.lblUsuario.Text = "Usuário:";
            // 
            // txtUsuario
            // 
            this.txtUsuario.Location = new System.Drawing.Point(180, 300);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Size = new System.Drawing.Size(250, 20);
            this.txtUsuario.TabIndex = 21;
            // 
            // lblSenha
            // 
            this.lblSenha.AutoSize = true;
            this.lblSenha.Location = new System.Drawing.Point(15, 331);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Size = new System.Drawing.Size(150, 13);
            this.lblSenha.TabIndex = 22;
            this.lblSenha.Text = "Senha:";
            // 
            // txtSenha
            // 
            this.txtSenha.Location = new System.Drawing.Point(180, 328);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Size = new System.Drawing.Size(250, 20);
            this.txtSenha.TabIndex = 23;
            // 
            // lblProxy
            // 
            this.lblProxy.AutoSize = true;
            this.lblProxy.Location = new System.Drawing.Point(15, 359);
            this.lblProxy.Name = "lblProxy";
            this.lblProxy.Size = new System.Drawing.Size(150, 13);
            this.lblProxy.TabIndex = 24;
            this.lblProxy.Text = "Proxy:";
            // 
            // cmbProxy
            // 
            this.cmbProxy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProxy.FormattingEnabled = true;
            this.cmbProxy.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.cmbProxy.Location = new System.Drawing.Point(180, 356);
            this.cmbProxy.Name = "cmbProxy";
            this.cmbProxy.Size = new System.Drawing.Size(250, 21);
            this.cmbProxy.TabIndex = 25;
            // 
            // lblProxyIP
            // 
            this.lblProxyIP.AutoSize = true;
            this.lblProxyIP.Location = new System.Drawing.Point(15, 387);
            this.lblProxyIP.Name = "lblProxyIP";
            this.lblProxyIP.Size = new System.Drawing.Size(150, 13);
            this.lblProxyIP.TabIndex = 26;
            this.lblProxyIP.Text = "IP do proxy:";
            // 
            // txtProxyIP
            // 
            this.txtProxyIP.Location = new System.Drawing.Point(180, 384);
            this.txtProxyIP.Name = "txtProxyIP";
            this.txtProxyIP.Size = new System.Drawing.Size(250, 20);
            this.txtProxyIP.TabIndex = 27;
            // 
            // lblProxyPorta
            // 
            this.lblProxyPorta.AutoSize = true;
            this.lblProxyPorta.Location = new System.Drawing.Point(15, 415);
            this.lblProxyPorta.Name = "lblProxyPorta";
            this.lblProxyPorta.Size = new System.Drawing.Size(150, 13);
            this.lblProxyPorta.TabIndex = 28;
            this.lblProxyPorta.Text = "Porta do proxy:";
            // 
            // txtProxyPorta
            // 
            this.txtProxyPorta.Location = new System.Drawing.Point(180, 412);
            this.txtProxyPorta.Name = "txtProxyPorta";
            this.txtProxyPorta.Size = new System.Drawing.Size(250, 20);
            this.txtProxyPorta.TabIndex = 29;
            // 
            // lblProxyUsuario
            // 
            this.lblProxyUsuario.AutoSize = true;
            this.lblProxyUsuario.Location = new System.Drawing.Point(15, 443);
            this.lblProxyUsuario.Name = "lblProxyUsuario";
            this.lblProxyUsuario.Size = new System.Drawing.Size(150, 13);
            this.lblProxyUsuario.TabIndex = 30;
            this.lblProxyUsuario.Text = "Usuário do proxy:";
            // 
            // txtProxyUsuario
            // 
            this.txtProxyUsuario.Location = new System.Drawing.Point(180, 440);
            this.txtProxyUsuario.Name = "txtProxyUsuario";
            this.txtProxyUsuario.Size = new System.Drawing.Size(250, 20);
            this.txtProxyUsuario.TabIndex = 31;
            // 
            // lblProxySenha
            // 
            this.lblProxySenha.AutoSize = true;
            this.lblProxySenha.Location = new System.Drawing.Point(15, 471);
            this.lblProxySenha.Name = "lblProxySenha";
            this.lblProxySenha.Size = new System.Drawing.Size(150, 13);
            this.lblProxySenha.TabIndex = 32;
            this.lblProxySenha.Text = "Senha do proxy:";
            // 
            // txtProxySenha
            // 
            this.txtProxySenha.Location = new System.Drawing.Point(180, 468);
            this.txtProxySenha.Name = "txtProxySenha";
            this.txtProxySenha.Size = new System.Drawing.Size(250, 20);
            this.txtProxySenha.TabIndex = 33;
            // 
            // btnConfigurar
            // 
            this.btnConfigurar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnConfigurar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnConfigurar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(14)))), ((int)(((byte)(105)))));
            this.btnConfigurar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(64)))), ((int)(((byte)(186)))));
            this.btnConfigurar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfigurar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfigurar.ForeColor = System.Drawing.Color.White;
            this.btnConfigurar.Location = new System.Drawing.Point(15, 510);
            this.btnConfigurar.Name = "btnConfigurar";
            this.btnConfigurar.Size = new System.Drawing.Size(192, 40);
            this.btnConfigurar.TabIndex = 34;
            this.btnConfigurar.Text = "Configurar";
            this.btnConfigurar.UseVisualStyleBackColor = false;
            this.btnConfigurar.Click += new System.EventHandler(this.btnConfigurar_Click);
            // 
            // btnUltimaConfig
            // 
            this.btnUltimaConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnUltimaConfig.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnUltimaConfig.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(14)))), ((int)(((byte)(105)))));
            this.btnUltimaConfig.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(64)))), ((int)(((byte)(186)))));
            this.btnUltimaConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUltimaConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUltimaConfig.ForeColor = System.Drawing.Color.White;
            this.btnUltimaConfig.Location = new System.Drawing.Point(220, 510);
            this.btnUltimaConfig.Name = "btnUltimaConfig";
            this.btnUltimaConfig.Size = new System.Drawing.Size(192, 40);
            this.btnUltimaConfig.TabIndex = 35;
            this.btnUltimaConfig.Text = "Última configuração";
            this.btnUltimaConfig.UseVisualStyleBackColor = false;
            this.btnUltimaConfig.Click += new System.EventHandler(this.btnUltimaConfig_Click);
            // 
            // lblCNPJSW
            // 
            this.lblCNPJSW.AutoSize = true;
            this.lblCNPJSW.Location = new System.Drawing.Point(15, 23);
            this.lblCNPJSW.Name = "lblCNPJSW";
            this.lblCNPJSW.Size = new System.Drawing.Size(150, 13);
            this.lblCNPJSW.TabIndex = 0;
            this.lblCNPJSW.Text = "CNPJ software house:";
            // 
            // txtCNPJSW
            // 
            this.txtCNPJSW.MaxLength = 14;
            this.txtCNPJSW.Location = new System.Drawing.Point(180, 20);
            this.txtCNPJSW.Name = "txtCNPJSW";
            this.txtCNPJSW.Size = new System.Drawing.Size(250, 20);
            this.txtCNPJSW.TabIndex = 1;
            // 
            // lblCNPJContrib
            // 
            this.lblCNPJContrib.AutoSize = true;
            this.lblCNPJContrib.Location = new System.Drawing.Point(15, 53);
            this.lblCNPJContrib.Name = "lblCNPJContrib";
            this.lblCNPJContrib.Size = new System.Drawing.Size(150, 13);
            this.lblCNPJContrib.TabIndex = 2;
            this.lblCNPJContrib.Text = "CNPJ contribuinte:";
            // 
            // txtCNPJContrib
            // 
            this.txtCNPJContrib.MaxLength = 14;
            this.txtCNPJContrib.Location = new System.Drawing.Point(180, 50);
            this.txtCNPJContrib.Name = "txtCNPJContrib";
            this.txtCNPJContrib.Size = new System.Drawing.Size(250, 20);
            this.txtCNPJContrib.TabIndex = 3;
            // 
            // lblIE
            // 
            this.lblIE.AutoSize = true;
            this.lblIE.Location = new System.Drawing.Point(15, 83);
            this.lblIE.Name = "lblIE";
            this.lblIE.Size = new System.Drawing.Size(150, 13);
            this.lblIE.TabIndex = 4;
            this.lblIE.Text = "IE:";
            // 
            // txtIE
            // 
            this.txtIE.Location = new System.Drawing.Point(180, 80);
            this.txtIE.Name = "txtIE";
            this.txtIE.Size = new System.Drawing.Size(250, 20);
            this.txtIE.TabIndex = 5;
            // 
            // lblAssinatura
            // 
            this.lblAssinatura.AutoSize = true;
            this.lblAssinatura.Location = new System.Drawing.Point(15, 113);
            this.lblAssinatura.Name = "lblAssinatura";
            this.lblAssinatura.Size = new System.Drawing.Size(150, 13);
            this.lblAssinatura.TabIndex = 6;
            this.lblAssinatura.Text = "Assinatura AC:";
            // 
            // txtAssinatura
            // 
            this.txtAssinatura.Location = new System.Drawing.Point(180, 110);
            this.txtAssinatura.Multiline = true;
            this.txtAssinatura.Name = "txtAssinatura";
            this.txtAssinatura.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAssinatura.Size = new System.Drawing.Size(460, 80);
            this.txtAssinatura.TabIndex = 7;
            // 
            // btnAssociar
            // 
            this.btnAssociar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnAssociar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnAssociar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(14)))), ((int)(((byte)(105)))));
            this.btnAssociar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(64)))), ((int)(((byte)(186)))));
            this.btnAssociar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAssociar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAssociar.ForeColor = System.Drawing.Color.White;
            this.btnAssociar.Location = new System.Drawing.Point(15, 205);
            this.btnAssociar.Name = "btnAssociar";
            this.btnAssociar.Size = new System.Drawing.Size(192, 40);
            this.btnAssociar.TabIndex = 8;
            this.btnAssociar.Text = "Associar assinatura";
            this.btnAssociar.UseVisualStyleBackColor = false;
            this.btnAssociar.Click += new System.EventHandler(this.btnAssociar_Click);
            // 
            // btnTesteFim
            // 
            this.btnTesteFim.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnTesteFim.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnTesteFim.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(14)))), ((int)(((byte)(105)))));
            this.btnTesteFim.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(64)))), ((int)(((byte)(186)))));
            this.btnTesteFim.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTesteFim.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTesteFim.ForeColor = System.Drawing.Color.White;
            this.btnTesteFim.Location = new System.Drawing.Point(220, 205);
            this.btnTesteFim.Name = "btnTesteFim";
            this.btnTesteFim.Size = new System.Drawing.Size(192, 40);
            this.btnTesteFim.TabIndex = 9;
            this.btnTesteFim.Text = "Teste fim a fim";
            this.btnTesteFim.UseVisualStyleBackColor = false;
            this.btnTesteFim.Click += new System.EventHandler(this.btnTesteFim_Click);
            // 
            // btnExtrairLog
            // 
            this.btnExtrairLog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnExtrairLog.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnExtrairLog.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(14)))), ((int)(((byte)(105)))));
            this.btnExtrairLog.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(64)))), ((int)(((byte)(186)))));
            this.btnExtrairLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExtrairLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExtrairLog.ForeColor = System.Drawing.Color.White;
            this.btnExtrairLog.Location = new System.Drawing.Point(15, 255);
            this.btnExtrairLog.Name = "btnExtrairLog";
            this.btnExtrairLog.Size = new System.Drawing.Size(192, 40);
            this.btnExtrairLog.TabIndex = 10;
            this.btnExtrairLog.Text = "Extrair log";
            this.btnExtrairLog.UseVisualStyleBackColor = false;
            this.btnExtrairLog.Click += new System.EventHandler(this.btnExtrairLog_Click);
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnAtualizar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnAtualizar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(14)))), ((int)(((byte)(105)))));
            this.btnAtualizar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(64)))), ((int)(((byte)(186)))));
            this.btnAtualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAtualizar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtualizar.ForeColor = System.Drawing.Color.White;
            this.btnAtualizar.Location = new System.Drawing.Point(220, 255);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(192, 40);
            this.btnAtualizar.TabIndex = 11;
            this.btnAtualizar.Text = "Atualizar";
            this.btnAtualizar.UseVisualStyleBackColor = false;
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // btnBloquear
            // 
            this.btnBloquear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnBloquear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnBloquear.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(14)))), ((int)(((byte)(105)))));
            this.btnBloquear.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(64)))), ((int)(((byte)(186)))));
            this.btnBloquear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBloquear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBloquear.ForeColor = System.Drawing.Color.White;
            this.btnBloquear.Location = new System.Drawing.Point(425, 255);
            this.btnBloquear.Name = "btnBloquear";
            this.btnBloquear.Size = new System.Drawing.Size(192, 40);
            this.btnBloquear.TabIndex = 12;
            this.btnBloquear.Text = "Bloquear";
            this.btnBloquear.UseVisualStyleBackColor = false;
            this.btnBloquear.Click += new System.EventHandler(this.btnBloquear_Click);
            // 
            // btnDesbloquear
            // 
            this.btnDesbloquear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnDesbloquear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnDesbloquear.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(14)))), ((int)(((byte)(105)))));
            this.btnDesbloquear.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(64)))), ((int)(((byte)(186)))));
            this.btnDesbloquear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDesbloquear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDesbloquear.ForeColor = System.Drawing.Color.White;
            this.btnDesbloquear.Location = new System.Drawing.Point(15, 305);
            this.btnDesbloquear.Name = "btnDesbloquear";
            this.btnDesbloquear.Size = new System.Drawing.Size(192, 40);
            this.btnDesbloquear.TabIndex = 13;
            this.btnDesbloquear.Text = "Desbloquear";
            this.btnDesbloquear.UseVisualStyleBackColor = false;
            this.btnDesbloquear.Click += new System.EventHandler(this.btnDesbloquear_Click);
            // 
            // lblNovoCod
            // 
            this.lblNovoCod.AutoSize = true;
            this.lblNovoCod.Location = new System.Drawing.Point(15, 383);
            this.lblNovoCod.Name = "lblNovoCod";
            this.lblNovoCod.Size = new System.Drawing.Size(150, 13);
            this.lblNovoCod.TabIndex = 14;
            this.lblNovoCod.Text = "Novo código:";
            // 
            // txtNovoCod
            // 
            this.txtNovoCod.MaxLength = 32;
            this.txtNovoCod.Location = new System.Drawing.Point(180, 380);
            this.txtNovoCod.Name = "txtNovoCod";
            this.txtNovoCod.Size = new System.Drawing.Size(250, 20);
            this.txtNovoCod.TabIndex = 15;
            // 
            // lblConfNovoCod
            // 
            this.lblConfNovoCod.AutoSize = true;
            this.lblConfNovoCod.Location = new System.Drawing.Point(15, 413);
            this.lblConfNovoCod.Name = "lblConfNovoCod";
            this.lblConfNovoCod.Size = new System.Drawing.Size(150, 13);
            this.lblConfNovoCod.TabIndex = 16;
            this.lblConfNovoCod.Text = "Confirmação:";
            // 
            // txtConfNovoCod
            // 
            this.txtConfNovoCod.MaxLength = 32;
            this.txtConfNovoCod.Location = new System.Drawing.Point(180, 410);
            this.txtConfNovoCod.Name = "txtConfNovoCod";
            this.txtConfNovoCod.Size = new System.Drawing.Size(250, 20);
            this.txtConfNovoCod.TabIndex = 17;
            // 
            // lblOpcao
            // 
            this.lblOpcao.AutoSize = true;
            this.lblOpcao.Location = new System.Drawing.Point(15, 443);
            this.lblOpcao.Name = "lblOpcao";
            this.lblOpcao.Size = new System.Drawing.Size(150, 13);
            this.lblOpcao.TabIndex = 18;
            this.lblOpcao.Text = "Opção:";
            // 
            // cmbOpcao
            // 
            this.cmbOpcao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcao.FormattingEnabled = true;
            this.cmbOpcao.Items.AddRange(new object[] {
            "1 - Código de ativação",
            "2 - Código de emergência"});
            this.cmbOpcao.Location = new System.Drawing.Point(180, 440);
            this.cmbOpcao.Name = "cmbOpcao";
            this.cmbOpcao.Size = new System.Drawing.Size(250, 21);
            this.cmbOpcao.TabIndex = 19;
            // 
            // btnTrocarCod
            // 
            this.btnTrocarCod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnTrocarCod.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnTrocarCod.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(14)))), ((int)(((byte)(105)))));
            this.btnTrocarCod.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(64)))), ((int)(((byte)(186)))));
            this.btnTrocarCod.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTrocarCod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTrocarCod.ForeColor = System.Drawing.Color.White;
            this.btnTrocarCod.Location = new System.Drawing.Point(15, 475);
            this.btnTrocarCod.Name = "btnTrocarCod";
            this.btnTrocarCod.Size = new System.Drawing.Size(192, 40);
            this.btnTrocarCod.TabIndex = 20;
            this.btnTrocarCod.Text = "Trocar código";
            this.btnTrocarCod.UseVisualStyleBackColor = false;
            this.btnTrocarCod.Click += new System.EventHandler(this.btnTrocarCod_Click);
            // 
            // txtSaida
            // 
            this.txtSaida.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtSaida.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSaida.Location = new System.Drawing.Point(690, 64);
            this.txtSaida.Name = "txtSaida";
            this.txtSaida.ReadOnly = true;
            this.txtSaida.Size = new System.Drawing.Size(480, 713);
            this.txtSaida.TabIndex = 4;
            this.txtSaida.Text = "";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1182, 789);
            this.Controls.Add(this.txtSaida);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.lblInterface);
            this.Controls.Add(this.txtCodAtivacao);
            this.Controls.Add(this.lblCodAtivacao);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ativação SAT";
            this.tabControl1.ResumeLayout(false);
            this.tabAtivacao.ResumeLayout(false);
            this.tabAtivacao.PerformLayout();
            this.tabConsultas.ResumeLayout(false);
            this.tabConsultas.PerformLayout();
            this.tabRede.ResumeLayout(false);
            this.tabRede.PerformLayout();
            this.tabFerramentas.ResumeLayout(false);
            this.tabFerramentas.PerformLayout();
            this.tabMaisFuncoes.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
