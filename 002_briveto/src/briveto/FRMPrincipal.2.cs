/*
 * Runs a manual collection cycle from the main form. The button handler reloads the configuration,
 * adds addresses from the local network segments and from multicast entries, checks the collector
 * status and the installation key, and then starts a worker thread; a second click aborts that
 * thread. The worker walks listaEnderecos in order and hands each entry to coletarDados, which
 * pings the address, probes the SNMP UDP port, reads the model name, fetches that model's
 * parameters from the webservice, reads SNMP and web-scraped values and uploads them, or asks for
 * the model to be approved. The coletaAtiva flag and the shared configuracoes, counters and
 * containerParametros fields link the handler, the worker and the closing check, and the worker's
 * own control updates go through Invoke.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Newtonsoft.Json;
using briveto.Entities;
using briveto.Servicos;
using lorrimex_screaping_core;
using Providers;

namespace briveto
{
    public partial class FRMPrincipal : Form
    {
        /// <summary>
        /// Toggles the cycle. With coletaAtiva false it prepares the address list and starts the
        /// worker after the user answers Yes; with coletaAtiva true it offers to abort the worker.
        /// The status flag and installation key are checked in both states, so a disabled collector
        /// or an empty key turns the click into a message and nothing else, even in the middle of a
        /// cycle.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // While a cycle runs the worker thread iterates configuracoes and its address
                // list, so a click that interrupts (or is answered No) neither reloads nor
                // expands them.
                if (!coletaAtiva)
                {
                    //Carrega a configuração do sistema para a memória volatil. 
                    configuracoes = configurador.getConfiguracoes();

                    List<string> segmentos = new List<string>();
                    if (configuracoes.usarListaEnderecosLocal) {
                        logEventos.gravarLog("# # # [LORRIMEX-APP-COLLECTOR] ESTA ATIVO A OPÇÃO DE MONITORAMENTO ATIVO DAS REDES CONECTADAS... DESSA FORMA TODO ENDEREÇO DE REDE ONDE O COMPUTADOR PERTENCER SERÁ COLETADO # # #");
                        //construir a lista de endereços , de acordo com a configuração do ethernet adapdor
                        segmentos = funcoes.getRangeIpAtual(logEventos);
                        for (int h = 0; h < segmentos.Count; h++)
                        {
                            configuracoes.listaEnderecos.AddRange(funcoes.GerarListaIps((String)segmentos[h], logEventos));
                        }
                    }

                    //ler a lista de endereços e verificar se existe algum termo de Multicast, se existir adicionar os demais endereços da faixa na lista.
                    for (int f = 0; f < configuracoes.listaEnderecos.Count; f++) {
                        // Count is read again on each pass, so addresses appended here are visited
                        // by this same loop. The multicast entry itself stays in the list,
                        // followed by the range generated from it.
                        if (FuncoesDiversas.enderecoMulticast((String)configuracoes.listaEnderecos[f])) {
                            ArrayList listaMulticast = FuncoesDiversas.GerarListaEnderecos((String)configuracoes.listaEnderecos[f]);
                            for (int i = 0; i < listaMulticast.Count; i++) {
                                configuracoes.listaEnderecos.Add(listaMulticast[i]);
                            }
                        }
                    }
                }

                // On the start path this reads the configuration loaded just above; on the abort
                // path it reads the object the running cycle is using.
                if (!configuracoes.statusCollectorDca){
                    MessageBox.Show("Este coletor foi DESATIVADO, verifique a licença de coleta, o status do cliente ou revenda se estão ativas!",configuracoes.nomeEmpresa);
                    
                    return;
                }

                // A null or empty key blocks both starting and interrupting. The same key is sent
                // as chave with the uploads, notifications and approval requests made further
                // down.
                if (String.IsNullOrEmpty(configuracoes.chaveInstalacao))
                {
                    MessageBox.Show("Este DCA ainda não foi ativado !" + configuracoes.chaveInstalacao, configuracoes.nomeEmpresa + " COLLECTOR");
                    return;
                }

                if (!coletaAtiva)
                {
                    //checar conexão com o webservice.
                    if (!this.checaConexao())
                    {
                        MessageBox.Show("Não foi possível estabelecer conexão com o Webservice !", configuracoes.nomeEmpresa + " COLLECTOR");
                        return;
                    }

                    // Checked after the local and multicast expansion, so an empty configured list
                    // can still start a cycle when the local segments supply addresses.
                    if (configuracoes.listaEnderecos.Count == 0)
                    {
                        MessageBox.Show("Não existe(m) registro(s) cadastrado para iniciar uma coleta !", configuracoes.nomeEmpresa + " COLLECTOR");
                        return;
                    }

                    if (MessageBox.Show("Deseja iniciar um ciclo de coleta agora ?", configuracoes.nomeEmpresa + " COLLECTOR", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        horaInicio = DateTime.Now;
                        resetColeta();
                        // Pending approvals are cleared only when a new cycle starts.
                        listaHomologavel = new List<Homologavel>();
                        this.configurador.limparListaHomologacao();
                        // A new ScrapingProvider is built for each cycle with the timeOutWeb just
                        // loaded, and coletarDados uses it for every web-scraped parameter.
                        coletorWeb = new ScrapingProvider(configuracoes.timeOutWeb);
                        contadorSnmpv3 = 0;
                        labelSNMPv3.Text = "0";
                        // The click handler already runs on the UI thread, so this Invoke runs its
                        // delegate at once, before the worker starts. The connectivity tests
                        // inside it only write log lines and never stop the start.
                        this.Invoke(new MethodInvoker(delegate
                        {
                            listBoxHomologar.Items.Clear();
                            lstFalhasColeta.Items.Clear();
                            listBoxColetados.Items.Clear();
                            lstLogEventos.Items.Clear();
                            //Executar testes preliminares de conectividade 
                            lstLogEventos.Items.Add("Testar disponibilidade rede");
                            if (WebServiceController.IsConnected()){
                                lstLogEventos.Items.Add("rede disponivel...");
                                
                            }
                            else{
                                lstLogEventos.Items.Add("Não existe uma conexão de rede disponivel...");
                            }

                            // Only a positive indexProxy leads to TestarProxy; zero or below is
                            // logged as an inactive proxy.
                            if (configuracoes.indexProxy > 0){
                                if (webService.TestarProxy(configuracoes)){
                                    lstLogEventos.Items.Add("Proxy passed");
                                }else{
                                    lstLogEventos.Items.Add("Proxy not passed");
                                }
                            }else{
                                lstLogEventos.Items.Add("Proxy inativo");
                            }
                            
                            lstLogEventos.Items.Add("Testar conexão de rede");
                            //Testa conexão com internet. 
                            if (webService.IsNetworkAvailable("www.google.com")){
                                lstLogEventos.Items.Add("Conexão realizada com sucesso");
                            }
                            else{
                                lstLogEventos.Items.Add("Não foi possível realizar conexão com a internet");
                            }
                            
                            lstLogEventos.Items.Add("Testar conexão com webservice");
                            // The endpoint tested depends on dataBase: the exact value DATACOUNT
                            // selects enderecoEndPoint, and any other value selects
                            // enderecoEndPoint2.
                            if (webService.IsNetworkAvailable((configuracoes.dataBase.Equals("DATACOUNT") ? configuracoes.enderecoEndPoint : configuracoes.enderecoEndPoint2)))
                            {
                                lstLogEventos.Items.Add("Conexão realizada com sucesso");
                                
                            }
                            else{
                                lstLogEventos.Items.Add("Não foi possivel realizar conexão com webservice");
                            }

                            lstLogEventos.Items.Add("Testar resposta API");

                            // The counter labels are shown as zero here, and the worker rewrites
                            // them as its counters grow during the cycle.
                            labelInicioProcessamento.Text = horaInicio.ToString();
                            labelNaoHomologados.Text = "0";
                            labelColetados.Text = "0";
                            labelProblemaHomologacao.Text = "0";
                            labelEnderecosOff.Text = "0";
                            lblTimeOutRede.Text = configuracoes.timeOutRede.ToString();
                            lblTimeOutSNMP.Text = configuracoes.timeOutSnmp.ToString();
                            lblTentativasSNMP.Text = configuracoes.tentativasSnmp.ToString();
                            labelStatusProcessamento.Visible = true;

                            labelScraping.Text = "0";
                            labelCompativelSNMP.Text = "0";
                            labelDispositivoSnmp.Text = "0";
                            this.lblTimeOutWeb.Text = configuracoes.timeOutWeb.ToString();

                        }));
                        // Called with the same count that the worker's progress values run up to,
                        // because the worker sets progressBarEnderecos.Value to i + 1 for each
                        // entry.
                        this.setarTamanhoProgressBarEnderecos(configuracoes.listaEnderecos.Count);
                        // The flag is raised before the thread starts, so a click or a close
                        // attempt that arrives while the first address is still being processed
                        // already sees a running cycle.
                        coletaAtiva = true;


                        tarefaColeta = new Thread(this.threadFuncion);
                        tarefaColeta.Start();
                        buttonColeta.Text = "Interromper Coleta";
                        this.Invoke(new MethodInvoker(delegate
                        {
                            progressBarEnderecos.Visible = true;
                            labelProgressoColetados.Visible = true;
                            labelEnderecoAtual.Visible = true;
                            lstLogEventos.Items.Add("Total endereços " + configuracoes.listaEnderecos.Count.ToString());
                        }));

                    }
                }
                else
                {
                    // The dialog title falls back to LORRIMEX COLLECTOR only when nomeEmpresa is
                    // exactly GENERIC.
                    if (MessageBox.Show("Deseja interromper o processo de coleta agora ?", (!configuracoes.nomeEmpresa.Equals("GENERIC") ? configuracoes.nomeEmpresa : "LORRIMEX COLLECTOR"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        buttonColeta.Text = "Executar Coleta";
                        // Abort raises ThreadAbortException inside the worker, whose catch also
                        // calls resetColeta. The flag and the reset are set here as well, on the
                        // UI thread.
                        tarefaColeta.Abort();

                        coletaAtiva = false;
                        resetColeta();

                        this.Invoke(new MethodInvoker(delegate
                        {
                            progressBarEnderecos.Visible = false;
                            labelProgressoColetados.Visible = false;
                            labelEnderecoAtual.Visible = false;
                            progressBarProcessamento.Visible = false;
                            labelStatusProcessamento.Visible = false;
                            labelInicioProcessamento.Text = "";
                            lstLogEventos.Items.Add("Processo de coleta interrompido");
                        }));

                    }
                }
            }
            catch (Exception err)
            {
                // Only the message is logged. No dialog is shown and nothing done before the
                // failure is rolled back.
                this.logEventos.gravarLog("[LORRIMEX-APP-COLLECTOR]Erro ao processar coleta manual " + err.Message);
            }
        }

        /// <summary>
        /// Runs on tarefaColeta. Each Invoke blocks until the UI thread has run its delegate, so
        /// the loop variable i captured by the progress update still holds this iteration's value,
        /// and a busy UI thread slows the cycle down. After the loop the method reports the run,
        /// records the finish time, clears coletaAtiva and ends by aborting its own thread.
        /// </summary>
        private void threadFuncion()
        {
            try
            {
                String enderecoWeb = "";
                this.Invoke(new MethodInvoker(delegate
                {
                    progressBarEnderecos.Visible = true;
                    labelTempoGasto.Text = "";
                }));

                // Addresses are processed one at a time in list order. Each coletarDados call
                // returns only after that address has been pinged, queried and then uploaded,
                // reported or skipped.
                for (int i = 0; i < configuracoes.listaEnderecos.Count; i++)
                {
                    this.Invoke(new MethodInvoker(delegate
                    {
                        progressBarEnderecos.Value = i + 1;
                        progressBarProcessamento.Value = 0;
                        labelStatusProcessamento.Text = "";
                        if (configuracoes.usarListaEnderecosLocal){
                            // The trailing asterisk marks a total that includes addresses
                            // generated from the local network segments.
                            labelTotalEnderecos.Text = configuracoes.listaEnderecos.Count.ToString() + "*";
                        }else{
                            labelTotalEnderecos.Text = configuracoes.listaEnderecos.Count.ToString();    
                        }
                        
                    }));
#region inicializadorVariavel
                    enderecoWeb = (String)configuracoes.listaEnderecos[i];
                    // The entry goes through webService.isEnderecoIP, and the string it returns is
                    // what coletarDados pings and parses. The value i + 1 is the 1-based position
                    // shown in the labels.
                    this.coletarDados(webService.isEnderecoIP(enderecoWeb), (i + 1));
#endregion
                }

                //Cálcular o tempo gasto na coleta.
                TimeSpan tempoGasto = DateTime.Now - horaInicio;
                // Despite its name this holds minutes per address: 30 minutes over 60 addresses
                // gives 0.5, which is shown next to the rounded total.
                float segundos = (float)(tempoGasto.TotalMinutes / configuracoes.listaEnderecos.Count);
                this.Invoke(new MethodInvoker(delegate
                {
                    lstLogEventos.Items.Add("Processo de coleta concluido");
                    buttonColeta.Text = "Executar Coleta";
                    progressBarEnderecos.Visible = false;
                    labelProgressoColetados.Visible = false;
                    labelEnderecoAtual.Visible = false;
                    progressBarProcessamento.Visible = false;
                    labelStatusProcessamento.Text = "";
                    // The end time is appended directly after the start time that was written when
                    // the cycle began.
                    labelInicioProcessamento.Text = labelInicioProcessamento.Text + DateTime.Now.ToString();
                    // Math.Round uses banker's rounding by default, so a total of 2.5 minutes
                    // shows as 2.
                    labelTempoGasto.Text = "Tempo gasto : " + Math.Round(tempoGasto.TotalMinutes).ToString() + " Minuto(s). Uma médida de " + segundos.ToString() + " minuto(s) por endereço.";
                    lblNomeComunidadeAtual.Visible = false;

                }));

                // The completion report is sent while coletaAtiva is still true, so the form
                // cannot be closed until atualizarStatusDca returns.
                this.logEventos.gravarLog("*** Notificar Atualização do Status DCA");
                // totalAtualizado is the number of items in webService.parametrosModelo at this
                // moment, and totalRedeAnalisada is the length of the address list, including
                // generated entries.
                this.webService.atualizarStatusDca(JsonConvert.SerializeObject(new { 
                        
                        chave = configuracoes.chaveInstalacao,
                        entidade = "lorrimex-app-collector",
                        command = "service-collect-completed",
                        totalRedeAnalisada = configuracoes.listaEnderecos.Count,
                        intervaloLeitura = configuracoes.intervaloLeitura,
                        machineName =  System.Environment.MachineName,
                        timeOutRede = configuracoes.timeOutRede, 
                        timeOutSnmp = configuracoes.timeOutSnmp,
                        timeOutWeb = configuracoes.timeOutWeb,
                        totalAtualizado = this.webService.parametrosModelo.Count(),
                        versaoDca = configuracoes.versaoDCA

                }), configuracoes);

                // The finish time is stored as text through configurador, together with a label
                // naming where the run was started.
                this.configurador.setUltimaColetaExecutada(DateTime.Now.ToString(), "Interface Configuração");
                coletaAtiva = false;
                resetColeta();

                this.Invoke(new MethodInvoker(delegate {
                }));
                
                // The worker aborts its own thread here, so a normal completion also passes
                // through the catch below as a ThreadAbortException.
                tarefaColeta.Abort();
            }
            catch (Exception erro) {
                // Interrupting the cycle and its normal end both abort this thread; any other
                // exception ends the cycle here, so it is logged and the button and the flag are
                // released as at the end of a cycle.
                if (!(erro is ThreadAbortException))
                {
                    this.logEventos.gravarLog("[LORRIMEX-APP-COLLECTOR]Erro no ciclo de coleta " + erro.Message);
                    coletaAtiva = false;
                    this.Invoke(new MethodInvoker(delegate { buttonColeta.Text = "Executar Coleta"; }));
                }
                // resetColeta runs on every exit from the worker, including the interrupt path,
                // where the click handler has already called it.
                this.resetColeta();
                tarefaColeta.Abort();  
            }
        }

        /// <summary>
        /// Função que trata a coleta de dados de cada endereço ip disponivel na lista de endereços. 
        /// </summary>
        /// <param name="endereco">Enderço Ip a ser tratado na coleta</param>
        /// <param name="indice">Indice referente lista de array para expor ao Front</param>
        private void coletarDados(String endereco, Int32 indice) {
            // Handles one address in stages: ping, SNMP UDP port probe, model read, parameter
            // lookup, SNMP and web reads, and then an upload or an approval request. Each stage
            // runs only when the previous one succeeded, and an address that fails the ping or the
            // port probe is counted and left. Any exception, for example IPAddress.Parse rejecting
            // an entry that is not an IP, is logged and ends only this address, so the worker goes
            // on to the next one.
            try
            {
                #region consultarIpParametrizado_nova

                ParametrosSNMPv3 util = new ParametrosSNMPv3();
                // Per-address SNMPv3 settings come from configurador. Here only usarSNMPv3 is
                // read, to count flagged devices, and every query below goes through snmpGetV1.
                util = configurador.getParametrosSNMPv3(endereco);

                #endregion
                logEventos.gravarLog("*** PROCESSANDO ENDEREÇO " + endereco);
                List<ParametrosColeta> parametrosSnmpGeral = new List<ParametrosColeta>();
                // Null until a community answers the model read, so a list with no nonblank
                // community ends in the no-model branch.
                List<ParametrosColeta> listaRetorno = null;
                List<ParametrosColeta> parametros = new List<ParametrosColeta>();
                // contadorProcessados counts every address reached, whether or not it answers.
                contadorProcessados++;

                // chaveModelo holds the model name once it has been read, and it labels the log
                // lines, the uploaded entry, the homologation problem message and the approval
                // request.
                String chaveModelo = "";
                this.Invoke(new MethodInvoker(delegate
                {
                    labelEnderecoEmProcesso.Text = indice.ToString();
                    labelEnderecoAtual.Text = "Analisando endereço : " + indice.ToString() + " de " + configuracoes.listaEnderecos.Count.ToString() + " ( " + endereco + " ) ";
                    lstLogEventos.Items.Add("Analisando endereço " + endereco + "( item " + indice.ToString() + " de " + configuracoes.listaEnderecos.Count.ToString() + ")");
                    labelEnderecoAtual.ForeColor = Color.Black;
                    lblNomeComunidadeAtual.Visible = false;
                }));

                // An address that does not answer within timeOutRede only raises contadorOffiline
                // and updates the labels; no SNMP query is tried.
                if (!funcoes.checarEnderecoPing(endereco,configuracoes.timeOutRede))
                {
                    contadorOffiline++;
                    this.Invoke(new MethodInvoker(delegate {
                        lstLogEventos.Items.Add("Endereço sem resposta ou não acessivel!");
                        progressBarProcessamento.Visible = false;
						labelProgressoColetados.Text = "Sem resposta !";
                        labelProgressoColetados.ForeColor = Color.Red;
                        labelEnderecoAtual.ForeColor = Color.Red;
                        labelEnderecosOff.Text = contadorOffiline.ToString();
                    }));
                }
                else
                {
                    this.Invoke(new MethodInvoker(delegate
                    {
                        progressBarProcessamento.Visible = true;
                        lstLogEventos.Items.Add("Endereço online, iniciar processamento...");
                        labelProgressoColetados.Text = "Equipamento Online";
                        labelProgressoColetados.ForeColor = Color.Green;
                        labelEnderecoAtual.ForeColor = Color.Green;
                    }));

                    incrementarProgressBarProcessamento();
                    this.Invoke(new MethodInvoker(delegate
                    {
                        labelStatusProcessamento.Text = "Checando conexão SNMP...";
                        lstLogEventos.Items.Add("checando porta UDP (SNMP)...");
                    }));

                    // If the port probe fails, nothing more is tried, and only the closing status
                    // update at the end of this branch runs.
                    if (funcoes.checarPortaUDP(IPAddress.Parse(endereco), configuracoes.portaSnmp))
                    {
                        contadorSnmp++;
                        this.Invoke(new MethodInvoker(delegate {
                            labelCompativelSNMP.Text = contadorSnmp.ToString() ;
                            lstLogEventos.Items.Add("Compativel com SNMP... executando leitura do modelo");
                            labelStatusProcessamento.Text = "";
                        }));
						
                        incrementarProgressBarProcessamento();
                        this.Invoke(new MethodInvoker(delegate {
                            labelStatusProcessamento.ForeColor = Color.Black;
                            labelStatusProcessamento.Text = "Buscando nome do modelo...";
                        }));

                        //buscar minimamente o nome do modelo. 
                        parametrosSnmpGeral.Add(new ParametrosColeta("modelo", (string)configuracoes.oidBase));
                        String comunidade = "";
                        // Communities are separated by commas and trimmed, so "public, private"
                        // tries public and then private. Blank entries, such as the middle one in
                        // "a,,b", are skipped but still counted in lblComunidadeAtual.
                        String[] comunidadesLista = configuracoes.comunidadeSnmp.Split(',');
                        this.Invoke(new MethodInvoker(delegate {
                            lblComunidadeAtual.Text = comunidadesLista.Count().ToString() ?? "";
                        }));

                        Console.WriteLine("# Status via SNMPv3 " + util.usarSNMPv3);
                        // The match is exact and case-sensitive on T.
                        if (util.usarSNMPv3.Equals("T"))
                        {
                            contadorSnmpv3++;
                        }
                        this.Invoke(new MethodInvoker(delegate {
                            labelSNMPv3.Text = contadorSnmpv3.ToString();
                        }));

                        // The loop stops at the first community whose read returns non-null,
                        // leaving comunidade set to it. Every later query for this address reuses
                        // that community.
                        for (int indexComunidade = 0; indexComunidade < comunidadesLista.Count(); indexComunidade++)
                        {
                            comunidade = comunidadesLista[indexComunidade].Trim();
                            if (!string.IsNullOrEmpty(comunidade))
                            {
                                this.Invoke(new MethodInvoker(delegate {
                                    this.lstLogEventos.Items.Add("Tentando conexão com a comunidade " + comunidade);
                                    this.lblNomeComunidadeAtual.Visible = true;
                                    this.lblNomeComunidadeAtual.Text = "Conectando equipamento na comunidade : " + comunidade;
                                }));
                                listaRetorno = coletor.snmpGetV1(configuracoes, endereco, comunidade, parametrosSnmpGeral, false);
                                if (listaRetorno != null)
                                {
                                    break;
                                }
                            }//fim do IF
                        }//fim do for

                        // Without a model no parameters are fetched and nothing is uploaded for
                        // this address; only the closing status update runs.
                        if (listaRetorno == null)
                        {
                            this.Invoke(new MethodInvoker(delegate {
                                lstLogEventos.Items.Add("Dispositivo não retornou modelo....");
                            }));
                        }
                        else
                        {
                            // Equipamento Iniciado... deu conexão 
                            this.Invoke(new MethodInvoker(delegate {
                                this.labelStatusProcessamento.Text = listaRetorno[0].Valor;
                                this.lstLogEventos.Items.Add("Modelo identificad... " + listaRetorno[0].Valor);
                            }));
                            incrementarProgressBarProcessamento();
                            this.Invoke(new MethodInvoker(delegate {
                                labelStatusProcessamento.Text = listaRetorno[0].Valor + " Buscando parametros no webService... ";
                                lstLogEventos.Items.Add("Buscar parametros webservice..");
                            }));
                            //Se não for nulo... consultar no WebService...
                            chaveModelo = listaRetorno[0].Valor;
                            // containerParametros is a form field that is overwritten for every
                            // address that returns a model. A null result takes the branch below
                            // that registers the model for approval.
                            containerParametros = this.webService.buscarParametrosModelo(listaRetorno[0].Valor, configuracoes);
                            incrementarProgressBarProcessamento();

                                if (containerParametros != null)
                                {

                                    this.Invoke(new MethodInvoker(delegate {
                                        lstLogEventos.Items.Add("Parametros retornados..." + listaRetorno.Count.ToString());
                                        labelStatusProcessamento.Text = listaRetorno[0].Valor + " Coletando.... ";
                                        lstLogEventos.Items.Add("Executar leitura de parametros....");
                                    }));
                                    // The key and the address are set on the container before the
                                    // read, so the package builders further down receive them
                                    // together with the data.
                                    containerParametros.chave = configuracoes.chaveInstalacao;
                                    containerParametros.enderecoIp = endereco;
                                    // The parameter list from the webservice is replaced by the
                                    // SNMP reply to it, read over the community that answered the
                                    // model read. A null here leads to the homologation problem
                                    // report further down.
                                    containerParametros.data = coletor.snmpGetV1(configuracoes, endereco, comunidade, containerParametros.data, false);

                                    this.Invoke(new MethodInvoker(delegate {

                                        lstLogEventos.Items.Add("Listar parametros web scraping....");
                                        labelStatusProcessamento.Text = "Chegando coleta webScraping...";
                                    }));

                                    if (containerParametros.data != null)
                                    {
                                        contadorLeiturasSNMP++;
                                        this.Invoke(new MethodInvoker(delegate
                                        {
                                            labelDispositivoSnmp.Text = contadorLeiturasSNMP.ToString();
                                        }));

                                        // The model name is appended after the SNMP values, so the
                                        // package carries it under the key modelo.
                                        containerParametros.data.Add(new ParametrosColeta("modelo", chaveModelo));

                                        //checar se possui leitura na web.
                                        if (containerParametros.dataWeb != null){
                                            this.logEventos.gravarLog("Equipamento com parametros web...coletar");
                                            // contadorLeiturasWeb rises once for each device with
                                            // web parameters, not once for each parameter.
                                            if (containerParametros.dataWeb.Count > 0)
                                            {
                                                this.Invoke(new MethodInvoker(delegate
                                                {
                                                    labelStatusProcessamento.Text = "WebScraping ....";
                                                }));
                                                contadorLeiturasWeb++;
                                                for (int i = 0; i < containerParametros.dataWeb.Count; i++) { 
                                                    // The decoded URL is only logged and shown. getXpath
                                                    // receives the url field as stored, together with
                                                    // that parameter's key, value and conversion fields.
                                                    String baseUrlColeta = coletorWeb.base64DecodeString(containerParametros.dataWeb[i].url);
                                                    this.logEventos.gravarLog("Nome parametros: " + containerParametros.dataWeb[i].chave + " Url base : " + baseUrlColeta);

                                                    this.Invoke(new MethodInvoker(delegate {
                                                        labelStatusProcessamento.Text = baseUrlColeta;
                                                        labelScraping.Text = contadorLeiturasWeb.ToString();
                                                    }));

                                                    String valorRetornado = coletorWeb.getXpath(endereco, containerParametros.dataWeb[i].url, containerParametros.dataWeb[i].chave, containerParametros.dataWeb[i].valor, containerParametros.dataWeb[i].conversao, true);
                                                    this.logEventos.gravarLog("Valor retornado: " + valorRetornado);

                                                    this.Invoke(new MethodInvoker(delegate {
                                                        labelStatusProcessamento.Text = "Validando parametro coletado...";
                                                    }));
                                                    // A null or empty scrape result adds nothing, so
                                                    // that key is simply absent from the package.
                                                    if (!String.IsNullOrEmpty(valorRetornado)){

                                                        this.Invoke(new MethodInvoker(delegate {
                                                            labelStatusProcessamento.Text = "Adicionando parametro na lista...";
                                                        }));

                                                        containerParametros.data.Add(new ParametrosColeta(containerParametros.dataWeb[i].chave, valorRetornado));
                                                    
                                                    }

                                                }
                                            }
                                            else
                                            {
                                                this.logEventos.gravarLog("Não existem parametros web");
                                            }
                                        }

                                    }

                                    //buscar o uptime do equipamento 
                                    List<ParametrosColeta> listaUptime = new List<ParametrosColeta>();
                                    // This is the standard MIB-II sysUpTime instance. This read
                                    // and the two after it run even when data is null, and their
                                    // results are then dropped.
                                    listaUptime.Add(new ParametrosColeta("sysuptime", "1.3.6.1.2.1.1.3.0"));

                                    List<ParametrosColeta> uptime = this.coletor.snmpGetV1(configuracoes, endereco, comunidade, listaUptime, false);
                                    // Only the first value returned is used, stored under the key
                                    // sysuptime.
                                    if (uptime != null && containerParametros.data != null)
                                    {
                                        containerParametros.data.Add(new ParametrosColeta("sysuptime", uptime[0].Valor));
                                    }

                                    //busca endereço Mac
                                    List<ParametrosColeta> listaMacAddress = new List<ParametrosColeta>();
                                    // IF-MIB ifPhysAddress for interface index 1, so only that
                                    // interface's address is collected.
                                    listaMacAddress.Add(new ParametrosColeta("macaddress", ".1.3.6.1.2.1.2.2.1.6.1"));

                                    List<ParametrosColeta> retornoListaMacAddress = this.coletor.snmpGetV1(configuracoes, endereco, comunidade, listaMacAddress, false);
                                    if (retornoListaMacAddress != null && containerParametros.data != null)
                                    {
                                        containerParametros.data.Add(new ParametrosColeta("macaddress", retornoListaMacAddress[0].Valor));
                                    }

                                    //busca localização
                                    List<ParametrosColeta> listaLocalizacao = new List<ParametrosColeta>();
                                    // MIB-II sysLocation, added under syslocation when it answers.
                                    listaLocalizacao.Add(new ParametrosColeta("syslocation", ".1.3.6.1.2.1.1.6.0"));

                                    List<ParametrosColeta> retornoListaLocalizacao = this.coletor.snmpGetV1(configuracoes, endereco, comunidade, listaLocalizacao, false);
                                    if (retornoListaLocalizacao != null && containerParametros.data != null)
                                    {
                                        containerParametros.data.Add(new ParametrosColeta("syslocation", retornoListaLocalizacao[0].Valor));
                                    }

                                    this.Invoke(new MethodInvoker(delegate {
                                        labelStatusProcessamento.Text = chaveModelo + " Buscando alertas do equipamento...";
                                        lstLogEventos.Items.Add("buscando alertas do equipamento");
                                    }));
                                    // The alert read is stored in erros whether or not the
                                    // parameter read succeeded.
                                    containerParametros.erros = coletor.snmpGetNextV1(configuracoes, endereco, comunidade, null, null);
                                    incrementarProgressBarProcessamento();

                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        labelStatusProcessamento.Text = "Preparando dados para envio... ";
                                        lstLogEventos.Items.Add("Preparando para transmissão de dados...");
                                    }));
                                    String pct = "";
                                    // A null data means the SNMP read of the model's parameters
                                    // failed. Nothing is uploaded, and the problem is reported as
                                    // key#idModelo#PROBLEMA COM A HOMOLOGACAO#address, for example
                                    // K#12#PROBLEMA COM A HOMOLOGACAO#10.0.0.5.
                                    if (containerParametros.data == null)
                                    {
                                        contadorErrosHomologacao++;
                                        this.Invoke(new MethodInvoker(delegate {
                                            lstFalhasColeta.Items.Add("Endereço : " + endereco + " Modelo: " + chaveModelo);
                                        }));
                                        pct = webService.notificarProblemaHomologacao(configuracoes.chaveInstalacao + "#" + containerParametros.idModelo + "#PROBLEMA COM A HOMOLOGACAO#" + endereco, configuracoes);
                                        this.Invoke(new MethodInvoker(delegate {
                                            lstLogEventos.Items.Add("problemas com a homologação do modelo, notificar...");
                                            labelStatusProcessamento.Text = "Notificando problema na homologação do modelo...";
                                            labelProblemaHomologacao.Text = contadorErrosHomologacao.ToString();
                                        }));
                                    }
                                    else
                                    {
                                        // The JSON package is built with the second argument true
                                        // and is also written to the console.
                                        pct = this.funcoes.montarPacoteJson(containerParametros,true); 

                                        System.Console.WriteLine(pct);

                                        incrementarProgressBarProcessamento();
                                        this.Invoke(new MethodInvoker(delegate
                                        {
                                            labelStatusProcessamento.ForeColor = Color.Green;
                                            lstLogEventos.Items.Add("Transmitindo dados...");
                                            labelStatusProcessamento.Text = "Enviando dados...";
                                        }));

                                        pct = this.webService.enviarDadosColeta(pct, configuracoes);

                                        // Only the exact reply T counts as delivered. A null reply
                                        // or any other text sends the data through the contingency
                                        // route below.
                                        if (pct != null && pct.Equals("T"))
                                        {
                                            /* EXIBIÇÃO POS COLETA COM SUCESSO */
                                            contadorColetados++;
                                            String numeroSerie = "";
                                            this.Invoke(new MethodInvoker(delegate {
                                                // This runs on the UI thread inside Invoke. It takes
                                                // the first entry keyed exactly numeroserie and
                                                // leaves the serial empty when there is none.
                                                for (int indexSerie = 0; indexSerie < containerParametros.data.Count; indexSerie++) { 
                                                    if (containerParametros.data[indexSerie].Chave.Equals("numeroserie")){
                                                        numeroSerie = containerParametros.data[indexSerie].Valor;
                                                        break;
                                                    }
                                                }

                                                lstLogEventos.Items.Add("Equipamento coletado com sucesso....");
                                                // Entries are numbered from the success counter
                                                // padded to four digits, so the seventh success
                                                // shows as 0007.
                                                listBoxColetados.Items.Add(contadorColetados.ToString().PadLeft(4, '0') + " -  IP : " + endereco + " Modelo : " + chaveModelo + " Serial : " + numeroSerie);
                                                labelColetados.Text = contadorColetados.ToString();
                                            }));
                                        }
                                        else
                                        {
                                            this.Invoke(new MethodInvoker(delegate { 
                                                labelStatusProcessamento.ForeColor = Color.Red;
                                                labelStatusProcessamento.Text = "Enviando dados através do método de contingência....";
                                                lstLogEventos.Items.Add("Equipamento coletado, enviado dados por contingencia...");
                                            }));
                                            // The fallback packs the same container as text, with
                                            // criptografarSaida passed to the packer, and again
                                            // treats only T as success. A failed fallback changes
                                            // no counter and no list.
                                            pct = webService.enviarDadosColetaRedundancia(funcoes.montarPacoteTexto(containerParametros,configuracoes.criptografarSaida), configuracoes);
                                            if(pct != null && pct.Equals("T")){
                                                // Both upload routes add to the same
                                                // contadorColetados, so the count mixes primary and
                                                // contingency deliveries.
                                                contadorColetados++;
                                                this.Invoke(new MethodInvoker(delegate {
                                                    labelColetados.Text = contadorColetados.ToString();
                                                    listBoxColetados.Items.Add("IP : " + endereco + " Modelo : " + chaveModelo);
                                                }));
                                            }
                                        }
                                    }

                                }
                                else
                                {
                                    // Reached when buscarParametrosModelo returned null for the
                                    // model name read from the device.
                                    coletorNaoHomologados++;
                                   
                                    incrementarProgressBarProcessamento();
                                    this.Invoke(new MethodInvoker(delegate {
                                        labelNaoHomologados.Text = coletorNaoHomologados.ToString();
                                        labelStatusProcessamento.Text = "Enviando requisição de homologação... ";
                                        lstLogEventos.Items.Add("Modelo não homologado....");
                                    }));
                                    // The request is sent for every address showing this model,
                                    // formatted as key#model#address, for example
                                    // K#ModelX#10.0.0.5.
                                    String notificarServidor = webService.cadastrarHomologacao(configuracoes.chaveInstalacao + "#" + chaveModelo + "#" + endereco, configuracoes);

                                    //guardar modelo não homologado.
                                    bool exists = false;
                                    // listaHomologavel, emptied at the start of each cycle, is
                                    // searched by descricao against the model name. A match skips
                                    // adding, so a model already listed is not listed again,
                                    // although the request above has still been sent.
                                    for (int i = 0; i < listaHomologavel.Count; i++) {
                                        if (listaHomologavel[i].descricao.Equals(chaveModelo)) {
                                            exists = true;
                                            break;
                                        }
                                    }
                                
                                    if (!exists){
                                        listaHomologavel.Add(new Homologavel(chaveModelo, endereco));
                                        this.Invoke(new MethodInvoker(delegate {
                                            listBoxHomologar.Items.Add(endereco + " : " + chaveModelo);
                                        }));
                                    }
                                }
                        }

                    }


                    // Runs for every address that answered the ping, including one that failed the
                    // port probe or returned no model, and leaves this status text in place for
                    // the next address.
                    incrementarProgressBarProcessamento();
                    this.Invoke(new MethodInvoker(delegate {
                        labelStatusProcessamento.Text = "Buscando parametro inicial (Nome Modelo)";
                    }));
                }
              
            }catch (Exception err)
            {
                // Only the message is logged; counters already raised for this address stay
                // raised, and the worker carries on with the next entry.
                logEventos.gravarLog("Exception : " + err.Message);
            }
        }


        /// <summary>
        /// Closing is cancelled while a cycle runs, because the worker thread keeps calling Invoke
        /// on this form's controls. coletaAtiva falls only after the completion report has been
        /// sent, so the form stays open through that report.
        /// </summary>
        private void FRMPrincipal_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (coletaAtiva)
            {
                e.Cancel = true;
                MessageBox.Show("Não é possível fechar ! Aguarde o fim do processo !");
            }
            else
            {
                // T1 is stopped only when the close goes ahead.
                this.T1.Stop();
            }
        }

    }
}
