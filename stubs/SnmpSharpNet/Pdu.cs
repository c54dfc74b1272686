// Substituto da biblioteca SnmpSharpNet (não servida por nenhum registro aqui): PDU, varbinds e
// os pacotes SNMPv1 (mensagem BER "versão, comunidade, PDU"). Código próprio, escrito a partir
// das chamadas em SNMPGet.cs.
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace SnmpSharpNet
{
    /// <summary>
    /// Etiquetas BER dos tipos de PDU.
    /// </summary>
    public enum PduType : byte
    {
        /// <summary>
        /// SnmpSharpNet also defines Trap (0xA4), GetBulk (0xA5), Inform (0xA6) and V2Trap (0xA7),
        /// which this stub leaves out.
        /// </summary>
        Get = 0xA0,
        GetNext = 0xA1,
        Response = 0xA2,
        Set = 0xA3,
        Report = 0xA8
    }

    public class Vb
    {
        public Oid Oid { get; }
        public AsnType Value { get; }

        public Vb(Oid oid, AsnType value)
        {
            Oid = oid;
            Value = value;
        }
    }

    public class VbCollection : IEnumerable<Vb>
    {
        private readonly List<Vb> lista = new List<Vb>();

        public void Add(string oid)
        {
            Add(new Oid(oid));
        }

        public void Add(Oid oid)
        {
            lista.Add(new Vb(oid, new Null()));
        }

        public void Add(Vb vb)
        {
            lista.Add(vb);
        }

        public void Clear()
        {
            lista.Clear();
        }

        public Vb this[int indice]
        {
            get { return lista[indice]; }
        }

        public IEnumerator<Vb> GetEnumerator()
        {
            return lista.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return lista.GetEnumerator();
        }
    }

    public class Pdu
    {
        public PduType Type { get; set; }
        /// <summary>
        /// Zero faz UdpTarget.Request sortear um identificador novo e gravá-lo aqui.
        /// </summary>
        public int RequestId { get; set; }
        public int ErrorStatus { get; set; }
        public int ErrorIndex { get; set; }
        public VbCollection VbList { get; } = new VbCollection();

        public Pdu()
        {
        }

        public Pdu(PduType type)
        {
            Type = type;
        }

        internal byte[] Codificar()
        {
            MemoryStream vbs = new MemoryStream();
            foreach (Vb vb in VbList)
            {
                MemoryStream par = new MemoryStream();
                vb.Oid.Codificar(par);
                vb.Value.Codificar(par);
                Ber.Escrever(vbs, SnmpConstants.SMI_SEQUENCE, par.ToArray());
            }
            MemoryStream pdu = new MemoryStream();
            Ber.Escrever(pdu, SnmpConstants.SMI_INTEGER, Ber.Inteiro(RequestId));
            Ber.Escrever(pdu, SnmpConstants.SMI_INTEGER, Ber.Inteiro(ErrorStatus));
            Ber.Escrever(pdu, SnmpConstants.SMI_INTEGER, Ber.Inteiro(ErrorIndex));
            Ber.Escrever(pdu, SnmpConstants.SMI_SEQUENCE, vbs.ToArray());
            return pdu.ToArray();
        }

        internal static Pdu Decodificar(byte tipo, byte[] conteudo)
        {
            Pdu pdu = new Pdu((PduType)tipo);
            int posicao = 0;
            byte[] campo;
            Ber.Ler(conteudo, ref posicao, out campo);
            pdu.RequestId = (int)Ber.LerInteiro(campo);
            Ber.Ler(conteudo, ref posicao, out campo);
            pdu.ErrorStatus = (int)Ber.LerInteiro(campo);
            Ber.Ler(conteudo, ref posicao, out campo);
            pdu.ErrorIndex = (int)Ber.LerInteiro(campo);
            byte[] vbs;
            Ber.Ler(conteudo, ref posicao, out vbs);
            for (int i = 0; i < vbs.Length;)
            {
                byte[] par, oid, valor;
                Ber.Ler(vbs, ref i, out par);
                int j = 0;
                Ber.Ler(par, ref j, out oid);
                byte tipoValor = Ber.Ler(par, ref j, out valor);
                pdu.VbList.Add(new Vb(new Oid(Ber.LerOid(oid)), AsnType.Decodificar(tipoValor, valor)));
            }
            return pdu;
        }
    }

    /// <summary>
    /// Base dos pacotes que UdpTarget.Request devolve.
    /// </summary>
    public abstract class SnmpPacket
    {
    }

    public class SnmpV1Packet : SnmpPacket
    {
        public Pdu Pdu { get; internal set; }
        internal OctetString Community { get; set; }

        /// <summary>
        /// SEQUENCE { INTEGER 0 (versão 1), OCTET STRING comunidade, PDU }.
        /// </summary>
        internal byte[] Codificar()
        {
            MemoryStream mensagem = new MemoryStream();
            Ber.Escrever(mensagem, SnmpConstants.SMI_INTEGER, Ber.Inteiro((int)SnmpVersion.Ver1));
            Community.Codificar(mensagem);
            Ber.Escrever(mensagem, (byte)Pdu.Type, Pdu.Codificar());
            MemoryStream saida = new MemoryStream();
            Ber.Escrever(saida, SnmpConstants.SMI_SEQUENCE, mensagem.ToArray());
            return saida.ToArray();
        }

        internal static SnmpV1Packet Decodificar(byte[] dados)
        {
            int posicao = 0;
            byte[] mensagem, campo;
            if (Ber.Ler(dados, ref posicao, out mensagem) != SnmpConstants.SMI_SEQUENCE)
            {
                throw new SnmpException("Resposta SNMP não é uma sequência BER");
            }
            posicao = 0;
            Ber.Ler(mensagem, ref posicao, out campo);
            if (Ber.LerInteiro(campo) != (int)SnmpVersion.Ver1)
            {
                throw new SnmpInvalidVersionException("Resposta com versão SNMP diferente da 1");
            }
            Ber.Ler(mensagem, ref posicao, out campo);
            SnmpV1Packet pacote = new SnmpV1Packet { Community = new OctetString(campo) };
            byte tipo = Ber.Ler(mensagem, ref posicao, out campo);
            if (tipo != (byte)PduType.Response)
            {
                throw new SnmpInvalidPduTypeException("Tipo de PDU inesperado na resposta: " + tipo);
            }
            pacote.Pdu = Pdu.Decodificar(tipo, campo);
            return pacote;
        }
    }
}
