/*
 * Runs as a Windows service that, on a repeating timer, polls network addresses over SNMP and web
 * scraping and posts the readings of recognised devices to a remote web service. OnStart loads the
 * configuration, reports the start and arms T1. Each tick of T1 lands in T1_Elapsed, which reloads
 * the configuration and then either runs iniciarColeta or only reports status. iniciarColeta
 * builds the address list, hands each address to processarColeta and then reports through
 * updateStatusDCA. The reply to each status post is kept in updateDCA and read as a command at the
 * next report.
 */
using briveto.Servicos;
using lorrimex_screaping_core;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration.Install;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.ServiceProcess;
using System.Threading;
using System.Timers;
using Newtonsoft.Json;
using Providers;

namespace zenridex
{
    public partial class ServicePcCollector : ServiceBase
    {
        /// <summary>
        /// Set and cleared only under lockObject. While it is true, further timer ticks return at
        /// once, so two collection cycles never overlap.
        /// </summary>
        private bool coletaEmExecucao = false;
        /// <summary>
        /// Reset at the start of each cycle and raised only when the primary send accepts a device,
        /// so the logged total leaves out devices sent by the fallback path or not sent at all.
        /// </summary>
        private int totalColetado = 0;
        private Thread controler;
        private System.Timers.Timer T1;
        /// <summary>
        /// Replaced by a fresh read on start, on every tick and again at the start of each
        /// collection, so changes to the stored settings take effect on the next cycle.
        /// </summary>
        private briveto.Entities.Configuracoes configuracao = null;
        private briveto.Servicos.Configurador configurador = null;
        private LogSistema log = null;
        private FuncoesDiversas funcoes = null;
        private SNMPGet coletor = null;
        /// <summary>
        /// Overwritten for every address processed; it holds the model's SNMP and web parameters
        /// and the values read from the current device.
        /// </summary>
        private ContainerParametros containerParametros = null;
        private WebServiceController webService = null;
        /// <summary>
        /// Recreated each cycle with the configured web timeout.
        /// </summary>
        private ScrapingProvider coletorWeb = null;
        /// <summary>
        /// Guards only coletaEmExecucao and the timer reset in T1_Elapsed.
        /// </summary>
        private object lockObject = new object();
        /// <summary>
        /// Holds the last reply of the status endpoint, which is read as a command
        /// ("service-collect-reset", "service-collect-disabled", "service-collect-recovery"). A
        /// null reply becomes "service-collect-offline" at the next report.
        /// </summary>
        private string updateDCA = "service-collect";
        private int contadorLeituras = 0;
        
