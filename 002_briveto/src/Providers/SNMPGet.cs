using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using SnmpSharpNet;
using briveto.Entities;
using System.Net;
using System.Threading;
using briveto.Servicos;
using Newtonsoft.Json;

namespace Providers
{
    /// <summary>
    /// Collects printer data over SNMP. SNMPv1 requests go through SnmpSharpNet's UdpTarget. SNMPv3
    /// goes either through an external engine process or through SecureAgentParameters.
    /// </summary>
    public class SNMPGet
    {
        public class OIDReturned
        {
            public string Chave { set; get; }
            public string Valor { set; get; }
        }

        private LogSistema log;
        private FuncoesDiversas funcoes;
        /// <summary>
        /// Used only by snmpGetV1. The walks declare a local result that hides it.
        /// </summary>
        SnmpV1Packet result;
        private briveto.Security.Criptografia cripto;
        private briveto.Servicos.Configurador configurador;

        /// <summary>
        /// The field log is created here and never reassigned. Methods that call it without a null
        /// check rely on this constructor.
        /// </summary>
        public SNMPGet()
        {
            log = new LogSistema();
            funcoes = new FuncoesDiversas();
            log.gravarLog("Coletor SNMP instanciado com sucesso");
            configurador = new Configurador();
        }
        /// <summary>
        /// Realiza consulta snmp para cada OID fornecido
        /// </summary>
        /// <param name="enderecoIp">Endereço IP para Requisição</param>
        /// <param name="comunidade">Comunidade SNMP</param>
        /// <param name="parametrosColeta">Lista dos parametros (com os OIDs) para realização da coleta</param>
        /// <param name="log">Log referente a coleta</param>
        /// <returns>Lista de parametros de coleta com a resposta (OID - Valor) da coleta</returns>
        public List<ParametrosErro> snmpGetNextV1(briveto.Entities.Configuracoes config, string enderecoIp, string comunidade, List<ParametrosColeta> parametrosColeta, LogSistema log)
        {

            // Walks the table under config.oidBaseError one GetNext at a time and hands the rows
            // to verificarTipoParametro. Here log is the parameter, not the field, and may be
            // null, hence the checks.
            UdpTarget target = null;
            try
            {
                List<ParametrosColeta> retorno = new List<ParametrosColeta>();

                if (log != null)
                {
                    log.gravarLog("Lista de retorno instanciada (Classe snmpGetNextV1");
                }

                var com = new OctetString(comunidade);
                var param = new AgentParameters(com);
                param.Version = SnmpVersion.Ver1;
                var address = new IpAddress(enderecoIp);
                // Port, timeout and retry count all come from config.
                target = new UdpTarget((IPAddress)address, config.portaSnmp, config.timeOutSnmp, config.tentativasSnmp);
                var startOid = new Oid(config.oidBaseError);
                var nextOid = (Oid)startOid.Clone();
                var pdu = new Pdu(PduType.GetNext);

                while (nextOid != null)
                {
                    if (log != null)
                    {
                        log.gravarLog("OID getNext");
                    }
                    if (pdu.RequestId != 0)
                    {
                        pdu.RequestId += 1; //this prevents the request ID from being be reset later in the Request() - need to do ordinary SNMP WALK.
                    }
                    pdu.VbList.Clear();  //clear previous Oid
                    pdu.VbList.Add(nextOid);
                    // Each reply holds one varbind, the successor of nextOid, which becomes the
                    // next request.
                    SnmpV1Packet result = (SnmpV1Packet)target.Request(pdu, param);
                    if (result != null)
                    {
                        // ErrorStatus other then 0 is an error returned by 
                        // the Agent - see SnmpConstants for error definitions
                        if (result.Pdu.ErrorStatus != 0)
                        {
                            if (log != null)
                            {
                                log.gravarLog("Error in SNMP reply.Error { 0} index { 1}  " + result.Pdu.ErrorStatus.ToString() + ' '
                                    + result.Pdu.ErrorIndex.ToString());
                            }
                            nextOid = null;
                            break;
                        }
                        else
                        {
                            foreach (Vb v in result.Pdu.VbList)
                            {
                                // GetNext moves in lexical order, so the first OID outside the
                                // root means the subtree is finished. Because a table comes back
                                // column by column, retorno ends up column-major.
                                if (startOid.IsRootOf(v.Oid))
                                {
                                    nextOid = v.Oid;
                                    retorno.Add(new ParametrosColeta(v.Oid.ToString().Trim(), v.Value.ToString().Trim()));
                                }
                                else
                                {
                                    nextOid = null;
                                    break;
                                }
                            }
                        }

                    }
                    else
                    {
                        if (log != null)
                        {
                            log.gravarLog("No response received from SNMP agent.");
                        }
                        // A missing reply discards everything collected so far.
                        return null;
                    }
                }
                target.Close();

                // Null when verificarTipoParametro cannot map the rows.
                return verificarTipoParametro(retorno);

            }
            catch (Exception ex)
            {
                if (log != null)
                {
                    log.gravarLog("Exception " + ex.Message);
                }
                return null;
            }
            finally
            {
                // The socket is released on every path, a missing reply and an exception included.
                target?.Close();
            }

        }

