/*
 * Manages the main form's settings screens: building the list of addresses to collect from, saving
 * SNMP, SNMPv3, proxy, connection and timer settings, and opening helper dialogs. Most handlers
 * follow one pattern. They confirm with the user, write values through configurador, then reload
 * configuracoes with getConfiguracoes or recuperarListaEnderecos so the in-memory copy matches
 * what was stored. The address list lives in three places: the store behind configurador,
 * configuracoes.listaEnderecos and the items of listBoxColetaEnderecos, and the add, remove and
 * clear handlers each update them. Administrator mode is the modoAdministrador flag; it unmasks
 * the OID fields and gates the redundancy option. FRMPrincipal_Load starts a repeating ten-second
 * timer that drives T1_Elapsed.
 */
using briveto.Entities;
using briveto.Security;
using briveto.Servicos;
using Providers;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.Eventing.Reader;
using System.IO.Ports;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Ping = System.Net.NetworkInformation.Ping;

namespace briveto
{
    public partial class FRMPrincipal : Form
    {
        /// <summary>
        /// Adds one or more addresses depending on which of the four input options is checked. Each
        /// option is tested in its own if block rather than an else-if chain. An address is shown
        /// in listBoxColetaEnderecos only when configurador.insertEnderecoLista returns true for
        /// it.
        /// </summary>
        private void buttonInsertEndereco_Click(object sender, EventArgs e)
        {
            try
            {
                // The limit of 2040 is 8 networks of 255, as the message says. It is compared with
                // the count before this click only, so the entries this click adds are not counted
                // against it.
                if (configuracoes.listaEnderecos.Count >= 2040)
                {
                    System.Windows.Forms.MessageBox.Show("Limite de 2040 endereços ou 8 redes de 255 endereços foi alcançado!!", "Aviso");
                    return;
                }
                DialogResult dialog = MessageBox.Show("Confira a inclusão do endereço ?", "Confirm", MessageBoxButtons.YesNo);
                if (dialog == DialogResult.Yes)
                {
                    // Clears the hint written by the field Enter handlers, and disables both list
                    // buttons with a waiting caption until the additions below finish.
                    this.statusStrip1.Items[1].Text = "";
                    buttonInsertEndereco.Text = "Aguarde...";
                    buttonInsertEndereco.Enabled = false;
                    buttonColetaRemover.Text = "Aguarde...";
                    buttonColetaRemover.Enabled = false;
                    if (optColetaEnderecosAtuais.Checked)
                    {

                        // The subnet option needs a non-empty value that passes
                        // funcoes.enderecoValido; otherwise the user gets a message and nothing is
                        // added.
                        if (comboBoxColetaFaixa.Text != "")
                        {
                            if (funcoes.enderecoValido(comboBoxColetaFaixa.Text))
                            {
                                string[] endereco = comboBoxColetaFaixa.Text.Split('.');
                                for (int x = 1; x < 255; x++)
                                {
                                    if (configurador.insertEnderecoLista(endereco[0] + "." + endereco[1] + "." + endereco[2] + "." + x.ToString()))
                                    {
                                        listBoxColetaEnderecos.Items.Add(endereco[0] + "." + endereco[1] + "." + endereco[2] + "." + x.ToString());
                                    }
                                }
                                comboBoxColetaFaixa.Text = "";

                            }
                            else
                            {
                                comboBoxColetaFaixa.Text = "";
                                MessageBox.Show("O endereço informado não esta em um formato válido !");
                            }

                        }
                        else
                        {
                            MessageBox.Show("Informe um endereço !");
                        }
                    }

                    // A single address is accepted if enderecoValido passes, or else if
                    // FuncoesDiversas.enderecoMulticast accepts it. The hint set in
                    // inputColetaEndereco_Enter shows the second form with a trailing asterisk.
                    if (optColetaEnderecoIp.Checked)
                    {
                        if (funcoes.enderecoValido(inputColetaEndereco.Text))
                        {
                            if (configurador.insertEnderecoLista(inputColetaEndereco.Text)) { listBoxColetaEnderecos.Items.Add(inputColetaEndereco.Text); }
                            // The field is cleared whether or not insertEnderecoLista accepted the
                            // address.
                            inputColetaEndereco.Text = "";

                        }
                        else
                        {
                            if (FuncoesDiversas.enderecoMulticast(inputColetaEndereco.Text))
                            {
                                if (configurador.insertEnderecoLista(inputColetaEndereco.Text)) { listBoxColetaEnderecos.Items.Add(inputColetaEndereco.Text); }
                                inputColetaEndereco.Text = "";

                            }
                            else
                            {
                                inputColetaEndereco.Text = "";
                                MessageBox.Show("O endereço informado não esta em um formato válido !");
                            }
                        }

                    }

                    // A host name is checked only for being non-empty and is stored exactly as
                    // typed.
                    if (optColetaHostname.Checked)
                    {
                        if (inputColetaHostaName.Text != "")
                        {
                            if (configurador.insertEnderecoLista(inputColetaHostaName.Text)) { listBoxColetaEnderecos.Items.Add(inputColetaHostaName.Text); }
                            inputColetaHostaName.Text = "";
                        }
                        else
                        {
                            inputColetaHostaName.Text = "";
                            MessageBox.Show("Informe um nome válido !");
                        }
                    }
                    // The range option needs both ends to pass enderecoValido before anything is
                    // parsed.
                    if (optColetaRangeIp.Checked)
                    {
                        if (funcoes.enderecoValido(inputColetRangeInicio.Text) && funcoes.enderecoValido(inputColetaRangeFim.Text))
                        {
                            string[] endInicio = inputColetRangeInicio.Text.Split('.');
                            string[] endFim = inputColetaRangeFim.Text.Split('.');
                            if (endInicio[0] == endFim[0] && endInicio[1] == endFim[1] && endInicio[2] == endFim[2])
                            {
                                int enderecoInicio = int.Parse(endInicio[3]);
                                int enderecoFim = int.Parse(endFim[3]);
                                for (int x = enderecoInicio; x <= enderecoFim; x++)
                                {
                                    if (configurador.insertEnderecoLista(endInicio[0] + "." + endInicio[1] + "." + endInicio[2] + "." + x.ToString()))
                                    {

                                        listBoxColetaEnderecos.Items.Add(endInicio[0] + "." + endInicio[1] + "." + endInicio[2] + "." + x.ToString());
                                        // Only the range option does this: each newly inserted
                                        // address also gets its per-device "SNMPv3" setting
                                        // written as "F".
                                        configurador.setConfigSNMPv3(endInicio[0] + "." + endInicio[1] + "." + endInicio[2] + "." + x.ToString(), "SNMPv3", "F");
                                    }
                                }

                                inputColetRangeInicio.Clear();
                                inputColetaRangeFim.Clear();
                            }
                            else
                            {
                                MessageBox.Show("Endereço inicial e final devem ser da mesma faixa !");
                            }

                        }
                        else
                        {
                            MessageBox.Show("O um range de ip válido !");
                        }
                    }
                    // Restores the button captions and states that were changed to the waiting
                    // form at the start of the confirmed branch.
                    buttonInsertEndereco.Enabled = true;
                   
                    buttonInsertEndereco.Text = "Adicionar";
                    buttonColetaRemover.Text = "Remover";
                    buttonColetaRemover.Enabled = true;
                    // Reloads the in-memory list from storage so it includes what
                    // insertEnderecoLista wrote; the list box was appended to directly and is not
                    // rebuilt here.
                    configuracoes.listaEnderecos = this.configurador.recuperarListaEnderecos();
                    
                }
            }
            catch (Exception er) { }
        }

