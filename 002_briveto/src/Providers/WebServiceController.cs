/*
 * Sends string payloads by HTTP POST to a remote service whose address is built from a
 * Configuracoes object, and returns the reply body as a string, or null on any failure. Each
 * action method picks the primary or the secondary endpoint fields by config.redundancia, writes
 * the URL into the shared servidor field, and passes it to getDataWebService. That method picks a
 * transport by config.metodoConexao: HttpClient, WebRequest, RestSharp or PriterconnectHttpClient;
 * some of these also apply the configured TLS protocol and proxy mode. Per-model parameter strings
 * from the server are cached in coletaTemp and parsed into ContainerParametros. The helper methods
 * check connectivity by ping, TCP connect, proxy test and DNS lookup.
 */
using bibliotecas;
using Newtonsoft.Json;
using briveto;
using briveto.Entities;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using RestSharp;


namespace Providers
{
    public class WebServiceController
    {
        /// <summary>
        /// Shared logger. Almost every method here reports failures through gravarLog and returns
        /// null or false instead of throwing, so callers must check return values.
        /// </summary>
        LogSistema log = new LogSistema();
        /// <summary>
        /// Holds the last URL built. Every action method overwrites it before calling
        /// getDataWebService, and getDataWebServiceV2 reassigns it to its url argument, so
        /// concurrent calls on one instance share and overwrite it.
        /// </summary>
        private string servidor;
        /// <summary>
        /// Raw server replies, one entry per model name in insertion order. Only
        /// buscarParametrosModelo adds to it and only resetParametrosArmazenados empties it, so
        /// entries live for the lifetime of the instance.
        /// </summary>
        private List<ParametrosColetaArmazenado> coletaTemp = new List<ParametrosColetaArmazenado>();
        /// <summary>
        /// Os modelos guardados em coletaTemp, que os relatórios de status contam.
        /// </summary>
        public List<ParametrosModelo> parametrosModelo => coletaTemp.Select(c => new ParametrosModelo(c.modelo, c.data)).ToList();
        /// <summary>
        /// Transport used only when config.metodoConexao is 2. It receives just the URL and
        /// payload, so the proxy, TLS and Expect100Continue settings from Configuracoes are not
        /// passed to it.
        /// </summary>
        PriterconnectHttpClient conexaoDLL = new PriterconnectHttpClient();

        /// <summary>
        /// Declaration for the native wininet function; the out parameter receives connection flags
        /// that IsConnected discards.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("wininet.dll")]
        private extern static bool InternetGetConnectedState(out int Description, int ReservedValue);
        /// <summary>
        /// Reports the operating system's own view of connectivity without contacting any server;
        /// true does not mean the configured endpoint is reachable.
        /// </summary>
        public static bool IsConnected()
        {
            int desc;
            return InternetGetConnectedState(out desc, 0);
        }

