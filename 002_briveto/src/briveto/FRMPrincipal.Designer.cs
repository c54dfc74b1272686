namespace briveto
{
    partial class FRMPrincipal
    {
        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique
        /// o conteúdo deste método com o editor de códigos.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.labelStatusController = new System.Windows.Forms.Label();
            this.labelStatusUpdate = new System.Windows.Forms.Label();
            this.lblStatusController = new System.Windows.Forms.Label();
            this.labelStatusCollector = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.labelChaveInstalacao = new System.Windows.Forms.Label();
            this.labelHostname = new System.Windows.Forms.Label();
            this.labelStatusComunicacao = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelColetados = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.labelDispositivoSnmp = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.labelTotalEnderecos = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.progressBarEnderecos = new System.Windows.Forms.ProgressBar();
            this.progressBarProcessamento = new System.Windows.Forms.ProgressBar();
            this.labelNaoHomologados = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.labelProgressoColetados = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.labelEndPoint = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.buttonGravarProxy = new System.Windows.Forms.Button();
            this.inputDominioProxy = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.inputSenhaProxy = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.inputLoginProxy = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.inputPortaProxy = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.inputEnderecoProxy = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.checkBoxUsarAutenticacaoProxy = new System.Windows.Forms.CheckBox();
            this.optionInformarProxy = new System.Windows.Forms.RadioButton();
            this.optionProxyInternetEx = new System.Windows.Forms.RadioButton();
            this.optionProxyInativo = new System.Windows.Forms.RadioButton();
            this.label17 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.inputActionUpdateDca = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.inputActionBuscaParametros = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.inputActionEnviarColeta = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.inputActionBuscaEnderecos = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.inputActionAtivacao = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.inputBaseUrl = new System.Windows.Forms.TextBox();
            this.inputEnderecoEndpoint = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.configuraçõesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ferramentasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ajudaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxEnderecos = new System.Windows.Forms.GroupBox();
            this.buttonColetaRemover = new System.Windows.Forms.Button();
            this.buttonInsertEndereco = new System.Windows.Forms.Button();
            this.inputColetaRangeFim = new System.Windows.Forms.TextBox();
            this.inputColetRangeInicio = new System.Windows.Forms.TextBox();
            this.optColetaRangeIp = new System.Windows.Forms.RadioButton();
            this.inputColetaHostaName = new System.Windows.Forms.TextBox();
            this.optColetaHostname = new System.Windows.Forms.RadioButton();
            this.inputColetaEndereco = new System.Windows.Forms.TextBox();
            this.optColetaEnderecoIp = new System.Windows.Forms.RadioButton();
            this.comboBoxColetaFaixa = new System.Windows.Forms.ComboBox();
            this.optColetaEnderecosAtuais = new System.Windows.Forms.RadioButton();
            this.groupBoxParametrosColeta = new System.Windows.Forms.GroupBox();
            this.label40 = new System.Windows.Forms.Label();
            this.inputIntervaloColeta = new System.Windows.Forms.NumericUpDown();
            this.label39 = new System.Windows.Forms.Label();
            this.inputPortaSnmp = new System.Windows.Forms.NumericUpDown();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.inputTimeOutRede = new System.Windows.Forms.NumericUpDown();
            this.inputTimeOutSnmp = new System.Windows.Forms.NumericUpDown();
            this.inputReentradasSnmp = new System.Windows.Forms.NumericUpDown();
            this.inputOidBase = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.inputComunidade = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.labelEnderecosOff = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.labelEnderecoEmProcesso = new System.Windows.Forms.Label();
            this.labelEnderecoAtual = new System.Windows.Forms.Label();
            this.buttonColeta = new System.Windows.Forms.Button();
            this.labelStatusProcessamento = new System.Windows.Forms.Label();
            this.inputActionHomologacao = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ativarDCAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonGravarSnmpV3 = new System.Windows.Forms.Button();
            this.buttonGravarConfigColeta = new System.Windows.Forms.Button();
            this.collectorToolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sobreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label33 = new System.Windows.Forms.Label();
            this.inputProtocoloEndpoint = new System.Windows.Forms.TextBox();
            this.inputPortaEndpoint = new System.Windows.Forms.NumericUpDown();
            this.checkBoxLogServico = new System.Windows.Forms.CheckBox();
            this.checkBoxLogInterface = new System.Windows.Forms.CheckBox();
            this.inputActionErroHomologacao = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.labelProblemaHomologacao = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.lblTimeOutSNMP = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.lblTimeOutRede = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.lblTentativasSNMP = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.inputOidBaseError = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.labelInicioProcessamento = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.txtActionContingencia = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.cbxCharset = new System.Windows.Forms.ComboBox();
            this.txtActionDesativarDCA = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.optCriptografiaSaida = new System.Windows.Forms.CheckBox();
            this.txtSenhaFtp = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.txtUsuarioFtp = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.txtServidorFtp = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.homologaçãoDeModeloToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inputActionNotificarUpload = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.labelTempoGasto = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.lblProxyStatus = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblComunidadeAtual = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblNomeComunidadeAtual = new System.Windows.Forms.Label();
            this.listBoxHomologar = new System.Windows.Forms.ListBox();
            this.lblStatusUpdate = new System.Windows.Forms.Label();
            this.inputActionUpdateConfig = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.lstFalhasColeta = new System.Windows.Forms.ListBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.lstLogEventos = new System.Windows.Forms.ListBox();
            this.optRedundancia = new System.Windows.Forms.CheckBox();
            this.labelScraping = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.inputTimeOutWebScraping = new System.Windows.Forms.NumericUpDown();
            this.label65 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.labelCompativelSNMP = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.txtMaxLogSize = new System.Windows.Forms.NumericUpDown();
            this.label69 = new System.Windows.Forms.Label();
            this.lblTimeOutWeb = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.lblUltimaColeta = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.chkExpect100Continue = new System.Windows.Forms.CheckBox();
            this.label72 = new System.Windows.Forms.Label();
            this.optProtocoloProxy = new System.Windows.Forms.ComboBox();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.inputPortaEndpoint2 = new System.Windows.Forms.NumericUpDown();
            this.label76 = new System.Windows.Forms.Label();
            this.inputProtocoloEndpoint2 = new System.Windows.Forms.TextBox();
            this.inputBaseUrl2 = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.inputEnderecoEndpoint2 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.listBoxColetados = new System.Windows.Forms.ListBox();
            this.chkUserICMP = new System.Windows.Forms.CheckBox();
            this.liberarChaveDCAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reiniciarServiçoCollectorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pararServiçoCollectorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testarWebserviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.optTls12 = new System.Windows.Forms.RadioButton();
            this.optTls11 = new System.Windows.Forms.RadioButton();
            this.optTls10 = new System.Windows.Forms.RadioButton();
            this.optSSL3 = new System.Windows.Forms.RadioButton();
            this.optDefaultSecurity = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.optAESPrivacidadeSNMPV3 = new System.Windows.Forms.RadioButton();
            this.optDESPrivacidadeSNMPV3 = new System.Windows.Forms.RadioButton();
            this.txtSenhaPrivacidadeSNMPV3 = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txtSenhaSNMPV3 = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.optSHAAutenticacaoSNMPV3 = new System.Windows.Forms.RadioButton();
            this.optMD5AutenticacaoSNMPV3 = new System.Windows.Forms.RadioButton();
            this.txtUserSNMPV3 = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.optSNMPV3 = new System.Windows.Forms.CheckBox();
            this.txtNomeContextoSNMPv3 = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labelSNMPv3 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.checkBoxTempoFixo = new System.Windows.Forms.CheckBox();
            this.optLansColeta = new System.Windows.Forms.CheckBox();
            this.listBoxColetaEnderecos = new System.Windows.Forms.ListBox();
            this.btnSNMPv3 = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.groupBoxEnderecos.SuspendLayout();
            this.groupBoxParametrosColeta.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inputIntervaloColeta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputPortaSnmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputTimeOutRede)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputTimeOutSnmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputReentradasSnmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputPortaEndpoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputTimeOutWebScraping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxLogSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputPortaEndpoint2)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.configuraçõesToolStripMenuItem,
            this.ferramentasToolStripMenuItem,
            this.ajudaToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(840, 24);
            this.menuStrip1.Text = "menuStrip1";
            // 
            // configuraçõesToolStripMenuItem
            // 
            this.configuraçõesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ativarDCAToolStripMenuItem,
            this.liberarChaveDCAToolStripMenuItem});
            this.configuraçõesToolStripMenuItem.Name = "configuraçõesToolStripMenuItem";
            this.configuraçõesToolStripMenuItem.Size = new System.Drawing.Size(90, 20);
            this.configuraçõesToolStripMenuItem.Text = "Configurações";
            // 
            // ativarDCAToolStripMenuItem
            // 
            this.ativarDCAToolStripMenuItem.Name = "ativarDCAToolStripMenuItem";
            this.ativarDCAToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.ativarDCAToolStripMenuItem.Text = "Ativar DCA";
            this.ativarDCAToolStripMenuItem.Click += new System.EventHandler(this.ativarDCAToolStripMenuItem_Click);
            // 
            // liberarChaveDCAToolStripMenuItem
            // 
            this.liberarChaveDCAToolStripMenuItem.Name = "liberarChaveDCAToolStripMenuItem";
            this.liberarChaveDCAToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.liberarChaveDCAToolStripMenuItem.Text = "Liberar chave DCA";
            this.liberarChaveDCAToolStripMenuItem.Click += new System.EventHandler(this.liberarChaveDCAToolStripMenuItem_Click);
            // 
            // ferramentasToolStripMenuItem
            // 
            this.ferramentasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.collectorToolsToolStripMenuItem,
            this.homologaçãoDeModeloToolStripMenuItem,
            this.reiniciarServiçoCollectorToolStripMenuItem,
            this.pararServiçoCollectorToolStripMenuItem,
            this.testarWebserviceToolStripMenuItem});
            this.ferramentasToolStripMenuItem.Name = "ferramentasToolStripMenuItem";
            this.ferramentasToolStripMenuItem.Size = new System.Drawing.Size(90, 20);
            this.ferramentasToolStripMenuItem.Text = "Ferramentas";
            // 
            // collectorToolsToolStripMenuItem
            // 
            this.collectorToolsToolStripMenuItem.Name = "collectorToolsToolStripMenuItem";
            this.collectorToolsToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.collectorToolsToolStripMenuItem.Text = "Collector tools";
            this.collectorToolsToolStripMenuItem.Click += new System.EventHandler(this.collectorToolsToolStripMenuItem_Click);
            // 
            // homologaçãoDeModeloToolStripMenuItem
            // 
            this.homologaçãoDeModeloToolStripMenuItem.Name = "homologaçãoDeModeloToolStripMenuItem";
            this.homologaçãoDeModeloToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.homologaçãoDeModeloToolStripMenuItem.Text = "Homologação de modelo";
            this.homologaçãoDeModeloToolStripMenuItem.Click += new System.EventHandler(this.homologaçãoDeModeloToolStripMenuItem_Click);
            // 
            // reiniciarServiçoCollectorToolStripMenuItem
            // 
            this.reiniciarServiçoCollectorToolStripMenuItem.Name = "reiniciarServiçoCollectorToolStripMenuItem";
            this.reiniciarServiçoCollectorToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.reiniciarServiçoCollectorToolStripMenuItem.Text = "Reiniciar serviço Collector";
            this.reiniciarServiçoCollectorToolStripMenuItem.Click += new System.EventHandler(this.reiniciarServiçoCollectorToolStripMenuItem_Click);
            // 
            // pararServiçoCollectorToolStripMenuItem
            // 
            this.pararServiçoCollectorToolStripMenuItem.Name = "pararServiçoCollectorToolStripMenuItem";
            this.pararServiçoCollectorToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.pararServiçoCollectorToolStripMenuItem.Text = "Parar serviço Collector";
            this.pararServiçoCollectorToolStripMenuItem.Click += new System.EventHandler(this.pararServiçoCollectorToolStripMenuItem_Click_1);
            // 
            // testarWebserviceToolStripMenuItem
            // 
            this.testarWebserviceToolStripMenuItem.Name = "testarWebserviceToolStripMenuItem";
            this.testarWebserviceToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.testarWebserviceToolStripMenuItem.Text = "Testar webservice";
            this.testarWebserviceToolStripMenuItem.Click += new System.EventHandler(this.testarWebserviceToolStripMenuItem_Click);
            // 
            // ajudaToolStripMenuItem
            // 
            this.ajudaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sobreToolStripMenuItem});
            this.ajudaToolStripMenuItem.Name = "ajudaToolStripMenuItem";
            this.ajudaToolStripMenuItem.Size = new System.Drawing.Size(90, 20);
            this.ajudaToolStripMenuItem.Text = "Ajuda";
            // 
            // sobreToolStripMenuItem
            // 
            this.sobreToolStripMenuItem.Name = "sobreToolStripMenuItem";
            this.sobreToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.sobreToolStripMenuItem.Text = "Sobre";
            this.sobreToolStripMenuItem.Click += new System.EventHandler(this.sobreToolStripMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(840, 554);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.labelStatusCollector);
            this.tabPage1.Controls.Add(this.lblStatusController);
            this.tabPage1.Controls.Add(this.labelStatusController);
            this.tabPage1.Controls.Add(this.labelStatusUpdate);
            this.tabPage1.Controls.Add(this.lblStatusUpdate);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.lblProxyStatus);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.labelEndPoint);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.labelStatusComunicacao);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.labelHostname);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.labelChaveInstalacao);
            this.tabPage1.Controls.Add(this.label74);
            this.tabPage1.Controls.Add(this.lblUltimaColeta);
            this.tabPage1.Controls.Add(this.label28);
            this.tabPage1.Controls.Add(this.labelTotalEnderecos);
            this.tabPage1.Controls.Add(this.label24);
            this.tabPage1.Controls.Add(this.labelEnderecoEmProcesso);
            this.tabPage1.Controls.Add(this.label48);
            this.tabPage1.Controls.Add(this.labelEnderecosOff);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.labelColetados);
            this.tabPage1.Controls.Add(this.label31);
            this.tabPage1.Controls.Add(this.labelNaoHomologados);
            this.tabPage1.Controls.Add(this.label49);
            this.tabPage1.Controls.Add(this.labelProblemaHomologacao);
            this.tabPage1.Controls.Add(this.label36);
            this.tabPage1.Controls.Add(this.labelInicioProcessamento);
            this.tabPage1.Controls.Add(this.label71);
            this.tabPage1.Controls.Add(this.labelCompativelSNMP);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this.labelDispositivoSnmp);
            this.tabPage1.Controls.Add(this.label44);
            this.tabPage1.Controls.Add(this.labelSNMPv3);
            this.tabPage1.Controls.Add(this.label64);
            this.tabPage1.Controls.Add(this.labelScraping);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.lblComunidadeAtual);
            this.tabPage1.Controls.Add(this.label50);
            this.tabPage1.Controls.Add(this.lblTimeOutSNMP);
            this.tabPage1.Controls.Add(this.label51);
            this.tabPage1.Controls.Add(this.lblTimeOutRede);
            this.tabPage1.Controls.Add(this.label53);
            this.tabPage1.Controls.Add(this.lblTentativasSNMP);
            this.tabPage1.Controls.Add(this.label73);
            this.tabPage1.Controls.Add(this.lblTimeOutWeb);
            this.tabPage1.Controls.Add(this.labelEnderecoAtual);
            this.tabPage1.Controls.Add(this.lblNomeComunidadeAtual);
            this.tabPage1.Controls.Add(this.labelProgressoColetados);
            this.tabPage1.Controls.Add(this.labelStatusProcessamento);
            this.tabPage1.Controls.Add(this.progressBarEnderecos);
            this.tabPage1.Controls.Add(this.progressBarProcessamento);
            this.tabPage1.Controls.Add(this.labelTempoGasto);
            this.tabPage1.Controls.Add(this.buttonColeta);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(832, 528);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Status";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 12);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(111, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "Serviço Collector:";
            // 
            // labelStatusCollector
            // 
            this.labelStatusCollector.Location = new System.Drawing.Point(150, 12);
            this.labelStatusCollector.Name = "labelStatusCollector";
            this.labelStatusCollector.Size = new System.Drawing.Size(660, 15);
            this.labelStatusCollector.TabIndex = 1;
            this.labelStatusCollector.Text = "-";
            // 
            // lblStatusController
            // 
            this.lblStatusController.AutoSize = true;
            this.lblStatusController.Location = new System.Drawing.Point(12, 32);
            this.lblStatusController.Name = "lblStatusController";
            this.lblStatusController.Size = new System.Drawing.Size(117, 13);
            this.lblStatusController.TabIndex = 2;
            this.lblStatusController.Text = "Serviço Controller:";
            // 
            // labelStatusController
            // 
            this.labelStatusController.Location = new System.Drawing.Point(150, 32);
            this.labelStatusController.Name = "labelStatusController";
            this.labelStatusController.Size = new System.Drawing.Size(660, 15);
            this.labelStatusController.TabIndex = 3;
            this.labelStatusController.Text = "-";
            // 
            // labelStatusUpdate
            // 
            this.labelStatusUpdate.AutoSize = true;
            this.labelStatusUpdate.Location = new System.Drawing.Point(12, 52);
            this.labelStatusUpdate.Name = "labelStatusUpdate";
            this.labelStatusUpdate.Size = new System.Drawing.Size(93, 13);
            this.labelStatusUpdate.TabIndex = 4;
            this.labelStatusUpdate.Text = "Serviço Update:";
            // 
            // lblStatusUpdate
            // 
            this.lblStatusUpdate.Location = new System.Drawing.Point(150, 52);
            this.lblStatusUpdate.Name = "lblStatusUpdate";
            this.lblStatusUpdate.Size = new System.Drawing.Size(660, 15);
            this.lblStatusUpdate.TabIndex = 5;
            this.lblStatusUpdate.Text = "-";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 72);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(39, 13);
            this.label16.TabIndex = 6;
            this.label16.Text = "Proxy:";
            // 
            // lblProxyStatus
            // 
            this.lblProxyStatus.Location = new System.Drawing.Point(150, 72);
            this.lblProxyStatus.Name = "lblProxyStatus";
            this.lblProxyStatus.Size = new System.Drawing.Size(660, 15);
            this.lblProxyStatus.TabIndex = 7;
            this.lblProxyStatus.Text = "-";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 92);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Webservice:";
            // 
            // labelEndPoint
            // 
            this.labelEndPoint.Location = new System.Drawing.Point(150, 92);
            this.labelEndPoint.Name = "labelEndPoint";
            this.labelEndPoint.Size = new System.Drawing.Size(660, 15);
            this.labelEndPoint.TabIndex = 9;
            this.labelEndPoint.Text = "-";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 112);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Comunicação:";
            // 
            // labelStatusComunicacao
            // 
            this.labelStatusComunicacao.Location = new System.Drawing.Point(150, 112);
            this.labelStatusComunicacao.Name = "labelStatusComunicacao";
            this.labelStatusComunicacao.Size = new System.Drawing.Size(660, 15);
            this.labelStatusComunicacao.TabIndex = 11;
            this.labelStatusComunicacao.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 132);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Hostname:";
            // 
            // labelHostname
            // 
            this.labelHostname.Location = new System.Drawing.Point(150, 132);
            this.labelHostname.Name = "labelHostname";
            this.labelHostname.Size = new System.Drawing.Size(660, 15);
            this.labelHostname.TabIndex = 13;
            this.labelHostname.Text = "-";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 152);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(123, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Chave de instalação:";
            // 
            // labelChaveInstalacao
            // 
            this.labelChaveInstalacao.Location = new System.Drawing.Point(150, 152);
            this.labelChaveInstalacao.Name = "labelChaveInstalacao";
            this.labelChaveInstalacao.Size = new System.Drawing.Size(660, 15);
            this.labelChaveInstalacao.TabIndex = 15;
            this.labelChaveInstalacao.Text = "-";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(12, 172);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(87, 13);
            this.label74.TabIndex = 16;
            this.label74.Text = "Última coleta:";
            // 
            // lblUltimaColeta
            // 
            this.lblUltimaColeta.Location = new System.Drawing.Point(150, 172);
            this.lblUltimaColeta.Name = "lblUltimaColeta";
            this.lblUltimaColeta.Size = new System.Drawing.Size(660, 15);
            this.lblUltimaColeta.TabIndex = 17;
            this.lblUltimaColeta.Text = "-";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(12, 202);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(117, 13);
            this.label28.TabIndex = 18;
            this.label28.Text = "Total de endereços:";
            // 
            // labelTotalEnderecos
            // 
            this.labelTotalEnderecos.Location = new System.Drawing.Point(162, 202);
            this.labelTotalEnderecos.Name = "labelTotalEnderecos";
            this.labelTotalEnderecos.Size = new System.Drawing.Size(130, 15);
            this.labelTotalEnderecos.TabIndex = 19;
            this.labelTotalEnderecos.Text = "0";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(12, 222);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(129, 13);
            this.label24.TabIndex = 20;
            this.label24.Text = "Endereço em processo:";
            // 
            // labelEnderecoEmProcesso
            // 
            this.labelEnderecoEmProcesso.Location = new System.Drawing.Point(162, 222);
            this.labelEnderecoEmProcesso.Name = "labelEnderecoEmProcesso";
            this.labelEnderecoEmProcesso.Size = new System.Drawing.Size(130, 15);
            this.labelEnderecoEmProcesso.TabIndex = 21;
            this.labelEnderecoEmProcesso.Text = "0";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(12, 242);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(81, 13);
            this.label48.TabIndex = 22;
            this.label48.Text = "Sem resposta:";
            // 
            // labelEnderecosOff
            // 
            this.labelEnderecosOff.Location = new System.Drawing.Point(162, 242);
            this.labelEnderecosOff.Name = "labelEnderecosOff";
            this.labelEnderecosOff.Size = new System.Drawing.Size(130, 15);
            this.labelEnderecosOff.TabIndex = 23;
            this.labelEnderecosOff.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 262);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 13);
            this.label5.TabIndex = 24;
            this.label5.Text = "Coletados:";
            // 
            // labelColetados
            // 
            this.labelColetados.Location = new System.Drawing.Point(162, 262);
            this.labelColetados.Name = "labelColetados";
            this.labelColetados.Size = new System.Drawing.Size(130, 15);
            this.labelColetados.TabIndex = 25;
            this.labelColetados.Text = "0";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(12, 282);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(99, 13);
            this.label31.TabIndex = 26;
            this.label31.Text = "Não homologados:";
            // 
            // labelNaoHomologados
            // 
            this.labelNaoHomologados.Location = new System.Drawing.Point(162, 282);
            this.labelNaoHomologados.Name = "labelNaoHomologados";
            this.labelNaoHomologados.Size = new System.Drawing.Size(130, 15);
            this.labelNaoHomologados.TabIndex = 27;
            this.labelNaoHomologados.Text = "0";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(12, 302);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(129, 13);
            this.label49.TabIndex = 28;
            this.label49.Text = "Erros de homologação:";
            // 
            // labelProblemaHomologacao
            // 
            this.labelProblemaHomologacao.Location = new System.Drawing.Point(162, 302);
            this.labelProblemaHomologacao.Name = "labelProblemaHomologacao";
            this.labelProblemaHomologacao.Size = new System.Drawing.Size(130, 15);
            this.labelProblemaHomologacao.TabIndex = 29;
            this.labelProblemaHomologacao.Text = "0";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(12, 322);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(147, 13);
            this.label36.TabIndex = 30;
            this.label36.Text = "Início do processamento:";
            // 
            // labelInicioProcessamento
            // 
            this.labelInicioProcessamento.Location = new System.Drawing.Point(162, 322);
            this.labelInicioProcessamento.Name = "labelInicioProcessamento";
            this.labelInicioProcessamento.Size = new System.Drawing.Size(170, 15);
            this.labelInicioProcessamento.TabIndex = 31;
            this.labelInicioProcessamento.Text = "";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(300, 202);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(105, 13);
            this.label71.TabIndex = 32;
            this.label71.Text = "Compatíveis SNMP:";
            // 
            // labelCompativelSNMP
            // 
            this.labelCompativelSNMP.Location = new System.Drawing.Point(450, 202);
            this.labelCompativelSNMP.Name = "labelCompativelSNMP";
            this.labelCompativelSNMP.Size = new System.Drawing.Size(110, 15);
            this.labelCompativelSNMP.TabIndex = 33;
            this.labelCompativelSNMP.Text = "0";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(300, 222);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(87, 13);
            this.label22.TabIndex = 34;
            this.label22.Text = "Leituras SNMP:";
            // 
            // labelDispositivoSnmp
            // 
            this.labelDispositivoSnmp.Location = new System.Drawing.Point(450, 222);
            this.labelDispositivoSnmp.Name = "labelDispositivoSnmp";
            this.labelDispositivoSnmp.Size = new System.Drawing.Size(110, 15);
            this.labelDispositivoSnmp.TabIndex = 35;
            this.labelDispositivoSnmp.Text = "0";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(300, 242);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(123, 13);
            this.label44.TabIndex = 36;
            this.label44.Text = "Dispositivos SNMPv3:";
            // 
            // labelSNMPv3
            // 
            this.labelSNMPv3.Location = new System.Drawing.Point(450, 242);
            this.labelSNMPv3.Name = "labelSNMPv3";
            this.labelSNMPv3.Size = new System.Drawing.Size(110, 15);
            this.labelSNMPv3.TabIndex = 37;
            this.labelSNMPv3.Text = "0";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(300, 262);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(81, 13);
            this.label64.TabIndex = 38;
            this.label64.Text = "Leituras web:";
            // 
            // labelScraping
            // 
            this.labelScraping.Location = new System.Drawing.Point(450, 262);
            this.labelScraping.Name = "labelScraping";
            this.labelScraping.Size = new System.Drawing.Size(110, 15);
            this.labelScraping.TabIndex = 39;
            this.labelScraping.Text = "0";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(300, 282);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(75, 13);
            this.label18.TabIndex = 40;
            this.label18.Text = "Comunidades:";
            // 
            // lblComunidadeAtual
            // 
            this.lblComunidadeAtual.Location = new System.Drawing.Point(450, 282);
            this.lblComunidadeAtual.Name = "lblComunidadeAtual";
            this.lblComunidadeAtual.Size = new System.Drawing.Size(110, 15);
            this.lblComunidadeAtual.TabIndex = 41;
            this.lblComunidadeAtual.Text = "0";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(570, 202);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(81, 13);
            this.label50.TabIndex = 42;
            this.label50.Text = "Timeout SNMP:";
            // 
            // lblTimeOutSNMP
            // 
            this.lblTimeOutSNMP.Location = new System.Drawing.Point(720, 202);
            this.lblTimeOutSNMP.Name = "lblTimeOutSNMP";
            this.lblTimeOutSNMP.Size = new System.Drawing.Size(100, 15);
            this.lblTimeOutSNMP.TabIndex = 43;
            this.lblTimeOutSNMP.Text = "0";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(570, 222);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(81, 13);
            this.label51.TabIndex = 44;
            this.label51.Text = "Timeout rede:";
            // 
            // lblTimeOutRede
            // 
            this.lblTimeOutRede.Location = new System.Drawing.Point(720, 222);
            this.lblTimeOutRede.Name = "lblTimeOutRede";
            this.lblTimeOutRede.Size = new System.Drawing.Size(100, 15);
            this.lblTimeOutRede.TabIndex = 45;
            this.lblTimeOutRede.Text = "0";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(570, 242);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(99, 13);
            this.label53.TabIndex = 46;
            this.label53.Text = "Tentativas SNMP:";
            // 
            // lblTentativasSNMP
            // 
            this.lblTentativasSNMP.Location = new System.Drawing.Point(720, 242);
            this.lblTentativasSNMP.Name = "lblTentativasSNMP";
            this.lblTentativasSNMP.Size = new System.Drawing.Size(100, 15);
            this.lblTentativasSNMP.TabIndex = 47;
            this.lblTentativasSNMP.Text = "0";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(570, 262);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(75, 13);
            this.label73.TabIndex = 48;
            this.label73.Text = "Timeout web:";
            // 
            // lblTimeOutWeb
            // 
            this.lblTimeOutWeb.Location = new System.Drawing.Point(720, 262);
            this.lblTimeOutWeb.Name = "lblTimeOutWeb";
            this.lblTimeOutWeb.Size = new System.Drawing.Size(100, 15);
            this.lblTimeOutWeb.TabIndex = 49;
            this.lblTimeOutWeb.Text = "0";
            // 
            // labelEnderecoAtual
            // 
            this.labelEnderecoAtual.Location = new System.Drawing.Point(12, 350);
            this.labelEnderecoAtual.Name = "labelEnderecoAtual";
            this.labelEnderecoAtual.Size = new System.Drawing.Size(810, 15);
            this.labelEnderecoAtual.TabIndex = 50;
            this.labelEnderecoAtual.Text = "";
            // 
            // lblNomeComunidadeAtual
            // 
            this.lblNomeComunidadeAtual.Location = new System.Drawing.Point(12, 370);
            this.lblNomeComunidadeAtual.Name = "lblNomeComunidadeAtual";
            this.lblNomeComunidadeAtual.Size = new System.Drawing.Size(810, 15);
            this.lblNomeComunidadeAtual.TabIndex = 51;
            this.lblNomeComunidadeAtual.Text = "";
            // 
            // labelProgressoColetados
            // 
            this.labelProgressoColetados.Location = new System.Drawing.Point(12, 390);
            this.labelProgressoColetados.Name = "labelProgressoColetados";
            this.labelProgressoColetados.Size = new System.Drawing.Size(390, 15);
            this.labelProgressoColetados.TabIndex = 52;
            this.labelProgressoColetados.Text = "";
            // 
            // labelStatusProcessamento
            // 
            this.labelStatusProcessamento.Location = new System.Drawing.Point(410, 390);
            this.labelStatusProcessamento.Name = "labelStatusProcessamento";
            this.labelStatusProcessamento.Size = new System.Drawing.Size(412, 15);
            this.labelStatusProcessamento.TabIndex = 53;
            this.labelStatusProcessamento.Text = "";
            // 
            // progressBarEnderecos
            // 
            this.progressBarEnderecos.Location = new System.Drawing.Point(12, 414);
            this.progressBarEnderecos.Name = "progressBarEnderecos";
            this.progressBarEnderecos.Size = new System.Drawing.Size(810, 18);
            this.progressBarEnderecos.TabIndex = 54;
            // 
            // progressBarProcessamento
            // 
            this.progressBarProcessamento.Location = new System.Drawing.Point(12, 438);
            this.progressBarProcessamento.Name = "progressBarProcessamento";
            this.progressBarProcessamento.Size = new System.Drawing.Size(810, 10);
            this.progressBarProcessamento.TabIndex = 55;
            // 
            // labelTempoGasto
            // 
            this.labelTempoGasto.Location = new System.Drawing.Point(12, 456);
            this.labelTempoGasto.Name = "labelTempoGasto";
            this.labelTempoGasto.Size = new System.Drawing.Size(810, 15);
            this.labelTempoGasto.TabIndex = 56;
            this.labelTempoGasto.Text = "";
            // 
            // buttonColeta
            // 
            this.buttonColeta.Location = new System.Drawing.Point(12, 480);
            this.buttonColeta.Name = "buttonColeta";
            this.buttonColeta.Size = new System.Drawing.Size(160, 25);
            this.buttonColeta.TabIndex = 57;
            this.buttonColeta.Text = "Executar Coleta";
            this.buttonColeta.UseVisualStyleBackColor = true;
            this.buttonColeta.Click += new System.EventHandler(this.button1_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBoxEnderecos);
            this.tabPage2.Controls.Add(this.groupBoxParametrosColeta);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(832, 528);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Coleta";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBoxEnderecos
            // 
            this.groupBoxEnderecos.Controls.Add(this.optColetaEnderecosAtuais);
            this.groupBoxEnderecos.Controls.Add(this.comboBoxColetaFaixa);
            this.groupBoxEnderecos.Controls.Add(this.optColetaEnderecoIp);
            this.groupBoxEnderecos.Controls.Add(this.inputColetaEndereco);
            this.groupBoxEnderecos.Controls.Add(this.optColetaHostname);
            this.groupBoxEnderecos.Controls.Add(this.inputColetaHostaName);
            this.groupBoxEnderecos.Controls.Add(this.optColetaRangeIp);
            this.groupBoxEnderecos.Controls.Add(this.inputColetRangeInicio);
            this.groupBoxEnderecos.Controls.Add(this.inputColetaRangeFim);
            this.groupBoxEnderecos.Controls.Add(this.buttonInsertEndereco);
            this.groupBoxEnderecos.Controls.Add(this.buttonColetaRemover);
            this.groupBoxEnderecos.Controls.Add(this.button5);
            this.groupBoxEnderecos.Controls.Add(this.btnSNMPv3);
            this.groupBoxEnderecos.Controls.Add(this.listBoxColetaEnderecos);
            this.groupBoxEnderecos.Controls.Add(this.optLansColeta);
            this.groupBoxEnderecos.Location = new System.Drawing.Point(6, 6);
            this.groupBoxEnderecos.Name = "groupBoxEnderecos";
            this.groupBoxEnderecos.Size = new System.Drawing.Size(412, 516);
            this.groupBoxEnderecos.TabIndex = 0;
            this.groupBoxEnderecos.Text = "Lista de endereços";
            // 
            // optColetaEnderecosAtuais
            // 
            this.optColetaEnderecosAtuais.AutoSize = true;
            this.optColetaEnderecosAtuais.Location = new System.Drawing.Point(12, 22);
            this.optColetaEnderecosAtuais.Name = "optColetaEnderecosAtuais";
            this.optColetaEnderecosAtuais.Size = new System.Drawing.Size(146, 17);
            this.optColetaEnderecosAtuais.TabIndex = 0;
            this.optColetaEnderecosAtuais.TabStop = true;
            this.optColetaEnderecosAtuais.Text = "Rede deste computador";
            this.optColetaEnderecosAtuais.UseVisualStyleBackColor = true;
            // 
            // comboBoxColetaFaixa
            // 
            this.comboBoxColetaFaixa.FormattingEnabled = true;
            this.comboBoxColetaFaixa.Location = new System.Drawing.Point(170, 20);
            this.comboBoxColetaFaixa.Name = "comboBoxColetaFaixa";
            this.comboBoxColetaFaixa.Size = new System.Drawing.Size(230, 21);
            this.comboBoxColetaFaixa.TabIndex = 1;
            this.comboBoxColetaFaixa.Enter += new System.EventHandler(this.comboBoxColetaFaixa_Enter);
            // 
            // optColetaEnderecoIp
            // 
            this.optColetaEnderecoIp.AutoSize = true;
            this.optColetaEnderecoIp.Location = new System.Drawing.Point(12, 50);
            this.optColetaEnderecoIp.Name = "optColetaEnderecoIp";
            this.optColetaEnderecoIp.Size = new System.Drawing.Size(86, 17);
            this.optColetaEnderecoIp.TabIndex = 2;
            this.optColetaEnderecoIp.TabStop = true;
            this.optColetaEnderecoIp.Text = "Endereço IP";
            this.optColetaEnderecoIp.UseVisualStyleBackColor = true;
            // 
            // inputColetaEndereco
            // 
            this.inputColetaEndereco.Location = new System.Drawing.Point(170, 49);
            this.inputColetaEndereco.Name = "inputColetaEndereco";
            this.inputColetaEndereco.Size = new System.Drawing.Size(230, 20);
            this.inputColetaEndereco.TabIndex = 3;
            this.inputColetaEndereco.Enter += new System.EventHandler(this.inputColetaEndereco_Enter);
            // 
            // optColetaHostname
            // 
            this.optColetaHostname.AutoSize = true;
            this.optColetaHostname.Location = new System.Drawing.Point(12, 78);
            this.optColetaHostname.Name = "optColetaHostname";
            this.optColetaHostname.Size = new System.Drawing.Size(68, 17);
            this.optColetaHostname.TabIndex = 4;
            this.optColetaHostname.TabStop = true;
            this.optColetaHostname.Text = "Hostname";
            this.optColetaHostname.UseVisualStyleBackColor = true;
            // 
            // inputColetaHostaName
            // 
            this.inputColetaHostaName.Location = new System.Drawing.Point(170, 77);
            this.inputColetaHostaName.Name = "inputColetaHostaName";
            this.inputColetaHostaName.Size = new System.Drawing.Size(230, 20);
            this.inputColetaHostaName.TabIndex = 5;
            this.inputColetaHostaName.Enter += new System.EventHandler(this.inputColetaHostaName_Enter);
            // 
            // optColetaRangeIp
            // 
            this.optColetaRangeIp.AutoSize = true;
            this.optColetaRangeIp.Location = new System.Drawing.Point(12, 106);
            this.optColetaRangeIp.Name = "optColetaRangeIp";
            this.optColetaRangeIp.Size = new System.Drawing.Size(86, 17);
            this.optColetaRangeIp.TabIndex = 6;
            this.optColetaRangeIp.TabStop = true;
            this.optColetaRangeIp.Text = "Range de IP";
            this.optColetaRangeIp.UseVisualStyleBackColor = true;
            // 
            // inputColetRangeInicio
            // 
            this.inputColetRangeInicio.Location = new System.Drawing.Point(170, 105);
            this.inputColetRangeInicio.Name = "inputColetRangeInicio";
            this.inputColetRangeInicio.Size = new System.Drawing.Size(111, 20);
            this.inputColetRangeInicio.TabIndex = 7;
            this.inputColetRangeInicio.Enter += new System.EventHandler(this.inputColetRangeInicio_Enter);
            // 
            // inputColetaRangeFim
            // 
            this.inputColetaRangeFim.Location = new System.Drawing.Point(289, 105);
            this.inputColetaRangeFim.Name = "inputColetaRangeFim";
            this.inputColetaRangeFim.Size = new System.Drawing.Size(111, 20);
            this.inputColetaRangeFim.TabIndex = 8;
            this.inputColetaRangeFim.Enter += new System.EventHandler(this.inputColetaRangeFim_Enter);
            // 
            // buttonInsertEndereco
            // 
            this.buttonInsertEndereco.Location = new System.Drawing.Point(12, 136);
            this.buttonInsertEndereco.Name = "buttonInsertEndereco";
            this.buttonInsertEndereco.Size = new System.Drawing.Size(91, 25);
            this.buttonInsertEndereco.TabIndex = 9;
            this.buttonInsertEndereco.Text = "Adicionar";
            this.buttonInsertEndereco.UseVisualStyleBackColor = true;
            this.buttonInsertEndereco.Click += new System.EventHandler(this.buttonInsertEndereco_Click);
            // 
            // buttonColetaRemover
            // 
            this.buttonColetaRemover.Location = new System.Drawing.Point(109, 136);
            this.buttonColetaRemover.Name = "buttonColetaRemover";
            this.buttonColetaRemover.Size = new System.Drawing.Size(91, 25);
            this.buttonColetaRemover.TabIndex = 10;
            this.buttonColetaRemover.Text = "Remover";
            this.buttonColetaRemover.UseVisualStyleBackColor = true;
            this.buttonColetaRemover.Click += new System.EventHandler(this.buttonColetaRemover_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(206, 136);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(91, 25);
            this.button5.TabIndex = 11;
            this.button5.Text = "Limpar lista";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // btnSNMPv3
            // 
            this.btnSNMPv3.Enabled = false;
            this.btnSNMPv3.Location = new System.Drawing.Point(303, 136);
            this.btnSNMPv3.Name = "btnSNMPv3";
            this.btnSNMPv3.Size = new System.Drawing.Size(97, 25);
            this.btnSNMPv3.TabIndex = 12;
            this.btnSNMPv3.Text = "SNMPv3";
            this.btnSNMPv3.UseVisualStyleBackColor = true;
            this.btnSNMPv3.Click += new System.EventHandler(this.btnSNMPv3_Click);
            // 
            // listBoxColetaEnderecos
            // 
            this.listBoxColetaEnderecos.FormattingEnabled = true;
            this.listBoxColetaEnderecos.Location = new System.Drawing.Point(12, 168);
            this.listBoxColetaEnderecos.Name = "listBoxColetaEnderecos";
            this.listBoxColetaEnderecos.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxColetaEnderecos.Size = new System.Drawing.Size(388, 316);
            this.listBoxColetaEnderecos.TabIndex = 13;
            this.listBoxColetaEnderecos.SelectedIndexChanged += new System.EventHandler(this.listBoxColetaEnderecos_SelectedIndexChanged_1);
            // 
            // optLansColeta
            // 
            this.optLansColeta.AutoSize = true;
            this.optLansColeta.Location = new System.Drawing.Point(12, 490);
            this.optLansColeta.Name = "optLansColeta";
            this.optLansColeta.Size = new System.Drawing.Size(290, 17);
            this.optLansColeta.TabIndex = 14;
            this.optLansColeta.Text = "Coletar as redes conectadas a este computador";
            this.optLansColeta.UseVisualStyleBackColor = true;
            this.optLansColeta.Click += new System.EventHandler(this.optLansColeta_Click_1);
            // 
            // groupBoxParametrosColeta
            // 
            this.groupBoxParametrosColeta.Controls.Add(this.label30);
            this.groupBoxParametrosColeta.Controls.Add(this.inputComunidade);
            this.groupBoxParametrosColeta.Controls.Add(this.label32);
            this.groupBoxParametrosColeta.Controls.Add(this.inputOidBase);
            this.groupBoxParametrosColeta.Controls.Add(this.label52);
            this.groupBoxParametrosColeta.Controls.Add(this.inputOidBaseError);
            this.groupBoxParametrosColeta.Controls.Add(this.label39);
            this.groupBoxParametrosColeta.Controls.Add(this.inputPortaSnmp);
            this.groupBoxParametrosColeta.Controls.Add(this.label34);
            this.groupBoxParametrosColeta.Controls.Add(this.inputReentradasSnmp);
            this.groupBoxParametrosColeta.Controls.Add(this.label37);
            this.groupBoxParametrosColeta.Controls.Add(this.inputTimeOutSnmp);
            this.groupBoxParametrosColeta.Controls.Add(this.label38);
            this.groupBoxParametrosColeta.Controls.Add(this.inputTimeOutRede);
            this.groupBoxParametrosColeta.Controls.Add(this.label63);
            this.groupBoxParametrosColeta.Controls.Add(this.inputTimeOutWebScraping);
            this.groupBoxParametrosColeta.Controls.Add(this.label40);
            this.groupBoxParametrosColeta.Controls.Add(this.inputIntervaloColeta);
            this.groupBoxParametrosColeta.Controls.Add(this.checkBoxTempoFixo);
            this.groupBoxParametrosColeta.Controls.Add(this.chkUserICMP);
            this.groupBoxParametrosColeta.Controls.Add(this.buttonGravarConfigColeta);
            this.groupBoxParametrosColeta.Controls.Add(this.button1);
            this.groupBoxParametrosColeta.Location = new System.Drawing.Point(424, 6);
            this.groupBoxParametrosColeta.Name = "groupBoxParametrosColeta";
            this.groupBoxParametrosColeta.Size = new System.Drawing.Size(402, 516);
            this.groupBoxParametrosColeta.TabIndex = 1;
            this.groupBoxParametrosColeta.Text = "Parâmetros de coleta";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(12, 27);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(99, 13);
            this.label30.TabIndex = 0;
            this.label30.Text = "Comunidade SNMP:";
            // 
            // inputComunidade
            // 
            this.inputComunidade.Location = new System.Drawing.Point(170, 24);
            this.inputComunidade.Name = "inputComunidade";
            this.inputComunidade.Size = new System.Drawing.Size(220, 20);
            this.inputComunidade.TabIndex = 1;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(12, 55);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(57, 13);
            this.label32.TabIndex = 2;
            this.label32.Text = "OID base:";
            // 
            // inputOidBase
            // 
            this.inputOidBase.Location = new System.Drawing.Point(170, 52);
            this.inputOidBase.Name = "inputOidBase";
            this.inputOidBase.PasswordChar = '*';
            this.inputOidBase.Size = new System.Drawing.Size(220, 20);
            this.inputOidBase.TabIndex = 3;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(12, 83);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(111, 13);
            this.label52.TabIndex = 4;
            this.label52.Text = "OID base de erros:";
            // 
            // inputOidBaseError
            // 
            this.inputOidBaseError.Location = new System.Drawing.Point(170, 80);
            this.inputOidBaseError.Name = "inputOidBaseError";
            this.inputOidBaseError.PasswordChar = '*';
            this.inputOidBaseError.Size = new System.Drawing.Size(220, 20);
            this.inputOidBaseError.TabIndex = 5;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(12, 111);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(69, 13);
            this.label39.TabIndex = 6;
            this.label39.Text = "Porta SNMP:";
            // 
            // inputPortaSnmp
            // 
            this.inputPortaSnmp.Location = new System.Drawing.Point(170, 108);
            this.inputPortaSnmp.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.inputPortaSnmp.Name = "inputPortaSnmp";
            this.inputPortaSnmp.Size = new System.Drawing.Size(120, 20);
            this.inputPortaSnmp.TabIndex = 7;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(12, 139);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(99, 13);
            this.label34.TabIndex = 8;
            this.label34.Text = "Tentativas SNMP:";
            // 
            // inputReentradasSnmp
            // 
            this.inputReentradasSnmp.Location = new System.Drawing.Point(170, 136);
            this.inputReentradasSnmp.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.inputReentradasSnmp.Name = "inputReentradasSnmp";
            this.inputReentradasSnmp.Size = new System.Drawing.Size(120, 20);
            this.inputReentradasSnmp.TabIndex = 9;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(12, 167);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(81, 13);
            this.label37.TabIndex = 10;
            this.label37.Text = "Timeout SNMP:";
            // 
            // inputTimeOutSnmp
            // 
            this.inputTimeOutSnmp.Location = new System.Drawing.Point(170, 164);
            this.inputTimeOutSnmp.Maximum = new decimal(new int[] {
            600000,
            0,
            0,
            0});
            this.inputTimeOutSnmp.Name = "inputTimeOutSnmp";
            this.inputTimeOutSnmp.Size = new System.Drawing.Size(120, 20);
            this.inputTimeOutSnmp.TabIndex = 11;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(12, 195);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(81, 13);
            this.label38.TabIndex = 12;
            this.label38.Text = "Timeout rede:";
            // 
            // inputTimeOutRede
            // 
            this.inputTimeOutRede.Location = new System.Drawing.Point(170, 192);
            this.inputTimeOutRede.Maximum = new decimal(new int[] {
            600000,
            0,
            0,
            0});
            this.inputTimeOutRede.Name = "inputTimeOutRede";
            this.inputTimeOutRede.Size = new System.Drawing.Size(120, 20);
            this.inputTimeOutRede.TabIndex = 13;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(12, 223);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(75, 13);
            this.label63.TabIndex = 14;
            this.label63.Text = "Timeout web:";
            // 
            // inputTimeOutWebScraping
            // 
            this.inputTimeOutWebScraping.Location = new System.Drawing.Point(170, 220);
            this.inputTimeOutWebScraping.Maximum = new decimal(new int[] {
            600000,
            0,
            0,
            0});
            this.inputTimeOutWebScraping.Name = "inputTimeOutWebScraping";
            this.inputTimeOutWebScraping.Size = new System.Drawing.Size(120, 20);
            this.inputTimeOutWebScraping.TabIndex = 15;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(12, 251);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(159, 13);
            this.label40.TabIndex = 16;
            this.label40.Text = "Intervalo de coleta (min):";
            // 
            // inputIntervaloColeta
            // 
            this.inputIntervaloColeta.Location = new System.Drawing.Point(170, 248);
            this.inputIntervaloColeta.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.inputIntervaloColeta.Name = "inputIntervaloColeta";
            this.inputIntervaloColeta.Size = new System.Drawing.Size(120, 20);
            this.inputIntervaloColeta.TabIndex = 17;
            // 
            // checkBoxTempoFixo
            // 
            this.checkBoxTempoFixo.AutoSize = true;
            this.checkBoxTempoFixo.Location = new System.Drawing.Point(12, 280);
            this.checkBoxTempoFixo.Name = "checkBoxTempoFixo";
            this.checkBoxTempoFixo.Size = new System.Drawing.Size(104, 17);
            this.checkBoxTempoFixo.TabIndex = 18;
            this.checkBoxTempoFixo.Text = "Intervalo fixo";
            this.checkBoxTempoFixo.UseVisualStyleBackColor = true;
            // 
            // chkUserICMP
            // 
            this.chkUserICMP.AutoSize = true;
            this.chkUserICMP.Location = new System.Drawing.Point(12, 304);
            this.chkUserICMP.Name = "chkUserICMP";
            this.chkUserICMP.Size = new System.Drawing.Size(212, 17);
            this.chkUserICMP.TabIndex = 19;
            this.chkUserICMP.Text = "Usar ICMP (ping) antes da coleta";
            this.chkUserICMP.UseVisualStyleBackColor = true;
            this.chkUserICMP.CheckedChanged += new System.EventHandler(this.chkUserICMP_CheckedChanged);
            // 
            // buttonGravarConfigColeta
            // 
            this.buttonGravarConfigColeta.Location = new System.Drawing.Point(12, 336);
            this.buttonGravarConfigColeta.Name = "buttonGravarConfigColeta";
            this.buttonGravarConfigColeta.Size = new System.Drawing.Size(120, 25);
            this.buttonGravarConfigColeta.TabIndex = 20;
            this.buttonGravarConfigColeta.Text = "Gravar";
            this.buttonGravarConfigColeta.UseVisualStyleBackColor = true;
            this.buttonGravarConfigColeta.Click += new System.EventHandler(this.buttonGravarConfigColeta_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(138, 336);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(170, 25);
            this.button1.TabIndex = 21;
            this.button1.Text = "Modo Administrador";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_2);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.tabControl2);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(832, 528);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Webservice";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage7);
            this.tabControl2.Controls.Add(this.tabPage9);
            this.tabControl2.Controls.Add(this.tabPage8);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(3, 3);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(826, 522);
            this.tabControl2.TabIndex = 0;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.label33);
            this.tabPage7.Controls.Add(this.inputProtocoloEndpoint);
            this.tabPage7.Controls.Add(this.label8);
            this.tabPage7.Controls.Add(this.inputEnderecoEndpoint);
            this.tabPage7.Controls.Add(this.label65);
            this.tabPage7.Controls.Add(this.inputPortaEndpoint);
            this.tabPage7.Controls.Add(this.label10);
            this.tabPage7.Controls.Add(this.inputBaseUrl);
            this.tabPage7.Controls.Add(this.label12);
            this.tabPage7.Controls.Add(this.inputActionBuscaEnderecos);
            this.tabPage7.Controls.Add(this.label11);
            this.tabPage7.Controls.Add(this.inputActionAtivacao);
            this.tabPage7.Controls.Add(this.label55);
            this.tabPage7.Controls.Add(this.txtActionDesativarDCA);
            this.tabPage7.Controls.Add(this.label9);
            this.tabPage7.Controls.Add(this.inputActionBuscaParametros);
            this.tabPage7.Controls.Add(this.label7);
            this.tabPage7.Controls.Add(this.inputActionEnviarColeta);
            this.tabPage7.Controls.Add(this.label29);
            this.tabPage7.Controls.Add(this.txtActionContingencia);
            this.tabPage7.Controls.Add(this.label15);
            this.tabPage7.Controls.Add(this.inputActionUpdateDca);
            this.tabPage7.Controls.Add(this.label4);
            this.tabPage7.Controls.Add(this.inputActionHomologacao);
            this.tabPage7.Controls.Add(this.label47);
            this.tabPage7.Controls.Add(this.inputActionErroHomologacao);
            this.tabPage7.Controls.Add(this.label61);
            this.tabPage7.Controls.Add(this.inputActionNotificarUpload);
            this.tabPage7.Controls.Add(this.label13);
            this.tabPage7.Controls.Add(this.inputActionUpdateConfig);
            this.tabPage7.Controls.Add(this.label54);
            this.tabPage7.Controls.Add(this.cbxCharset);
            this.tabPage7.Controls.Add(this.label69);
            this.tabPage7.Controls.Add(this.txtMaxLogSize);
            this.tabPage7.Controls.Add(this.checkBoxLogInterface);
            this.tabPage7.Controls.Add(this.checkBoxLogServico);
            this.tabPage7.Controls.Add(this.optCriptografiaSaida);
            this.tabPage7.Controls.Add(this.optRedundancia);
            this.tabPage7.Controls.Add(this.label58);
            this.tabPage7.Controls.Add(this.txtServidorFtp);
            this.tabPage7.Controls.Add(this.label59);
            this.tabPage7.Controls.Add(this.txtUsuarioFtp);
            this.tabPage7.Controls.Add(this.label60);
            this.tabPage7.Controls.Add(this.txtSenhaFtp);
            this.tabPage7.Controls.Add(this.button4);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(818, 496);
            this.tabPage7.TabIndex = 0;
            this.tabPage7.Text = "Endpoint principal";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(12, 15);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(63, 13);
            this.label33.TabIndex = 0;
            this.label33.Text = "Protocolo:";
            // 
            // inputProtocoloEndpoint
            // 
            this.inputProtocoloEndpoint.Location = new System.Drawing.Point(160, 12);
            this.inputProtocoloEndpoint.Name = "inputProtocoloEndpoint";
            this.inputProtocoloEndpoint.Size = new System.Drawing.Size(260, 20);
            this.inputProtocoloEndpoint.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 42);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(57, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "Endereço:";
            // 
            // inputEnderecoEndpoint
            // 
            this.inputEnderecoEndpoint.Location = new System.Drawing.Point(160, 39);
            this.inputEnderecoEndpoint.Name = "inputEnderecoEndpoint";
            this.inputEnderecoEndpoint.Size = new System.Drawing.Size(260, 20);
            this.inputEnderecoEndpoint.TabIndex = 3;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(12, 69);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(39, 13);
            this.label65.TabIndex = 4;
            this.label65.Text = "Porta:";
            // 
            // inputPortaEndpoint
            // 
            this.inputPortaEndpoint.Location = new System.Drawing.Point(160, 66);
            this.inputPortaEndpoint.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.inputPortaEndpoint.Name = "inputPortaEndpoint";
            this.inputPortaEndpoint.Size = new System.Drawing.Size(100, 20);
            this.inputPortaEndpoint.TabIndex = 5;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 96);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 13);
            this.label10.TabIndex = 6;
            this.label10.Text = "Base URL:";
            // 
            // inputBaseUrl
            // 
            this.inputBaseUrl.Location = new System.Drawing.Point(160, 93);
            this.inputBaseUrl.Name = "inputBaseUrl";
            this.inputBaseUrl.Size = new System.Drawing.Size(260, 20);
            this.inputBaseUrl.TabIndex = 7;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 123);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(105, 13);
            this.label12.TabIndex = 8;
            this.label12.Text = "Action endereços:";
            // 
            // inputActionBuscaEnderecos
            // 
            this.inputActionBuscaEnderecos.Location = new System.Drawing.Point(160, 120);
            this.inputActionBuscaEnderecos.Name = "inputActionBuscaEnderecos";
            this.inputActionBuscaEnderecos.Size = new System.Drawing.Size(260, 20);
            this.inputActionBuscaEnderecos.TabIndex = 9;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 150);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(99, 13);
            this.label11.TabIndex = 10;
            this.label11.Text = "Action ativação:";
            // 
            // inputActionAtivacao
            // 
            this.inputActionAtivacao.Location = new System.Drawing.Point(160, 147);
            this.inputActionAtivacao.Name = "inputActionAtivacao";
            this.inputActionAtivacao.Size = new System.Drawing.Size(260, 20);
            this.inputActionAtivacao.TabIndex = 11;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(12, 177);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(117, 13);
            this.label55.TabIndex = 12;
            this.label55.Text = "Action liberar DCA:";
            // 
            // txtActionDesativarDCA
            // 
            this.txtActionDesativarDCA.Location = new System.Drawing.Point(160, 174);
            this.txtActionDesativarDCA.Name = "txtActionDesativarDCA";
            this.txtActionDesativarDCA.Size = new System.Drawing.Size(260, 20);
            this.txtActionDesativarDCA.TabIndex = 13;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 204);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(111, 13);
            this.label9.TabIndex = 14;
            this.label9.Text = "Action parâmetros:";
            // 
            // inputActionBuscaParametros
            // 
            this.inputActionBuscaParametros.Location = new System.Drawing.Point(160, 201);
            this.inputActionBuscaParametros.Name = "inputActionBuscaParametros";
            this.inputActionBuscaParametros.Size = new System.Drawing.Size(260, 20);
            this.inputActionBuscaParametros.TabIndex = 15;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 231);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(129, 13);
            this.label7.TabIndex = 16;
            this.label7.Text = "Action enviar coleta:";
            // 
            // inputActionEnviarColeta
            // 
            this.inputActionEnviarColeta.Location = new System.Drawing.Point(160, 228);
            this.inputActionEnviarColeta.Name = "inputActionEnviarColeta";
            this.inputActionEnviarColeta.Size = new System.Drawing.Size(260, 20);
            this.inputActionEnviarColeta.TabIndex = 17;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(12, 258);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(123, 13);
            this.label29.TabIndex = 18;
            this.label29.Text = "Action contingência:";
            // 
            // txtActionContingencia
            // 
            this.txtActionContingencia.Location = new System.Drawing.Point(160, 255);
            this.txtActionContingencia.Name = "txtActionContingencia";
            this.txtActionContingencia.Size = new System.Drawing.Size(260, 20);
            this.txtActionContingencia.TabIndex = 19;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 285);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(111, 13);
            this.label15.TabIndex = 20;
            this.label15.Text = "Action update DCA:";
            // 
            // inputActionUpdateDca
            // 
            this.inputActionUpdateDca.Location = new System.Drawing.Point(160, 282);
            this.inputActionUpdateDca.Name = "inputActionUpdateDca";
            this.inputActionUpdateDca.Size = new System.Drawing.Size(260, 20);
            this.inputActionUpdateDca.TabIndex = 21;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 312);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(117, 13);
            this.label4.TabIndex = 22;
            this.label4.Text = "Action homologação:";
            // 
            // inputActionHomologacao
            // 
            this.inputActionHomologacao.Location = new System.Drawing.Point(160, 309);
            this.inputActionHomologacao.Name = "inputActionHomologacao";
            this.inputActionHomologacao.Size = new System.Drawing.Size(260, 20);
            this.inputActionHomologacao.TabIndex = 23;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(12, 339);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(147, 13);
            this.label47.TabIndex = 24;
            this.label47.Text = "Action erro homologação:";
            // 
            // inputActionErroHomologacao
            // 
            this.inputActionErroHomologacao.Location = new System.Drawing.Point(160, 336);
            this.inputActionErroHomologacao.Name = "inputActionErroHomologacao";
            this.inputActionErroHomologacao.Size = new System.Drawing.Size(260, 20);
            this.inputActionErroHomologacao.TabIndex = 25;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(12, 366);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(147, 13);
            this.label61.TabIndex = 26;
            this.label61.Text = "Action notificar upload:";
            // 
            // inputActionNotificarUpload
            // 
            this.inputActionNotificarUpload.Location = new System.Drawing.Point(160, 363);
            this.inputActionNotificarUpload.Name = "inputActionNotificarUpload";
            this.inputActionNotificarUpload.Size = new System.Drawing.Size(260, 20);
            this.inputActionNotificarUpload.TabIndex = 27;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 393);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(129, 13);
            this.label13.TabIndex = 28;
            this.label13.Text = "Action update config:";
            // 
            // inputActionUpdateConfig
            // 
            this.inputActionUpdateConfig.Location = new System.Drawing.Point(160, 390);
            this.inputActionUpdateConfig.Name = "inputActionUpdateConfig";
            this.inputActionUpdateConfig.Size = new System.Drawing.Size(260, 20);
            this.inputActionUpdateConfig.TabIndex = 29;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(450, 15);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(51, 13);
            this.label54.TabIndex = 30;
            this.label54.Text = "Charset:";
            // 
            // cbxCharset
            // 
            this.cbxCharset.Items.AddRange(new object[] {
            "UTF8",
            "ASCII",
            "Unicode",
            "UTF32",
            "Default",
            "UTF7"});
            this.cbxCharset.FormattingEnabled = true;
            this.cbxCharset.Location = new System.Drawing.Point(630, 12);
            this.cbxCharset.Name = "cbxCharset";
            this.cbxCharset.Size = new System.Drawing.Size(120, 21);
            this.cbxCharset.TabIndex = 31;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(450, 42);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(165, 13);
            this.label69.TabIndex = 32;
            this.label69.Text = "Tamanho máximo do log (MB):";
            // 
            // txtMaxLogSize
            // 
            this.txtMaxLogSize.Location = new System.Drawing.Point(630, 39);
            this.txtMaxLogSize.Maximum = new decimal(new int[] {
            10240,
            0,
            0,
            0});
            this.txtMaxLogSize.Name = "txtMaxLogSize";
            this.txtMaxLogSize.Size = new System.Drawing.Size(80, 20);
            this.txtMaxLogSize.TabIndex = 33;
            // 
            // checkBoxLogInterface
            // 
            this.checkBoxLogInterface.AutoSize = true;
            this.checkBoxLogInterface.Location = new System.Drawing.Point(450, 68);
            this.checkBoxLogInterface.Name = "checkBoxLogInterface";
            this.checkBoxLogInterface.Size = new System.Drawing.Size(158, 17);
            this.checkBoxLogInterface.TabIndex = 34;
            this.checkBoxLogInterface.Text = "Gravar log da interface";
            this.checkBoxLogInterface.UseVisualStyleBackColor = true;
            // 
            // checkBoxLogServico
            // 
            this.checkBoxLogServico.AutoSize = true;
            this.checkBoxLogServico.Location = new System.Drawing.Point(450, 92);
            this.checkBoxLogServico.Name = "checkBoxLogServico";
            this.checkBoxLogServico.Size = new System.Drawing.Size(146, 17);
            this.checkBoxLogServico.TabIndex = 35;
            this.checkBoxLogServico.Text = "Gravar log do serviço";
            this.checkBoxLogServico.UseVisualStyleBackColor = true;
            // 
            // optCriptografiaSaida
            // 
            this.optCriptografiaSaida.AutoSize = true;
            this.optCriptografiaSaida.Location = new System.Drawing.Point(450, 116);
            this.optCriptografiaSaida.Name = "optCriptografiaSaida";
            this.optCriptografiaSaida.Size = new System.Drawing.Size(182, 17);
            this.optCriptografiaSaida.TabIndex = 36;
            this.optCriptografiaSaida.Text = "Criptografar dados de saída";
            this.optCriptografiaSaida.UseVisualStyleBackColor = true;
            // 
            // optRedundancia
            // 
            this.optRedundancia.AutoSize = true;
            this.optRedundancia.Location = new System.Drawing.Point(450, 140);
            this.optRedundancia.Name = "optRedundancia";
            this.optRedundancia.Size = new System.Drawing.Size(212, 17);
            this.optRedundancia.TabIndex = 37;
            this.optRedundancia.Text = "Usar redundância (administrador)";
            this.optRedundancia.UseVisualStyleBackColor = true;
            this.optRedundancia.Click += new System.EventHandler(this.optRedundancia_Click);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(450, 177);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(81, 13);
            this.label58.TabIndex = 38;
            this.label58.Text = "Servidor FTP:";
            // 
            // txtServidorFtp
            // 
            this.txtServidorFtp.Location = new System.Drawing.Point(560, 174);
            this.txtServidorFtp.Name = "txtServidorFtp";
            this.txtServidorFtp.Size = new System.Drawing.Size(250, 20);
            this.txtServidorFtp.TabIndex = 39;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(450, 204);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(75, 13);
            this.label59.TabIndex = 40;
            this.label59.Text = "Usuário FTP:";
            // 
            // txtUsuarioFtp
            // 
            this.txtUsuarioFtp.Location = new System.Drawing.Point(560, 201);
            this.txtUsuarioFtp.Name = "txtUsuarioFtp";
            this.txtUsuarioFtp.Size = new System.Drawing.Size(250, 20);
            this.txtUsuarioFtp.TabIndex = 41;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(450, 231);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(63, 13);
            this.label60.TabIndex = 42;
            this.label60.Text = "Senha FTP:";
            // 
            // txtSenhaFtp
            // 
            this.txtSenhaFtp.Location = new System.Drawing.Point(560, 228);
            this.txtSenhaFtp.Name = "txtSenhaFtp";
            this.txtSenhaFtp.PasswordChar = '*';
            this.txtSenhaFtp.Size = new System.Drawing.Size(250, 20);
            this.txtSenhaFtp.TabIndex = 43;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(450, 270);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(120, 25);
            this.button4.TabIndex = 44;
            this.button4.Text = "Gravar";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.label66);
            this.tabPage9.Controls.Add(this.inputProtocoloEndpoint2);
            this.tabPage9.Controls.Add(this.label20);
            this.tabPage9.Controls.Add(this.inputEnderecoEndpoint2);
            this.tabPage9.Controls.Add(this.label76);
            this.tabPage9.Controls.Add(this.inputPortaEndpoint2);
            this.tabPage9.Controls.Add(this.label62);
            this.tabPage9.Controls.Add(this.inputBaseUrl2);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(818, 496);
            this.tabPage9.TabIndex = 1;
            this.tabPage9.Text = "Endpoint secundário";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(12, 15);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(63, 13);
            this.label66.TabIndex = 0;
            this.label66.Text = "Protocolo:";
            // 
            // inputProtocoloEndpoint2
            // 
            this.inputProtocoloEndpoint2.Location = new System.Drawing.Point(160, 12);
            this.inputProtocoloEndpoint2.Name = "inputProtocoloEndpoint2";
            this.inputProtocoloEndpoint2.Size = new System.Drawing.Size(260, 20);
            this.inputProtocoloEndpoint2.TabIndex = 1;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(12, 42);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(57, 13);
            this.label20.TabIndex = 2;
            this.label20.Text = "Endereço:";
            // 
            // inputEnderecoEndpoint2
            // 
            this.inputEnderecoEndpoint2.Location = new System.Drawing.Point(160, 39);
            this.inputEnderecoEndpoint2.Name = "inputEnderecoEndpoint2";
            this.inputEnderecoEndpoint2.Size = new System.Drawing.Size(260, 20);
            this.inputEnderecoEndpoint2.TabIndex = 3;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(12, 69);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(39, 13);
            this.label76.TabIndex = 4;
            this.label76.Text = "Porta:";
            // 
            // inputPortaEndpoint2
            // 
            this.inputPortaEndpoint2.Location = new System.Drawing.Point(160, 66);
            this.inputPortaEndpoint2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.inputPortaEndpoint2.Name = "inputPortaEndpoint2";
            this.inputPortaEndpoint2.Size = new System.Drawing.Size(100, 20);
            this.inputPortaEndpoint2.TabIndex = 5;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(12, 96);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(57, 13);
            this.label62.TabIndex = 6;
            this.label62.Text = "Base URL:";
            // 
            // inputBaseUrl2
            // 
            this.inputBaseUrl2.Location = new System.Drawing.Point(160, 93);
            this.inputBaseUrl2.Name = "inputBaseUrl2";
            this.inputBaseUrl2.Size = new System.Drawing.Size(260, 20);
            this.inputBaseUrl2.TabIndex = 7;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.optionProxyInativo);
            this.tabPage8.Controls.Add(this.optionProxyInternetEx);
            this.tabPage8.Controls.Add(this.optionInformarProxy);
            this.tabPage8.Controls.Add(this.label72);
            this.tabPage8.Controls.Add(this.optProtocoloProxy);
            this.tabPage8.Controls.Add(this.label19);
            this.tabPage8.Controls.Add(this.inputEnderecoProxy);
            this.tabPage8.Controls.Add(this.label21);
            this.tabPage8.Controls.Add(this.inputPortaProxy);
            this.tabPage8.Controls.Add(this.checkBoxUsarAutenticacaoProxy);
            this.tabPage8.Controls.Add(this.label23);
            this.tabPage8.Controls.Add(this.inputLoginProxy);
            this.tabPage8.Controls.Add(this.label25);
            this.tabPage8.Controls.Add(this.inputSenhaProxy);
            this.tabPage8.Controls.Add(this.label27);
            this.tabPage8.Controls.Add(this.inputDominioProxy);
            this.tabPage8.Controls.Add(this.chkExpect100Continue);
            this.tabPage8.Controls.Add(this.buttonGravarProxy);
            this.tabPage8.Controls.Add(this.button2);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(818, 496);
            this.tabPage8.TabIndex = 2;
            this.tabPage8.Text = "Proxy";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // optionProxyInativo
            // 
            this.optionProxyInativo.AutoSize = true;
            this.optionProxyInativo.Location = new System.Drawing.Point(12, 12);
            this.optionProxyInativo.Name = "optionProxyInativo";
            this.optionProxyInativo.Size = new System.Drawing.Size(74, 17);
            this.optionProxyInativo.TabIndex = 0;
            this.optionProxyInativo.TabStop = true;
            this.optionProxyInativo.Text = "Sem proxy";
            this.optionProxyInativo.UseVisualStyleBackColor = true;
            // 
            // optionProxyInternetEx
            // 
            this.optionProxyInternetEx.AutoSize = true;
            this.optionProxyInternetEx.Location = new System.Drawing.Point(12, 36);
            this.optionProxyInternetEx.Name = "optionProxyInternetEx";
            this.optionProxyInternetEx.Size = new System.Drawing.Size(200, 17);
            this.optionProxyInternetEx.TabIndex = 1;
            this.optionProxyInternetEx.TabStop = true;
            this.optionProxyInternetEx.Text = "Configurações automáticas (IE)";
            this.optionProxyInternetEx.UseVisualStyleBackColor = true;
            // 
            // optionInformarProxy
            // 
            this.optionInformarProxy.AutoSize = true;
            this.optionInformarProxy.Location = new System.Drawing.Point(12, 60);
            this.optionInformarProxy.Name = "optionInformarProxy";
            this.optionInformarProxy.Size = new System.Drawing.Size(158, 17);
            this.optionInformarProxy.TabIndex = 2;
            this.optionInformarProxy.TabStop = true;
            this.optionInformarProxy.Text = "Informar dados do proxy";
            this.optionInformarProxy.UseVisualStyleBackColor = true;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(12, 117);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(63, 13);
            this.label72.TabIndex = 3;
            this.label72.Text = "Protocolo:";
            // 
            // optProtocoloProxy
            // 
            this.optProtocoloProxy.Items.AddRange(new object[] {
            "http",
            "https"});
            this.optProtocoloProxy.FormattingEnabled = true;
            this.optProtocoloProxy.Location = new System.Drawing.Point(120, 114);
            this.optProtocoloProxy.Name = "optProtocoloProxy";
            this.optProtocoloProxy.Size = new System.Drawing.Size(100, 21);
            this.optProtocoloProxy.TabIndex = 4;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(12, 144);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(57, 13);
            this.label19.TabIndex = 5;
            this.label19.Text = "Servidor:";
            // 
            // inputEnderecoProxy
            // 
            this.inputEnderecoProxy.Location = new System.Drawing.Point(120, 141);
            this.inputEnderecoProxy.Name = "inputEnderecoProxy";
            this.inputEnderecoProxy.Size = new System.Drawing.Size(260, 20);
            this.inputEnderecoProxy.TabIndex = 6;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(12, 171);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(39, 13);
            this.label21.TabIndex = 7;
            this.label21.Text = "Porta:";
            // 
            // inputPortaProxy
            // 
            this.inputPortaProxy.Location = new System.Drawing.Point(120, 168);
            this.inputPortaProxy.Name = "inputPortaProxy";
            this.inputPortaProxy.Size = new System.Drawing.Size(100, 20);
            this.inputPortaProxy.TabIndex = 8;
            // 
            // checkBoxUsarAutenticacaoProxy
            // 
            this.checkBoxUsarAutenticacaoProxy.AutoSize = true;
            this.checkBoxUsarAutenticacaoProxy.Location = new System.Drawing.Point(12, 198);
            this.checkBoxUsarAutenticacaoProxy.Name = "checkBoxUsarAutenticacaoProxy";
            this.checkBoxUsarAutenticacaoProxy.Size = new System.Drawing.Size(122, 17);
            this.checkBoxUsarAutenticacaoProxy.TabIndex = 9;
            this.checkBoxUsarAutenticacaoProxy.Text = "Usar autenticação";
            this.checkBoxUsarAutenticacaoProxy.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(12, 227);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(39, 13);
            this.label23.TabIndex = 10;
            this.label23.Text = "Login:";
            // 
            // inputLoginProxy
            // 
            this.inputLoginProxy.Location = new System.Drawing.Point(120, 224);
            this.inputLoginProxy.Name = "inputLoginProxy";
            this.inputLoginProxy.Size = new System.Drawing.Size(260, 20);
            this.inputLoginProxy.TabIndex = 11;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(12, 254);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(39, 13);
            this.label25.TabIndex = 12;
            this.label25.Text = "Senha:";
            // 
            // inputSenhaProxy
            // 
            this.inputSenhaProxy.Location = new System.Drawing.Point(120, 251);
            this.inputSenhaProxy.Name = "inputSenhaProxy";
            this.inputSenhaProxy.PasswordChar = '*';
            this.inputSenhaProxy.Size = new System.Drawing.Size(260, 20);
            this.inputSenhaProxy.TabIndex = 13;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(12, 281);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(51, 13);
            this.label27.TabIndex = 14;
            this.label27.Text = "Domínio:";
            // 
            // inputDominioProxy
            // 
            this.inputDominioProxy.Location = new System.Drawing.Point(120, 278);
            this.inputDominioProxy.Name = "inputDominioProxy";
            this.inputDominioProxy.Size = new System.Drawing.Size(260, 20);
            this.inputDominioProxy.TabIndex = 15;
            // 
            // chkExpect100Continue
            // 
            this.chkExpect100Continue.AutoSize = true;
            this.chkExpect100Continue.Location = new System.Drawing.Point(12, 306);
            this.chkExpect100Continue.Name = "chkExpect100Continue";
            this.chkExpect100Continue.Size = new System.Drawing.Size(122, 17);
            this.chkExpect100Continue.TabIndex = 16;
            this.chkExpect100Continue.Text = "Expect100Continue";
            this.chkExpect100Continue.UseVisualStyleBackColor = true;
            // 
            // buttonGravarProxy
            // 
            this.buttonGravarProxy.Location = new System.Drawing.Point(12, 336);
            this.buttonGravarProxy.Name = "buttonGravarProxy";
            this.buttonGravarProxy.Size = new System.Drawing.Size(120, 25);
            this.buttonGravarProxy.TabIndex = 17;
            this.buttonGravarProxy.Text = "Gravar";
            this.buttonGravarProxy.UseVisualStyleBackColor = true;
            this.buttonGravarProxy.Click += new System.EventHandler(this.buttonGravarProxy_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(138, 336);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(120, 25);
            this.button2.TabIndex = 18;
            this.button2.Text = "Testar proxy";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click_3);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox3);
            this.tabPage4.Controls.Add(this.groupBox1);
            this.tabPage4.Controls.Add(this.groupBox2);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(832, 528);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "SNMPv3 e conexão";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.optSNMPV3);
            this.groupBox3.Controls.Add(this.label41);
            this.groupBox3.Controls.Add(this.txtUserSNMPV3);
            this.groupBox3.Controls.Add(this.label43);
            this.groupBox3.Controls.Add(this.txtSenhaSNMPV3);
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Controls.Add(this.label45);
            this.groupBox3.Controls.Add(this.txtSenhaPrivacidadeSNMPV3);
            this.groupBox3.Controls.Add(this.groupBox5);
            this.groupBox3.Controls.Add(this.label46);
            this.groupBox3.Controls.Add(this.txtNomeContextoSNMPv3);
            this.groupBox3.Controls.Add(this.buttonGravarSnmpV3);
            this.groupBox3.Location = new System.Drawing.Point(6, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(412, 330);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.Text = "SNMPv3 (global)";
            // 
            // optSNMPV3
            // 
            this.optSNMPV3.AutoSize = true;
            this.optSNMPV3.Location = new System.Drawing.Point(12, 22);
            this.optSNMPV3.Name = "optSNMPV3";
            this.optSNMPV3.Size = new System.Drawing.Size(248, 17);
            this.optSNMPV3.TabIndex = 0;
            this.optSNMPV3.Text = "Usar SNMPv3 para todos os dispositivos";
            this.optSNMPV3.UseVisualStyleBackColor = true;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(12, 53);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(51, 13);
            this.label41.TabIndex = 1;
            this.label41.Text = "Usuário:";
            // 
            // txtUserSNMPV3
            // 
            this.txtUserSNMPV3.Location = new System.Drawing.Point(150, 50);
            this.txtUserSNMPV3.Name = "txtUserSNMPV3";
            this.txtUserSNMPV3.Size = new System.Drawing.Size(246, 20);
            this.txtUserSNMPV3.TabIndex = 2;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(12, 80);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(39, 13);
            this.label43.TabIndex = 3;
            this.label43.Text = "Senha:";
            // 
            // txtSenhaSNMPV3
            // 
            this.txtSenhaSNMPV3.Location = new System.Drawing.Point(150, 77);
            this.txtSenhaSNMPV3.Name = "txtSenhaSNMPV3";
            this.txtSenhaSNMPV3.PasswordChar = '*';
            this.txtSenhaSNMPV3.Size = new System.Drawing.Size(246, 20);
            this.txtSenhaSNMPV3.TabIndex = 4;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.optMD5AutenticacaoSNMPV3);
            this.groupBox4.Controls.Add(this.optSHAAutenticacaoSNMPV3);
            this.groupBox4.Location = new System.Drawing.Point(12, 104);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(384, 46);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.Text = "Autenticação";
            // 
            // optMD5AutenticacaoSNMPV3
            // 
            this.optMD5AutenticacaoSNMPV3.AutoSize = true;
            this.optMD5AutenticacaoSNMPV3.Location = new System.Drawing.Point(12, 18);
            this.optMD5AutenticacaoSNMPV3.Name = "optMD5AutenticacaoSNMPV3";
            this.optMD5AutenticacaoSNMPV3.Size = new System.Drawing.Size(38, 17);
            this.optMD5AutenticacaoSNMPV3.TabIndex = 0;
            this.optMD5AutenticacaoSNMPV3.TabStop = true;
            this.optMD5AutenticacaoSNMPV3.Text = "MD5";
            this.optMD5AutenticacaoSNMPV3.UseVisualStyleBackColor = true;
            // 
            // optSHAAutenticacaoSNMPV3
            // 
            this.optSHAAutenticacaoSNMPV3.AutoSize = true;
            this.optSHAAutenticacaoSNMPV3.Location = new System.Drawing.Point(100, 18);
            this.optSHAAutenticacaoSNMPV3.Name = "optSHAAutenticacaoSNMPV3";
            this.optSHAAutenticacaoSNMPV3.Size = new System.Drawing.Size(38, 17);
            this.optSHAAutenticacaoSNMPV3.TabIndex = 1;
            this.optSHAAutenticacaoSNMPV3.TabStop = true;
            this.optSHAAutenticacaoSNMPV3.Text = "SHA";
            this.optSHAAutenticacaoSNMPV3.UseVisualStyleBackColor = true;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(12, 163);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(129, 13);
            this.label45.TabIndex = 6;
            this.label45.Text = "Senha de privacidade:";
            // 
            // txtSenhaPrivacidadeSNMPV3
            // 
            this.txtSenhaPrivacidadeSNMPV3.Location = new System.Drawing.Point(150, 160);
            this.txtSenhaPrivacidadeSNMPV3.Name = "txtSenhaPrivacidadeSNMPV3";
            this.txtSenhaPrivacidadeSNMPV3.PasswordChar = '*';
            this.txtSenhaPrivacidadeSNMPV3.Size = new System.Drawing.Size(246, 20);
            this.txtSenhaPrivacidadeSNMPV3.TabIndex = 7;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.optDESPrivacidadeSNMPV3);
            this.groupBox5.Controls.Add(this.optAESPrivacidadeSNMPV3);
            this.groupBox5.Location = new System.Drawing.Point(12, 186);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(384, 46);
            this.groupBox5.TabIndex = 8;
            this.groupBox5.Text = "Privacidade";
            // 
            // optDESPrivacidadeSNMPV3
            // 
            this.optDESPrivacidadeSNMPV3.AutoSize = true;
            this.optDESPrivacidadeSNMPV3.Location = new System.Drawing.Point(12, 18);
            this.optDESPrivacidadeSNMPV3.Name = "optDESPrivacidadeSNMPV3";
            this.optDESPrivacidadeSNMPV3.Size = new System.Drawing.Size(38, 17);
            this.optDESPrivacidadeSNMPV3.TabIndex = 0;
            this.optDESPrivacidadeSNMPV3.TabStop = true;
            this.optDESPrivacidadeSNMPV3.Text = "DES";
            this.optDESPrivacidadeSNMPV3.UseVisualStyleBackColor = true;
            // 
            // optAESPrivacidadeSNMPV3
            // 
            this.optAESPrivacidadeSNMPV3.AutoSize = true;
            this.optAESPrivacidadeSNMPV3.Location = new System.Drawing.Point(100, 18);
            this.optAESPrivacidadeSNMPV3.Name = "optAESPrivacidadeSNMPV3";
            this.optAESPrivacidadeSNMPV3.Size = new System.Drawing.Size(38, 17);
            this.optAESPrivacidadeSNMPV3.TabIndex = 1;
            this.optAESPrivacidadeSNMPV3.TabStop = true;
            this.optAESPrivacidadeSNMPV3.Text = "AES";
            this.optAESPrivacidadeSNMPV3.UseVisualStyleBackColor = true;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(12, 245);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(57, 13);
            this.label46.TabIndex = 9;
            this.label46.Text = "Contexto:";
            // 
            // txtNomeContextoSNMPv3
            // 
            this.txtNomeContextoSNMPv3.Location = new System.Drawing.Point(150, 242);
            this.txtNomeContextoSNMPv3.Name = "txtNomeContextoSNMPv3";
            this.txtNomeContextoSNMPv3.Size = new System.Drawing.Size(246, 20);
            this.txtNomeContextoSNMPv3.TabIndex = 10;
            // 
            // buttonGravarSnmpV3
            // 
            this.buttonGravarSnmpV3.Location = new System.Drawing.Point(12, 280);
            this.buttonGravarSnmpV3.Name = "buttonGravarSnmpV3";
            this.buttonGravarSnmpV3.Size = new System.Drawing.Size(120, 25);
            this.buttonGravarSnmpV3.TabIndex = 11;
            this.buttonGravarSnmpV3.Text = "Gravar";
            this.buttonGravarSnmpV3.UseVisualStyleBackColor = true;
            this.buttonGravarSnmpV3.Click += new System.EventHandler(this.buttonGravarSnmpV3_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.radioButton3);
            this.groupBox1.Controls.Add(this.radioButton4);
            this.groupBox1.Location = new System.Drawing.Point(424, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(402, 130);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.Text = "Método de conexão";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(12, 22);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(80, 17);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "WebRequest";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(12, 46);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(80, 17);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "HttpClient";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(12, 70);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(116, 17);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "Biblioteca (DLL)";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(12, 94);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(74, 17);
            this.radioButton4.TabIndex = 3;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "RestSharp";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.optSSL3);
            this.groupBox2.Controls.Add(this.optTls10);
            this.groupBox2.Controls.Add(this.optTls11);
            this.groupBox2.Controls.Add(this.optTls12);
            this.groupBox2.Controls.Add(this.optDefaultSecurity);
            this.groupBox2.Location = new System.Drawing.Point(424, 142);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(402, 150);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.Text = "Segurança";
            // 
            // optSSL3
            // 
            this.optSSL3.AutoSize = true;
            this.optSSL3.Location = new System.Drawing.Point(12, 22);
            this.optSSL3.Name = "optSSL3";
            this.optSSL3.Size = new System.Drawing.Size(62, 17);
            this.optSSL3.TabIndex = 0;
            this.optSSL3.TabStop = true;
            this.optSSL3.Text = "SSL 3.0";
            this.optSSL3.UseVisualStyleBackColor = true;
            this.optSSL3.CheckedChanged += new System.EventHandler(this.optSSL3_CheckedChanged);
            // 
            // optTls10
            // 
            this.optTls10.AutoSize = true;
            this.optTls10.Location = new System.Drawing.Point(12, 46);
            this.optTls10.Name = "optTls10";
            this.optTls10.Size = new System.Drawing.Size(62, 17);
            this.optTls10.TabIndex = 1;
            this.optTls10.TabStop = true;
            this.optTls10.Text = "TLS 1.0";
            this.optTls10.UseVisualStyleBackColor = true;
            this.optTls10.CheckedChanged += new System.EventHandler(this.optTls10_CheckedChanged);
            // 
            // optTls11
            // 
            this.optTls11.AutoSize = true;
            this.optTls11.Location = new System.Drawing.Point(12, 70);
            this.optTls11.Name = "optTls11";
            this.optTls11.Size = new System.Drawing.Size(62, 17);
            this.optTls11.TabIndex = 2;
            this.optTls11.TabStop = true;
            this.optTls11.Text = "TLS 1.1";
            this.optTls11.UseVisualStyleBackColor = true;
            this.optTls11.CheckedChanged += new System.EventHandler(this.optTls11_CheckedChanged);
            // 
            // optTls12
            // 
            this.optTls12.AutoSize = true;
            this.optTls12.Location = new System.Drawing.Point(12, 94);
            this.optTls12.Name = "optTls12";
            this.optTls12.Size = new System.Drawing.Size(62, 17);
            this.optTls12.TabIndex = 3;
            this.optTls12.TabStop = true;
            this.optTls12.Text = "TLS 1.2";
            this.optTls12.UseVisualStyleBackColor = true;
            this.optTls12.CheckedChanged += new System.EventHandler(this.optTls12_CheckedChanged);
            // 
            // optDefaultSecurity
            // 
            this.optDefaultSecurity.AutoSize = true;
            this.optDefaultSecurity.Location = new System.Drawing.Point(12, 118);
            this.optDefaultSecurity.Name = "optDefaultSecurity";
            this.optDefaultSecurity.Size = new System.Drawing.Size(122, 17);
            this.optDefaultSecurity.TabIndex = 4;
            this.optDefaultSecurity.TabStop = true;
            this.optDefaultSecurity.Text = "Padrão do sistema";
            this.optDefaultSecurity.UseVisualStyleBackColor = true;
            this.optDefaultSecurity.CheckedChanged += new System.EventHandler(this.optDefaultSecurity_CheckedChanged);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.label67);
            this.tabPage5.Controls.Add(this.listBoxColetados);
            this.tabPage5.Controls.Add(this.label26);
            this.tabPage5.Controls.Add(this.lstFalhasColeta);
            this.tabPage5.Controls.Add(this.label17);
            this.tabPage5.Controls.Add(this.listBoxHomologar);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(832, 528);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Resultados";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(6, 6);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(63, 13);
            this.label67.TabIndex = 0;
            this.label67.Text = "Coletados:";
            // 
            // listBoxColetados
            // 
            this.listBoxColetados.FormattingEnabled = true;
            this.listBoxColetados.Location = new System.Drawing.Point(6, 24);
            this.listBoxColetados.Name = "listBoxColetados";
            this.listBoxColetados.Size = new System.Drawing.Size(820, 147);
            this.listBoxColetados.TabIndex = 1;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 180);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(105, 13);
            this.label26.TabIndex = 2;
            this.label26.Text = "Falhas na coleta:";
            // 
            // lstFalhasColeta
            // 
            this.lstFalhasColeta.FormattingEnabled = true;
            this.lstFalhasColeta.Location = new System.Drawing.Point(6, 198);
            this.lstFalhasColeta.Name = "lstFalhasColeta";
            this.lstFalhasColeta.Size = new System.Drawing.Size(820, 147);
            this.lstFalhasColeta.TabIndex = 3;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 354);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(147, 13);
            this.label17.TabIndex = 4;
            this.label17.Text = "Modelos não homologados:";
            // 
            // listBoxHomologar
            // 
            this.listBoxHomologar.FormattingEnabled = true;
            this.listBoxHomologar.Location = new System.Drawing.Point(6, 372);
            this.listBoxHomologar.Name = "listBoxHomologar";
            this.listBoxHomologar.Size = new System.Drawing.Size(820, 147);
            this.listBoxHomologar.TabIndex = 5;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.lstLogEventos);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(832, 528);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Eventos";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // lstLogEventos
            // 
            this.lstLogEventos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstLogEventos.FormattingEnabled = true;
            this.lstLogEventos.Location = new System.Drawing.Point(3, 3);
            this.lstLogEventos.Name = "lstLogEventos";
            this.lstLogEventos.Size = new System.Drawing.Size(826, 522);
            this.lstLogEventos.TabIndex = 0;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 578);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(840, 22);
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(130, 17);
            this.toolStripStatusLabel1.Text = "LORRIMEX COLLECTOR";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(0, 17);
            this.toolStripStatusLabel2.Text = "";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FRMPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(840, 600);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FRMPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LORRIMEX COLLECTOR DCA";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FRMPrincipal_FormClosing);
            this.Load += new System.EventHandler(this.FRMPrincipal_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBoxEnderecos.ResumeLayout(false);
            this.groupBoxEnderecos.PerformLayout();
            this.groupBoxParametrosColeta.ResumeLayout(false);
            this.groupBoxParametrosColeta.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inputIntervaloColeta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputPortaSnmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputTimeOutRede)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputTimeOutSnmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputReentradasSnmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputPortaEndpoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputTimeOutWebScraping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxLogSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputPortaEndpoint2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