        private void popularComboBoxColetaFaixa()
        {
            string enderecos = "";
            IPAddress[] hostAddress = System.Net.Dns.GetHostAddresses(System.Net.Dns.GetHostName());
            int x = 0;
            foreach (var ip in hostAddress)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    comboBoxColetaFaixa.Items.Add(ip);
                    if (x == 0)
                    {
                        enderecos += ip?.ToString();
                    }
                    else
                    {
                        enderecos += ", " + ip?.ToString();
                    }
                    x = x + 1;
                }

            }
            configuracoes.enderecoIp = enderecos;
        }
        /// <summary>
        /// Rebuilds the list box from configuracoes.listaEnderecos and shows the count. The
        /// progress bar's maximum is set to the same count, so its range matches the number of
        /// addresses.
        /// </summary>
        public void popularListaEnderecos()
        {
            listBoxColetaEnderecos.Items.Clear();
            string enderecos = "";
            for (int x = 0; x < configuracoes.listaEnderecos.Count; x++)
            {
                listBoxColetaEnderecos.Items.Add(configuracoes.listaEnderecos[x]);
            }
            labelTotalEnderecos.Text = configuracoes.listaEnderecos.Count.ToString();
            progressBarEnderecos.Maximum = configuracoes.listaEnderecos.Count;
        }

        /// <summary>
        /// Returns every collection counter and both progress bars to zero. It also asks the web
        /// service to reset the parameters stored under "service-collect-completed", so a new run
        /// starts from a clean state.
        /// </summary>
        public void resetColeta()
        {
            contadorProcessados = 0;
            contadorOffiline = 0;
            contadorSnmp = 0;
            contadorColetados = 0;
            coletorNaoHomologados = 0;
            contadorLeiturasWeb = 0;
            contadorLeiturasSNMP = 0;
            contadorErrosHomologacao = 0;
            contadorEnderecosDuplicados = 0;
            resetProgressBarEnderecos();
            resetProgressBarProcessamento();
            webService.resetParametrosArmazenados("service-collect-completed");
        }

        /// <summary>
        /// Removes the selected addresses after confirmation, then saves the remaining list. With
        /// no selection it only shows a message.
        /// </summary>
        private void buttonColetaRemover_Click(object sender, EventArgs e)
        {
            if (listBoxColetaEnderecos.SelectedIndices.Count > 0)
            {
                DialogResult dialog = MessageBox.Show("Remover o registro selecionado ? ", "Confirm", MessageBoxButtons.YesNo);
                if (dialog == DialogResult.Yes)
                {

                    // Walks the selected indices from last to first, because RemoveAt shifts later
                    // items down. Going forward, removing index 2 would move the item at index 5
                    // to index 4, and the stored selection index would no longer point at it.
                    for (int x = (listBoxColetaEnderecos.SelectedIndices.Count - 1); x >= 0; x--)
                    {
                        // The SNMPv3 parameters for the address are reset while its index still
                        // identifies it, before the item is removed.
                        this.configurador.resetParametrosSNMPv3(Convert.ToString(listBoxColetaEnderecos.Items[listBoxColetaEnderecos.SelectedIndices[x]]));
                        listBoxColetaEnderecos.Items.RemoveAt(listBoxColetaEnderecos.SelectedIndices[x]);

                    }
                    // The items still in the list box become the new address list.
                    // configurador.deleteEnderecos is passed these remaining addresses, and the
                    // same ArrayList instance becomes configuracoes.listaEnderecos.
                    System.Collections.ArrayList listaFiltrada = new System.Collections.ArrayList();
                    listBoxColetaEnderecos.Refresh();
                    for (int x = 0; x < listBoxColetaEnderecos.Items.Count; x++)
                    {
                        listaFiltrada.Add(listBoxColetaEnderecos.Items[x]);
                    }
                    this.configurador.deleteEnderecos(listaFiltrada);
                    configuracoes.listaEnderecos = listaFiltrada;
                    labelTotalEnderecos.Text = listaFiltrada.Count.ToString();
                }
            }
            else
            {
                MessageBox.Show("Não existe(m) registro(s) selecionados !");
            }
        }

        /// <summary>
        /// The activation dialog gets configuracoes by reference. After it closes, the
        /// configuration is reloaded from configurador so the shown installation key reflects what
        /// the dialog stored.
        /// </summary>
        private void ativarDCAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FRMAtivaDca f = new FRMAtivaDca(ref configuracoes);
            f.ShowDialog();
            this.configuracoes = this.configurador.getConfiguracoes();
            labelChaveInstalacao.Text = this.configuracoes.chaveInstalacao;
        }

        private void label34_Click(object sender, EventArgs e)
        {

        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the SNMP and timer settings. decimal.ToInt32 truncates each NumericUpDown value
        /// toward zero. The dialog title is configuracoes.nomeEmpresa unless that equals "GENERIC",
        /// in which case a fixed caption is used.
        /// </summary>
        private void buttonGravarConfigColeta_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja gravar as alterações ?", (!configuracoes.nomeEmpresa.Equals("GENERIC") ? configuracoes.nomeEmpresa : "LORRIMEX COLLECTOR"), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                /*Variaveis de processamento de dados SNMP*/
                configurador.setChaveSnmp(
                    inputOidBase.Text,
                    inputComunidade.Text,
                    decimal.ToInt32(inputPortaSnmp.Value),
                    decimal.ToInt32(this.inputReentradasSnmp.Value),
                    decimal.ToInt32(this.inputTimeOutSnmp.Value),
                    decimal.ToInt32(this.inputTimeOutRede.Value),
                    decimal.ToInt32(this.inputTimeOutWebScraping.Value),
                    this.inputOidBaseError.Text
                    );
                /*Variaveis de temporizadores de processamento de envio*/
                configurador.setChaveTemporizadores(
                    checkBoxTempoFixo.Checked ? true : false,
                    decimal.ToInt32(this.inputIntervaloColeta.Value)
                  );
                // Reloads configuracoes so later reads see the values just written by setChaveSnmp
                // and setChaveTemporizadores.
                configuracoes = configurador.getConfiguracoes();
            }
        }

        private void buttonGravarProxy_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Deseja gravar as alterações ?", (!configuracoes.nomeEmpresa.Equals("GENERIC") ? configuracoes.nomeEmpresa : "LORRIMEX COLLECTOR"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The three option checks run in order and the last checked one wins; with
                    // none checked the type stays 0.
                    int _tipoProxy = 0;
                    if (optionProxyInativo.Checked) { _tipoProxy = 0; }
                    if (optionProxyInternetEx.Checked) { _tipoProxy = 1; }
                    if (optionInformarProxy.Checked) { _tipoProxy = 2; }
                    // An empty port is sent as 0. A non-numeric port makes int.Parse throw before
                    // setChaveProxy runs, so nothing is written and the error is shown.
                    this.configurador.setChaveProxy(
                        _tipoProxy, // 0 - prox Inativo || 1 - proxy ser Ex || 2 - Informar dados
                        this.checkBoxUsarAutenticacaoProxy.Checked,
                        this.inputEnderecoProxy.Text,
                        !string.IsNullOrEmpty(this.inputPortaProxy.Text) ? int.Parse(this.inputPortaProxy.Text) : 0,
                        this.inputLoginProxy.Text,
                        this.inputSenhaProxy.Text,
                        this.inputDominioProxy.Text,
                        this.chkExpect100Continue.Checked,
                        this.optProtocoloProxy.Text
                        );
                    // Reloads configuracoes after saving, which is the copy button2_Click_3 uses
                    // to test the proxy.
                    configuracoes = configurador.getConfiguracoes();
                }
            }
            catch (Exception ef) { MessageBox.Show(ef.Message); }
        }

        private void button1_Click_1(object sender, EventArgs e)
        {

        }
        /*FERRAMENTAS*/
        private void collectorToolsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FRMTools f = new FRMTools();
            f.ShowDialog();
        }
        private void sobreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FRMSobre f = new FRMSobre(configuracoes);
            f.ShowDialog();
        }

        private void inputActionEnviarColeta_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// button1 toggles administrator mode. When the mode is off, it opens
        /// FRMHabilitaAdministrador with this form and returns, leaving the outcome to that dialog;
        /// when the mode is on, it turns it off directly.
        /// </summary>
        private void button1_Click_2(object sender, EventArgs e)
        {
            if (this.modoAdministrador == false)
            {
                FRMHabilitaAdministrador f = new FRMHabilitaAdministrador(this);
                f.ShowDialog();
                return;
            }
            desabilitarModoAdministrativo();
        }

        /// <summary>
        /// A PasswordChar of '\0' shows the OID fields as plain text; desabilitarModoAdministrativo
        /// sets '*' to mask them again.
        /// </summary>
        public void habilitarModoAdministrativo()
        {
            this.inputOidBase.PasswordChar = '\0';
            this.inputOidBaseError.PasswordChar = '\0';
            this.button1.Text = "Desabilitar Administrador";
            this.modoAdministrador = true;
        }

        public void desabilitarModoAdministrativo()
        {
            this.inputOidBase.PasswordChar = '*';
            this.inputOidBaseError.PasswordChar = '*';
            this.button1.Text = "Modo Administrador";
            this.modoAdministrador = false;
        }

        /// <summary>
        /// Enables the address and collection-parameter group boxes and sets modoAdministrador to
        /// false directly, without calling desabilitarModoAdministrativo.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            groupBoxEnderecos.Enabled = true;
            groupBoxParametrosColeta.Enabled = true;
            this.modoAdministrador = false;

        }

        private void button2_Click_1(object sender, EventArgs e)
        {

        }

        private void tabPage3_Click(object sender, EventArgs e)
        {

        }

        private void button2_Click_2(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Does the same as button3_Click: enables both group boxes and sets modoAdministrador to
        /// false.
        /// </summary>
        private void button3_Click_1(object sender, EventArgs e)
        {
            groupBoxEnderecos.Enabled = true;
            groupBoxParametrosColeta.Enabled = true;
            this.modoAdministrador = false;
        }

        private void homologaçãoDeModeloToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string enderecosFormatados = "";
                if (listaHomologavel != null)
                {
                    for (int x = 0; x < listaHomologavel.Count; x++)
                    {
                        if (x == 0)
                        {
                            enderecosFormatados = listaHomologavel[x].endereco;
                        }
                        else
                        {
                            enderecosFormatados = enderecosFormatados + "#" + listaHomologavel[x].endereco;
                        }
                    }
                }
                Process.Start(AppDomain.CurrentDomain.BaseDirectory.ToString() + "lorrimex-collector-webbrowser.exe", enderecosFormatados);
            }
            catch (Exception ex) { MessageBox.Show("Não foi possível carregar módulo especificado !"); }
        }

        /// <summary>
        /// Starts a System.Timers.Timer with a 10 000 ms interval and AutoReset on, so Elapsed
        /// fires every ten seconds on a thread-pool thread rather than the UI thread.
        /// updateStatusServico is then called once so the status does not wait for the first tick.
        /// </summary>
        private void FRMPrincipal_Load(object sender, EventArgs e)
        {
            T1 = new System.Timers.Timer();
            T1.Interval = 10 * 1000;
            T1.Elapsed += new System.Timers.ElapsedEventHandler(T1_Elapsed);
            T1.AutoReset = true;
            T1.Enabled = true;
            T1.Start();
            this.updateStatusServico();
        }

        private void labelStatusController_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clears the whole address list after confirmation, and returns without asking when it is
        /// already empty. After limparLista the list is reread from storage, and the label and list
        /// box are updated to match.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                if (configuracoes.listaEnderecos.Count == 0) { return; }
                if (MessageBox.Show("Deseja realmente limpara  lista", "Confirm", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    this.configurador.limparLista();
                    configuracoes.listaEnderecos = this.configurador.recuperarListaEnderecos();
                    labelTotalEnderecos.Text = configuracoes.listaEnderecos.Count.ToString();
                    listBoxColetaEnderecos.Items.Clear();
                }
            }
            catch (Exception ef) { }
        }

        private void tabPage4_Enter(object sender, EventArgs e)
        {

        }
        /*FUNCAO GRAVAR CONFIGURACOES DE SNMPv3*/

        private void buttonGravarSnmpV3_Click(object sender, EventArgs e)
        {
            // Writes the global SNMPv3 settings under the "SNMPV3" entry. The flag uses "T" or
            // "F", the form btnSNMPv3_Click compares against. The dialog title falls back to a
            // fixed caption when nomeEmpresa is "GENERIC".
            if (MessageBox.Show("Deseja gravar as configurações SNMPv3 ?", (!configuracoes.nomeEmpresa.Equals("GENERIC") ? configuracoes.nomeEmpresa : "LORRIMEX"), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                configurador.setConfigSNMPv3("SNMPV3", "SNMPv3", optSNMPV3.Checked ? "T" : "F");
                configurador.setConfigSNMPv3("SNMPV3", "USER-LOGIN", txtUserSNMPV3.Text);
                // Both passwords are passed through Criptografia.Criptografar before being stored,
                // so the stored values are not the typed text.
                configurador.setConfigSNMPv3("SNMPV3", "USER-PASS", Criptografia.Criptografar(txtSenhaSNMPV3.Text, "<CHAVE_CRIPTOGRAFIA>"));
                configurador.setConfigSNMPv3("SNMPV3", "PASS-PRIVACY", Criptografia.Criptografar(txtSenhaPrivacidadeSNMPV3.Text, "<CHAVE_CRIPTOGRAFIA>"));

                // If neither authentication option is checked, no AUTH-ALGORITIMO value is written
                // by this handler; the same holds for PROTOCOL-PRIVACY below.
                if (optMD5AutenticacaoSNMPV3.Checked)
                {
                    configurador.setConfigSNMPv3("SNMPV3", "AUTH-ALGORITIMO", "MD5");
                }
                else if (optSHAAutenticacaoSNMPV3.Checked)
                {
                    configurador.setConfigSNMPv3("SNMPV3", "AUTH-ALGORITIMO", "SHA");
                }

                if (optDESPrivacidadeSNMPV3.Checked)
                {
                    configurador.setConfigSNMPv3("SNMPV3", "PROTOCOL-PRIVACY", "DES");
                }
                else if (optAESPrivacidadeSNMPV3.Checked)
                {
                    configurador.setConfigSNMPv3("SNMPV3", "PROTOCOL-PRIVACY", "AES");
                }

                configurador.setConfigSNMPv3("SNMPV3", "CONTEXT-NAME", txtNomeContextoSNMPv3.Text);
                // Reloads configuracoes so configuracoes.parametrosSNMPv3 reflects the new global
                // flag checked by btnSNMPv3_Click.
                this.configuracoes = this.configurador.getConfiguracoes();

            }
        }

        /// <summary>
        /// Entering an input field checks the matching option, so typing there selects the mode
        /// buttonInsertEndereco_Click uses. It also shows a hint in the status strip, which that
        /// handler clears.
        /// </summary>
        private void comboBoxColetaFaixa_Enter(object sender, EventArgs e)
        {
            optColetaEnderecosAtuais.Checked = true;
            this.statusStrip1.Items[1].Text = "Adicione a(s) faixa(s) de endereço conectada a este computador";
        }

        private void inputColetaEndereco_Enter(object sender, EventArgs e)
        {
            optColetaEnderecoIp.Checked = true;
            this.statusStrip1.Items[1].Text = "Adicione um endereço unicast (192.168.0.10, 10.0.0.34) ou um endereço Multcast (192.168.0.*, 10.0.0.*) na lista";
        }

        private void inputColetaHostaName_Enter(object sender, EventArgs e)
        {
            optColetaHostname.Checked = true;
            this.statusStrip1.Items[1].Text = "Adicione um Hostname para a lista de coleta";
        }

        /// <summary>
        /// Both range fields select the same range option; only the hint text differs.
        /// </summary>
        private void inputColetRangeInicio_Enter(object sender, EventArgs e)
        {
            optColetaRangeIp.Checked = true;
            this.statusStrip1.Items[1].Text = "Adicione o inicio do range de endereços para a lista de coleta";
        }

        private void inputColetaRangeFim_Enter(object sender, EventArgs e)
        {
            optColetaRangeIp.Checked = true;
            this.statusStrip1.Items[1].Text = "Adicione o final do range de endereços para a lista de coleta";
        }

        private void label56_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the API connection test dialog modally and drops the reference after it closes.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            frmTesteConexaoAPI telaConexao = new frmTesteConexaoAPI();
            telaConexao.ShowDialog();
            telaConexao = null;
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the same API connection test dialog as button6_Click.
        /// </summary>
        private void testarWebserviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmTesteConexaoAPI telaConexao = new frmTesteConexaoAPI();
            telaConexao.ShowDialog();
        }

        private void optRedundancia_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only in administrator mode is the redundancy choice saved. Otherwise a message is shown
        /// and nothing is written; with confirmation, the checkbox state is stored through
        /// setChaveRedundancia.
        /// </summary>
        private void optRedundancia_Click(object sender, EventArgs e)
        {
            if (this.modoAdministrador == false)
            {
                MessageBox.Show("Apenas usuários administradores podem alterar este conjunto de parametros!");
                return;
            }
            if (MessageBox.Show("Deseja gravar esta opção", (!configuracoes.nomeEmpresa.Equals("GENERIC") ? configuracoes.nomeEmpresa : "LORRIMEX"), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.configurador.setChaveRedundancia(this.optRedundancia.Checked ? true : false);
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void lblTentativasSNMP_Click(object sender, EventArgs e)
        {

        }

        private void lblTimeOutSNMP_Click(object sender, EventArgs e)
        {

        }
        private void lblTimeOutRede_Click(object sender, EventArgs e)
        {

        }

        private void lblTimeOutWeb_Click(object sender, EventArgs e)
        {

        }

        private void button7_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Acts only when an installation key exists. It blanks both the installation and
        /// activation keys in the "BASE" section of storage and in configuracoes, then refreshes
        /// the form controls from the configuration.
        /// </summary>
        private void liberarChaveDCAToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!string.IsNullOrEmpty(configuracoes.chaveInstalacao))
            {
                if (MessageBox.Show("Deseja limpar a chave de instalação utilizada?", (!configuracoes.nomeEmpresa.Equals("GENERIC") ? configuracoes.nomeEmpresa : "LORRIMEX"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    configurador.setStringValor("BASE", "chaveInstalacao", "");
                    configuracoes.chaveInstalacao = "";
                    configurador.setStringValor("BASE", "chaveAtivacao", "");
                    configuracoes.chaveAtivacao = "";
                    this.updateComponentesConfiguracoes();
                    MessageBox.Show("Chave liberada com sucesso!");
                }

            }
        }

        /// <summary>
        /// Writes a JSON object to the console with the installation key, an application name and
        /// the collection type, serialized from an anonymous object by Newtonsoft.Json.
        /// </summary>
        private void button7_Click_1(object sender, EventArgs e)
        {
            Console.WriteLine(Newtonsoft.Json.JsonConvert.SerializeObject(
                new
                {
                    chave = this.configuracoes.chaveInstalacao,
                    aplicacao = "lorrimex-service-collector",
                    tipoColeta = "service-collect",
                }));
        }

        /// <summary>
        /// Saves the ICMP choice on every change, with no confirmation step.
        /// </summary>
        private void chkUserICMP_CheckedChanged(object sender, EventArgs e)
        {
            configurador.setBooleanValor("CONTROLLER", "usarICMP", this.chkUserICMP.Checked);
        }

        private void tabPage7_Click(object sender, EventArgs e)
        {

        }

        private void pararServiçoCollectorToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Restarts the collection Windows service by name through gServicos; the handler below
        /// stops it the same way.
        /// </summary>
        private void reiniciarServiçoCollectorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gServicos.reiniciarServico("lorrimex-service-collector");
        }

        private void pararServiçoCollectorToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            gServicos.stopService("lorrimex-service-collector");
        }

        private void testeToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The four connection-method options store METODO codes 0 to 3. CheckedChanged fires on
        /// the option losing its check too, so the Checked test makes only the newly selected
        /// option write its code.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton1.Checked)
            {
                configurador.setIntValor("CONEXAO", "METODO", 0);
            }
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton2.Checked)
            {
                configurador.setIntValor("CONEXAO", "METODO", 1);
            }
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton3.Checked)
            {
                configurador.setIntValor("CONEXAO", "METODO", 2);
            }
        }

        /// <summary>
        /// The five security options store SECURITY codes 0 to 4, each writing only when it becomes
        /// checked, the same pattern as the METODO handlers.
        /// </summary>
        private void optSSL3_CheckedChanged(object sender, EventArgs e)
        {
            if (this.optSSL3.Checked)
            {
                configurador.setIntValor("CONEXAO", "SECURITY", 0); //SSL3
            }
        }

        private void optTls10_CheckedChanged(object sender, EventArgs e)
        {
            if (this.optTls10.Checked)
            {
                configurador.setIntValor("CONEXAO", "SECURITY", 1);//tls1
            }
        }

        private void optTls11_CheckedChanged(object sender, EventArgs e)
        {
            if (this.optTls11.Checked)
            {
                configurador.setIntValor("CONEXAO", "SECURITY", 2); //tls11
            }
        }

        private void optTls12_CheckedChanged(object sender, EventArgs e)
        {
            if (this.optTls12.Checked)
            {
                configurador.setIntValor("CONEXAO", "SECURITY", 3); //tls12
            }
        }

        private void optDefaultSecurity_CheckedChanged(object sender, EventArgs e)
        {
            if (this.optDefaultSecurity.Checked)
            {
                configurador.setIntValor("CONEXAO", "SECURITY", 4); //default
            }
        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton4.Checked)
            {
                configurador.setIntValor("CONEXAO", "METODO", 3);
            }
        }

        /// <summary>
        /// Tests the proxy with the values held in configuracoes, which buttonGravarProxy_Click
        /// refreshes after saving, and reports success or failure with nomeEmpresa in the title.
        /// </summary>
        private void button2_Click_3(object sender, EventArgs e)
        {
            bool resultado = this.webService.TestarProxy(this.configuracoes);
            if (resultado == false)
            {
                MessageBox.Show("Nâo foi possível realizar conexão com servidor Proxy com os dados fornecidos!", (this.configuracoes.nomeEmpresa + " COLLECTOR"));
                return;
            }
            MessageBox.Show("Conexão realizada com sucesso!", (this.configuracoes.nomeEmpresa + " COLLECTOR"));
        }

        /// <summary>
        /// Runs an SNMPv3 get against one fixed address; the returned list is not used.
        /// </summary>
        private void button3_Click_2(object sender, EventArgs e)
        {
            SNMPGet get = new SNMPGet();
            List<ParametrosColeta> lista = get.snmpGetV3("192.168.89.208");
        }

        private void optSNMPV3_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Passing false disables every SNMPv3 control and then clears their values through
        /// clearSNMPV3Buttons. Passing true only re-enables them, so values cleared earlier are not
        /// restored.
        /// </summary>
        public void disableButtonsSNMPV3(bool state)
        {
            if (state == false)
            {
                optSNMPV3.Enabled = false;
                txtUserSNMPV3.Enabled = false;
                txtSenhaSNMPV3.Enabled = false;
                txtSenhaPrivacidadeSNMPV3.Enabled = false;
                optMD5AutenticacaoSNMPV3.Enabled = false;
                optSHAAutenticacaoSNMPV3.Enabled = false;
                optDESPrivacidadeSNMPV3.Enabled = false;
                optAESPrivacidadeSNMPV3.Enabled = false;
                txtNomeContextoSNMPv3.Enabled = false;
                clearSNMPV3Buttons();
            }
            else
            {
                optSNMPV3.Enabled = true;
                txtUserSNMPV3.Enabled = true;
                txtSenhaSNMPV3.Enabled = true;
                txtSenhaPrivacidadeSNMPV3.Enabled = true;
                optMD5AutenticacaoSNMPV3.Enabled = true;
                optSHAAutenticacaoSNMPV3.Enabled = true;
                optDESPrivacidadeSNMPV3.Enabled = true;
                optAESPrivacidadeSNMPV3.Enabled = true;
                txtNomeContextoSNMPv3.Enabled = true;
            }

        }

        /// <summary>
        /// Empties the SNMPv3 text fields and unchecks the enable flag and all algorithm options.
        /// </summary>
        public void clearSNMPV3Buttons()
        {
            optSNMPV3.Checked = false;
            optSNMPV3.Checked = false;
            txtUserSNMPV3.Text = "";
            txtSenhaSNMPV3.Text = "";
            txtSenhaPrivacidadeSNMPV3.Text = "";
            txtNomeContextoSNMPv3.Text = "";
            optMD5AutenticacaoSNMPV3.Checked = false;
            optSHAAutenticacaoSNMPV3.Checked = false;
            optDESPrivacidadeSNMPV3.Checked = false;
            optAESPrivacidadeSNMPV3.Checked = false;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void listBoxColetaEnderecos_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Resolves one fixed host name through DNS and prints each address to the console; a
        /// lookup failure is printed there too instead of being shown to the user.
        /// </summary>
        private void button3_Click_3(object sender, EventArgs e)
        {
            string hostName = "srv-gui.example"; // Substitua pelo nome do host que você deseja obter o endereço IP

            try
            {
                IPAddress[] ipAddresses = Dns.GetHostAddresses(hostName);
                foreach (IPAddress ipAddress in ipAddresses)
                {
                    Console.WriteLine($"Endereço IP para {hostName}: {ipAddress}");
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Ocorreu um erro ao obter o endereço IP para " + hostName + ": " + ex.Message);
            }
        }

        private void groupBoxParametrosColeta_Enter(object sender, EventArgs e)
        {

        }

        private void optIncluirRedeLocal_Click(object sender, EventArgs e)
        {

        }

        private void comboBox1_Leave(object sender, EventArgs e)
        {


        }

        private void optLansColeta_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the in-memory flag and the stored "BASE" value in step, saving immediately on each
        /// click.
        /// </summary>
        private void optLansColeta_Click_1(object sender, EventArgs e)
        {
            configuracoes.usarListaEnderecosLocal = optLansColeta.Checked;
            configurador.setBooleanValor("BASE", "usarListaEnderecosLocal", configuracoes.usarListaEnderecosLocal);
        }

        private void button3_Click_4(object sender, EventArgs e)
        {
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The per-device SNMPv3 button is enabled only with exactly one selection, because
        /// btnSNMPv3_Click reads listBoxColetaEnderecos.Text as a single address.
        /// </summary>
        private void listBoxColetaEnderecos_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (listBoxColetaEnderecos.SelectedIndices.Count == 1)
            {
                btnSNMPv3.Enabled = true;
            }
            else
            {
                btnSNMPv3.Enabled = false;
            }
        }

        /// <summary>
        /// When the global SNMPv3 flag is "T", per-device editing is refused with a message.
        /// Otherwise FRMParametrosSNMPv3 opens for the selected address with the current
        /// configuracoes and configurador.
        /// </summary>
        private void btnSNMPv3_Click(object sender, EventArgs e)
        {
            if (configuracoes.parametrosSNMPv3.usarSNMPv3.Equals("T"))
            {
                MessageBox.Show("Esta habilitado para configuração SNMPv3 Global, a configuração é aplicada para todos os dispositivos, caso queira fazer de forma individual, desabilite a opção Global!", configuracoes.nomeEmpresa);
            }
            else
            {
                Console.WriteLine(listBoxColetaEnderecos.Text);
                FRMParametrosSNMPv3 f = new FRMParametrosSNMPv3(this.listBoxColetaEnderecos.Text, this.configuracoes, this.configurador);
                f.ShowDialog();
            }

        }

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, when components
        /// exists, then lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