        public ServicePcCollector()
        {
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            try
            {
                // The logger is created before anything else, so the catch below can record
                // failures of the later steps.
                log = new LogSistema();
                configuracao = new briveto.Entities.Configuracoes();
                configurador = new briveto.Servicos.Configurador();
                webService = new WebServiceController();
                funcoes = new briveto.Servicos.FuncoesDiversas();
                configuracao = configurador.getConfiguracoes();
                log.gravarLog("# # # # # # # # # # LORRIMEX SERVICE COLLECTOR # # # # # # # # # #");
                log.gravarLog("Serviço inicado com sucesso !");
                log.gravarLog("Tempo de Atualizacao : " + configuracao.intervaloLeitura.ToString() + " Minutos ");
                log.gravarLog("Banco de dados : " + configuracao.dataBase);
                log.gravarLog("Hostname : " + configuracao.hostName);
                log.gravarLog("Chave de instalação : " + configuracao.chaveInstalacao);
                log.gravarLog("Endereço endpoint : http://" + configuracao.enderecoEndPoint + configuracao.baseUrl);
                log.gravarLog("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -");
                var DataDCA = new
                {
                    chave = configuracao.chaveInstalacao,
                    dca = "lorrimex-service-collector",
                    status = "service-start"
                };
                // The reply to the start report is trimmed and kept as the first command. A null
                // reply stays null because of the ?. operator and is mapped to
                // "service-collect-offline" by updateStatusDCA.
                updateDCA = webService.atualizarStatusDca(JsonConvert.SerializeObject(DataDCA), configuracao)?.Trim();
                log.gravarLog("Status atualizacao parametros dca : " + updateDCA);
                T1 = new System.Timers.Timer();
                // intervaloLeitura is in minutes; for example, 5 gives 5 * 60000 = 300000 ms. The
                // first collection therefore runs one full interval after start, not at start. A
                // zero or negative result is rejected by the timer and ends in the catch below.
                T1.Interval = configuracao.intervaloLeitura * 60000;
                T1.Elapsed += new System.Timers.ElapsedEventHandler(T1_Elapsed);
                // AutoReset keeps the timer firing. Overlapping ticks are handled in T1_Elapsed
                // rather than by stopping the timer.
                T1.AutoReset = true;
                T1.Enabled = true;
                T1.Start();
            
            }
            catch (Exception ex)
            {
                // Because the timer is armed last, any failure above leaves the service running
                // with no collection scheduled. Only the stack trace is logged.
                log.gravarLog("[lorrimex-pc-collector 104 ] Execption " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Elapsed runs on a thread-pool thread, so ticks can arrive while a cycle is still
        /// running.
        /// </summary>
        private void T1_Elapsed(object sender, System.EventArgs e)
        {
            // Test-and-set under the lock: a tick that finds a cycle running returns without
            // touching the timer, so only the running cycle's finally restarts it.
            lock (lockObject)
            {
                if (coletaEmExecucao)
                {
                    return;
                }
                coletaEmExecucao = true;
            }
            try
            {
                // Reloaded on each tick so that a remote disable (STATUS-DCA written by
                // updateStatusDCA) and interval changes are picked up.
                configuracao = configurador.getConfiguracoes();
                if (configuracao.statusCollectorDca)
                {
                    log.gravarLog("# # # # # # # # # # # # # # # # # # [COLETA HABILITADA - EXECUTAR] # # # # # # # # # # # # # # # # # #");
                    iniciarColeta();
                }
                else
                {
                    log.gravarLog("# # # COLETOR FOI DESATIVADO REMOTAMENTE # # #");
                    // While collection is disabled, each tick still posts a status report so the
                    // server can answer with a new command.
                    updateStatusDCA(false);
                    // The reply to that report is checked here. "service-collect-recovery"
                    // re-enables collection both in the stored settings and in memory, so the next
                    // tick collects.
                    if (updateDCA.Equals("service-collect-recovery"))
                    {
                        configurador.setBooleanValor("SERVICE-COLLECTOR", "STATUS-DCA", true);
                        configuracao.statusCollectorDca = true;
                        log.gravarLog("# # # WEBSERVICE SOLICITOU A REATIVAÇÃO DESTE DCA  # # #");
                    }
                }
            }
            finally
            {
                // The finally block runs even if the cycle throws, so the flag is always cleared
                // and the timer restarted.
                lock (lockObject)
                {
                    coletaEmExecucao = false;
                    // Restarting inside the lock makes the next tick wait a full interval counted
                    // from the end of this cycle, using the interval just reloaded.
                    updateTimer();
                }

                log.gravarLog("# # # # # # # # # # # # # # # # # # # # # [COLETA CONCLUÍDA] # # # # # # # # # # # # # # # # # # # # #");
            }
        }

        /// <summary>
        /// Stop followed by Start restarts the countdown from zero with the current
        /// intervaloLeitura, converted from minutes to ms as in OnStart. It then logs the same
        /// configuration summary as OnStart.
        /// </summary>
        public void updateTimer()
        {
            T1.Stop();
            T1.Interval = configuracao.intervaloLeitura * 60000;
            T1.Start();
            log.gravarLog("# # # # # # # # # # LORRIMEX SERVICE COLLECTOR # # # # # # # # # #");
            log.gravarLog("Reset do timer");
            log.gravarLog("Tempo de Atualizacao : " + configuracao.intervaloLeitura.ToString() + " Minutos ");
            log.gravarLog("Banco de dados : " + configuracao.dataBase);
            log.gravarLog("Hostname : " + configuracao.hostName);
            log.gravarLog("Chave de instalação : " + configuracao.chaveInstalacao);
            log.gravarLog("Endereço endpoint : http://" + configuracao.enderecoEndPoint + configuracao.baseUrl);
            log.gravarLog("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -");
        }

        /// <summary>
        /// First acts on the command in updateDCA left by the previous reply. Then it posts status
        /// and a configuration summary and stores the new reply for the next call. Errors are
        /// logged by message and swallowed.
        /// </summary>
        public void updateStatusDCA(bool coletaRealizada = false)
        {
            try
            {
                log.gravarLog("[148] Iniciar processo de atualização do DCA");
                //Verificar se possui configuração e atualizar.

                if (updateDCA == null)
                {
                    // A null previous reply is reported as "service-collect-offline".
                    updateDCA = "service-collect-offline";
                    log.gravarLog("[153] Atualizando status do DCA : " + updateDCA);
                }
                // "service-collect-reset" asks for the stored parameters to be reset. The report
                // below then sends "service-collect-reseted" in its place.
                if (updateDCA.Equals("service-collect-reset"))
                {
                    webService.resetParametrosArmazenados(updateDCA);
                }
                if (updateDCA.Equals("service-collect-disabled"))
                {
                    // Writing STATUS-DCA false makes the next tick's reload take the disabled
                    // branch of T1_Elapsed.
                    configurador.setBooleanValor("SERVICE-COLLECTOR", "STATUS-DCA", false);
                    log.gravarLog("# # # WEBSERVICE SOLICITOU A DESATIVAÇÃO DESTE DCA # # #");
                }

                log.gravarLog("[153] Atualizando status do DCA : " + updateDCA);

                // range is the address count at report time. After iniciarColeta it includes the
                // added local-network and expanded multicast addresses.
                var DataDCA = new
                {
                    chave = configuracao.chaveInstalacao,
                    dca = "lorrimex-service-collector",
                    status = updateDCA.Equals("service-collect-reset")? "service-collect-reseted":updateDCA,
                    range = configuracao.listaEnderecos.Count,
                    tempoExecucao = configuracao.intervaloLeitura,
                    pc = System.Environment.MachineName,
                    timeOutSnmpRede = configuracao.timeOutRede,
                    timeOutSnmp = configuracao.timeOutSnmp,
                    timeOutWeb = configuracao.timeOutWeb,
                    totalModelos = webService.parametrosModelo.Count(),
                    versaoDCA = configuracao.versaoDCA,
                    metodoConexao = configuracao.metodoConexao,
                    conexecaoSecurity = configuracao.conexecaoSecurity,
                    indexProxy = configuracao.indexProxy

                };
                // The new reply replaces the command, without the trimming done in OnStart.
                updateDCA = webService.atualizarStatusDca(JsonConvert.SerializeObject(DataDCA), configuracao);
                log.gravarLog("[171] Status atualizacao parametros dca post send data: " + updateDCA);
                // Records this report as the last collection run, even when called from the
                // disabled branch with no collection done.
                configurador.setUltimaColetaExecutada(DateTime.Now.ToString(),"lorrimex-service-collector");
            }
            catch (Exception ex)
            {
                log.gravarLog("# # # [LORRIMEX-SERVICE-COLLECTOR][updateStatusDCA]  " + ex.Message);
            }
        }

        private void iniciarColeta()
        {
            try
            {
                totalColetado = 0;
                // Reloaded so the address list starts from the stored settings; the additions
                // below are made to the list just loaded.
                configuracao = configurador.getConfiguracoes();
                log.gravarLog("Instanciando coletor SNMP");
                // New SNMP and web collectors are built for each cycle.
                coletor = new Providers.SNMPGet();
                log.gravarLog("Instanciando coletor WEB");
                coletorWeb = new lorrimex_screaping_core.ScrapingProvider(configuracao.timeOutWeb);
                log.gravarLog("Iniciando ciclo de coleta. Total de endereços : " + configuracao.listaEnderecos.Count.ToString());
                log.gravarLog("Status retorno DCA-Update " + updateDCA);
                // With usarListaEnderecosLocal set, each address range of the machine's connected
                // networks (from getRangeIpAtual) is expanded by GerarListaIps and appended to the
                // configured addresses.
                if (configuracao.usarListaEnderecosLocal)
                {
                    List<string> nAdapters = new List<string>();
                    log.gravarLog("# # # [LORRIMEX-SERVICE-COLLECTOR] ESTA ATIVO A OPÇÃO DE MONITORAMENTO ATIVO DAS REDES CONECTADAS... DESSA FORMA TODO ENDEREÇO DE REDE ONDE O COMPUTADOR PERTENCER SERÁ COLETADO # # #");
                    nAdapters = funcoes.getRangeIpAtual(log);
                    log.gravarLog("# # # [Total de redes conectadas ] : " + nAdapters.Count.ToString());
                    for (int i = 0; i < nAdapters.Count; i++)
                    {
                        log.gravarLog("# # # [LORRIMEX-SERVICE-COLLECTOR] - ATRIBUINDO FAIXA DE ENDEREÇOS DA REDE " + nAdapters[i]);
                        configuracao.listaEnderecos.AddRange(funcoes.GerarListaIps(nAdapters[i], log));
                    }
                }
                // The loop re-reads Count, so addresses appended inside it are checked as well.
                // Each entry judged multicast is expanded by GerarListaEnderecos and the results
                // are appended, while the entry itself stays in the list.
                for (int i = 0; i < configuracao.listaEnderecos.Count; i++)
                {
                    if (FuncoesDiversas.enderecoMulticast((string)configuracao.listaEnderecos[i]))
                    {
                        log.gravarLog("# # # [Processar lista de endereços multicast ] : " + configuracao.listaEnderecos.Count.ToString());
                        ArrayList multicast = new ArrayList();
                        multicast = briveto.Servicos.FuncoesDiversas.GerarListaEnderecos((string)configuracao.listaEnderecos[i]);
                        for (int m = 0; m < multicast.Count; m++)
                        {
                            configuracao.listaEnderecos.Add(multicast[m]);
                        }
                    }
                }
                log.gravarLog("# # # [Total de endereços atribuidos ] : " + configuracao.listaEnderecos.Count.ToString());
                // Each entry goes through isEnderecoIP before processarColeta. processarColeta
                // catches its own errors, so one failing address does not stop the rest of the
                // list.
                for (int i = 0; i < configuracao.listaEnderecos.Count; i++)
                {
                    log.gravarLog("* * * [LORRIMEX-SERVICE-COLLECTOR] Processando endereço : " + configuracao.listaEnderecos[i]?.ToString() + " * * *");
                    processarColeta(webService.isEnderecoIP(configuracao.listaEnderecos[i].ToString()));
                }
                // Status is reported once per cycle, after all addresses, and carries the command
                // from the previous reply.
                updateStatusDCA(false);
                log.gravarLog("# # # # # # # # # # # [TOTAL DE EQUIPAMENTOS COLETADOS : " + totalColetado.ToString() + "] # # # # # # # # # # #");
            }
            catch (Exception ex)
            {
                // An error outside processarColeta ends the cycle early and skips that report;
                // only the stack trace is logged.
                log.gravarLog("Erro ao processar leitura (T1_Elapsed) : " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Checks the SNMP UDP port, finds a community that answers the base OID and asks the web
        /// service for the model's parameters. It then reads those parameters over SNMP and web,
        /// adds extra values and sends the packet, with a second send path as fallback. Any
        /// exception, including a malformed address rejected by IPAddress.Parse, is logged by
        /// message and ends work on this address only.
        /// </summary>
        private void processarColeta(string endereco)
        {
            try
            {

                List<ParametrosColeta> oidsBase = new List<ParametrosColeta>();
                // Null until a community answers, so a list with no nonblank community ends in the
                // no-response branch below.
                List<ParametrosColeta> dadosColetados = null;
                string equipamentoIdentificado = "";

                log.gravarLog("Checando conexão na porta " + configuracao.portaSnmp.ToString());
                // Nothing else is tried when the port check fails.
                if (funcoes.checarPortaUDP(IPAddress.Parse(endereco), configuracao.portaSnmp))
                {
                    log.gravarLog("Dispositivo SNMP identificado ");
                    oidsBase.Add(new ParametrosColeta("Modelo", configuracao.oidBase));
                 
                    string comunidade = "";
                    log.gravarLog("Convertendo lista de comunidades... ");
                    // comunidadeSnmp is a comma-separated list. Each entry is trimmed and blanks
                    // are skipped, and the first entry that gets a non-null reply stays in
                    // comunidade for every later query. Example: "public, ,private" tries
                    // "public", skips the blank, and tries "private" only if "public" got no
                    // reply.
                    var comunidades = configuracao.comunidadeSnmp.Split(',');
                    for (int i = 0; i < comunidades.Count(); i++)
                    {
                        comunidade = comunidades[i].Trim();
                        if (!string.IsNullOrEmpty(comunidade) && comunidade != "")
                        {
                            log.gravarLog("Testendo conunidade no equipamento, verificar se o equipamento responde a ela.");
                            dadosColetados = coletor.snmpGetV1(configuracao, endereco, comunidade, oidsBase, false);
                            if (dadosColetados != null)
                            {
                                log.gravarLog("Comunidade identificada " + comunidade + " ...seguindo fluxo de coleta");
                                break;
                            }
                        }
                    }
                    if (dadosColetados == null)
                    {
                        log.gravarLog("Não obteve resposta equipamento (ServicePcCollector linha 139)");
                    }
                    else
                    {
                        // The first value read under the base OID identifies the model. It is both
                        // the lookup key for the model parameters and the "modelo" value sent.
                        equipamentoIdentificado = dadosColetados[0].Valor;
                        containerParametros = webService.buscarParametrosModelo(dadosColetados[0].Valor, configuracao);
                        log.gravarLog("Montar container parametros");
                        log.gravarLog(JsonConvert.SerializeObject(containerParametros));
                        // A null container means the web service returned no parameters for this
                        // model; the else branch requests homologation instead of collecting.
                        if (containerParametros != null)
                        {
                            containerParametros.chave = configuracao.chaveInstalacao;
                            containerParametros.enderecoIp = endereco;
                            // The model's parameter list is replaced by the values read with the
                            // chosen community. A null result abandons the device with nothing
                            // sent.
                            containerParametros.data = coletor.snmpGetV1(configuracao, endereco, comunidade, containerParametros.data, false); ;
                            if (containerParametros.data != null)
                            {
                                containerParametros.data.Add(new ParametrosColeta("modelo", equipamentoIdentificado));
                                if (containerParametros.dataWeb != null)
                                {
                                    if (containerParametros.dataWeb.Count > 0)
                                    {
                                        for (int i = 0; i < containerParametros.dataWeb.Count; i++)
                                        {
                                            log.gravarLog("Consultando parametro web " + containerParametros.dataWeb[i].chave);
                                            // Each web value comes from getXpath using the device
                                            // address and the parameter's url, key, value and
                                            // conversion. An empty or null result is left out of
                                            // the packet.
                                            string retornoWeb = coletorWeb.getXpath(endereco, containerParametros.dataWeb[i].url, containerParametros.dataWeb[i].chave, containerParametros.dataWeb[i].valor, containerParametros.dataWeb[i].conversao, true);
                                            log.gravarLog("Parametro retornado : " + retornoWeb);
                                            if (!string.IsNullOrEmpty(retornoWeb))
                                            {
                                                log.gravarLog("Adicionando parametro na lista");
                                                containerParametros.data.Add(new ParametrosColeta(containerParametros.dataWeb[i].chave, retornoWeb));
                                            }
                                        }
                                    }
                                    else
                                    {
                                        log.gravarLog("Modelo não possui parametros web cadastrados");
                                    }
                                }

                            }
                            else
                            {
                                log.gravarLog("*** VETOR DE DADOS VAZIO - FALHA NA COLETA *** ");
                                return;
                            }
                            //Adicionar dados extras

                            List<ParametrosColeta> uptime = new List<ParametrosColeta>();
                            // Each extra value (sysuptime, macaddress, syslocation) is a separate
                            // single-OID query. It is added only when the device answers, so a
                            // missing value only shrinks the packet.
                            uptime.Add(new ParametrosColeta("sysuptime", "1.3.6.1.2.1.1.3.0"));
                            List<ParametrosColeta> dadosUptime = coletor.snmpGetV1(configuracao, endereco, comunidade, uptime, false);
                            if (dadosUptime != null && containerParametros.data != null)
                            {
                                containerParametros.data.Add(new ParametrosColeta("sysuptime", dadosUptime[0].Valor));
                            }

                            List<ParametrosColeta> macaddress = new List<ParametrosColeta>();
                            macaddress.Add(new ParametrosColeta("macaddress", ".1.3.6.1.2.1.2.2.1.6.1"));
                            List<ParametrosColeta> dadosMacAddress = coletor.snmpGetV1(configuracao, endereco, comunidade, macaddress, false);
                            if (dadosMacAddress != null && containerParametros.data != null)
                            {
                                containerParametros.data.Add(new ParametrosColeta("macaddress", dadosMacAddress[0].Valor));
                            }

                            List<ParametrosColeta> syslocation = new List<ParametrosColeta>();
                            syslocation.Add(new ParametrosColeta("syslocation", ".1.3.6.1.2.1.1.6.0"));
                            List<ParametrosColeta> dadosSyslocation = coletor.snmpGetV1(configuracao, endereco, comunidade, syslocation, false);
                            if (dadosSyslocation != null && containerParametros.data != null)
                            {
                                containerParametros.data.Add(new ParametrosColeta("syslocation", dadosSyslocation[0].Valor));
                            }

                            // erros is filled by snmpGetNextV1 using the same address and
                            // community.
                            containerParametros.erros = coletor.snmpGetNextV1(configuracao, endereco, comunidade, null, log);

                         

                            //Enviar dados para o servidor
                            string dadosMonitoramento = funcoes.montarPacoteJson(containerParametros, false);
                            log.gravarLog("Pacote de dados : " + dadosMonitoramento);
                            dadosMonitoramento = webService.enviarDadosColeta(dadosMonitoramento, configuracao);
                            // The primary send counts as delivered only when its reply, trimmed,
                            // is exactly "T". Anything else, including null, triggers the
                            // fallback, which sends a text packet from montarPacoteTexto instead
                            // of JSON.
                            if (!"T".Equals(dadosMonitoramento?.Trim()))
                            {
                                dadosMonitoramento = webService.enviarDadosColetaRedundancia(funcoes.montarPacoteTexto(containerParametros, false), configuracao);
                                // The fallback reply is compared with "T" untrimmed. Success here
                                // is logged but does not raise totalColetado.
                                if ("T".Equals(dadosMonitoramento))
                                {
                                    log.gravarLog("Pacote de dados enviado através do método de contingência !");
                                }
                                else
                                {
                                    log.gravarLog("Não foi possível enviar dados através do método de contingência !");
                                }
                            }
                            else
                            {
                                log.gravarLog("Dados enviados através do método padrão");
                                totalColetado++;
                            }
                            log.gravarLog("Retorno coleta : " + dadosMonitoramento);
                        }
                        else
                        {
                            log.gravarLog("Solicitando homologação do modelo : " + equipamentoIdentificado);
                            // The request joins the installation key, the model and the address
                            // with "#"; its reply is not used.
                            string retornoHomologacao = webService.cadastrarHomologacao(configuracao.chaveInstalacao + "#" + equipamentoIdentificado + "#" + endereco, configuracao);
                        }
                    }
                }
                else
                {
                    log.gravarLog("Não obteve resposta porta 161 (SNMP) ");
                }
            }
            catch (Exception ex)
            {
                log.gravarLog("Erro ao processar leitura (processarColeta) : " + ex.Message);
            }
        }



        protected override void OnStop()
        {
            // No new cycle starts once the service is stopping.
            T1.Stop();
            // The reply to the stop report is not read, so a command sent back in answer to it is
            // not acted on.
            var DataDCA = new
            {
                chave = configuracao.chaveInstalacao,
                dca = "lorrimex-service-collector",
                status = "service-stop"
            };
            webService.atualizarStatusDca(JsonConvert.SerializeObject(DataDCA), configuracao);
            log.gravarLog("# # # # # # # # # # LORRIMEX SERVICE COLLECTOR # # # # # # # # # #");
            log.gravarLog("Serviço encerrado !");
            log.gravarLog("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -");
        }
    }
}