        /// <summary>
        /// After this call, the next buscarParametrosModelo for any model goes back to the server.
        /// </summary>
        public void resetParametrosArmazenados(string opcao)
        {
            try
            {
                // A fresh list is assigned rather than cleared; parametrosModelo is computed from
                // coletaTemp on every access, so it reports no models immediately.
                coletaTemp = new List<ParametrosColetaArmazenado>();
                log.gravarLog("[WebServiceController - 53] parametros armazenados restados");

            }
            catch (Exception ex)
            {
                log.gravarLog("Resetando parametros armazenados...(ERROR) " + ex.Message);

            }
        }
        /// <summary>
        /// Builds a container from an already deserialized reply. It returns null when data,
        /// payload or payload.parametros is null; otherwise the payload's lists are assigned
        /// directly to the container's data and dataWeb, and idmodelo is converted to a string.
        /// </summary>
        public ContainerParametros parserContainerParametros(ResponseData data)
        {
            try
            {
                if(data == null)
                {
                    log.gravarLog("Não foi recebido string com parametros para serem convertidos, function parserContainerParametros");
                    return null;
                }
                if(data.payload == null)
                {
                    log.gravarLog("Não foi recebido string com parametros para serem convertidos, function parserContainerParametros");
                    return null;
                }
                if(data.payload.parametros == null)
                {
                    log.gravarLog("Não foi recebido string com parametros para serem convertidos, function parserContainerParametros");
                    return null;
                }

                log.gravarLog("parsear parametors....");

                List<ParametrosWeb> parametrosWeb = new List<ParametrosWeb>();

                ContainerParametros containerParametros = new ContainerParametros();
                List<ParametrosColeta> parametrosColeta = new List<ParametrosColeta>();

                containerParametros.idModelo = data.payload.idmodelo.ToString();
                containerParametros.data = data.payload.parametros;
                containerParametros.dataWeb = data.payload.parametrosweb;

                // A null parametrosweb makes this Count throw NullReferenceException, which the
                // handler below turns into a null result even though the SNMP list was present.
                log.gravarLog("Total de parametros SNMP " + containerParametros.data.Count.ToString()+ " Total parametros WEB " + containerParametros.dataWeb.Count.ToString());

                return containerParametros;

            }
            catch (IndexOutOfRangeException erroIndexOut)
            {
                log.gravarLog("IndexOutOfRangeException Function ContainerParametros (WebserviceController) " + erroIndexOut.Message);
                return null;

            }
            catch (NullReferenceException ex)
            {
                log.gravarLog("NullReferenceException Function ContainerParametros (WebserviceController - 120) " + ex.Message);
                return null;
            }



        }
        /// <summary>
        /// Parses the delimited text format cached in coletaTemp: segments separated by '#', items
        /// within a segment by '|', fields within an item by ':'. Any malformed piece that indexes
        /// past an array end is caught and turned into null.
        /// </summary>
        public ContainerParametros parserContainerParametros(string data)
        {
            try
            {
                log.gravarLog("Parametros para parsear");
                log.gravarLog(data);

                // Null or empty input returns null before any split. Input without a '#' fails on
                // the second segment index and returns null through the IndexOutOfRangeException
                // handler.
                if (String.IsNullOrEmpty(data))
                {
                    log.gravarLog("Não foi recebido string com parametros para serem convertidos, function parserContainerParametros");
                    return null;
                }
                // idModelo : 123456789#mib:valor|mib:valor-->oid1##web:campo:user:password:url
                string[] parserModelo = data.Split('#');


                // obter os parametros snmp
                // [mib:valor]-[mib:valor]
                string[] html = parserModelo[1].Split('|');


                // obter o idModelo
                // idModelo : 123456789
                string[] htmlId = parserModelo[0].Split(':');

                // Worked example: "id:42#a:1|b:2#u:c:x:y" gives idModelo "42", SNMP pairs (a,1)
                // and (b,2), and one web entry built from u, c, x, y and an empty fifth argument.
                // Only the first two fields of an SNMP item are read, so "b:2:3" keeps just "2",
                // while "b" alone has no ':' and makes the whole parse return null.
                if (html != null && html.Length >= 1)
                {
                    ContainerParametros container = new ContainerParametros();

                    List<ParametrosColeta> parametrosColeta = new List<ParametrosColeta>();

                    // Each '|' item becomes one ParametrosColeta from its first two ':' fields. An
                    // empty SNMP segment yields one empty item, which has no second field and
                    // fails the parse.
                    for (int i = 0; i < html.Length; i++)
                    {
                        //mib:valor
                        string[] parametroSNMP = html[i].Split(':');
                        // coletar parametro SNMP
                        ParametrosColeta Pc = new ParametrosColeta(parametroSNMP[0], parametroSNMP[1]);
                        // colocar na lista
                        parametrosColeta.Add(Pc);
                    }
                    // adicionar parametros SNMP TMP
                    container.idModelo = htmlId[1];
                    // When the input has only two segments, dataWeb is left as the
                    // ContainerParametros constructor set it.
                    container.data = parametrosColeta;

                    // caso exista parser as informações
                    if (parserModelo.Count() > 2)
                    {
                        // adicionar parametros WEB TMP
                        // lista de parametros WEB
                        string[] htmlWeb = parserModelo[2].Split('|');
                        // adicionar parametros WEB TMP
                        List<ParametrosWeb> parametrosColetaWeb = new List<ParametrosWeb>();

                        // Each web item needs at least four ':' fields (indexes 0 to 3). Extra
                        // fields are ignored, and fewer fields make the whole parse return null.
                        for (int j = 0; j < htmlWeb.Length; j++)
                        {
                            //mib:valor
                            string[] parametroWEB = htmlWeb[j].Split(':');
                            // coletar parametro SNMP
                            ParametrosWeb parametroWebUnitario = new ParametrosWeb(parametroWEB[0], parametroWEB[1], parametroWEB[2], parametroWEB[3], "");
                            // colocar na lista
                            parametrosColetaWeb.Add(parametroWebUnitario);

                        }
                        container.dataWeb = parametrosColetaWeb;

                    }

                    return container;
                }

                else
                {
                    return null;
                }
            }
            catch (IndexOutOfRangeException erroIndexOut)
            {
                log.gravarLog("Erro webservice : (IndexOutOfRangeException)" + erroIndexOut.Message);
                return null;

            }
            catch (NullReferenceException erroNullReference)
            {
                log.gravarLog("Erro webservice : (NullReferenceException)" + erroNullReference.Message);
                return null;
            }


        }
        /// <summary>
        /// The cache is checked first, then the server. The model name itself is the POST body sent
        /// to actionGetParametro. The reply text, not the parsed object, is cached, so each hit
        /// parses the string again. Any exception, including a null config, comes back as null.
        /// </summary>
        public ContainerParametros buscarParametrosModelo(string modelo, Configuracoes config)
        {
            try
            {
                // 1- verificar se os parametros existem na memória temporária
                for (int i = 0; i < coletaTemp.Count; i++)
                {
                    // The match is exact and case-sensitive, and the first matching entry wins. A
                    // cached entry whose modelo is null throws here and the call returns null.
                    if (coletaTemp[i].modelo.Equals(modelo))
                    {
                        log.gravarLog("# # # Modelo localizado na posição " + i.ToString() + " # # #");
                        return parserContainerParametros(coletaTemp[i].data);
                    }
                }


                // 2- os parametros não existem , buscar remotamente
                if (!config.redundancia)
                {
                    // padrão
                    servidor = config.protocoloEndPoint + config.enderecoEndPoint + ":" + config.portaEndPoint.ToString()+ config.baseUrl + config.actionGetParametro;
                    // The URL is plain concatenation: protocol prefix, host, ':', port, base path
                    // and action. For example, host "srv" and port 8443 become "srv:8443" between
                    // the protocol prefix and the base path, so each part must carry its own
                    // separators.
                    log.gravarLog("[213 - Webservicecontroller - PADRÃO] - " + servidor);
                }
                else
                {
                    servidor = config.protocoloEndPoint2 + config.enderecoEndPoint2 + ":" + config.portaEndPoint2.ToString() + config.baseUrl2 + config.actionGetParametro;
                    log.gravarLog("[218 - Webservicecontroller - REDUNDÂNCIA] - " + servidor);
                }
                log.gravarLog("# # # BUSCANDO PARAMETROS NO SERVIDOR REMOTO # # #");

                // enviar dados usando metodo post

                string retornoWebService = getDataWebService(servidor, modelo, config);

                log.gravarLog("# # # PARAMETROS RETORNADOS PELO SERVIDOR " + retornoWebService);

                // armazenar na variavel temporaria; uma falha (sem resposta) não é guardada, e a
                // próxima busca do modelo pergunta ao servidor de novo
                if (retornoWebService != null)
                {
                    log.gravarLog("# # # ARMAZENAR PARAMETROS DE MODELO # # #");
                    // Any non-null reply is cached, including one that parserContainerParametros
                    // later rejects. Such a model keeps returning null from the cache until
                    // resetParametrosArmazenados is called.
                    coletaTemp.Add(new ParametrosColetaArmazenado(modelo, retornoWebService));
                }

                return parserContainerParametros(retornoWebService);
            }
            catch (IndexOutOfRangeException erroIndexOut)
            {
                log.gravarLog("buscarParametrosModelo: (IndexOutOfRangeException)" + erroIndexOut.Message);
                return null;

            }
            catch (NullReferenceException erroNullReference)
            {
                log.gravarLog("buscarParametrosModelo : (NullReferenceException)" + erroNullReference.Message);
                return null;

            }
            catch (Exception erroSdk)
            {
                log.gravarLog("buscarParametrosModelo : (Exception)" + erroSdk.Message);
                return null;
            }

        }
        /// <summary>
        /// Posts a collection payload to actionPostColeta. This method has no exception handler, so
        /// a null config throws to the caller; transport errors still come back as null from
        /// getDataWebService.
        /// </summary>
        public string enviarDadosColeta(string dados, Configuracoes config)
        {

            if (!config.redundancia)
            {
                // padrão
                servidor = config.protocoloEndPoint + config.enderecoEndPoint + ":" + config.portaEndPoint.ToString() + config.baseUrl + config.actionPostColeta;
                log.gravarLog("[Webservicecontroller 208]:  conectado a api padrão");
            }
            else
            {
                servidor = config.protocoloEndPoint2 + config.enderecoEndPoint2 + ":" + config.portaEndPoint2.ToString() + config.baseUrl2 + config.actionPostColeta;

                log.gravarLog("[Webservicecontroller 213]:  conectado a api redundancia");
            }

            // The request is sent before the payload is logged, so the log shows data and reply
            // together only after the call has finished, whether or not it failed.
            string retornoWS = getDataWebService(servidor, dados, config);
            // toda coleta
            log.gravarLog("# Dados à enviar : " + dados);
            log.gravarLog("# Retorno do envio : " + retornoWS);
            log.gravarLog("# --------------------------------------------------------------------------- #");
            return retornoWS;
        }
        /// <summary>
        /// Same flow as enviarDadosColeta but posts to actionPostColetaContingencia and does not
        /// log the payload. The endpoint is still chosen by config.redundancia, like every other
        /// action here.
        /// </summary>
        public string enviarDadosColetaRedundancia(string dados, Configuracoes config)
        {
            if (!config.redundancia)
            {
                // padrão
                servidor = config.protocoloEndPoint + config.enderecoEndPoint + ":" + config.portaEndPoint.ToString() + config.baseUrl + config.actionPostColetaContingencia;
                log.gravarLog("[Webservicecontroller 228]:  conectado a api padrão");

            }
            else
            {
                servidor = config.protocoloEndPoint2 + config.enderecoEndPoint2 + ":" + config.portaEndPoint2.ToString() + config.baseUrl2 + config.actionPostColetaContingencia;
                log.gravarLog("[Webservicecontroller 233]:  conectado a api redundancia");
            }

            string retornoWS = getDataWebService(servidor, dados, config);
            // toda coleta
            log.gravarLog("# Retorno do envio de contingencia : " + retornoWS);
            log.gravarLog("# --------------------------------------------------------------------------- #");
            return retornoWS;
        }
        /// <summary>
        /// Posts to actionNotificarUpload and returns the raw reply, or null on failure.
        /// </summary>
        public string notificarUpload(string dados, Configuracoes config)
        {

            if (!config.redundancia)
            {
                // padrão
                servidor = config.protocoloEndPoint + config.enderecoEndPoint + ":" + config.portaEndPoint.ToString() + config.baseUrl + config.actionNotificarUpload;
                log.gravarLog("[Webservicecontroller 251]:  conectado a api padrão");

            }
            else
            {
                servidor = config.protocoloEndPoint2 + config.enderecoEndPoint2 + ":" + config.portaEndPoint2.ToString() + config.baseUrl2 + config.actionNotificarUpload;
                log.gravarLog("[Webservicecontroller 256]:  conectado a api redundancia");
            }
            string retornoWS = getDataWebService(servidor, dados, config);
            log.gravarLog("# Retorno do envio de contingencia : " + retornoWS);
            log.gravarLog("# --------------------------------------------------------------------------- #");
            return retornoWS;
        }

