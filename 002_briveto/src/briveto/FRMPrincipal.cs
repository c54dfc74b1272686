/*
 * Drives a Windows Forms main window that loads collector settings through a Configurador and
 * copies them into the form's controls. It also lets the user save the endpoint settings back
 * through the same Configurador. A status refresh reads the state of three Windows services and a
 * cached web-service reachability flag, then paints the labels through Invoke so it can run off
 * the UI thread. The progress-bar helpers come in two kinds: the sizing methods write the controls
 * directly and belong on the UI thread, while the increment and reset methods go through Invoke so
 * a worker thread can call them. The shared configuracoes object is what the status and display
 * methods read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using briveto.Entities;
using briveto.Servicos;
using Providers;
using Microsoft.Win32;
using lorrimex_screaping_core;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.ServiceProcess;

namespace briveto
{
    public partial class FRMPrincipal : Form
    {
        /// <summary>
        /// Settings object loaded in the constructor and read by the status and display methods. It
        /// is public and is passed by ref to the activation dialog, so that dialog may change its
        /// fields or replace the whole object.
        /// </summary>
        public Configuracoes configuracoes;
        /// <summary>
        /// Loads settings through getConfiguracoes and writes them through setChaveBase and
        /// setChaveController when the user confirms a save.
        /// </summary>
        public Configurador configurador;

        //Executores de processos
        private Thread tarefaColeta;
        private FuncoesDiversas funcoes;
        private SNMPGet coletor;
        private ContainerParametros containerParametros;
        private WebServiceController webService;
        private GerenciadorServicos gServicos;
        private System.Timers.Timer T1;
        /// <summary>
        /// Latest status snapshots of the collector, controller and update services. Each call to
        /// updateStatusServico overwrites all three before reading them.
        /// </summary>
        private PCServicos service;
        private PCServicos service2;
        private PCServicos service3;
        private DateTime horaInicio;
        private List<Homologavel> listaHomologavel;
        private ScrapingProvider coletorWeb;

        /// <summary>
        /// Control fields assigned by InitializeComponent. They stay null until it runs, which is
        /// why the constructor calls it before any method that reads or writes them.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private MenuStrip menuStrip1;
        private Label labelStatusController;
        private Label labelStatusUpdate;
        private Label lblStatusController;
        private Label labelStatusCollector;
        private Label label14;
        private Label labelChaveInstalacao;
        private Label labelHostname;
        private Label labelStatusComunicacao;
        private Label label3;
        private Label label2;
        private Label label1;
        private Label label5;
        private Label labelColetados;
        private Label label22;
        private Label labelDispositivoSnmp;
        private Label label24;
        private Label label26;
        private Label labelTotalEnderecos;
        private Label label28;
        private ProgressBar progressBarEnderecos;
        private ProgressBar progressBarProcessamento;
        private Label labelNaoHomologados;
        private Label label31;
        private Label labelProgressoColetados;
        private System.Windows.Forms.Timer timer1;
        private Label labelEndPoint;
        private Label label6;
        private Button buttonGravarProxy;
        private TextBox inputDominioProxy;
        private Label label27;
        private TextBox inputSenhaProxy;
        private Label label25;
        private TextBox inputLoginProxy;
        private Label label23;
        private TextBox inputPortaProxy;
        private Label label21;
        private TextBox inputEnderecoProxy;
        private Label label19;
        private CheckBox checkBoxUsarAutenticacaoProxy;
        private RadioButton optionInformarProxy;
        private RadioButton optionProxyInternetEx;
        private RadioButton optionProxyInativo;
        private Label label17;
        private Button button4;
        private TextBox inputActionUpdateDca;
        private Label label15;
        private TextBox inputActionBuscaParametros;
        private Label label9;
        private TextBox inputActionEnviarColeta;
        private Label label7;
        private TextBox inputActionBuscaEnderecos;
        private Label label12;
        private TextBox inputActionAtivacao;
        private Label label11;
        private TextBox inputBaseUrl;
        private TextBox inputEnderecoEndpoint;
        private Label label10;
        private Label label8;
        private ToolStripMenuItem configuraçõesToolStripMenuItem;
        private ToolStripMenuItem ferramentasToolStripMenuItem;
        private ToolStripMenuItem ajudaToolStripMenuItem;
        private GroupBox groupBoxEnderecos;
        private Button buttonColetaRemover;
        private Button buttonInsertEndereco;
        private TextBox inputColetaRangeFim;
        private TextBox inputColetRangeInicio;
        private RadioButton optColetaRangeIp;
        private TextBox inputColetaHostaName;
        private RadioButton optColetaHostname;
        private TextBox inputColetaEndereco;
        private RadioButton optColetaEnderecoIp;
        private ComboBox comboBoxColetaFaixa;
        private RadioButton optColetaEnderecosAtuais;
        private GroupBox groupBoxParametrosColeta;
        private Label label40;
        private NumericUpDown inputIntervaloColeta;
        private Label label39;
        private NumericUpDown inputPortaSnmp;
        private Label label38;
        private Label label37;
        private Label label34;
        private NumericUpDown inputTimeOutRede;
        private NumericUpDown inputTimeOutSnmp;
        private NumericUpDown inputReentradasSnmp;
        private TextBox inputOidBase;
        private Label label32;
        private TextBox inputComunidade;
        private Label label30;
        private Label labelEnderecosOff;
        private Label label48;
        private Label labelEnderecoEmProcesso;
        private Label labelEnderecoAtual;
        private Button buttonColeta;
        private Label labelStatusProcessamento;
        private TextBox inputActionHomologacao;
        private Label label4;
        private ToolStripMenuItem ativarDCAToolStripMenuItem;
        private Button buttonGravarSnmpV3;
        private Button buttonGravarConfigColeta;
        private ToolStripMenuItem collectorToolsToolStripMenuItem;
        private ToolStripMenuItem sobreToolStripMenuItem;
        private Label label33;
        private TextBox inputProtocoloEndpoint;
        private NumericUpDown inputPortaEndpoint;
        private CheckBox checkBoxLogServico;
        private CheckBox checkBoxLogInterface;
        private TextBox inputActionErroHomologacao;
        private Label label47;
        private Label labelProblemaHomologacao;
        private Label label50;
        private Label lblTimeOutSNMP;
        private Label label51;
        private Label lblTimeOutRede;
        private Label label53;
        private Label lblTentativasSNMP;
        private Label label52;
        private TextBox inputOidBaseError;
        private Label label49;
        private Label labelInicioProcessamento;
        private Label label36;
        private TextBox txtActionContingencia;
        private Label label29;
        private Label label54;
        private ComboBox cbxCharset;
        private TextBox txtActionDesativarDCA;
        private Label label55;
        private Button button1;
        private CheckBox optCriptografiaSaida;
        private TextBox txtSenhaFtp;
        private Label label60;
        private TextBox txtUsuarioFtp;
        private Label label59;
        private TextBox txtServidorFtp;
        private Label label58;
        private ToolStripMenuItem homologaçãoDeModeloToolStripMenuItem;
        private TextBox inputActionNotificarUpload;
        private Label label61;
        private Label labelTempoGasto;
        private Button button5;
        private TabPage tabPage4;
        private Label lblProxyStatus;
        private Label label16;
        private Label lblComunidadeAtual;
        private Label label18;
        private Label lblNomeComunidadeAtual;
        private ListBox listBoxHomologar;
        private Label lblStatusUpdate;
        private TextBox inputActionUpdateConfig;
        private Label label13;
        private TabPage tabPage5;
        private ListBox lstFalhasColeta;
        private TabPage tabPage6;
        private ListBox lstLogEventos;
        private CheckBox optRedundancia;
        private Label labelScraping;
        private Label label64;
        private Label label63;
        private NumericUpDown inputTimeOutWebScraping;
        private Label label65;
        private Label label67;
        private Label label66;
        private TabControl tabControl2;
        private TabPage tabPage7;
        private TabPage tabPage8;
        private Label labelCompativelSNMP;
        private Label label71;
        private NumericUpDown txtMaxLogSize;
        private Label label69;
        private Label lblTimeOutWeb;
        private Label label73;
        private Label lblUltimaColeta;
        private Label label74;
        private CheckBox chkExpect100Continue;
        private Label label72;
        private ComboBox optProtocoloProxy;
        private TabPage tabPage9;
        private NumericUpDown inputPortaEndpoint2;
        private Label label76;
        private TextBox inputProtocoloEndpoint2;
        private TextBox inputBaseUrl2;
        private Label label62;
        private TextBox inputEnderecoEndpoint2;
        private Label label20;
        private ListBox listBoxColetados;
        private CheckBox chkUserICMP;
        private ToolStripMenuItem liberarChaveDCAToolStripMenuItem;
        private ToolStripMenuItem reiniciarServiçoCollectorToolStripMenuItem;
        private ToolStripMenuItem pararServiçoCollectorToolStripMenuItem;
        private ToolStripMenuItem testarWebserviceToolStripMenuItem;
        private GroupBox groupBox1;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private GroupBox groupBox2;
        private RadioButton optTls12;
        private RadioButton optTls11;
        private RadioButton optTls10;
        private RadioButton optSSL3;
        private RadioButton optDefaultSecurity;
        private RadioButton radioButton4;
        private Button button2;
        private GroupBox groupBox3;
        private RadioButton optAESPrivacidadeSNMPV3;
        private RadioButton optDESPrivacidadeSNMPV3;
        private TextBox txtSenhaPrivacidadeSNMPV3;
        private Label label45;
        private TextBox txtSenhaSNMPV3;
        private Label label43;
        private RadioButton optSHAAutenticacaoSNMPV3;
        private RadioButton optMD5AutenticacaoSNMPV3;
        private TextBox txtUserSNMPV3;
        private Label label41;
        private CheckBox optSNMPV3;
        private TextBox txtNomeContextoSNMPv3;
        private Label label46;
        private GroupBox groupBox5;
        private GroupBox groupBox4;
        private Label labelSNMPv3;
        private Label label44;
        private CheckBox checkBoxTempoFixo;
        private CheckBox optLansColeta;
        private ListBox listBoxColetaEnderecos;
        private Button btnSNMPv3;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;

        //-------------variáveis de controle de coleta

        private bool coletaAtiva = false;
        /// <summary>
        /// Collection counters. contadorOffiline is copied into labelEnderecosOff on each
        /// incrementarProgressBarEnderecos call, so that label only changes when the address bar
        /// advances.
        /// </summary>
        private int contadorProcessados = 0;
        private int contadorOffiline = 0;
        private int contadorSnmp = 0;
        private int contadorSnmpv3 = 0;
        private int contadorColetados = 0;
        private int coletorNaoHomologados = 0;
        private int contadorErrosHomologacao = 0;
        private int contadorLeiturasWeb = 0;
        private int contadorLeiturasSNMP = 0;
        private int contadorEnderecosDuplicados = 0;

        /// <summary>
        /// Status text written by both updateStatusServico and checaConexao, so whichever ran last
        /// decides its value.
        /// </summary>
        private String statusEndpoint = "";

        /// <summary>
        /// Public flag. The save handler clears it after writing the endpoint settings.
        /// </summary>
        public bool modoAdministrador = false;

        /// <summary>
        /// Created by the field initializer, which runs before the constructor body. This lets the
        /// constructor's catch log an error even when building Configurador or loading settings
        /// fails.
        /// </summary>
        LogSistema logEventos = new LogSistema();

        /// <summary>
        /// Reachability result stored by checarStatusWebService and read by updateStatusServico,
        /// which does not refresh it. The status label therefore reflects the last check, not the
        /// moment of the refresh.
        /// </summary>
        private bool statusWeb = false;

        private IContainer components = null;




        /// <summary>
        /// Builds helpers, fills the controls from the loaded settings, then shows the modal
        /// dialogs. InitializeComponent must come before any call that touches a control, and
        /// configuracoes must be loaded before updateComponentesConfiguracoes reads it. An
        /// exception at any step ends the constructor, and every later step is skipped, including
        /// the activation and splash dialogs; the error is logged and shown to the user.
        /// </summary>
        public FRMPrincipal()
        {
            try
            {
                //inicializando objetos

                this.configurador = new Configurador();
                this.configuracoes = configurador.getConfiguracoes();
                this.funcoes = new FuncoesDiversas();
                this.coletor = new SNMPGet();
                this.webService = new WebServiceController();
                this.gServicos = new GerenciadorServicos();


                InitializeComponent();
                updateComponentesConfiguracoes();
                // The processing bar starts with Maximum 10, so ten
                // incrementarProgressBarProcessamento calls fill it. It can be resized later with
                // setarTamanhoProgressBarProcessamento.
                setarTamanhoProgressBarProcessamento(10);
                popularComboBoxColetaFaixa();
                popularListaEnderecos();
                // Reachability is checked here, so statusWeb already holds this result when
                // updateStatusServico reads it.
                checarStatusWebService();

                // The title falls back to the fixed caption only when nomeEmpresa is exactly
                // "GENERIC". The comparison is ordinal and case-sensitive, so a value of "Generic"
                // would itself be used as the title.
                this.Text = !configuracoes.nomeEmpresa.Equals("GENERIC") ? configuracoes.nomeEmpresa : "LORRIMEX COLLECTOR DCA";

                // updateComponentesConfiguracoes has already copied the empty hostName into
                // labelHostname, so the label is written again once the machine name is filled in.
                // The name is kept only in configuracoes, because the save handler does not pass
                // hostName.
                if (configuracoes.hostName.Equals(""))
                {
                    configuracoes.hostName = Environment.MachineName;
                    labelHostname.Text = configuracoes.hostName;
                }




                // The activation dialog opens only when chaveAtivacao is null or empty. Passing
                // configuracoes by ref lets the dialog replace the object itself. ShowDialog
                // blocks, so construction waits until the user closes the dialog.
                if (String.IsNullOrEmpty(configuracoes.chaveAtivacao))
                {
                    FRMAtivaDca frmDca = new FRMAtivaDca(ref configuracoes);
                    frmDca.ShowDialog();
                }

                // The splash is also modal, so the main window appears only after it closes. It
                // receives dataBase and nomeEmpresa as they stand after any change made by the
                // activation dialog.
                FRMSplash frmSplash = new FRMSplash(configuracoes.dataBase, configuracoes.nomeEmpresa);
                frmSplash.ShowDialog();

            }
            catch (Exception ed)
            {
                // Because the exception is caught, the constructor still completes, and the caller
                // gets a form whose later setup steps never ran.
                logEventos.gravarLog("[LORRIMEX-APP-COLLECTOR] Erro ao iniciar a janela principal " + ed.Message);
                MessageBox.Show("Erro ao iniciar o coletor : " + ed.Message, "LORRIMEX COLLECTOR");
            }
        }

        /// <summary>
        /// Checks the primary address when dataBase is "DATACOUNT" and the secondary one otherwise.
        /// For example, dataBase "X" checks enderecoEndPoint2. The boolean goes into statusWeb, and
        /// any exception thrown here reaches the constructor's catch.
        /// </summary>
        private void checarStatusWebService()
        {
            statusWeb = webService.IsNetworkAvailable(configuracoes.dataBase.Equals("DATACOUNT") ? configuracoes.enderecoEndPoint : configuracoes.enderecoEndPoint2);
        }

        /// <summary>
        /// Elapsed handler for the status refresh. If the timer raises it on a thread-pool thread,
        /// the Invoke inside updateStatusServico moves the label work to the UI thread. The catch
        /// in updateStatusServico keeps a failed refresh from escaping the handler.
        /// </summary>
        private void T1_Elapsed(object sender, EventArgs e)
        {
            updateStatusServico();
        }

        /// <summary>
        /// Sets the range directly on the control without Invoke, so it must run on the UI thread
        /// before increments start. With enderecos = 25, the bar is full after 25 increments.
        /// </summary>
        public void setarTamanhoProgressBarEnderecos(int enderecos)
        {
            progressBarEnderecos.Minimum = 0;
            progressBarEnderecos.Maximum = enderecos;

        }

        /// <summary>
        /// Invoke is synchronous: the calling thread waits until the UI thread has zeroed the bar.
        /// This method has no catch, so a call made after the window handle is gone throws
        /// InvalidOperationException to the caller.
        /// </summary>
        public void resetProgressBarEnderecos()
        {
            this.Invoke(new MethodInvoker(() =>
            {
                progressBarEnderecos.Value = 0;
            }));

        }

        /// <summary>
        /// Advances the address bar by one and refreshes the offline count in the same UI-thread
        /// call. The catch covers only InvalidOperationException, which Invoke raises when the
        /// handle is not created or already destroyed, so a closing form does not stop the worker.
        /// Callers must keep the number of increments at or below Maximum. For example, with
        /// Maximum 25 the 25th call sets Value to 25.
        /// </summary>
        public void incrementarProgressBarEnderecos()
        {
            try
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    // The read and the write of Value happen in one delegate on the UI thread.
                    // Calls from several workers therefore run one after another, and none of
                    // their increments is lost.
                    progressBarEnderecos.Value = progressBarEnderecos.Value + 1;
                    labelEnderecosOff.Text = contadorOffiline.ToString();

                }));
            }
            catch (InvalidOperationException ex)
            {

            }
        }

        /// <summary>
        /// Same rule as sizing the address bar: direct control access, so UI thread only. The
        /// constructor calls it with 10.
        /// </summary>
        public void setarTamanhoProgressBarProcessamento(int valor)
        {
            progressBarProcessamento.Minimum = 0;
            progressBarProcessamento.Maximum = valor;

        }

        /// <summary>
        /// Invoke blocks the worker until the UI thread has applied the increment. Only a missing
        /// or destroyed handle is absorbed by the catch. Any other failure from the delegate, such
        /// as a Value past Maximum, reaches the caller, so callers keep their count within the size
        /// set earlier.
        /// </summary>
        public void incrementarProgressBarProcessamento()
        {
            try
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    progressBarProcessamento.Value = progressBarProcessamento.Value + 1;

                }));
            }
            catch (InvalidOperationException ex)
            {

            }
        }
        /// <summary>
        /// Zeroes the processing bar through Invoke so a worker can restart its count. Like
        /// resetProgressBarEnderecos, it lets Invoke failures reach the caller.
        /// </summary>
        public void resetProgressBarProcessamento()
        {
            this.Invoke(new MethodInvoker(() =>
            {
                progressBarProcessamento.Value = 0;
            }));

        }

        private void timer1_Tick(object sender, EventArgs e)
        {

        }

        private void label8_Click(object sender, EventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e)
        {
            Configurador c = new Configurador();
        }

        /// <summary>
        /// Writes the endpoint tab only after a Yes in the confirmation box. Answering No closes
        /// the box with nothing written.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja gravar as informações atuais", "Confirm", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {

                try
                {
                }

                catch (Exception ex)
                {

                }

                // The primary endpoint address is stored separately through setChaveBase before
                // the full controller settings are written.
                configurador.setChaveBase(inputEnderecoEndpoint.Text);
                // Arguments are positional, so their order must match the parameter list of
                // setChaveController. NumericUpDown values are converted with decimal.ToInt32,
                // which drops any fraction, and an empty charset box is saved as "UTF8".
                configurador.setChaveController(inputProtocoloEndpoint.Text, inputEnderecoEndpoint.Text,
                    inputEnderecoEndpoint2.Text,
                    decimal.ToInt32(inputPortaEndpoint.Value), inputBaseUrl.Text, inputBaseUrl2.Text,
                    inputActionBuscaParametros.Text, inputActionEnviarColeta.Text, inputActionUpdateDca.Text,
                    inputActionBuscaEnderecos.Text, inputActionAtivacao.Text, inputActionHomologacao.Text,
                    inputActionErroHomologacao.Text, checkBoxLogInterface.Checked ? true : false,
                    checkBoxLogServico.Checked ? true : false, txtActionContingencia.Text, txtActionDesativarDCA.Text,
                    optCriptografiaSaida.Checked ? true : false, txtServidorFtp.Text, txtUsuarioFtp.Text,
                    txtSenhaFtp.Text, inputActionNotificarUpload.Text,
                    cbxCharset.Text != "" ? cbxCharset.Text : "UTF8", inputActionUpdateConfig.Text,
                    decimal.ToInt32(txtMaxLogSize.Value),inputProtocoloEndpoint2.Text, decimal.ToInt32(inputPortaEndpoint2.Value));

                // criptografarSaida is copied back into the in-memory configuracoes here, so the
                // current session follows the new choice at once.
                configuracoes.criptografarSaida = optCriptografiaSaida.Checked ? true : false;
                // Saving leaves administrator mode, so any check of modoAdministrador after this
                // sees false.
                modoAdministrador = false;




            }
        }


        /// <summary>
        /// Copies every setting from configuracoes into the controls and writes nothing back. One
        /// try covers all the assignments, so the first exception stops the copy and is only
        /// logged. That exception could be Equals called on a null string, or a NumericUpDown value
        /// outside its Minimum and Maximum. Every control after the failing one keeps its previous
        /// value.
        /// </summary>
        public void updateComponentesConfiguracoes()
        {

            try
            {

                
                

                if (configuracoes.dataBase.Equals("DATACOUNT"))
                {
                    labelEndPoint.Text = configuracoes.protocoloEndPoint + configuracoes.enderecoEndPoint + configuracoes.baseUrl;
                }
                else
                {
                    labelEndPoint.Text = configuracoes.protocoloEndPoint2 + configuracoes.enderecoEndPoint2 +
                                         configuracoes.baseUrl2;
                }

                inputProtocoloEndpoint.Text = configuracoes.protocoloEndPoint;
                inputProtocoloEndpoint2.Text = configuracoes.protocoloEndPoint2;
                inputEnderecoEndpoint.Text = configuracoes.enderecoEndPoint;
                inputEnderecoEndpoint2.Text = configuracoes.enderecoEndPoint2;
                inputPortaEndpoint.Value = configuracoes.portaEndPoint;
                inputPortaEndpoint2.Value = configuracoes.portaEndPoint2;
                inputBaseUrl.Text = configuracoes.baseUrl;
                inputBaseUrl2.Text = configuracoes.baseUrl2;
                optRedundancia.Checked = configuracoes.redundancia;
                inputActionBuscaEnderecos.Text = configuracoes.actionGetEnderecos;
                inputActionAtivacao.Text = configuracoes.actionAtivacao;
                txtActionDesativarDCA.Text = configuracoes.actionDestivarDca;
                inputActionBuscaParametros.Text = configuracoes.actionGetParametro;
                inputActionEnviarColeta.Text = configuracoes.actionPostColeta;
                inputActionUpdateDca.Text = configuracoes.actionUpdateDca;
                inputActionHomologacao.Text = configuracoes.actionHomologacao;
                inputActionErroHomologacao.Text = configuracoes.actionNotificarHomologacao;
                inputActionNotificarUpload.Text = configuracoes.actionNotificarUpload;
                inputActionUpdateConfig.Text = configuracoes.actionUpdateConfig;
                labelHostname.Text = configuracoes.hostName;
                chkUserICMP.Checked = configuracoes.usarICMP;

                // Maps conexecaoSecurity 0 to SSL3, 1 to TLS 1.0, 2 to TLS 1.1, 3 to TLS 1.2 and 4
                // to the default option. Any other number checks none of them and leaves the group
                // unchanged.
                switch (configuracoes.conexecaoSecurity)
                {
                    case 0:
                        optSSL3.Checked = true;
                        break;
                    case 1:
                        optTls10.Checked = true;
                        break;
                    case 2:
                        optTls11.Checked = true;
                        break;
                    case 3:
                        optTls12.Checked = true;
                        break;
                    case 4:
                        optDefaultSecurity.Checked = true;
                        break;
                }

                inputComunidade.Text = configuracoes.comunidadeSnmp;
                inputOidBase.Text = configuracoes.oidBase;
                inputPortaSnmp.Value = configuracoes.portaSnmp;
                inputTimeOutSnmp.Value = configuracoes.timeOutSnmp;
                inputTimeOutRede.Value = configuracoes.timeOutRede;
                inputOidBaseError.Text = configuracoes.oidBaseError;

                inputReentradasSnmp.Value = configuracoes.tentativasSnmp;
                inputIntervaloColeta.Value = configuracoes.intervaloLeitura;
                labelChaveInstalacao.Text = configuracoes.chaveInstalacao;
                txtActionContingencia.Text = configuracoes.actionPostColetaContingencia;
                cbxCharset.Text = configuracoes.charSet;


                // Each option is set from its own comparison. Exactly one is checked for
                // indexProxy 0, 1 or 2, and all three are cleared for any other value.
                // updateStatusServico reads the same index for its proxy text.
                optionProxyInativo.Checked = (configuracoes.indexProxy == 0);
                optionProxyInternetEx.Checked = (configuracoes.indexProxy == 1);
                optionInformarProxy.Checked = (configuracoes.indexProxy == 2);
                checkBoxUsarAutenticacaoProxy.Checked = configuracoes.autenticacao;
                inputEnderecoProxy.Text = configuracoes.proxyServer;
                inputPortaProxy.Text = configuracoes.portaProxy.ToString();
                inputLoginProxy.Text = configuracoes.loginProxy;
                inputSenhaProxy.Text = configuracoes.senhaProxy;
                inputDominioProxy.Text = configuracoes.dominioProxy;
                inputTimeOutWebScraping.Value = configuracoes.timeOutWeb;
                checkBoxLogInterface.Checked = configuracoes.logPrinterCollectInterface;

                checkBoxLogServico.Checked = configuracoes.logPrinterCollectService;
                optCriptografiaSaida.Checked = configuracoes.criptografarSaida;
                txtSenhaFtp.Text = configuracoes.senhaFtp;
                txtUsuarioFtp.Text = configuracoes.usuarioFtp;
                txtServidorFtp.Text = configuracoes.enderecoFtp;
                txtMaxLogSize.Value = configuracoes.maxLogSize;
                lblUltimaColeta.Text = configuracoes.ultimaColeta;
                optProtocoloProxy.Text = configuracoes.protocoloProxy;

                // SNMPv3 is on only when usarSNMPv3 is exactly "T", so "t" or "true" leave the box
                // unchecked.
                optSNMPV3.Checked = configuracoes.parametrosSNMPv3.usarSNMPv3.Equals("T");
                txtUserSNMPV3.Text = configuracoes.parametrosSNMPv3.userSNMPv3;
                txtSenhaSNMPV3.Text = configuracoes.parametrosSNMPv3.senhaSNMPv3;
                txtSenhaPrivacidadeSNMPV3.Text = configuracoes.parametrosSNMPv3.senhaPrivacidadeSNMPv3;

                // Authentication is matched exactly against "MD5" or "SHA"; any other value leaves
                // both options as they were.
                if (configuracoes.parametrosSNMPv3.protocoloEncriptacaoSNMPv3.Equals("MD5"))
                {
                    optMD5AutenticacaoSNMPV3.Checked = true;
                }
                else if (configuracoes.parametrosSNMPv3.protocoloEncriptacaoSNMPv3.Equals("SHA"))
                {
                    optSHAAutenticacaoSNMPV3.Checked = true;
                }

                // Privacy uses the same exact match, against "DES" or "AES"; anything else changes
                // neither option.
                if (configuracoes.parametrosSNMPv3.protocoloPrivacidadeSNMPv3.Equals("DES"))
                {
                    optDESPrivacidadeSNMPV3.Checked = true;
                }
                else if (configuracoes.parametrosSNMPv3.protocoloPrivacidadeSNMPv3.Equals("AES"))
                {
                    optAESPrivacidadeSNMPV3.Checked = true;
                }

                txtNomeContextoSNMPv3.Text = configuracoes.parametrosSNMPv3.contextoSNMPv3;

                // Habilidanto metapdo de Conexão

                switch (configuracoes.metodoConexao)
                {
                    // metodoConexao 0 to 3 selects radioButton1 to radioButton4 in order; any
                    // other value selects none.
                    case 0:
                        radioButton1.Checked = true;
                        break;
                    case 1:
                        radioButton2.Checked = true;
                        break;
                    case 2:
                        radioButton3.Checked = true;
                        break;
                    case 3:
                        radioButton4.Checked = true;
                        break;
                }

                optLansColeta.Checked = configuracoes.usarListaEnderecosLocal;

            }
            catch (Exception ed)
            {
                // Only the message is logged, with no stack trace, and nothing is shown to the
                // user. A partly filled form therefore gives no visible sign of the error.
                logEventos.gravarLog(ed.Message);



            }


        }


        /// <summary>
        /// Queries the three service states on the calling thread, then does all label work inside
        /// one synchronous Invoke. The names passed must match the installed service names, and an
        /// empty name from getNome is read as not installed. The outer catch swallows every
        /// exception, including Invoke failing on a disposed form, so a refresh during shutdown
        /// ends silently and the labels keep their last text.
        /// </summary>
        private void updateStatusServico()
        {
            try
            {
                service = gServicos.statusServico("lorrimex-service-collector");
                service2 = gServicos.statusServico("lorrimex-service-controller");
                service3 = gServicos.statusServico("lorrimex-service-update");

                this.Invoke(new MethodInvoker(() =>
                {

                    if (configuracoes.indexProxy == 0)
                    {
                        lblProxyStatus.Text = "Inativo";
                    }
                    else if (configuracoes.indexProxy == 1)
                    {
                        lblProxyStatus.Text = "Ativo : Configurações Automáticas (IE)";
                    }
                    else if (configuracoes.indexProxy == 2)
                    {
                        lblProxyStatus.Text = configuracoes.protocoloProxy + "://" + configuracoes.proxyServer + ":" +
                                              configuracoes.portaProxy;
                    }


                    // Each service is shown in one of three ways. An empty name means not
                    // installed, in red. An exact status of "Running" adds the process id in
                    // parentheses, in CadetBlue. Any other status, such as "Stopped", is shown as
                    // is, in Salmon.
                    if (string.IsNullOrEmpty(service.getNome()))
                    {
                        labelStatusCollector.Text = "Collector não instalado";
                        labelStatusCollector.ForeColor = Color.Red;
                    }
                    else
                    {
                        if (service.getStatus() == "Running")
                        {
                            labelStatusCollector.Text = "lorrimex-service-collector " + service.getStatus() + " (" +
                                                   service.getProcessId() + ")";
                            labelStatusCollector.ForeColor = Color.CadetBlue;
                        }
                        else
                        {
                            labelStatusCollector.Text = "lorrimex-service-collector " + service.getStatus();
                            labelStatusCollector.ForeColor = Color.Salmon;
                        }
                    }


                    // The controller service follows the same three-way display, on its own label.
                    if (string.IsNullOrEmpty(service2.getNome()))
                    {
                        labelStatusController.Text = "Controller não instalado";
                        labelStatusController.ForeColor = Color.Red;
                    }
                    else
                    {
                        if (service2.getStatus() == "Running")
                        {
                            labelStatusController.Text = "lorrimex-service-controller " +
                                                     service2.getStatus() + " (" + service2.getProcessId() + ")";
                            labelStatusController.ForeColor = Color.CadetBlue;
                        }
                        else
                        {
                            labelStatusController.Text = "lorrimex-service-controller " + service2.getStatus();
                            labelStatusController.ForeColor = Color.Salmon;
                        }
                    }


                    // The update service follows the same three-way display, on lblStatusUpdate.
                    if (string.IsNullOrEmpty(service3.getNome()))
                    {
                        lblStatusUpdate.Text = "Controller não instalado";
                        lblStatusUpdate.ForeColor = Color.Red;
                    }
                    else
                    {
                        if (service3.getStatus() == "Running")
                        {
                            lblStatusUpdate.Text = "lorrimex-service-update " + service3.getStatus() + " (" + service3.getProcessId() + ")";
                            lblStatusUpdate.ForeColor = Color.CadetBlue;
                        }
                        else
                        {
                            lblStatusUpdate.Text = "lorrimex-service-update " + service3.getStatus();
                            lblStatusUpdate.ForeColor = Color.Salmon;
                        }
                    }

                    // Uses the stored statusWeb, so the message reflects the last
                    // checarStatusWebService call. In the else branch statusWeb is already true,
                    // so statusEndpoint becomes "Online" there, while the label shows its own
                    // fixed message.
                    if (!statusWeb)
                    {
                        statusEndpoint = "Não foi possivel conectar ao webservice!";
                        labelStatusComunicacao.Text = statusEndpoint;
                        labelStatusComunicacao.ForeColor = Color.Salmon;
                    }
                    else
                    {
                        statusEndpoint = statusWeb ? "Online" : "OffLine";

                        labelStatusComunicacao.Text = "Servidor em operação!";
                        labelStatusComunicacao.ForeColor = Color.CadetBlue;
                    }


                }));
            }
            catch (Exception g)
            {

            }




        }

        /// <summary>
        /// Tests a TCP connection to the primary address and port whatever dataBase holds, unlike
        /// checarStatusWebService. It writes the labels directly without Invoke, so it expects the
        /// UI thread. It returns true only when checarPortaTCP succeeds. If checarPortaTCP throws,
        /// the message goes to the console, the result counts as no connection, and the labels keep
        /// their previous text.
        /// </summary>
        private bool checaConexao()
        {


            try
            {
                var check = webService.checarPortaTCP(configuracoes.enderecoEndPoint, configuracoes.portaEndPoint);

                if (!check)
                {
                    statusEndpoint = "Sem conexão !";
                    labelStatusComunicacao.Text = statusEndpoint;
                    labelStatusComunicacao.ForeColor = Color.Red;
                    return false;
                }


                // On success the label turns Green rather than the CadetBlue that
                // updateStatusServico uses, so the colour shows which of the two methods wrote it
                // last.
                statusEndpoint = "Serviço em operação !";
                labelStatusComunicacao.Text = statusEndpoint;
                labelStatusComunicacao.ForeColor = Color.Green;

                return true;


            }
            catch (Exception exao)
            {
                System.Console.WriteLine("eXCEÇÃO THREAD checaConexao : " + exao.Message);
                return false;
            }





        }
    }



       
}
