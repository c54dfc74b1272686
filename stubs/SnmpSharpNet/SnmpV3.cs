// Substituto da biblioteca SnmpSharpNet (não servida por nenhum registro aqui): só os tipos do
// SNMPv3 que os três métodos snmpGetV3 de SNMPGet.cs citam, para que compilem. Nenhuma tela ou
// serviço chega a eles (o produto lê SNMPv3 pelo engine externo). Este substituto não faz
// SNMPv3: Discovery sempre informa falha (false) e Request com estes parâmetros lança
// SnmpException.

namespace SnmpSharpNet
{
    public enum AuthenticationDigests
    {
        MD5
    }

    public enum PrivacyProtocols
    {
        DES
    }

    public class SecureAgentParameters : ParametrosAgente
    {
        public void authPriv(string securityName, AuthenticationDigests authDigest, string authSecret, PrivacyProtocols privProtocol, string privSecret)
        {
        }

        public void authNoPriv(string securityName, AuthenticationDigests authDigest, string authSecret)
        {
        }
    }

    public class SnmpV3Packet : SnmpPacket
    {
        public Pdu ScopedPdu { get; } = new Pdu();
    }

    public partial class UdpTarget
    {
        /// <summary>
        /// Sem SNMPv3 neste substituto: a descoberta sempre falha.
        /// </summary>
        public bool Discovery(SecureAgentParameters param)
        {
            return false;
        }
    }
}