        /// <summary>
        /// Posts the activation payload to actionAtivacao; the reply string is returned as it is
        /// for the caller to interpret.
        /// </summary>
        public string ativarDca(string dados, Configuracoes config)
        {
            if (!config.redundancia)
            {
                // padrão
                servidor = config.protocoloEndPoint + config.enderecoEndPoint + ":" + config.portaEndPoint.ToString() + config.baseUrl + config.actionAtivacao;
                log.gravarLog("[Webservicecontroller 274]:  conectado a api padrão");

            }
            else
            {
                servidor = config.protocoloEndPoint2 + config.enderecoEndPoint2 + ":" + config.portaEndPoint2.ToString() + config.baseUrl2 + config.actionAtivacao;
                log.gravarLog("[Webservicecontroller 279]:  conectado a api redundancia padr");
            }
            string retornoWS = getDataWebService(servidor, dados, config);
            log.gravarLog("# Retorno da ativação : " + retornoWS);
            log.gravarLog("# --------------------------------------------------------------------------- #");
            return retornoWS;
        }

        /// <summary>
        /// Takes no payload: config.chaveInstalacao is appended, as it is, to the URL as the chave
        /// query parameter and is also posted as the request body.
        /// </summary>
        public string liberarChaveDca(Configuracoes config)
        {
            if (!config.redundancia)
            {
                // padrão
                servidor = config.protocoloEndPoint + config.enderecoEndPoint + ":" + config.portaEndPoint.ToString() + config.baseUrl + config.actionDestivarDca + "?chave="+config.chaveInstalacao;
                log.gravarLog("[Webservicecontroller 296]:  conectado a api padrao");

            }
            else
            {
                servidor = config.protocoloEndPoint2 + config.enderecoEndPoint2 + ":" + config.portaEndPoint2.ToString() + config.baseUrl2 + config.actionDestivarDca + "?chave=" + config.chaveInstalacao;
                log.gravarLog("[Webservicecontroller 301]:  conectado a api redundancia");
            }

            string retornoWS = getDataWebService(servidor, config.chaveInstalacao, config );
            log.gravarLog("# URL : " + servidor);
            log.gravarLog("# Chave : " + config.chaveInstalacao);
            log.gravarLog("# Retorno da ativação : " + retornoWS);
            log.gravarLog("# --------------------------------------------------------------------------- #");
            return retornoWS;
        }

