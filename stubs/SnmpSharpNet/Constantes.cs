// Substituto da biblioteca SnmpSharpNet (não servida por nenhum registro aqui): constantes,
// mensagens de erro e exceções. Código próprio, escrito a partir das chamadas em SNMPGet.cs.
using System;

namespace SnmpSharpNet
{
    public static class SnmpConstants
    {
        internal const byte SMI_INTEGER = 0x02;
        internal const byte SMI_STRING = 0x04;
        internal const byte SMI_NULL = 0x05;
        internal const byte SMI_OBJECTID = 0x06;
        internal const byte SMI_SEQUENCE = 0x30;
        internal const byte SMI_IPADDRESS = 0x40;
        internal const byte SMI_COUNTER32 = 0x41;
        internal const byte SMI_GAUGE32 = 0x42;
        internal const byte SMI_TIMETICKS = 0x43;
        internal const byte SMI_COUNTER64 = 0x46;

        public static string GetTypeName(byte type)
        {
            switch (type)
            {
                case SMI_INTEGER: return "Integer32";
                case SMI_STRING: return "OctetString";
                case SMI_NULL: return "Null";
                case SMI_OBJECTID: return "ObjectId";
                case SMI_IPADDRESS: return "IPAddress";
                case SMI_COUNTER32: return "Counter32";
                case SMI_GAUGE32: return "Gauge32";
                case SMI_TIMETICKS: return "TimeTicks";
                case SMI_COUNTER64: return "Counter64";
                default: return "Unknown";
            }
        }
    }

    public static class SnmpError
    {
        /// <summary>
        /// Texto do error-status do SNMPv1 (RFC 1157).
        /// </summary>
        public static string ErrorMessage(int errorCode)
        {
            // Only the SNMPv1 codes 0 to 5 have a text in this stub; SnmpSharpNet also names the
            // SNMPv2 codes 6 to 18 (noAccess through inconsistentName), which give "Unknown error"
            // here.
            switch (errorCode)
            {
                case 0: return "No error";
                case 1: return "Request too big";
                case 2: return "noSuchName";
                case 3: return "badValue";
                case 4: return "readOnly";
                case 5: return "genErr";
                default: return "Unknown error";
            }
        }
    }

    public class SnmpException : Exception
    {
        public SnmpException(string message) : base(message)
        {
        }
    }

    public class SnmpErrorStatusException : SnmpException
    {
        public SnmpErrorStatusException(string message) : base(message)
        {
        }
    }

    public class SnmpInvalidPduTypeException : SnmpException
    {
        public SnmpInvalidPduTypeException(string message) : base(message)
        {
        }
    }

    public class SnmpInvalidVersionException : SnmpException
    {
        public SnmpInvalidVersionException(string message) : base(message)
        {
        }
    }

    public class SnmpNetworkException : SnmpException
    {
        public SnmpNetworkException(string message) : base(message)
        {
        }
    }
}
