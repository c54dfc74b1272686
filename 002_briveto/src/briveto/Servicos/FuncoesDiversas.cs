using briveto.Entities;
using briveto.Security;
using Providers;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace briveto.Servicos
{
    public class FuncoesDiversas
    {
        LogSistema log = new LogSistema();

        /// <summary>
        /// Valida se o endereço informado é no formato para multicast
        /// Retorna true caso o endereço esteja em um formato correto para scanning
        /// Exemplo de endereço valido e: 192.168.0.*
        /// </summary>
        /// <param name="ip">string</param>
        /// <returns>bool</returns>
        public static bool enderecoMulticast(string ip)
        {
            // Each octet is checked only for one to three digits, not for 0–255, so "300.1.1.*"
            // also matches.
            string Expressao = "^(\\d{1,3})\\.(\\d{1,3})\\.(\\d{1,3})\\.\\*$";

            // A null ip throws here. GerarListaEnderecos catches that and returns its empty list.
            bool resp = Regex.IsMatch(ip, Expressao);
            return resp;
        }

        /// <summary>
        /// Gera uma lista de endereços IP Ranges para multicast de scanning de equipamentos
        /// </summary>
        /// <param name="ipBase">string</param>
        /// <returns>ArrayList</returns>
        public static ArrayList GerarListaEnderecos(string ipBase)
        {
            ArrayList listaIps = new ArrayList();

            try
            {
                // Verifica se o endereço IP atende ao padrão esperado (192.168.0.*)
                if (!enderecoMulticast(ipBase))
                {
                    Console.WriteLine("O endereço IP informado não é válido!");
                    return listaIps;
                }

                // Converte o endereço base para partes numéricas e monta a lista de IPs
                string[] octetosBase = ipBase.Split('.')
                    .Select(o =>
                    {
                        // Converte cada segmento para int, mantendo apenas números válidos
                        if (int.TryParse(o, out int num)) return num.ToString();
                        else return "0"; // Caso seja um valor inválido, atribui '0'
                    })
                    .ToArray();

                // After the regex passes there are four parts, and the mapping above turns "*"
                // into "0". Leading zeros are dropped, so "192.168.010.*" gives the base
                // "192.168.10".
                if (octetosBase.Length < 3)
                {
                    Console.WriteLine("Endereço IP inválido.");
                    return listaIps;
                }

                // Monta a base para a varredura, mantendo os três primeiros octetos
                string baseIp = $"{octetosBase[0]}.{octetosBase[1]}.{octetosBase[2]}";

                // Loop para gerar todos os IPs da rede (de .1 a .254)
                for (int i = 1; i <= 254; i++)
                {
                    listaIps.Add($"{baseIp}.{i}");
                }
            }
            catch (FormatException ex)
            {
                Console.WriteLine("Erro ao converter o endereço IP. Certifique-se de que ele está no formato correto." + ex.Message);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Erro inesperado ao gerar lista de endereços: " + ex.Message);
            }

            // The result is an empty list, never null, for invalid input or any error.
            return listaIps;
        }


        /// <summary>
        /// Busca o range atual de IP Disponiveis na rede
        /// </summary>
        /// <returns>List string</returns>
        public List<string> getRangeIpAtual(LogSistema logSistema)
        {
            // Only this host's IPv4 addresses are returned, in the order DNS gives them, and the
            // list is empty if there are none. Successes are logged to the logSistema argument and
            // errors to the field log. Any exception gives null, not an empty list.
            try
            {
                string rngIp = string.Empty;
                List<string> lRange = new List<string>();
                //Get the Host IP Address Information.
                IPAddress[] addresses = Dns.GetHostAddresses(Dns.GetHostName());
                int cont = 0;
                foreach (IPAddress address in addresses)
                {
                    if (address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        lRange.Add(address.ToString());
                        logSistema.gravarLog("* * * [O Computador esta conectado a uma rede com IP " + address.ToString() + " ]");
                    }
                }
                return lRange;
            }
            catch (Exception ex)
            {
                log.gravarLog("[FUNÇÕES DIVERSAS] Erro ao recuperar range atual " + ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Gera a faixa de endereços Ip para ser examinada a rede
        /// </summary>
        /// <param name="ipInicial"></param>
        /// <returns></returns>
        public List<string> GerarListaIps(string ipInicial, LogSistema log)
        {
            try
            {
                List<string> lIps = new List<string>();

                string[] range = ipInicial.Split('.');

                if (range.Length != 0)
                {
                    for (int i = 0; i < 254; i++)
                    {
                        string ip = range[0] + "." + range[1] + "." + range[2] + "." + (i + 1).ToString();
                        lIps.Add(ip);
                    }
                }

                return lIps;
            }
            catch (Exception ex)
            {
                log.gravarLog("[FUNÇÕES DIVERSAS] Erro ao gerar faixa de endereços " + ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Valida se determinado endereço esta ativo
        /// </summary>
        /// <param name="ip">Endereco Ip</param>
        /// <returns></returns>
        public bool checarEnderecoPing(System.Net.IPAddress ip, int timeOut)
        {
            // timeOut is in milliseconds. Any reply other than Success, and any exception, gives
            // false.
            try
            {
                log.gravarLog("Timeou rede (comando Ping) : " + timeOut.ToString());

                Ping p = new Ping();

                IPAddress ping_ip_ = ip;
                TimeSpan t = TimeSpan.FromMilliseconds(timeOut);

                PingReply pr = p.Send(ping_ip_, (int)t.TotalMilliseconds);
                p.Dispose();

                if (pr.Status == IPStatus.Success)
                {
                    return true;
                }
                return false;
            }
            catch (System.Exception)
            {
                return false;
            }

        }



        public string getResponseAPI(Configuracoes conf)
        {
            // Always returns "ONLINE", whatever conf holds.
            return "ONLINE";
        }

        /// <summary>
        /// Valida se determinado endereço esta ativo
        /// </summary>
        /// <param name="ip">Endereco Ip</param>
        /// <returns></returns>
        public bool checarEnderecoPing(string ip, int timeOut = 30)
        {

            // The default timeOut is 30 ms. A name that is not an IP literal is resolved and only
            // its first address is pinged, which may be IPv6. An empty lookup result throws, and
            // the method returns false.
            try
            {
                log.gravarLog("Timeou rede (comando Ping) : " + timeOut.ToString());

                IPAddress validate = null;
                string ip_address = "";

                if (IPAddress.TryParse(ip, out validate))
                {
                    ip_address = ip;
                }
                else //Resolve DNS
                {
                    IPAddress[] IPs = Dns.GetHostAddresses(ip);
                    ip = IPs[0].ToString();
                }

                Ping p = new Ping();

                IPAddress ping_ip_ = IPAddress.Parse(ip);
                TimeSpan t = TimeSpan.FromMilliseconds(timeOut);

                PingReply pr = p.Send(ping_ip_, (int)t.TotalMilliseconds);
                p.Dispose();

                if (pr.Status == IPStatus.Success)
                {
                    log.gravarLog("resposta recebida através de ping ");
                    return true;
                }
                else
                {
                    log.gravarLog("Sem resposta via comando ping");
                    return false;
                }

            }
            catch (SocketException ex)
            {
                log.gravarLog("Erro gerado ping " + ex?.ToString());
                return false;
            }
            catch (Exception ex)
            {
                log.gravarLog("Erro gerado ping " + ex?.ToString());
                return false;
            }

        }

        /// <summary>
        /// Metodo generico para fazer a varredura em determinado 
        /// hostname e porta
        /// </summary>
        /// <param name="hostname"></param>
        /// <param name="porta"></param>
        /// <returns></returns>
        public bool checarPortaTCP(string hostname, int porta)
        {
            // True only when the TCP connect completes. Connect blocks until the OS gives up,
            // since no timeout is set here. Literal addresses are connected directly; names are
            // resolved by TcpClient.
            IPAddress valid;
            TcpClient tcp = new TcpClient();
            bool result = true;

            log.gravarLog("Acessando porta SNMP :" + porta.ToString() + " no endereço : " + hostname);

            try
            {
                if (IPAddress.TryParse(hostname, out valid))
                {
                    tcp.Connect(IPAddress.Parse(hostname), porta);
                }
                else
                {
                    tcp.Connect(hostname, porta);
                }

                tcp.Close();
            }
            catch (System.Net.Sockets.SocketException sck)
            {
                result = false;
                tcp.Close();

                return result;
            }
            catch (Exception ex)
            {
                result = false;
                tcp.Close();
                return result;
            }
            return result;
        }

        /// <summary>
        /// Metodo generico para fazer a varredura em determinado 
        /// hostname e porta
        /// </summary>
        /// <param name="hostname"></param>
        /// <param name="porta"></param>
        /// <returns></returns>
        public bool checarPortaUDP(IPAddress hostname, int porta)
        {
            UdpClient tcp = new UdpClient();

            bool result = true;
            try
            {
                tcp.Connect(hostname, porta);
                // Connect não envia nada: um datagrama de um byte vai à porta, e uma porta fechada
                // responde com ICMP "port unreachable", que a leitura devolve como SocketException.
                // Sem resposta em 1 s a porta conta como aberta (o agente SNMP ignora o datagrama).
                tcp.Send(new byte[1], 1);
                if (tcp.Client.Poll(1000000, SelectMode.SelectRead))
                {
                    IPEndPoint origem = null;
                    // Data coming back also counts as open, so result stays true.
                    tcp.Receive(ref origem);
                }
                tcp.Close();
            }
            catch (System.Net.Sockets.SocketException se)
            {
                Console.WriteLine(se?.ToString() ?? "");
                result = false;
                tcp.Close();

                return result;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex?.ToString() ?? "");
                result = false;
                tcp.Close();
                return result;
            }
            return result;
        }

        /// <summary>
        /// Valida se determinado endereço Ip é válido: IPv4 escrito por inteiro (a.b.c.d, octetos
        /// decimais), a forma que a faixa e o range separam por '.' em quatro partes
        /// </summary>
        /// <param name="endereco"></param>
        /// <returns></returns>
        public bool enderecoValido(string endereco)
        {
            try
            {
                IPAddress validate = null;
                if (IPAddress.TryParse(endereco, out validate) && validate.AddressFamily == AddressFamily.InterNetwork && validate.ToString() == endereco)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Monta pacote de dados que sera enviado via JSON
        /// </summary>
        /// <param name="container"></param>
        /// <param name="criptografar"></param>
        /// <returns></returns>
        public string montarPacoteJson(ContainerParametros container, bool criptografar = false)
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                // A null chave, enderecoIp or idModelo throws here, and the method returns null.
                sb.Append("{\"banco\":\"" + container.chave.Trim() + "\",\"enderecoIp\":\"" + container.enderecoIp.Trim() + "\",\"idModelo\":\"" + container.idModelo.Trim() + "\",");
                sb.Append("\"dados\":{");

                // Items go side by side inside "dados", with commas only between them. Null data
                // gives "dados":{}.
                if (container.data != null)
                {
                    for (int i = 0; i < container.data.Count(); i++)
                    {
                        sb.Append(container.data[i].toString(false).Trim());

                        if (i < container.data.Count() - 1)
                        {
                            sb.Append(",");
                        }
                    }
                }

                sb.Append("},");
                sb.Append("\"erros\":");
                // erros is written by Json.NET, so a null list appears as null in the output.
                sb.Append(Newtonsoft.Json.JsonConvert.SerializeObject(container.erros) + "}");
                log.gravarLog("# Vetor de dados para envio [JSON] : " + sb.ToString());
                // The log keeps the text as built. Line breaks are removed only from the returned
                // copy, so the result is a single line.
                return sb.ToString().Replace("\n", "").Replace("\r", "");

            }
            catch (Exception ex)
            {
                log.gravarLog("*** Exception (Monta pacote json - FuncoesDiversas) - " + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Monta pacote de dados que sera enviado em formato texto
        /// </summary>
        /// <param name="container"></param>
        /// <param name="criptografar"></param>
        /// <returns></returns>
        public string montarPacoteTexto(ContainerParametros container, bool criptografar = false)
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(container.chave.Trim() + "-" + container.enderecoIp.Trim() + "-" + container.idModelo.Trim() + "-" + (criptografar ? "T" : "F") + "|");


                // Unlike the JSON builder, null data throws here and the method returns null.
                for (int i = 0; i < container.data.Count; i++)
                {
                    // O valor codificado vai só para o pacote: os dados do container ficam como
                    // estão, e montar o pacote de novo não os codifica outra vez.
                    string valor = container.data[i].Valor.Trim();
                    if (criptografar)
                    {
                        valor = Criptografia.CriptoTo64(valor);
                    }

                    // The first pair has no leading '#', so '#' appears only between pairs.
                    if (i == 0)
                    {
                        sb.Append(container.data[i].Chave.Trim() + ":" + valor.Trim());
                    }
                    else
                    {
                        sb.Append("#" + container.data[i].Chave.Trim() + ":" + valor.Trim());
                    }
                }

                log.gravarLog("# Vetor de dados para envio [TEXT] : " + sb.ToString());
                return sb.ToString();

            }
            catch (Exception ex)
            {
                log.gravarLog("*** Exception (Monta pacote texto - FuncoesDiversas) " + ex.Message);
                return null;
            }
        }


    }
}
