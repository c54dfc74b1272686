/*
 * Groups SNMPv3 connection settings for one address, all stored as strings, including usarSNMPv3,
 * so any flag or protocol value must be parsed by its reader; the constructor sets nothing.
 */
namespace briveto.Entities
{
    public class ParametrosSNMPv3
    {
        public string enderecoIPSNMPv3 { get; set; }
        public string usarSNMPv3 { get; set; }
        public string userSNMPv3 { get; set; }
        public string senhaSNMPv3 { get; set; }
        public string senhaPrivacidadeSNMPv3 { get; set; }
        public string protocoloEncriptacaoSNMPv3 { get; set; }
        public string protocoloPrivacidadeSNMPv3 { get; set; }
        public string contextoSNMPv3 { get; set; }
        public string pathEngineSNMPv3 { get; set; }

        public ParametrosSNMPv3()
        {

        }
    }
}