        /// <summary>
        /// Posts to actionHomologacao using the same endpoint selection and transport dispatch as
        /// the other action methods.
        /// </summary>
        public string cadastrarHomologacao(string dados, Configuracoes config)
        {
            if (!config.redundancia)
            {
                // padrão
                servidor = config.protocoloEndPoint + config.enderecoEndPoint + ":" + config.portaEndPoint.ToString() + config.baseUrl  + config.actionHomologacao;
                log.gravarLog("[Webservicecontroller 319]:  conectado a api padrão");

            }
            else
            {
                servidor = config.protocoloEndPoint2 + config.enderecoEndPoint2 + ":" + config.portaEndPoint2.ToString() + config.baseUrl2  + config.actionHomologacao;
                log.gravarLog("[Webservicecontroller 324]:  conectado a api redundancia ");
            }

            string retornoWS = getDataWebService(servidor, dados, config);

            log.gravarLog("# Retorno do envio : " + retornoWS);
            log.gravarLog("# --------------------------------------------------------------------------- #");
            return retornoWS;
        }
        /// <summary>
        /// Posts to actionNotificarHomologacao; a null result means the transport or the HTTP
        /// status failed, and the reason is recorded only in the log.
        /// </summary>
        public string notificarProblemaHomologacao(string dados, Configuracoes config)
        {
            if (!config.redundancia)
            {
                // padrão
                servidor = config.protocoloEndPoint + config.enderecoEndPoint + ":" + config.portaEndPoint.ToString() + config.baseUrl + config.actionNotificarHomologacao;
                log.gravarLog("[Webservicecontroller 340]:  conectado a api padrão");

            }
            else
            {
                servidor = config.protocoloEndPoint2 + config.enderecoEndPoint2 + ":" + config.portaEndPoint2.ToString() + config.baseUrl2 + config.actionNotificarHomologacao;
                log.gravarLog("[Webservicecontroller 345]:  conectado a api redundancia redundancia");
            }

            string retornoWS = getDataWebService(servidor, dados, config);

            log.gravarLog("# Retorno do envio : " + retornoWS);
            log.gravarLog("# --------------------------------------------------------------------------- #");
            return retornoWS;
        }

        /// <summary>
        /// Posts to actionUpdateDca. Unlike the other actions, the payload is logged before the
        /// request is sent.
        /// </summary>
        public string atualizarStatusDca(string dados, Configuracoes config)
        {
            if (!config.redundancia)
            {
                // padrão
                servidor = config.protocoloEndPoint + config.enderecoEndPoint + ":" + config.portaEndPoint.ToString() + config.baseUrl + config.actionUpdateDca;
                log.gravarLog("[Webservicecontroller 361]:  conectado a api padrao");
            }
            else
            {
                servidor = config.protocoloEndPoint2 + config.enderecoEndPoint2 + ":" + config.portaEndPoint2.ToString() + config.baseUrl2 + config.actionUpdateDca;
                log.gravarLog("[Webservicecontroller 366]:  conectado a api redundancia");
            }

            log.gravarLog("# # # Data: " + dados);
            string retornoWS = getDataWebService(servidor, dados, config);

            log.gravarLog("# Retorno do envio : " + retornoWS);
            log.gravarLog("# --------------------------------------------------------------------------- #");
            return retornoWS;
        }

        /// <summary>
        /// Checks that the endpoint answers by posting an empty body to the fixed action name
        /// getResponseAPI appended to the base path. Callers can treat null as unreachable and any
        /// string as reachable.
        /// </summary>
        public string getResponseAPI(Configuracoes config, bool disponivel)
        {
            log.gravarLog("Realizar chamado no webservice....");
            if (!config.redundancia)
            {
                // padrão
                servidor = config.protocoloEndPoint + config.enderecoEndPoint + ":" + config.portaEndPoint.ToString() + config.baseUrl + "getResponseAPI";
                log.gravarLog("[Webservicecontroller 384]:  conectado a api padrao");

            }
            else
            {
                servidor = config.protocoloEndPoint2 + config.enderecoEndPoint2 + ":" + config.portaEndPoint2.ToString() + config.baseUrl2 + "getResponseAPI";
                log.gravarLog("[Webservicecontroller 389]:  conectado a api redundancia");
            }
            log.gravarLog("# Checando conexao com webservice (getResponseAPI) " + servidor);
            string retornoWS = getDataWebService(servidor, "", config);
            log.gravarLog("# Retorno do envio getResponseAPI : " + retornoWS);
            log.gravarLog("# --------------------------------------------------------------------------- #");
            return retornoWS;
        }

        /// <summary>
        /// Overload chosen by argument count: it returns the constant "ONLINE" without any network
        /// call.
        /// </summary>
        public string getResponseAPI(Configuracoes config)
        {
            return "ONLINE";
        }