        /// <summary>
        /// Realiza consulta snmp para cada OID fornecido
        /// </summary>
        /// <param name="enderecoIp">Endereço IP para Requisição</param>
        /// <param name="comunidade">Comunidade SNMP</param>
        /// <param name="parametrosColeta">Lista dos parametros (com os OIDs) para realização da escrita</param>
        /// <returns>Booleano devido ao sucesso da escrita.</returns>
        public Boolean SnmpSetV1(briveto.Entities.Configuracoes config, string enderecoIp, string comunidade, List<ParametrosColeta> parametrosColeta)
        {

            // Sends every value in one Set PDU. Returns true only when the agent replies with
            // error status 0; no reply, an agent error or any exception gives false.
            UdpTarget target = null;
            try
            {

                if (log != null)
                {
                    log.gravarLog("Iniciando SNMP SET (Classe SnmpSetV1)");
                }
                OctetString com = new OctetString(comunidade);
                AgentParameters param = new AgentParameters(com) { Version = SnmpVersion.Ver1 };

                IpAddress address = new IpAddress(enderecoIp);
                target = new UdpTarget((IPAddress)address, config.portaSnmp, config.timeOutSnmp, config.tentativasSnmp);
                Pdu pdu = new Pdu(PduType.Set);

                foreach (ParametrosColeta parametrosColetaAux in parametrosColeta)
                {
                    AsnType valUsado;
                    int numValue;

                    // A value that parses as Int32 is sent as Integer32, including digit-only text
                    // such as "0042", which becomes 42. Anything else is an OctetString
                    // left-padded with spaces to 16 characters: "AB1234" gets ten leading spaces,
                    // and longer strings are sent as they are.
                    if (Int32.TryParse(parametrosColetaAux.Valor, out numValue))
                    {
                        valUsado = new Integer32(numValue);
                    }
                    else
                    {
                        // Trata caso a serie seja igual a outra.
                        valUsado = new OctetString(parametrosColetaAux.Valor.PadLeft(16, ' '));
                    }

                    Oid oidUsado = new Oid(parametrosColetaAux.Chave);
                    pdu.VbList.Add(new Vb(oidUsado, valUsado));
                }

                SnmpV1Packet result = (SnmpV1Packet)target.Request(pdu, param);

                // If result is null then agent didn't reply or we couldn't parse the reply.
                if (result != null)
                {
                    // ErrorStatus other then 0 is an error returned by 
                    // the Agent - see SnmpConstants for error definitions
                    if (result.Pdu.ErrorStatus == 0)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                target?.Close();
            }
        }

        /// <summary>
        /// Método para organizar os parametros retornados pelo snmpGetNext()
        /// </summary>
        /// <param name="lista">Parametros recebidos pelo snmpGetNext()</param>
        /// <returns>Lista com objetos ParamatrosErro</returns>
        public List<ParametrosErro> verificarTipoParametro(List<ParametrosColeta> lista)
        {
            try
            {
                // The digit at zero-based index 22 of the first key selects the layout. An empty
                // list, or a first key shorter than 23 characters, throws and ends as null.
                string tipo = lista[0].Chave.Substring(22, 1);
                List<ParametrosErro> listaParametros = new List<ParametrosErro>();
                int quantidadeParametros = 0;
                int controle = 0;
                switch (tipo)
                {
                    case "1":
                        // GetNext returns a table column by column, so the list is column-major.
                        // With 27 entries and 9 columns there are 3 rows, and row i reads
                        // lista[i], lista[i+3], …, lista[i+24]. Integer division drops a partial
                        // trailing column, and fewer than 9 entries gives an empty list. A short
                        // column shifts every later value, and an index past the end throws and
                        // turns the whole result into null.
                        quantidadeParametros = lista.Count / 9;
                        for (int i = 0; i < quantidadeParametros; i++)
                        {
                            listaParametros.Add(new ParametrosErro(lista[i].Valor, lista[i + quantidadeParametros].Valor, lista[i + (2 * quantidadeParametros)].Valor,
                           lista[i + (3 * quantidadeParametros)].Valor, lista[i + (4 * quantidadeParametros)].Valor, lista[i + (5 * quantidadeParametros)].Valor,
                           lista[i + (6 * quantidadeParametros)].Valor, lista[i + (7 * quantidadeParametros)].Valor, lista[i + (8 * quantidadeParametros)].Valor));
                        }
                        return listaParametros;
                    case "2":
                        // Case "2" reads columns 2 to 9, so it divides by 8. Here the first slot is a
                        // running row number from controle (1, 2, 3…), followed by 8 columns.
                        quantidadeParametros = lista.Count / 8;
                        for (int i = 0; i < quantidadeParametros; i++)
                        {
                            listaParametros.Add(new ParametrosErro((++controle).ToString(), lista[i].Valor, lista[i + quantidadeParametros].Valor,
                           lista[i + (2 * quantidadeParametros)].Valor, lista[i + (3 * quantidadeParametros)].Valor, lista[i + (4 * quantidadeParametros)].Valor,
                           lista[i + (5 * quantidadeParametros)].Valor, lista[i + (6 * quantidadeParametros)].Valor, lista[i + (7 * quantidadeParametros)].Valor));
                        }
                        return listaParametros;
                    case "3":
                        // Each following case puts "1" into one more leading slot and reads one
                        // fewer column (columns tipo to 9), and the row count divides by that many
                        // columns. Example for case "3" with 14 entries (7 columns): 2 rows, and
                        // row 0 is ("1", "1", lista[0], lista[2], …, lista[12]).
                        quantidadeParametros = lista.Count / 7;
                        for (int i = 0; i < quantidadeParametros; i++)
                        {
                            listaParametros.Add(new ParametrosErro((++controle).ToString(), "1", lista[i].Valor, lista[i + quantidadeParametros].Valor, lista[i + (2 * quantidadeParametros)].Valor,
                           lista[i + (3 * quantidadeParametros)].Valor, lista[i + (4 * quantidadeParametros)].Valor, lista[i + (5 * quantidadeParametros)].Valor,
                           lista[i + (6 * quantidadeParametros)].Valor));
                        }
                        return listaParametros;
                    case "4":
                        quantidadeParametros = lista.Count / 6;
                        for (int i = 0; i < quantidadeParametros; i++)
                        {
                            listaParametros.Add(new ParametrosErro((++controle).ToString(), "1", "1", lista[i].Valor, lista[i + quantidadeParametros].Valor,
                             lista[i + (2 * quantidadeParametros)].Valor, lista[i + (3 * quantidadeParametros)].Valor, lista[i + (4 * quantidadeParametros)].Valor,
                           lista[i + (5 * quantidadeParametros)].Valor));
                        }
                        return listaParametros;
                    case "5":
                        quantidadeParametros = lista.Count / 5;
                        for (int i = 0; i < quantidadeParametros; i++)
                        {
                            listaParametros.Add(new ParametrosErro((++controle).ToString(), "1", "1", "1", lista[i].Valor, lista[i + quantidadeParametros].Valor, lista[i + (2 * quantidadeParametros)].Valor,
                            lista[i + (3 * quantidadeParametros)].Valor, lista[i + (4 * quantidadeParametros)].Valor));
                        }
                        return listaParametros;
                    case "6":
                        quantidadeParametros = lista.Count / 4;
                        for (int i = 0; i < quantidadeParametros; i++)
                        {
                            listaParametros.Add(new ParametrosErro((++controle).ToString(), "1", "1", "1", "1", lista[i].Valor, lista[i + quantidadeParametros].Valor, lista[i + (2 * quantidadeParametros)].Valor,
                           lista[i + (3 * quantidadeParametros)].Valor));
                        }
                        return listaParametros;
                    case "7":
                        quantidadeParametros = lista.Count / 3;
                        for (int i = 0; i < quantidadeParametros; i++)
                        {
                            listaParametros.Add(new ParametrosErro((++controle).ToString(), "1", "1", "1", "1", "1", lista[i].Valor,
                            lista[i + quantidadeParametros].Valor, lista[i + (2 * quantidadeParametros)].Valor));
                        }
                        return listaParametros;
                    case "8":
                        quantidadeParametros = lista.Count / 2;
                        for (int i = 0; i < quantidadeParametros; i++)
                        {
                            listaParametros.Add(new ParametrosErro((++controle).ToString(), "1", "1", "1", "1", "1", "1", lista[i].Valor, lista[i + quantidadeParametros].Valor));
                        }
                        return listaParametros;
                    case "9":
                        quantidadeParametros = lista.Count / 1;
                        for (int i = 0; i < quantidadeParametros; i++)
                        {
                            listaParametros.Add(new ParametrosErro((++controle).ToString(), "1", "1", "1", "1", "1", "1", "1", lista[i].Valor));
                        }
                        return listaParametros;
                    default:
                        return null;
                }
            }
            catch (Exception)
            {
                // Indexing errors and unknown layouts both end as null, so callers cannot tell
                // them apart.
                return null;
            }
        }

        /// <summary>
        /// Protege um argumento de linha de comando (espaços, aspas e barras invertidas)
        /// </summary>
        private static string escaparArgumento(string valor)
        {
            // Quoting follows the Windows rules the C runtime uses to split a command line into
            // arguments. A null or empty value becomes "" so the argument keeps its position.
            if (string.IsNullOrEmpty(valor))
            {
                return "\"\"";
            }
            // Values with no space, tab or quote pass unchanged, backslashes included, because a
            // backslash is literal unless it comes before a quote.
            if (valor.IndexOfAny(new[] { ' ', '\t', '"' }) < 0)
            {
                return valor;
            }
            StringBuilder escapado = new StringBuilder("\"");
            int barras = 0;
            foreach (char caractere in valor)
            {
                if (caractere == '\\')
                {
                    barras++;
                    continue;
                }
                // A run of n backslashes before a quote becomes 2n+1 so the quote stays literal.
                // Before any other character the run is copied as is. Example: a\"b becomes
                // "a\\\"b".
                escapado.Append('\\', caractere == '"' ? barras * 2 + 1 : barras);
                barras = 0;
                escapado.Append(caractere);
            }
            // Trailing backslashes are doubled so the closing quote is not escaped. Example: p w\
            // becomes "p w\\".
            escapado.Append('\\', barras * 2);
            escapado.Append('"');
            return escapado.ToString();
        }

        /// <summary>
        /// Runs the external engine once for one OID and parses its standard output as a JSON
        /// object of string keys and values. Failures inside the try return null. An exception
        /// while building the arguments, such as a null protocol reaching ToLower, goes to the
        /// caller.
        /// </summary>
        public Dictionary<string, string> getDataSNMPv3Python(string endereco, string oid, string path, ParametrosSNMPv3 parametrosSNMPv3, bool hideWindow = true)
        {
            string caminhoEngine = path;
            StringBuilder argumentos = new StringBuilder();

            // The arguments are separated only by spaces and are told apart by position. Each
            // value is escaped, and the order must stay: address, user, auth password, privacy
            // password, request type, auth protocol, privacy protocol, engine password, OID.
            argumentos.Append(escaparArgumento(endereco));
            argumentos.Append(" ");
            argumentos.Append(escaparArgumento(parametrosSNMPv3.userSNMPv3));
            argumentos.Append(" ");
            argumentos.Append(escaparArgumento(parametrosSNMPv3.senhaSNMPv3));
            argumentos.Append(" ");
            argumentos.Append(escaparArgumento(parametrosSNMPv3.senhaPrivacidadeSNMPv3));
            argumentos.Append(" ");
            // Fixed tokens without spaces need no escaping.
            argumentos.Append("get"); // Tipo de SNMPv3 do engine, nesse caso "get"
            argumentos.Append(" ");
            argumentos.Append(escaparArgumento(parametrosSNMPv3.protocoloEncriptacaoSNMPv3.ToLower()));
            argumentos.Append(" ");
            argumentos.Append(escaparArgumento(parametrosSNMPv3.protocoloPrivacidadeSNMPv3.ToLower()));
            argumentos.Append(" ");
            argumentos.Append("<SNMPV3_ENGINE_PASSWORD>"); // SenhaPrivacidadeSNMPv3Engine
            argumentos.Append(" ");
            argumentos.Append(escaparArgumento(oid));

            Process consultaSNMPv3Process = null;
            try
            {
                consultaSNMPv3Process = new Process();
                consultaSNMPv3Process.StartInfo.FileName = caminhoEngine;    // Path do engine 
                consultaSNMPv3Process.StartInfo.Arguments = argumentos.ToString();  // Argumentos
                consultaSNMPv3Process.StartInfo.RedirectStandardOutput = true;
                // Standard output can only be redirected with UseShellExecute false; Process
                // throws otherwise.
                consultaSNMPv3Process.StartInfo.UseShellExecute = false;
                consultaSNMPv3Process.StartInfo.CreateNoWindow = hideWindow;
                // The wait below has no timeout, so a hung engine blocks the calling thread.
                // Output is read only after the engine exits.
                consultaSNMPv3Process.Start();

                // Espera o término da execução.
                consultaSNMPv3Process.WaitForExit();

                // Obtém a saída JSON do programa.
                string output = consultaSNMPv3Process.StandardOutput.ReadToEnd();
                // Anything that is not a single JSON object with string values throws while
                // parsing, and the method returns null.
                output = output.Replace("\r", "").Replace("\n", ""); // Removendo caracteres especiais que indicam mudança de linha

                // Deserializa o JSON e converte em um objeto Dictionary<string, string>
                Dictionary<string, string> data = JsonConvert.DeserializeObject<Dictionary<string, string>>(output);

                return data;
            }
            catch (Exception ex)
            {
                // This uses the field log, which the constructor always sets.
                log.gravarLog("Ocorreu um erro: " + ex.Message);
                return null;
            }
            finally
            {
                // Fecha e libera o processo
                if (consultaSNMPv3Process != null)
                {
                    // Close releases the process handle; it does not stop an engine that is still
                    // running.
                    consultaSNMPv3Process.Close();
                }

            }
        }

        /// <summary>
        /// Consulta snmp passando os oids limitados por uma comunidade
        /// </summary>
        /// <param name="enderecoIp">Endereço ip do equipamento para consulta do oid</param>
        /// <param name="comunidade">Comunidade usada na consulta</param>
        /// <param name="parametrosColeta">todos os parametros para realizar a consulta snmp</param>
        /// <param name="criptogravarParametrosSaida">boolean para inserir os retornos da Oid na base de dados (ainda não implementado)</param>
        /// <returns></returns>
        public List<ParametrosColeta> snmpGetV1(briveto.Entities.Configuracoes config, string enderecoIp, string comunidade, List<ParametrosColeta> parametrosColeta, bool criptogravarParametrosSaida = false)
        {
            Boolean flag = true;

            // Per-device settings are read on every call, even when the global flag already
            // selects SNMPv3.
            ParametrosSNMPv3 parametrosSNMPv3 = configurador.getParametrosSNMPv3(enderecoIp);
            // Both flags must equal "T" exactly (case-sensitive). The global setting wins: when it
            // is on, its credentials are used even if the device has its own.
            if (config.parametrosSNMPv3.usarSNMPv3.Equals("T") || parametrosSNMPv3.usarSNMPv3.Equals("T")) // Condições que indicam (global e individual) quando o usuário quer que use SNMPv3
            {
                log.gravarLog(config.parametrosSNMPv3.usarSNMPv3.Equals("T") ? "### Parametro SNMPv3 ativado de forma global ###" : "### Parametro SNMPv3 ativado individualmente ###");

                bool consultaSNMPv3ComSucesso = true;
                // On input each Valor holds an OID. On success it is overwritten with the device
                // value; on failure it keeps the OID. The list is returned in both cases.
                for (int i = 0; i < parametrosColeta.Count; i++)
                {
                    log.gravarLog("[Acessando módulo SNMPv3Python] - Iniciando coleta...");

                    // Fazendo a consulta com o engine SNMPv3 Python.
                    var dados = getDataSNMPv3Python(endereco: enderecoIp,
                                                    oid: parametrosColeta[i].Valor,
                                                    path: config.pathEngineSNMPv3,
                                                    parametrosSNMPv3: config.parametrosSNMPv3.usarSNMPv3.Equals("T") ? config.parametrosSNMPv3 : parametrosSNMPv3,
                                                    hideWindow: true /* Quando o sistema estiver rodando em prod, o ideal é manter true*/); 
                    /* getDataSNMPv3Python() retorna um dicionário Key/Value que crasher a consulta teve 
                     * algum erro recebe a chave error e a descrição do erro, caso não ocorra nenhum erro recebe 
                     * a oid/data, por exemplo: [1.3.6.1.2.1.43.5.1.1.17.1 => UC430K25001009] */

                    if (dados != null) // Consulta ocorreu sem nenhum erro.
                    {

                        if (dados.Count > 0)
                        {
                            // Only the first entry is inspected. A first key equal to "error"
                            // counts as failure; any other first key has its value taken.
                            if (!dados.Keys.FirstOrDefault().Equals("error")) // Verificando se recebi a chave error no dicionário
                            {
                                parametrosColeta[i].Valor = dados.Values.FirstOrDefault();
                            }
                            else // Caso tenha recebido a chave error no dicionário, significa que houve erro na consulta SNMPv3 Python.
                            {
                                consultaSNMPv3ComSucesso = false;
                                log.gravarLog(dados.Keys.FirstOrDefault() + " " + parametrosColeta[i].Valor);
                            }
                        }
                        else
                        {
                            consultaSNMPv3ComSucesso = false;
                            log.gravarLog("## Parametro não retornado");
                        }


                    }
                    else
                    {
                        consultaSNMPv3ComSucesso = false;
                    }

                    // Each OID is followed by a 500 ms pause after the engine run, so 10 OIDs add
                    // at least 5 s.
                    log.gravarLog("### Engine SNMPv3: " + parametrosColeta[i].Chave + " - Valor: " + parametrosColeta[i].Valor);


                    // Dormindo para não sobrecarregar leitura engine SNMPv3
                    Thread.Sleep(500);
                }
                return parametrosColeta;
            }
            else // SNMPv1
            {
                // Armazena o endereço IP
                IpAddress address = new IpAddress(enderecoIp);

                OctetString comunidadeSnmp = new OctetString(comunidade);
                log.gravarLog("# Atribuindo Comunidade : ****");

                AgentParameters param = new AgentParameters(comunidadeSnmp);
                log.gravarLog("# Criando objeto Parametros ");
                param.Version = SnmpVersion.Ver1;
                log.gravarLog("Selecionando versão snmp");

                UdpTarget target = new UdpTarget((IPAddress)address, config.portaSnmp, config.timeOutSnmp, config.tentativasSnmp);
                log.gravarLog("# Instanciando objeto UdpTarget ");
                // Cria objeto PDU que será enviado para o alvo
               
                Pdu pdu = new Pdu(PduType.Get);
                log.gravarLog("# Instanciando objeto PDU ");
                try
                {
                    log.gravarLog("# Iniciando Loop com parametros SNMP");
                    for (int i = 0; i < parametrosColeta.Count; i++)
                    {
                        log.gravarLog("# Chave : " + parametrosColeta[i].Chave + " valor : " + parametrosColeta[i].Valor);
                        // All OIDs go into a single Get PDU, so each call sends one request.
                        pdu.VbList.Add(parametrosColeta[i].Valor.Trim());
                    }
                }
                catch (ArgumentNullException ex)
                {
                    parametrosColeta = null;
                    log.gravarLog("# Argumento Inválido : ArgumentNullException " + ex);
                    target.Close();
                    return parametrosColeta;
                }
                // The specific SnmpSharpNet catches below must stay above the SnmpException catch,
                // because C# rejects a catch for a derived type placed after its base.
                try
                {
                    // The loop runs once, because flag is cleared after the first request. result
                    // here is the instance field, so concurrent calls on the same object share it.
                    while (flag)
                    {
                        result = (SnmpV1Packet)target.Request(pdu, param);
                        log.gravarLog("# Instanciando objeto SnmpV1Packet ");
                        flag = false;
                    }
                    if (result != null)
                    {
                        log.gravarLog("# Resultado obtido.... ");

                        // In SNMPv1 a Get is all-or-nothing. One unknown OID makes the agent
                        // answer with an error status, and the whole batch returns null.
                        if (result.Pdu.ErrorStatus != 0)
                        {
                            log.gravarLog("# Houve um erro ao obter resposta SNMP (Consultar log de Erros) " + enderecoIp);
                            log.gravarLogErro("# Erro ao realizar conexão SNMP : " + result.Pdu.ErrorStatus.ToString());
                            log.gravarLogErro("# Fechando target SNMP ");

                            target.Close();

                            return null;
                        }
                        else
                        {
                            log.gravarLog("# Populando vetor de resultados ");

                            for (int i = 0; i < parametrosColeta.Count; i++)
                            {
                                // Replies are matched to requests by position, which relies on the
                                // agent returning varbinds in request order.
                                parametrosColeta[i].Valor = result.Pdu.VbList[i].Value.ToString();
                                log.gravarLog("# Setando Parametro  " + (i + 1) + " Chave : " + parametrosColeta[i].Chave + " Valor : " + parametrosColeta[i].Valor);
                            }
                        }
                    }
                    else
                    {
                        log.gravarLog("# Não foi possivel obter resultado (SNMP)");
                        parametrosColeta = null;
                    }
                }
                catch (SnmpSharpNet.SnmpErrorStatusException ex)
                {
                    parametrosColeta = null;
                    log.gravarLogErro("# SNMP Exception : " + ex);
                    log.gravarLogErro("# Fechando target SNMP ");

                    target.Close();

                    return null;

                }
                catch (SnmpSharpNet.SnmpInvalidPduTypeException ex)
                {
                    parametrosColeta = null;
                    log.gravarLogErro("# SNMP Exception : " + ex);
                    log.gravarLogErro("# Fechando target SNMP ");

                    target.Close();

                    return null;
                }
                catch (SnmpSharpNet.SnmpInvalidVersionException ex) //SNMP error
                {
                    parametrosColeta = null;
                    log.gravarLogErro("# SNMP Exception : " + ex);
                    log.gravarLogErro("# Fechando target SNMP ");

                    target.Close();

                    return null;
                }
                catch (SnmpSharpNet.SnmpNetworkException ex) //SNMP error
                {
                    parametrosColeta = null;
                    log.gravarLogErro("# SNMP Exception : " + ex);
                    log.gravarLogErro("# Fechando target SNMP ");

                    target.Close();

                    return null;
                }
                catch (SnmpSharpNet.SnmpException ex)
                {
                    parametrosColeta = null;
                    log.gravarLogErro("# SNMP Exception : " + ex);
                    log.gravarLogErro("# Fechando target SNMP ");

                    target.Close();

                    return parametrosColeta;
                }

                // The target is also closed on this path when no reply arrived.
                log.gravarLog("# Fechando target SNMP ");
                target.Close();

                log.gravarLog("# Retornando vetor de resultado");
                return parametrosColeta;
            }
        }

        /// <summary>
        /// Pings the address first and returns null when it does not answer within
        /// config.timeOutRede.
        /// </summary>
        public List<ParametrosColeta> snmpGetV3(briveto.Entities.Configuracoes config, string enderecoIp, List<ParametrosColeta> parametrosColeta)
        {
            FuncoesDiversas funcoes = new FuncoesDiversas();
            log.gravarLog("# Checar se endereço esta ativo ");

            if (!funcoes.checarEnderecoPing(IPAddress.Parse(enderecoIp), config.timeOutRede))
            {
                log.gravarLog("# Endereço esta inativo ");
                return null;
            }
            else
            {
                IpAddress address = new IpAddress(enderecoIp);
                UdpTarget target = new UdpTarget((IPAddress)address);
                SecureAgentParameters param = new SecureAgentParameters();
                // An authenticated SNMPv3 request needs the agent's engine ID, boots and time
                // first; Discovery stores them in param.
                if (!target.Discovery(param))
                {
                    Console.WriteLine("Discovery failed. Unable to continue...");
                    target.Close();
                    return null;
                }
                // Cria objeto PDU que será enviado para o alvo
                Pdu pdu = new Pdu();
                pdu.Type = PduType.Get;
                // Atribui um oid pra pesquisa. Pode ser passado como string ou direto como um objeto
                pdu.VbList.Add("1.3.6.1.2.1.1.1.0");

                Oid oid = new Oid(new Int32[] { 1, 3, 6, 1, 2, 1, 1, 2, 0 });
                pdu.VbList.Add(oid);

                Oid oid1 = new Oid("1.3.6.1.2.1.1.3.0");
                pdu.VbList.Add(oid1);
                SnmpV3Packet result = null;

                // Seta os parametros de acordo com o túnel de segurança do alvo
                param.authPriv("snmpuser", AuthenticationDigests.MD5, "<SNMP_AUTH_PASSWORD>", PrivacyProtocols.DES, "<SNMP_PRIV_PASSWORD>");

                // Faz o pedido na rede usando os parametros e o objeto pdu
                try
                {
                    result = (SnmpV3Packet)target.Request(pdu, param);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error: {0}", ex.Message);
                    result = null;
                }

                // Aqui a magica é feita. Apenas se comprova se há algum resultado, e se o tipo do resultado é uma mensagem de erro
                if (result != null)
                {
                    // A Report PDU is the agent's USM answer to a rejected request, such as an
                    // unknown user, a wrong key or a message outside the time window. It is not a
                    // data reply.
                    if (result.ScopedPdu.Type == PduType.Report)
                    {
                        Console.WriteLine("SNMPv3 report:");
                        foreach (Vb var in result.ScopedPdu.VbList)
                        {
                            Console.WriteLine("{0} -> ({1}) {2}", var.Oid.ToString(), SnmpConstants.GetTypeName(var.Value.Type), var.Value.ToString());
                        }
                    }
                    else // Caso contrário o pedido foi respondido com sucesso
                    {
                        if (result.ScopedPdu.ErrorStatus == 0)
                        {
                            foreach (Vb var in result.ScopedPdu.VbList)
                            {
                                var.Oid.ToString();
                            }
                        }
                        else
                        {
                            SnmpError.ErrorMessage(result.ScopedPdu.ErrorStatus);
                        }
                    }
                }
                target.Close();
                return null;
            }
        }

        /// <summary>
        /// Same flow with a fixed 500 ms ping timeout and its own OID list.
        /// </summary>
        public List<ParametrosColeta> snmpGetV3(string enderecoIp)
        {
            FuncoesDiversas funcoes = new FuncoesDiversas();
            log.gravarLog("# Checar se endereço esta ativo ");

            if (!funcoes.checarEnderecoPing(IPAddress.Parse(enderecoIp), 500))
            {
                log.gravarLog("# Endereço esta inativo ");
                return null;
            }
            else
            {
                IpAddress address = new IpAddress(enderecoIp);
                UdpTarget target = new UdpTarget((IPAddress)address);
                SecureAgentParameters param = new SecureAgentParameters();
                if (!target.Discovery(param))
                {
                    Console.WriteLine("Discovery failed. Unable to continue...");
                    target.Close();
                    return null;
                }
                // Cria objeto PDU que será enviado para o alvo
                Pdu pdu = new Pdu();
                pdu.Type = PduType.Get;
                // Atribui um oid pra pesquisa. Pode ser passado como string ou direto como um objeto
                pdu.VbList.Add(".1.3.6.1.2.1.43.5.1.1.17.1");

                Oid oid = new Oid(new Int32[] { 1, 3, 6, 1, 2, 1, 43, 5, 1, 1, 17, 1 });
                pdu.VbList.Add(oid);

                Oid oid1 = new Oid("1.3.6.1.2.1.1.3.0");
                pdu.VbList.Add(oid1);
                SnmpV3Packet result = null;

                // Seta os parametros de acordo com o túnel de segurança do alvo
                param.authPriv("snmpuser", AuthenticationDigests.MD5, "<SNMP_AUTH_PASSWORD>", PrivacyProtocols.DES, "<SNMP_PRIV_PASSWORD>");

                // Faz o pedido na rede usando os parametros e o objeto pdu
                try
                {
                    result = (SnmpV3Packet)target.Request(pdu, param);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error: {0}", ex.Message);
                    result = null;
                }

                // Aqui a magica é feita. Apenas se comprova se há algum resultado, e se o tipo do resultado é uma mensagem de erro
                if (result != null)
                {
                    if (result.ScopedPdu.ErrorStatus == 0)
                    {
                        foreach (Vb var in result.ScopedPdu.VbList)
                        {
                            var.Oid.ToString();
                        }
                    }
                    else
                    {
                        SnmpError.ErrorMessage(result.ScopedPdu.ErrorStatus);
                    }

                    if (result.ScopedPdu.Type == PduType.Report)
                    {
                        Console.WriteLine("SNMPv3 report:");
                        foreach (Vb var in result.ScopedPdu.VbList)
                        {
                            Console.WriteLine("{0} -> ({1}) {2}", var.Oid.ToString(), SnmpConstants.GetTypeName(var.Value.Type), var.Value.ToString());
                        }
                    }
                    else // Caso contrário o pedido foi respondido com sucesso
                    {
                        if (result.ScopedPdu.ErrorStatus == 0)
                        {
                            foreach (Vb var in result.ScopedPdu.VbList)
                            {
                                var.Oid.ToString();
                            }
                        }
                        else
                        {
                            SnmpError.ErrorMessage(result.ScopedPdu.ErrorStatus);
                        }
                    }
                }
                target.Close();
                return null;
            }
        }

        public void snmpGetV3(briveto.Entities.Configuracoes config, string enderecoIp)
        {
            IpAddress address = new IpAddress(enderecoIp);
            UdpTarget target = new UdpTarget((IPAddress)address);
            SecureAgentParameters param = new SecureAgentParameters();
            if (!target.Discovery(param))
            {
                Console.WriteLine("Discovery failed. Unable to continue...");
                target.Close();
                return;
            }
            // Cria objeto PDU que será enviado para o alvo
            Pdu pdu = new Pdu();
            pdu.Type = PduType.Get;
            // Atribui um oid pra pesquisa. Pode ser passado como string ou direto como um objeto
            pdu.VbList.Add("1.3.6.1.2.1.43.5.1.1.17.1");

            // config.usarPrivacidadeSnmp decides the level: authPriv encrypts the PDU, authNoPriv
            // only authenticates it.
            if (config.usarPrivacidadeSnmp)
            {
                param.authPriv("snmpuser", AuthenticationDigests.MD5, "<SNMP_AUTH_PASSWORD>", PrivacyProtocols.DES, "<SNMP_AUTH_PASSWORD>");
            }
            else
            {
                param.authNoPriv("snmpuser", AuthenticationDigests.MD5, "<SNMP_AUTH_PASSWORD>");
            }
            SnmpV3Packet result = null;

            // Faz o pedido na rede usando os parametros e o objeto pdu
            try
            {
                result = (SnmpV3Packet)target.Request(pdu, param);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error: {0}", ex.Message);
                result = null;
            }

            // Aqui a magica é feita. Apenas se comprova se há algum resultado, e se o tipo do resultado é uma mensagem de erro
            if (result != null)
            {
                if (result.ScopedPdu.Type == PduType.Report)
                {
                    Console.WriteLine("SNMPv3 report:");
                    foreach (Vb var in result.ScopedPdu.VbList)
                    {
                        Console.WriteLine("{0} -> ({1}) {2}", var.Oid.ToString(), SnmpConstants.GetTypeName(var.Value.Type), var.Value.ToString());
                    }
                }
                else // Caso contrário o pedido foi respondido com sucesso
                {
                    if (result.ScopedPdu.ErrorStatus == 0)
                    {
                        foreach (Vb var in result.ScopedPdu.VbList)
                        {
                            Console.WriteLine("{0} -> ({1}) {2}", var.Oid.ToString(), SnmpConstants.GetTypeName(var.Value.Type), var.Value.ToString());
                        }
                    }
                    else
                    {
                        Console.WriteLine("SNMPError: {0} ({1}): {2}", SnmpError.ErrorMessage(result.ScopedPdu.ErrorStatus), result.ScopedPdu.ErrorStatus, result.ScopedPdu.ErrorIndex);
                    }
                }
            }
            target.Close();
        }

        /// <summary>
        /// Realiza consulta snmp walk
        /// </summary>
        /// <param name="enderecoIp">Endereço IP para Requisição</param>
        /// <param name="parametrosColeta">Lista dos parametros (com os OIDs) para realização da coleta</param>
        /// <param name="oidBase">OID raiz do percurso</param>
        /// <returns>Lista de parametros de coleta com a resposta (OID - Valor) da coleta</returns>
        public List<ParametrosColeta> snmpWalk(briveto.Entities.Configuracoes config, string enderecoIp, List<ParametrosColeta> parametrosColeta, string oidBase = "1.3.6.1")
        {
            // Declared outside the try, so an exception returns the rows gathered so far, while a
            // missing reply returns null.
            List<ParametrosColeta> retorno = new List<ParametrosColeta>();
            UdpTarget target = null;

            try
            {

                if (log != null)
                {
                    log.gravarLog("Lista de retorno instanciada (Classe snmpGetNextV1");
                }

                var com = new OctetString(config.comunidadeSnmp);
                var param = new AgentParameters(com);
                param.Version = SnmpVersion.Ver1;
                var address = new IpAddress(enderecoIp);
                // The retry count is fixed at 1 here regardless of config. The community comes
                // from config.comunidadeSnmp, not from a parameter.
                target = new UdpTarget((IPAddress)address, config.portaSnmp, config.timeOutSnmp, 1);
                // The default root covers every object below it, which can mean many requests on a
                // large agent.
                var startOid = new Oid(oidBase);
                var nextOid = (Oid)startOid.Clone();
                var pdu = new Pdu(PduType.GetNext);

                while (nextOid != null)
                {
                    if (pdu.RequestId != 0)
                    {
                        pdu.RequestId += 1; //this prevents the request ID from being be reset later in the Request() - need to do ordinary SNMP WALK.
                    }
                    pdu.VbList.Clear();  //clear previous Oid
                    pdu.VbList.Add(nextOid);
                    SnmpV1Packet result = (SnmpV1Packet)target.Request(pdu, param);
                    if (result != null)
                    {
                        // ErrorStatus other then 0 is an error returned by 
                        // the Agent - see SnmpConstants for error definitions
                        if (result.Pdu.ErrorStatus != 0)
                        {
                            // An agent error ends the walk and keeps the rows collected so far.
                            if (log != null)
                            { Console.WriteLine("erro"); }
                            nextOid = null;
                            break;
                        }
                        else
                        {
                            foreach (Vb v in result.Pdu.VbList)
                            {
                                if (startOid.IsRootOf(v.Oid))
                                {
                                    nextOid = v.Oid;
                                    retorno.Add(new ParametrosColeta(v.Oid.ToString().Trim(), v.Value.ToString().Trim()));

                                }
                                else
                                {
                                    nextOid = null;
                                    break;
                                }
                            }
                        }

                    }
                    else
                    {
                        System.Console.WriteLine("No response received from SNMP agent.");
                        return null;
                    }
                }
                target.Close();

                return retorno;

            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                if (log != null)
                {
                    log.gravarLog("Exception " + ex.Message);
                }
                return retorno;
            }
            finally
            {
                target?.Close();
            }
        }

        /// <summary>
        /// Console-only walk with fixed settings, printing each object with its type name.
        /// </summary>
        public void snmpWalkV1()
        {
            var com = new OctetString("public");
            var param = new AgentParameters(com);
            param.Version = SnmpVersion.Ver1;
            var address = new IpAddress("192.168.0.254");
            var target = new UdpTarget((IPAddress)address, 161, 2000, 1);
            var startOid = new Oid("1.3.6.1.2.1");
            var nextOid = (Oid)startOid.Clone();
            var pdu = new Pdu(PduType.GetNext);

            while (nextOid != null)
            {
                if (pdu.RequestId != 0)
                {
                    pdu.RequestId += 1; //this prevents the request ID from being be reset later in the Request() - need to do ordinary SNMP WALK.
                }
                pdu.VbList.Clear();  //clear previous Oid
                pdu.VbList.Add(nextOid);
                SnmpV1Packet result = (SnmpV1Packet)target.Request(pdu, param);
                if (result != null)
                {
                    // ErrorStatus other then 0 is an error returned by 
                    // the Agent - see SnmpConstants for error definitions
                    if (result.Pdu.ErrorStatus != 0)
                    {
                        Console.WriteLine("Error in SNMP reply. Error {0} index {1}",
                            result.Pdu.ErrorStatus,
                            result.Pdu.ErrorIndex);
                        nextOid = null;
                        break;
                    }
                    else
                    {
                        foreach (Vb v in result.Pdu.VbList)
                        {
                            if (startOid.IsRootOf(v.Oid))
                            {
                                Console.WriteLine("{0} ({1}): {2}",
                                    v.Oid.ToString(),
                                    SnmpConstants.GetTypeName(v.Value.Type),
                                    v.Value.ToString());
                                nextOid = v.Oid;
                            }
                            else
                            {
                                // There is no break here, but each reply holds one varbind, so
                                // clearing nextOid still ends the loop.
                                nextOid = null;
                            }
                        }
                    }

                }
                else
                {
                    Console.WriteLine("No response received from SNMP agent.");
                    break;
                }
            }
            target.Close();
        }
    }
}
