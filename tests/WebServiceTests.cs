using briveto.Entities;
using briveto.Servicos;
using lorrimex_screaping_core;
using Newtonsoft.Json.Linq;
using Providers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace collector.Tests
{
    /// <summary>
    /// Web service, páginas e engine SNMPv3 contra os stand-ins (stubs/iniciar.sh start já executado).
    /// </summary>
    public class WebServiceTests
    {
        private static readonly string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "stubs"));

        /// <summary>
        /// metodoConexao defaults to 0; the Theory below passes 0 to 3 to run each connection
        /// method. usarSNMPv3 "F" keeps reads on SNMPv1 unless an address has its own SNMPv3 ini.
        /// </summary>
        private static Configuracoes configuracao(int metodoConexao = 0)
        {
            return new Configuracoes
            {
                protocoloEndPoint = "http://",
                enderecoEndPoint = "127.0.0.1",
                portaEndPoint = 8090,
                baseUrl = "/api/",
                actionGetParametro = "getParametrosModelo",
                actionPostColeta = "insertColeta",
                actionPostColetaContingencia = "insertColetaTexto",
                actionHomologacao = "cadastrarHomologacao",
                metodoConexao = metodoConexao,
                conexecaoSecurity = 4,
                charSet = "UTF8",
                pathEngineSNMPv3 = Path.Combine(stubs, "motor-snmpv3", "colectorV3Python"),
                parametrosSNMPv3 = new ParametrosSNMPv3 { usarSNMPv3 = "F" }
            };
        }

        // Última requisição que o stand-in gravou com este corpo
        private static JObject recebido(string corpo)
        {
            // When no line matches, LastOrDefault gives null and the caller's indexer throws,
            // failing the test.
            return File.ReadAllLines(Path.Combine(stubs, "webservice", "run", "requisicoes.log"))
                .Select(JObject.Parse).LastOrDefault(r => (string)r["corpo"] == corpo);
        }

        private static ContainerParametros coleta()
        {
            // A GUID in "N" format (32 hex digits) as key makes the built body unique, so recebido
            // matches only this test's request.
            ContainerParametros container = new ContainerParametros(Guid.NewGuid().ToString("N"), "127.0.0.1");
            container.idModelo = "4100";
            container.data = new List<ParametrosColeta> { new ParametrosColeta("contadorTotal", "48213"), new ParametrosColeta("numeroserie", "LXA4100SN0042") };
            return container;
        }

        [Fact]
        public void BuscarParametrosModelo_ModeloConhecido_TrazParametrosSnmpEWeb_QueLeemAPaginaDaImpressoraA()
        {
            ContainerParametros container = new WebServiceController().buscarParametrosModelo("LORRIMEX Laser 4100", configuracao());

            Assert.Equal("4100", container.idModelo);
            Assert.Contains(container.data, p => p.Chave == "numeroserie" && p.Valor == "1.3.6.1.2.1.43.5.1.1.17.1");
            // The model lookup sends the bare model name as the request body.
            Assert.Equal("LORRIMEX Laser 4100", (string)recebido("LORRIMEX Laser 4100")["corpo"]);
            ParametrosWeb web = container.dataWeb.Single();
            // The web parameter returned for the model must read printer A's page, tying the
            // server's answer to the scraper.
            Assert.Equal("73", new ScrapingProvider(10).getXpath("127.0.0.1", web.url, web.chave, web.valor, web.conversao, true));
        }

        [Fact]
        public void BuscarParametrosModelo_ServidorSemResposta_NaoFicaGuardado()
        {
            WebServiceController webService = new WebServiceController();
            Configuracoes semServidor = configuracao();
            // Nothing listens on 8099, so the first lookup fails.
            semServidor.portaEndPoint = 8099;

            Assert.Null(webService.buscarParametrosModelo("LORRIMEX Laser 4100", semServidor));
            // Same controller and same model: the lookup succeeds once the server is reachable,
            // showing the failed result was not cached.
            Assert.Equal("4100", webService.buscarParametrosModelo("LORRIMEX Laser 4100", configuracao()).idModelo);
        }

        /// <summary>
        /// Pelo HttpClient (método 1) com o proxy gravado: o pedido vai ao proxy de ensaio, que o
        /// atende; o endereço do webservice não é resolvido aqui.
        /// </summary>
        [Fact]
        public void EnviarDadosColeta_PeloHttpClient_PassaPeloProxyGravado()
        {
            // Replies 200 with body "T" only when the request line is an absolute-URI POST to
            // webservice.test. That is the form a client uses when sending through an HTTP proxy;
            // anything else gets 404.
            TcpListener proxy = EnderecosTests.ProxyDeEnsaio(linhas => linhas[0].StartsWith("POST http://webservice.test:8090/api/insertColeta ")
                ? "HTTP/1.1 200 OK\r\nContent-Length: 1\r\nConnection: close\r\n\r\nT"
                : "HTTP/1.1 404 Not Found\r\nContent-Length: 0\r\nConnection: close\r\n\r\n");
            Configuracoes configuracoes = configuracao(1);
            // A name under the reserved .test domain, so a "T" reply can only come through the
            // proxy.
            configuracoes.enderecoEndPoint = "webservice.test";
            configuracoes.indexProxy = 2;
            configuracoes.protocoloProxy = "http";
            configuracoes.proxyServer = "127.0.0.1";
            // The proxy listener's actual port is written into the settings.
            configuracoes.portaProxy = ((IPEndPoint)proxy.LocalEndpoint).Port;

            string resposta = new WebServiceController().enviarDadosColeta(new FuncoesDiversas().montarPacoteJson(coleta(), false), configuracoes);
            proxy.Stop();

            Assert.Equal("T", resposta);
        }

        [Fact]
        public void BuscarParametrosModelo_ModeloDesconhecido_DevolveNulo_EHomologacaoEhPedida()
        {
            WebServiceController webService = new WebServiceController();
            // Random suffix so that recebido finds this request and not one from an earlier run.
            string pedido = "chave#Impressora Desconhecida B200#" + Guid.NewGuid().ToString("N");

            Assert.Null(webService.buscarParametrosModelo("Impressora Desconhecida B200", configuracao()));
            Assert.Equal("T", webService.cadastrarHomologacao(pedido, configuracao()));
            Assert.Equal("cadastrarHomologacao", (string)recebido(pedido)["action"]);
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        public void EnviarDadosColeta_PacoteJson_ChegaIntegroPorCadaMetodoDeConexao(int metodoConexao)
        {
            string pacote = new FuncoesDiversas().montarPacoteJson(coleta(), false);

            Assert.Equal("T", new WebServiceController().enviarDadosColeta(pacote, configuracao(metodoConexao)));
            Assert.Equal("insertColeta", (string)recebido(pacote)["action"]);
            // Checks the package itself still carries the serial number, not only that the send
            // succeeded.
            Assert.Equal("LXA4100SN0042", (string)JObject.Parse(pacote)["dados"]["numeroserie"]);
        }

        [Fact]
        public void EnviarDadosColetaRedundancia_PacoteTexto_ChegaAoInsertColetaTexto()
        {
            ContainerParametros container = coleta();
            string pacote = new FuncoesDiversas().montarPacoteTexto(container, true);

            Assert.Equal("T", new WebServiceController().enviarDadosColetaRedundancia(pacote, configuracao()));
            Assert.Equal("insertColetaTexto", (string)recebido(pacote)["action"]);
            // The text package starts with the container key, the address and the model id,
            // followed by fields written as name:value.
            Assert.StartsWith(container.chave + "-127.0.0.1-4100-T|contadorTotal:", pacote);
        }

        [Theory]
        [InlineData("coletorv3", "LORRIMEX Laser 4100")]
        [InlineData("usuarioinexistente", "1.3.6.1.2.1.25.3.2.1.3.1")]
        public void SnmpGetV1_ComSNMPv3NoEndereco_LeAtravesDoEngine(string usuario, string esperado)
        {
            try
            {
                new Configurador().setParametrosSNMPv3("127.0.0.1", new ParametrosSNMPv3
                {
                    usarSNMPv3 = "T",
                    userSNMPv3 = usuario,
                    senhaSNMPv3 = "senhaAuth2024",
                    senhaPrivacidadeSNMPv3 = "senhaPriv2024",
                    protocoloEncriptacaoSNMPv3 = "MD5",
                    protocoloPrivacidadeSNMPv3 = "DES"
                });
                // comunidade errada: pelo SNMPv1 a impressora não responderia
                List<ParametrosColeta> lidos = new SNMPGet().snmpGetV1(configuracao(), "127.0.0.1", "errada", new List<ParametrosColeta> { new ParametrosColeta("Modelo", "1.3.6.1.2.1.25.3.2.1.3.1") });

                // With the known user the engine returns the model name; with an unknown user the
                // value comes back as the requested OID text.
                Assert.Equal(esperado, lidos[0].Valor);
            }
            finally
            {
                File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SNMPv3-Parametros.ini"));
            }
        }
    }
}