        /// <summary>
        /// Dispatch on metodoConexao: 0 uses WebRequest, 2 the DLL client, 3 RestSharp, and any
        /// other value, including 1, the HttpClient code below. Every exception becomes null, so
        /// callers cannot tell a timeout from an HTTP error status.
        /// </summary>
        public string getDataWebService(string url, string dataSend, Configuracoes config)
        {
            try
            {
                #region abrir conexão Versão API
                if (config.metodoConexao == 0)
                {
                    return getDataWebServiceV2(url, dataSend, config);
                }
                #endregion

                #region abrir conexão Versão LORRIMEX DLL 
                else if(config.metodoConexao == 2)
                {
                    log.gravarLog("*** # # #  - CONEXÃO ATRAVÉS DE LORRIMEX V1 (DLL) -  # # #***");
                  return  conexaoDLL.getDataWebServiceV2(url, dataSend);
                }
                #endregion

                #region abrir conexão Versão RESTSHARP 
                else if(config.metodoConexao == 3)
                {
                    log.gravarLog("*** # # #  - CONEXÃO ATRAVÉS DE RESTSHARP  -  # # #***");
                    return getDataWebServiceRestSharp(url, dataSend, config);
                }
                #endregion

                #region abrir conexão Versão Web client DEFAULT
                else
                {
                    log.gravarLog("# # #  - CONEXÃO ATRAVÉS DE GETDATAWEBSERVICE (HttpClient) -  # # #");
                
                    #region resolver url

                    log.gravarLog("# Resolvendo URL " + url);
                    log.gravarLog("# Verificando proxy: " + config.indexProxy.ToString());
                    
                    
                    #endregion

                    // This switch is only reached on the HttpClient path. It sets the process-wide
                    // ServicePointManager.SecurityProtocol, which persists for later requests from
                    // every transport. Case 4 and any value not listed leave the current setting
                    // as it is.
                    switch (config.conexecaoSecurity)
                    {
                        case 0:
                            log.gravarLog("Conectando via ssl3");
                            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Ssl3;
                            break;
                        case 1:
                            log.gravarLog("Conectando via tls 1.0");
                            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls;
                            break;
                        case 2:
                            log.gravarLog("Conectando via tls 1.1");
                            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls11;
                            break;
                        case 3:
                            log.gravarLog("Conectando via tls 1.2");
                            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                            break;
                        case 4:
                            log.gravarLog("Detectar automáticamente o protocolo de segurança");
                            break;
                    }

                    // UseProxy starts false and is recomputed only after the proxy mode has been
                    // applied, so a proxy is used only when one of the modes actually produced an
                    // object.
                    var handler = new System.Net.Http.HttpClientHandler();
                    handler.UseProxy = false;
                    // The client sends through this handler, so the proxy chosen below is used.
                    using (var client = new System.Net.Http.HttpClient(handler))
                    {

                        #region verificar proxy no pc

                        // Se estiver usando proxy, configurar o HttpClientHandler para usar o proxy
                        if (config.indexProxy == 1) // Usar proxy do Internet Explorer
                        {
                            // Mode 1 uses the proxy found in the system settings; a null result
                            // leaves the request going direct.
                            var iePorxy = HabilitarProxyInternetExplorer();
                            if (iePorxy != null)
                            {
                                handler.Proxy = iePorxy;
                                log.gravarLog("Proxy configurado usando HabilitarProxyInternetExplorer");
                            }


                        }
                        else if (config.indexProxy == 2) // Usar proxy da rede
                        {



                            // Mode 2 uses the proxy built from the configured protocol, server and
                            // port; if building it fails, the request goes direct instead of
                            // failing.
                            var networkProxy = habilitarProxy(config);
                            if (networkProxy != null)
                            {
                                handler.Proxy = networkProxy;
                                log.gravarLog("Proxy configurado usando HabilitarProxy");
                            }
                        }

                        else if (config.indexProxy == 3) //manual 
                        {
                            // Mode 3 exists only on this transport: WebRequest, RestSharp and
                            // TestarProxy do not handle it. Credentials are always attached here,
                            // even when loginProxy and senhaProxy are empty.
                            var proxyManual = new System.Net.WebProxy(config.proxyServer, config.portaProxy)
                            {
                                Credentials = new System.Net.NetworkCredential(config.loginProxy, config.senhaProxy) // se necessitar autenticar
                            };
                            handler.Proxy = proxyManual;
                            log.gravarLog("Proxy configurado manualmente");
                        }
                        // HttpClientHandler properties can be changed only before the first
                        // request; changing them afterwards throws InvalidOperationException. That
                        // is why all proxy setup is done before PostAsync.
                        handler.UseProxy = handler.Proxy != null;
                        #endregion


                        ///fazer o envio
                        client.DefaultRequestHeaders.ExpectContinue = config.chkExpect100Continue;

                        // converter dados em string
                        string request = dataSend;
                        log.gravarLog(request);

                        if (config.criptografarSaida)
                        {
                            log.gravarLog("Modo de criptografia ativo");
                        }

                        // A null dataSend makes GetBytes throw ArgumentNullException, which the
                        // general handler below turns into null.
                        byte[] byteArray = Encoding.UTF8.GetBytes(request);


                        using (Stream postStream = new MemoryStream(byteArray))
                        {
                            // This transport labels the body application/json, while WebRequest
                            // sends the same text as form-urlencoded and RestSharp as text/plain.
                            // The server therefore sees a different Content-Type depending on
                            // metodoConexao.
                            System.Net.Http.HttpContent content = new System.Net.Http.StreamContent(postStream);
                            content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
                            content.Headers.ContentType.CharSet = "UTF-8";
                            // .Result blocks the calling thread. A failure inside the task arrives
                            // wrapped in AggregateException, which matches only the final
                            // Exception handler and not the HttpRequestException one.
                            var response = client.PostAsync(url, content).Result;

                            if (response.IsSuccessStatusCode)
                            {
                                string result = response.Content.ReadAsStringAsync().Result;
                                // Only this transport trims the reply, so leading or trailing
                                // whitespace in a reply depends on the chosen metodoConexao.
                                return result.Trim();
                            }
                            else
                            {
                                log.gravarLog($"Erro HTTP: {response.StatusCode} - {response.ReasonPhrase}");
                                return null;
                            }
                        }

                    }
                }

                #endregion

            }
            catch (System.Net.Http.HttpRequestException httpEx)
            {
                // Handlers log the stack trace rather than the message, so the log records where a
                // failure happened but not its text.
                log.gravarLog(@"WebserviceController/getDataWebService: HttpRequestException Erro de requisição HTTP: " + httpEx.StackTrace);
                return null;
            }


            catch (InvalidOperationException invEx)
            {
                log.gravarLog(@"WebserviceController/getDataWebService: InvalidOperationException Operação inválida: " + invEx.StackTrace);
                return null;
            }
            catch (System.IO.IOException ioEx)
            {
                log.gravarLog(@"WebserviceController/getDataWebService: IOException Erro de E/S: " + ioEx.StackTrace);
                return null;
            }
            catch (Exception ex)
            {


                log.gravarLog(@"WebserviceController/getDataWebService: Exception Erro inesperado: " + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// WebRequest transport used when metodoConexao is 0. Expect100Continue and
        /// SecurityProtocol are set process-wide on ServicePointManager, so they stay in effect for
        /// later requests.
        /// </summary>
        public string getDataWebServiceV2(string url, string dataSend, Configuracoes config)
        {
            try
            {
                log.gravarLog("# # #  - CONEXÃO ATRAVÉS DE GETDATAWEBSERVICE2 (WEBREQUEST) -  # # #");
                #region Configurações iniciais
                servidor = url;

                ServicePointManager.Expect100Continue = config.chkExpect100Continue;

                // Values outside 0 to 3, including 4, leave the protocol from any earlier call
                // unchanged.
                switch (config.conexecaoSecurity)
                {
                    case 0:
                        log.gravarLog("Conectando via ssl3");
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3;
                        break;
                    case 1:
                        log.gravarLog("Conectando via tls 1.0");
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
                        break;
                    case 2:
                        log.gravarLog("Conectando via tls 1.1");
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11;
                        break;
                    case 3:
                        log.gravarLog("Conectando via tls 1.2");
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                        break;
                }



                string strResponse = null;
                WebRequest webRequest = WebRequest.Create(servidor);
                log.gravarLog("# Resolvendo URL " + url);

                //Resolver proxy

                if (config.indexProxy == 1)
                {
                    webRequest.Proxy = HabilitarProxyInternetExplorer();

                }
                else if (config.indexProxy == 2)
                {
                    webRequest.Proxy = habilitarProxy(config);
                }


                webRequest.Method = "POST";

                string strPostData = dataSend;
                byte[] bytes = Encoding.UTF8.GetBytes(strPostData);
                webRequest.ContentType = "application/x-www-form-urlencoded";
                // ContentLength must be the byte count, not the character count: "ação" is 4
                // characters but 6 UTF-8 bytes, and a wrong length fails the write or truncates
                // the body.
                webRequest.ContentLength = bytes.Length;
                // using: streams, reader and response are closed even when a write or read throws.
                using (Stream stream = webRequest.GetRequestStream())
                {
                    stream.Write(bytes, 0, bytes.Length);
                }

                // GetResponse throws WebException for error HTTP statuses, so on this transport
                // those statuses reach the catch below rather than being checked in code.
                using (WebResponse webResponse = webRequest.GetResponse())
                using (StreamReader reader = new StreamReader(webResponse.GetResponseStream()))
                {
                    strResponse = reader.ReadToEnd();
                }

                #endregion
               
                return strResponse;
            }
            catch (WebException ex)
            {
                // Only logging depends on the status; every WebException returns null. The longer
                // explanations are chosen only when the innermost exception's message equals
                // sMensagem (ignoring case); HTTP error statuses fall to the default branch.
                WebExceptionStatus status = ex.Status;

                var sMensagem = "A connection attempt failed because the connected party did not properly respond after a period of time, or established connection failed because connected host has failed to respond";

                switch (status)
                {
                    case WebExceptionStatus.KeepAliveFailure:
                       
                       
                        if (ex.InnerException != null && ex.InnerException.InnerException != null && ex.InnerException.InnerException.Message.ToString().Equals(sMensagem, StringComparison.CurrentCultureIgnoreCase))
                        {
                            log.gravarLog("[WebExceptionStatus.KeepAliveFailure] - Esta exceção ocorre quando uma conexão de keep-alive falha. O keep-alive é um mecanismo usado em conexões HTTP para manter uma conexão aberta entre o cliente e o servidor, a fim de evitar o custo de abrir e fechar conexões repetidamente. Uma falha de keep-alive pode ocorrer por várias razões, como tempo limite de conexão ou problemas na comunicação entre o cliente e o servidor.");

                        }

                        else
                        {
                            log.gravarLog("[WebExceptionStatus.KeepAliveFailure]  " + ex.Message);
                        }
                        break;
                    case WebExceptionStatus.Timeout:
                        log.gravarLog("[WebExceptionStatus.KeepAliveFailure]  Esta exceção ocorre quando uma operação de rede excede o tempo limite especificado. Por exemplo, se o servidor não responder dentro do tempo limite definido, essa exceção é lançada.");
                        break;
                    case System.Net.WebExceptionStatus.ReceiveFailure:

                        if (ex.InnerException != null && ex.InnerException.InnerException != null && ex.InnerException.InnerException.Message.ToString().Equals(sMensagem, StringComparison.CurrentCultureIgnoreCase))
                        {
                            log.gravarLog("[WebExceptionStatus.ReceiveFailure] Esta exceção ocorre quando ocorre uma falha ao receber dados de uma conexão de rede. Isso pode acontecer devido a problemas na conexão, como interrupções na comunicação ou falhas na transmissão de dados.");

                        }

                        else
                        {
                            log.gravarLog("[WebExceptionStatus.ReceiveFailure]  This is truly a ReceiveFailure. " + ex.Message);
                        }

                        break;
                    default:
                        log.gravarLog("[WebExceptionStatus.ReceiveFailure] This is some other Exception " + ex.Message);
                        break;
                }
                return null;
            }
            catch (InvalidOperationException invEx)
            {
                log.gravarLog("WebserviceController/getDataWebServiceV2: InvalidOperationException Operação inválida: " + invEx.StackTrace);
                return null;
            }
            catch (System.IO.IOException ioEx)
            {
                log.gravarLog("WebserviceController/getDataWebServiceV2: IOException Erro de E/S: " + ioEx.StackTrace);
                return null;
            }
            catch (Exception ex)
            {
                log.gravarLog("WebserviceController/getDataWebServiceV2: Exception Erro inesperado: " + ex.StackTrace);
                return null;
            }




        }
        /// <summary>
        /// RestSharp transport used when metodoConexao is 3. It sets Expect100Continue but not
        /// SecurityProtocol, so it uses whatever protocol an earlier call last set. Modes 1 and 2
        /// set the client proxy; mode 3 is not handled.
        /// </summary>
        public string getDataWebServiceRestSharp(string url, string dataSend, Configuracoes config)
        {
            try
            {
                ServicePointManager.Expect100Continue = config.chkExpect100Continue;
                var client = new RestClient(url);

                if (config.indexProxy == 1)
                {
                    client.Proxy = HabilitarProxyInternetExplorer();

                }
                else if (config.indexProxy == 2)
                {
                    client.Proxy = habilitarProxy(config);
                }

                RestRequest request = new RestRequest(Method.POST);
                // With ParameterType.RequestBody the parameter name is used as the body's content
                // type, so the payload is sent as text/plain.
                request.AddParameter("text/plain", dataSend, ParameterType.RequestBody);



                IRestResponse response = client.Execute(request);



                // IsSuccessful requires a completed request and a 2xx status. The status is
                // written to the console rather than the log, and the content is returned without
                // trimming.
                if (response.IsSuccessful)
                {
                    Console.WriteLine("Resposta do servidor:" + response.StatusCode.ToString());

                    return response.Content;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                log.gravarLog("ERRO getDataWebServiceRestSharp " + ex.Message);
                return null;
            }


        }

        /// <summary>
        /// Sends one ICMP echo with a 3000 ms timeout to the given host, or to the default host
        /// parameter. Only PingException is caught, so a null url throws to the caller. A host that
        /// blocks ICMP reports false even when HTTP would work.
        /// </summary>
        public bool IsNetworkAvailable(string url = "www.google.com")
        {
            try
            {
                log.gravarLog("Checar via ICMP/Ping o endereço " + url);
                Ping ping = new Ping();
                PingReply reply = ping.Send(url, 3000);
                bool pingable = reply != null && reply.Status == IPStatus.Success;

                if (pingable)
                {
                    log.gravarLog("Resposta recebida com sucesso, destino acessivel..");
                }
                else
                {
                    log.gravarLog("Não foi obtida resposta do endereço remoto");
                }

                return pingable;
            }
            catch (PingException e)
            {
                log.gravarLog("Erro ao processar ping " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Checks the configured proxy with a GET to a fixed test address and returns true only for
        /// a 2xx status. Modes other than 1 and 2, including manual mode 3, return true without any
        /// test.
        /// </summary>
        public bool TestarProxy(Configuracoes config)
        {

            try
            {
                // Configuração do proxy com base nas configurações do usuário
                string proxyAddress;



                if (config.indexProxy == 1)
                {
                    // When the system has no proxy, Address is null and AbsoluteUri throws; the
                    // NullReferenceException handler then returns false.
                    proxyAddress = WebProxy.GetDefaultProxy().Address.AbsoluteUri;
                }
                else if (config.indexProxy == 2)
                {
                    proxyAddress = $"{config.protocoloProxy}://{config.proxyServer}:{config.portaProxy}";
                }
                else
                {
                    return true; // Proxy direto não requer testes adicionais
                }

                var proxy = new WebProxy(proxyAddress);
                // As credenciais gravadas valem no teste como na coleta (habilitarProxy).
                if (config.indexProxy == 2 && config.autenticacao)
                {
                    proxy.Credentials = new NetworkCredential(config.loginProxy, config.senhaProxy, config.dominioProxy);
                }
                // The result is read with .Result, so a network failure arrives as
                // AggregateException and is handled by the general Exception handler, which
                // returns false.
                var handler = new System.Net.Http.HttpClientHandler
                {
                    Proxy = proxy,
                    UseProxy = true
                };

                using (var client = new System.Net.Http.HttpClient(handler))
                {
                    var response = client.GetAsync("http://www.google.com").Result; // Endereço de teste
                    if (response.IsSuccessStatusCode)
                    {
                        log.gravarLog($"Teste de proxy bem-sucedido. Status: {response.StatusCode}");
                        return true;
                    }
                    else
                    {
                        log.gravarLog($"Falha no teste de proxy. Status: {response.StatusCode}");
                        return false;
                    }
                }
            }
            catch (NullReferenceException ne)
            {
                log.gravarLog("Erro durante o teste de proxy: " + ne.Message);
                return false;
            }
            catch (Exception ex)
            {
                log.gravarLog("Erro durante o teste de proxy: " + ex.Message);
                return false;
            }

        }

        /// <summary>
        /// Picks an encoding by exact, case-sensitive charSet name, so "utf8" falls back to
        /// Default. Only '\n' is removed and '\r' stays: "a\nb" becomes "ab", which is 2 bytes in
        /// UTF8 and 4 in Unicode. The log parameter hides the log field. A null charSet is caught
        /// and falls back to Default, but a null postData throws again inside the catch and reaches
        /// the caller.
        /// </summary>
        public byte[] getEncoding(Configuracoes config, LogSistema log, string postData)
        {
            try
            {
                if (config.charSet.Equals("UTF8"))
                    return System.Text.Encoding.UTF8.GetBytes(postData.Replace("\n", ""));

                if (config.charSet.Equals("ASCII"))
                    return System.Text.Encoding.ASCII.GetBytes(postData.Replace("\n", ""));

                if (config.charSet.Equals("Unicode"))
                    return System.Text.Encoding.Unicode.GetBytes(postData.Replace("\n", ""));

                if (config.charSet.Equals("UTF32"))
                    return System.Text.Encoding.UTF32.GetBytes(postData.Replace("\n", ""));

                if (config.charSet.Equals("Default"))
                    return System.Text.Encoding.Default.GetBytes(postData.Replace("\n", ""));

                if (config.charSet.Equals("UTF7"))
                    return System.Text.Encoding.UTF7.GetBytes(postData.Replace("\n", ""));

                return System.Text.Encoding.Default.GetBytes(postData.Replace("\n", ""));
            }
            catch (Exception)
            {
                log.gravarLog("Erro ao setar encoding... linha 291 classe WebServiceController");
                return System.Text.Encoding.Default.GetBytes(postData.Replace("\n", ""));
            }
        }


        /// <summary>
        /// Returns true when a TCP connection to hostname and porta succeeds within the operating
        /// system's connect timeout. Only SocketException maps to false; other exceptions, such as
        /// an out-of-range port, reach the caller.
        /// </summary>
        public bool checarPortaTCP(string hostname, int porta)
        {
            // Cria um cliente TCP
            TcpClient client = new TcpClient();
            bool bStatus = true;
            try
            {
                // Tenta se conectar ao host e porta especificados
                // Verificar se e um endereço IP

                IPAddress ipAddress;
                // An IP literal is connected to directly; any other string is resolved by the
                // Connect overload that takes a host name.
                if (IPAddress.TryParse(hostname, out ipAddress))
                {
                    client.Connect(IPAddress.Parse(hostname), porta);
                }
                else
                {
                    client.Connect(hostname, porta);
                }



                // Se a conexão for bem-sucedida, fecha o cliente
                client.Close();
            }
            catch (SocketException)
            {
                // Se ocorrer uma exceção, a conexão falhou
                bStatus = false;
                client.Close();
                return bStatus;
            }
            return bStatus;
        }

        /// <summary>
        /// Returns true only when hostname parses as an IPv4 or IPv6 literal; null and host names
        /// give false. TryParse also accepts shortened forms, so "1" is accepted as 0.0.0.1.
        /// </summary>
        public static bool ipValido(string hostname)
        {
            // Cria um cliente TCP
            TcpClient client = new TcpClient();
            bool bStatus = true;
            try
            {
                // Verificar se e um endereço IP

                IPAddress ipAddress;
                if (IPAddress.TryParse(hostname, out ipAddress))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (SocketException)
            {
                return false;
            }
            finally
            {
                client.Close();
            }
        }
        /// <summary>
        /// Reads the system default proxy by asking which proxy it would use for one fixed sample
        /// address. When the answer is the sample address itself, no proxy is configured and null
        /// is returned.
        /// </summary>
        public WebProxy HabilitarProxyInternetExplorer()
        {
            try
            {
                IWebProxy defaultProxy = WebProxy.GetDefaultProxy();



                if (defaultProxy == null || defaultProxy.GetProxy(new Uri("http://example.com")).AbsoluteUri == "http://example.com/")
                {
                    log.gravarLog("# Nenhum proxy configurado no Internet Explorer.");
                    return null;
                }

                // The proxy found for the sample address is used for every request, so per-address
                // rules and bypass lists from the system settings do not carry over. The current
                // user's default credentials are attached.
                WebProxy proxy = new WebProxy(defaultProxy.GetProxy(new Uri("http://example.com")));
                proxy.Credentials = CredentialCache.DefaultCredentials;
                log.gravarLog("# [HabilitarProxyInternetExplorer] Proxy habilitado (Internet Explorer)");
                return proxy;

            }
            catch (Exception ex)
            {
                log.gravarLog("# [HabilitarProxyInternetExplorer] Erro ao habilitar o proxy do Internet Explorer: " + ex.Message);

                return null;
            }


        }


        public WebProxy habilitarProxy(Configuracoes conf)
        {
            try
            {
                log.gravarLog("# Proxy habilitado (personalizado)");
                WebProxy proxy = new WebProxy($"{conf.protocoloProxy}://{conf.proxyServer}:{conf.portaProxy}", true);
                // With autenticacao set, the stored login, password and domain are used; otherwise
                // the current user's default credentials are used.
                if (conf.autenticacao)//se tiver configurado autenticacão
                {
                    proxy.Credentials = new NetworkCredential(conf.loginProxy, conf.senhaProxy, conf.dominioProxy);
                    log.gravarLog("# Proxy habilitado: autenticação habilitada");
                }
                else//se não usar credenciais de Default System
                {
                    proxy.Credentials = CredentialCache.DefaultCredentials;
                    log.gravarLog("# Proxy habilitado: autenticação desabilitada");
                }

                return proxy;
            }
            catch (UriFormatException)
            {
                // An invalid protocol, server or port returns null. On the HttpClient path the
                // request then goes direct; on WebRequest and RestSharp the proxy is set to null.
                log.gravarLog("# [habilitarProxy] UriFormatException, erro ao processar proxy personalizado");
                return null;
            }

            catch (NullReferenceException)
            {
                log.gravarLog("# [habilitarProxy] NullReferenceException, erro ao processar proxy personalizado");


                return null;
            }
            catch (Exception)
            {
                log.gravarLog("# [habilitarProxy] Exception, erro ao processar proxy personalizado");


                return null;
            }

        }

        /// <summary>
        /// Returns the first address DNS reports, in the order the resolver gives them, which may
        /// be IPv6. It falls back to the original hostName when nothing is found or the lookup
        /// throws.
        /// </summary>
        public string getIPHostName(string hostName)
        {


            try
            {
                // Resolva o nome do host para endereços IP
                IPAddress[] ipAddresses = Dns.GetHostAddresses(hostName);

                // Verifica se foram encontrados endereços IP
                foreach (IPAddress ipAddress in ipAddresses)
                {
                    return ipAddress.ToString();
                }

                // Se não foram encontrados endereços IP
                return hostName;
            }
            catch (Exception ex)
            {
                log.gravarLog("Ocorreu um erro ao obter o endereço IP para " + hostName + ": " + ex.Message);

                return hostName;
            }

        }

        /// <summary>
        /// Returns an IP literal as it is and resolves any other name through getIPHostName. A
        /// failed lookup returns the original input, so the result may still be a host name.
        /// </summary>
        public string isEnderecoIP(string ip)
        {
            try
            {
                IPAddress ipAddress;

                if (IPAddress.TryParse(ip, out ipAddress))
                {
                    return ip;
                }
                else
                {
                    log.gravarLog("# Converter nome para ip #");

                    return getIPHostName(ip);
                }
            }
            catch (Exception)
            {
                log.gravarLog("* * converter hostName para endereço IP * *");
                return ip;

            }

        }
    }
}
