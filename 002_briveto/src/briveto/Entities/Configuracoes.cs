/*
 * Carries the program's settings in one mutable object: two service endpoints with their URLs and
 * action paths, SNMP and SNMPv3 options, network and web timeouts, and proxy, FTP and logging
 * switches. Every property is a plain auto-property, so unset values keep the language defaults
 * (null, 0, false), and nothing here checks or links them; isAtive is the only method.
 */
using SnmpSharpNet;
using System.Collections;
namespace briveto.Entities
{
    public class Configuracoes
    {
        public string actionUpdateConfig { get; set; }
        public string enderecoEndPoint { get; set; }
        /// <summary>
        /// Each endpoint setting with the 2 suffix mirrors the unsuffixed one for a second
        /// endpoint, as baseUrl2 and portaEndPoint2 do further down.
        /// </summary>
        public string enderecoEndPoint2 { get; set; }
        public string protocoloEndPoint { get; set; }
        public string protocoloEndPoint2 { get; set; }
        public int portaEndPoint { get; set; }
        public int portaEndPoint2 { get; set; }
        public string hostName { get; set; }
        public string chaveInstalacao { get; set; }
        public string chaveAtivacao { get; set; }
        public string enderecoIp { get; set; }
        public string versaoDCA { get; set; }
        public string ultimaColeta { get; set; }
        public int metodoConexao { get; set; }
        public int conexecaoSecurity { get; set; }
        public string dataBase { get; set; }
        public string nomeEmpresa { get; set; }
        public string baseUrl { get; set; }
        public string baseUrl2 { get; set; }
        /// <summary>
        /// The flag is only stored beside the second URL; this class does not switch between
        /// endpoints itself.
        /// </summary>
        public bool redundancia { get; set; }
        public string actionGetParametro { get; set; }
        public string actionPostColeta { get; set; }
        public string actionPostColetaContingencia { get; set; }
        public string actionUpdateDca { get; set; }
        public string actionGetEnderecos { get; set; }
        public string actionAtivacao { get; set; }
        public string actionDestivarDca { get; set; }
        public string actionHomologacao { get; set; }
        public string actionNotificarHomologacao { get; set; }
        public string actionNotificarUpload { get; set; }
        public bool criptografarSaida { get; set; }
        public string charSet { get; set; }
        public int maxLogSize { get; set; }
        public bool usarICMP { get; set; }
        public string oidBase { get; set; }
        public string oidBaseError { get; set; }
        public string comunidadeSnmp { get; set; }
        public int portaSnmp { get; set; }
        public int tentativasSnmp { get; set; }
        public int timeOutSnmp { get; set; }
        public int timeOutRede { get; set; }
        public int timeOutWeb { get; set; }
        public string pathEngineSNMPv3 { get; set; }
        public bool intevaloFixo { get; set; }
        public int intervaloLeitura { get; set; }
        public bool logPrinterCollectService { get; set; }
        public bool logPrinterCollectInterface { get; set; }
        //SnmpV3 data Source
        public bool usarSnmpV3 { get; set; }
        public string protocolo { get; set; }
        public string usuario { get; set; }
        public string senha { get; set; }
        public bool usarPrivacidadeSnmp { get; set; }
        public string encriptacao { get; set; }
        public string senhaEncriptacao { get; set; }
        public string nomeContexto { get; set; }
        public int indexProxy { get; set; }
        public bool autenticacao { get; set; }
        public string protocoloProxy { get; set; }
        public string proxyServer { get; set; }
        public int portaProxy { get; set; }
        public string loginProxy { get; set; }
        public string senhaProxy { get; set; }
        public string dominioProxy { get; set; }
        public bool chkExpect100Continue { get; set; }
        public bool usarListaEnderecosLocal { get; set; }
        /// <summary>
        /// This is an untyped ArrayList, so items come back as object and readers must cast them;
        /// it is null until assigned.
        /// </summary>
        public ArrayList listaEnderecos { get; set; }
        public bool statusCollectorDca { get; set; }
        public string enderecoFtp { get; set; }
        public string usuarioFtp { get; set; }
        public string senhaFtp { get; set; }
        public ParametrosSNMPv3 parametrosSNMPv3 { get; set; }

        /// <summary>
        /// Returns true exactly when chaveInstalacao is null or empty, and false as soon as it
        /// holds any text, whitespace included.
        /// </summary>
        public bool isAtive()
        {
            return string.IsNullOrEmpty(chaveInstalacao);
        }

    }


}
