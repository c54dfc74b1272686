// Substituto da biblioteca SnmpSharpNet (não servida por nenhum registro aqui): tipos ASN.1 e a
// codificação BER que o SNMPv1 usa. Código próprio, escrito a partir das chamadas em SNMPGet.cs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace SnmpSharpNet
{
    /// <summary>
    /// Valor ASN.1 com a etiqueta BER em Type; ToString dá o valor como texto simples.
    /// </summary>
    public abstract class AsnType
    {
        public byte Type { get; protected set; }

        internal abstract byte[] Conteudo();

        internal void Codificar(MemoryStream saida)
        {
            Ber.Escrever(saida, Type, Conteudo());
        }

        /// <summary>
        /// Lê um valor da resposta pela etiqueta; tipos sem classe própria viram Desconhecido.
        /// </summary>
        internal static AsnType Decodificar(byte tipo, byte[] conteudo)
        {
            switch (tipo)
            {
                case SnmpConstants.SMI_INTEGER:
                    return new Integer32((int)Ber.LerInteiro(conteudo));
                case SnmpConstants.SMI_STRING:
                    return new OctetString(conteudo);
                case SnmpConstants.SMI_NULL:
                    return new Null();
                case SnmpConstants.SMI_OBJECTID:
                    return new Oid(Ber.LerOid(conteudo));
                case SnmpConstants.SMI_IPADDRESS:
                    return new IpAddress(new IPAddress(conteudo));
                case SnmpConstants.SMI_COUNTER32:
                case SnmpConstants.SMI_GAUGE32:
                case SnmpConstants.SMI_TIMETICKS:
                case SnmpConstants.SMI_COUNTER64:
                    return new SemSinal(tipo, conteudo);
                default:
                    // SnmpSharpNet decodes the SNMPv2 exception values (noSuchObject,
                    // noSuchInstance, endOfMibView) into their own types; here they fall to
                    // Desconhecido, whose ToString of their empty content is an empty string.
                    return new Desconhecido(tipo, conteudo);
            }
        }
    }

    public class Integer32 : AsnType
    {
        private readonly int valor;

        public Integer32(int valor)
        {
            Type = SnmpConstants.SMI_INTEGER;
            this.valor = valor;
        }

        internal override byte[] Conteudo()
        {
            return Ber.Inteiro(valor);
        }

        public override string ToString()
        {
            return valor.ToString();
        }
    }

    /// <summary>
    /// Counter32, Gauge32, TimeTicks e Counter64: inteiros sem sinal, impressos em decimal.
    /// </summary>
    internal class SemSinal : AsnType
    {
        private readonly byte[] conteudo;

        internal SemSinal(byte tipo, byte[] conteudo)
        {
            Type = tipo;
            this.conteudo = conteudo;
        }

        internal override byte[] Conteudo()
        {
            return conteudo;
        }

        /// <summary>
        /// TimeTicks comes out as its raw count of hundredths of a second, whereas SnmpSharpNet's
        /// TimeTicks.ToString spells it out in days, hours, minutes, seconds and milliseconds.
        /// </summary>
        public override string ToString()
        {
            ulong valor = 0;
            foreach (byte b in conteudo)
            {
                valor = (valor << 8) | b;
            }
            return valor.ToString();
        }
    }

    internal class Desconhecido : SemSinal
    {
        internal Desconhecido(byte tipo, byte[] conteudo) : base(tipo, conteudo)
        {
        }

        public override string ToString()
        {
            return BitConverter.ToString(Conteudo()).Replace('-', ' ');
        }
    }

    internal class Null : AsnType
    {
        internal Null()
        {
            Type = SnmpConstants.SMI_NULL;
        }

        internal override byte[] Conteudo()
        {
            return new byte[0];
        }

        public override string ToString()
        {
            return "";
        }
    }

    public class OctetString : AsnType
    {
        private readonly byte[] dados;

        public OctetString(string valor) : this(Encoding.UTF8.GetBytes(valor))
        {
        }

        internal OctetString(byte[] dados)
        {
            Type = SnmpConstants.SMI_STRING;
            this.dados = dados;
        }

        internal override byte[] Conteudo()
        {
            return dados;
        }

        /// <summary>
        /// Texto quando os bytes são UTF-8 sem caracteres de controle (zeros no fim são ignorados);
        /// senão hexadecimal separado por espaços, como um MAC: "00 1B 44 11 3A B7".
        /// </summary>
        public override string ToString()
        {
            int tamanho = dados.Length;
            while (tamanho > 0 && dados[tamanho - 1] == 0)
            {
                tamanho--;
            }
            try
            {
                string texto = new UTF8Encoding(false, true).GetString(dados, 0, tamanho);
                if (texto.All(c => !char.IsControl(c) || c == '\r' || c == '\n' || c == '\t'))
                {
                    return texto;
                }
            }
            catch (DecoderFallbackException)
            {
            }
            return BitConverter.ToString(dados).Replace('-', ' ');
        }
    }

    public class IpAddress : AsnType
    {
        private readonly IPAddress endereco;

        /// <summary>
        /// Aceita um IP ou um nome de host (resolvido para o primeiro endereço IPv4).
        /// </summary>
        public IpAddress(string valor) : this(IPAddress.TryParse(valor, out IPAddress ip) ? ip
            : Dns.GetHostAddresses(valor).First(a => a.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork))
        {
        }

        internal IpAddress(IPAddress endereco)
        {
            Type = SnmpConstants.SMI_IPADDRESS;
            this.endereco = endereco;
        }

        public static explicit operator IPAddress(IpAddress valor)
        {
            return valor.endereco;
        }

        internal override byte[] Conteudo()
        {
            return endereco.GetAddressBytes();
        }

        public override string ToString()
        {
            return endereco.ToString();
        }
    }

    public class Oid : AsnType
    {
        private readonly uint[] partes;

        /// <summary>
        /// OID em decimal com pontos; um ponto inicial é aceito (".1.3.6.1...").
        /// </summary>
        public Oid(string valor) : this(valor.Trim().TrimStart('.').Split('.').Select(uint.Parse).ToArray())
        {
        }

        public Oid(int[] valor) : this(valor.Select(p => (uint)p).ToArray())
        {
        }

        internal Oid(uint[] partes)
        {
            Type = SnmpConstants.SMI_OBJECTID;
            this.partes = partes;
        }

        public object Clone()
        {
            return new Oid((uint[])partes.Clone());
        }

        /// <summary>
        /// Verdadeiro quando oid está abaixo deste OID (é mais longo e começa com ele).
        /// </summary>
        public bool IsRootOf(Oid oid)
        {
            return oid.partes.Length > partes.Length && partes.SequenceEqual(oid.partes.Take(partes.Length));
        }

        internal override byte[] Conteudo()
        {
            return Ber.Oid(partes);
        }

        public override string ToString()
        {
            return string.Join(".", partes);
        }
    }

    /// <summary>
    /// Codificação BER (etiqueta, tamanho, conteúdo) dos valores SNMP.
    /// </summary>
    internal static class Ber
    {
        internal static void Escrever(MemoryStream saida, byte tipo, byte[] conteudo)
        {
            saida.WriteByte(tipo);
            if (conteudo.Length < 0x80)
            {
                saida.WriteByte((byte)conteudo.Length);
            }
            else
            {
                byte[] tamanho = BitConverter.GetBytes(conteudo.Length).Reverse().SkipWhile(b => b == 0).ToArray();
                saida.WriteByte((byte)(0x80 | tamanho.Length));
                saida.Write(tamanho, 0, tamanho.Length);
            }
            saida.Write(conteudo, 0, conteudo.Length);
        }

        /// <summary>
        /// Complemento de dois, no menor número de bytes.
        /// </summary>
        internal static byte[] Inteiro(long valor)
        {
            List<byte> bytes = BitConverter.GetBytes(valor).Reverse().ToList();
            while (bytes.Count > 1 && ((bytes[0] == 0 && bytes[1] < 0x80) || (bytes[0] == 0xFF && bytes[1] >= 0x80)))
            {
                bytes.RemoveAt(0);
            }
            return bytes.ToArray();
        }

        internal static long LerInteiro(byte[] conteudo)
        {
            long valor = conteudo.Length > 0 && conteudo[0] >= 0x80 ? -1 : 0;
            foreach (byte b in conteudo)
            {
                valor = (valor << 8) | b;
            }
            return valor;
        }

        /// <summary>
        /// Os dois primeiros números vão num byte (40 * x + y), os demais em base 128.
        /// </summary>
        internal static byte[] Oid(uint[] partes)
        {
            List<byte> bytes = new List<byte>();
            if (partes.Length < 2)
            {
                throw new SnmpException("OID com menos de dois números");
            }
            uint[] numeros = new[] { partes[0] * 40 + partes[1] }.Concat(partes.Skip(2)).ToArray();
            foreach (uint numero in numeros)
            {
                List<byte> grupo = new List<byte> { (byte)(numero & 0x7F) };
                for (uint resto = numero >> 7; resto > 0; resto >>= 7)
                {
                    grupo.Insert(0, (byte)(0x80 | (resto & 0x7F)));
                }
                bytes.AddRange(grupo);
            }
            return bytes.ToArray();
        }

        internal static uint[] LerOid(byte[] conteudo)
        {
            List<uint> partes = new List<uint>();
            uint numero = 0;
            foreach (byte b in conteudo)
            {
                numero = (numero << 7) | (uint)(b & 0x7F);
                if ((b & 0x80) == 0)
                {
                    if (partes.Count == 0)
                    {
                        partes.Add(Math.Min(numero / 40, 2));
                        partes.Add(numero - partes[0] * 40);
                    }
                    else
                    {
                        partes.Add(numero);
                    }
                    numero = 0;
                }
            }
            return partes.ToArray();
        }

        /// <summary>
        /// Lê um elemento a partir de posicao: devolve a etiqueta e o conteúdo e avança a posição.
        /// </summary>
        internal static byte Ler(byte[] dados, ref int posicao, out byte[] conteudo)
        {
            byte tipo = dados[posicao++];
            int tamanho = dados[posicao++];
            if (tamanho >= 0x80)
            {
                int bytes = tamanho & 0x7F;
                tamanho = 0;
                for (int i = 0; i < bytes; i++)
                {
                    tamanho = (tamanho << 8) | dados[posicao++];
                }
            }
            if (tamanho < 0 || posicao + tamanho > dados.Length)
            {
                throw new SnmpException("Pacote SNMP truncado");
            }
            conteudo = new byte[tamanho];
            Array.Copy(dados, posicao, conteudo, 0, tamanho);
            posicao += tamanho;
            return tipo;
        }
    }
}
