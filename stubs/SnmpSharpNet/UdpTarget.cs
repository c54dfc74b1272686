// Substituto da biblioteca SnmpSharpNet (não servida por nenhum registro aqui): o envio SNMPv1
// por UDP com timeout e novas tentativas. Código próprio, escrito a partir das chamadas em
// SNMPGet.cs.
using System;
using System.Net;
using System.Net.Sockets;

namespace SnmpSharpNet
{
    /// <summary>
    /// SnmpSharpNet also has Ver2 (1) and Ver3 (3); with only Ver1 here, every request is encoded
    /// as SNMPv1 whatever AgentParameters.Version holds.
    /// </summary>
    public enum SnmpVersion
    {
        Ver1 = 0
    }

    /// <summary>
    /// Base dos parâmetros que UdpTarget.Request aceita.
    /// </summary>
    public abstract class ParametrosAgente
    {
    }

    public class AgentParameters : ParametrosAgente
    {
        internal OctetString Community { get; }
        public SnmpVersion Version { get; set; }

        public AgentParameters(OctetString community)
        {
            Community = community;
        }
    }

    public partial class UdpTarget
    {
        private readonly IPEndPoint destino;
        private readonly int timeout;
        private readonly int retry;
        private readonly Socket socket;
        private static readonly Random sorteio = new Random();

        /// <summary>
        /// timeout em milissegundos por tentativa; retry novas tentativas após a primeira.
        /// </summary>
        public UdpTarget(IPAddress address, int port, int timeout, int retry)
        {
            destino = new IPEndPoint(address, port);
            this.timeout = timeout;
            this.retry = retry;
            socket = new Socket(address.AddressFamily, SocketType.Dgram, ProtocolType.Udp);
            socket.Bind(new IPEndPoint(address.AddressFamily == AddressFamily.InterNetworkV6 ? IPAddress.IPv6Any : IPAddress.Any, 0));
        }

        public UdpTarget(IPAddress address) : this(address, 161, 2000, 1)
        {
        }

        /// <summary>
        /// Envia a PDU e devolve a resposta com o mesmo request id. Sem resposta depois de todas
        /// as tentativas lança SnmpException; falha de rede lança SnmpNetworkException.
        /// </summary>
        public SnmpPacket Request(Pdu pdu, ParametrosAgente parameters)
        {
            AgentParameters parametros = parameters as AgentParameters;
            if (parametros == null)
            {
                throw new SnmpException("SNMPv3 não é suportado por este substituto");
            }
            if (pdu.RequestId == 0)
            {
                lock (sorteio)
                {
                    pdu.RequestId = sorteio.Next(1, int.MaxValue);
                }
            }
            byte[] pedido = new SnmpV1Packet { Pdu = pdu, Community = parametros.Community }.Codificar();
            byte[] buffer = new byte[65535];
            try
            {
                for (int tentativa = 0; tentativa <= retry; tentativa++)
                {
                    socket.SendTo(pedido, destino);
                    DateTime limite = DateTime.UtcNow.AddMilliseconds(timeout);
                    TimeSpan restante;
                    while ((restante = limite - DateTime.UtcNow) > TimeSpan.Zero)
                    {
                        if (!socket.Poll((int)Math.Min(restante.TotalMilliseconds * 1000, int.MaxValue), SelectMode.SelectRead))
                        {
                            break;
                        }
                        EndPoint origem = new IPEndPoint(IPAddress.Any, 0);
                        int recebidos = socket.ReceiveFrom(buffer, ref origem);
                        byte[] dados = new byte[recebidos];
                        Array.Copy(buffer, dados, recebidos);
                        SnmpV1Packet resposta;
                        try
                        {
                            resposta = SnmpV1Packet.Decodificar(dados);
                        }
                        catch (SnmpException)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            throw new SnmpException("Resposta SNMP inválida: " + ex.Message);
                        }
                        // The sender of the reply is not compared with destino, only the request
                        // id; SnmpSharpNet by default drops replies that come from an address
                        // other than the target's.
                        if (resposta.Pdu.RequestId == pdu.RequestId)
                        {
                            return resposta;
                        }
                    }
                }
            }
            catch (SocketException ex)
            {
                throw new SnmpNetworkException("Erro de rede: " + ex.Message);
            }
            throw new SnmpException("Request has reached maximum retries.");
        }

        public void Close()
        {
            socket.Close();
        }
    }
}
