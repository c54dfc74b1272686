using System.Collections.Generic;
using System.Net;
using briveto.Entities;
using briveto.Servicos;
using Providers;
using Xunit;

namespace collector.Tests
{
    /// <summary>
    /// Leituras SNMPv1 de Providers.SNMPGet contra as impressoras de teste (stubs/impressoras,
    /// iniciadas por impressoras.sh start antes dos testes): A em 127.0.0.1, B em 127.0.0.2 e
    /// 127.0.0.3 sem resposta.
    /// </summary>
    public class SnmpTests
    {
        private static Configuracoes Configuracao()
        {
            return new Configuracoes
            {
                portaSnmp = 161,
                timeOutSnmp = 300,
                tentativasSnmp = 1,
                oidBaseError = "1.3.6.1.2.1.43.18.1.1",
                parametrosSNMPv3 = new ParametrosSNMPv3 { usarSNMPv3 = "F" }
            };
        }

        [Fact]
        public void GetV1DevolveModeloEValoresNaOrdemPedida()
        {
            List<ParametrosColeta> parametros = new List<ParametrosColeta>
            {
                new ParametrosColeta("numeroSerie", "1.3.6.1.2.1.43.5.1.1.17.1"),
                new ParametrosColeta("modelo", "1.3.6.1.2.1.25.3.2.1.3.1"),
                new ParametrosColeta("contadorTotal", "1.3.6.1.2.1.43.10.2.1.4.1.1"),
                new ParametrosColeta("macaddress", ".1.3.6.1.2.1.2.2.1.6.1")
            };

            List<ParametrosColeta> retorno = new SNMPGet().snmpGetV1(Configuracao(), "127.0.0.1", "public", parametros);

            Assert.Equal(new[] { "LXA4100SN0042", "LORRIMEX Laser 4100", "48213", "00 1B 44 11 3A B7" }, retorno.ConvertAll(p => p.Valor));
            Assert.Equal("numeroSerie", retorno[0].Chave);
        }

        /// <summary>
        /// No SNMPv1 um OID que a impressora não tem faz o Get inteiro falhar.
        /// </summary>
        [Fact]
        public void GetV1ComOidInexistenteFalhaPorInteiro()
        {
            List<ParametrosColeta> parametros = new List<ParametrosColeta>
            {
                new ParametrosColeta("modelo", "1.3.6.1.2.1.25.3.2.1.3.1"),
                new ParametrosColeta("inexistente", "1.3.6.1.2.1.43.99.1.0")
            };

            Assert.Null(new SNMPGet().snmpGetV1(Configuracao(), "127.0.0.1", "public", parametros));
        }

        /// <summary>
        /// Sem resposta (ninguém no endereço, ou comunidade que a impressora não atende) a leitura
        /// termina em null depois do timeout, e o serviço passa para a próxima comunidade.
        /// </summary>
        [Theory]
        [InlineData("127.0.0.3", "public")]
        [InlineData("127.0.0.1", "comunidadeErrada")]
        public void GetV1SemRespostaDevolveNulo(string endereco, string comunidade)
        {
            List<ParametrosColeta> parametros = new List<ParametrosColeta> { new ParametrosColeta("modelo", "1.3.6.1.2.1.25.3.2.1.3.1") };

            Assert.Null(new SNMPGet().snmpGetV1(Configuracao(), endereco, comunidade, parametros));
        }

        [Fact]
        public void GetNextV1TransformaTabelaDeAlertasEmParametrosErro()
        {
            List<ParametrosErro> alertas = new SNMPGet().snmpGetNextV1(Configuracao(), "127.0.0.1", "public", null, null);

            Assert.Equal(2, alertas.Count);
            ParametrosErro atolamento = alertas[0];
            Assert.Equal(new[] { "1", "3", "3", "8", "1", "801", "8", "Atolamento de papel na bandeja 1", "1200" },
                new[] { atolamento.prtAlertIndex, atolamento.prtAlertSeverityLevel, atolamento.prtAlertTrainingLevel, atolamento.prtAlertGroup,
                    atolamento.prtAlertGroupIndex, atolamento.prtAlertLocation, atolamento.prtAlertCode, atolamento.prtAlertDescription, atolamento.prtAlertTime });
            Assert.Equal("2", alertas[1].prtAlertIndex);
            Assert.Equal("1101", alertas[1].prtAlertCode);
            Assert.Equal("Toner preto baixo", alertas[1].prtAlertDescription);
        }

        /// <summary>
        /// Tabela de alertas sem as colunas 1 e 2: as linhas vêm das 7 colunas de 3 a 9, em ordem
        /// de coluna, como o percurso as devolve.
        /// </summary>
        [Fact]
        public void AlertasSemAsDuasPrimeirasColunasSeparamAsLinhas()
        {
            List<ParametrosColeta> tabela = new List<ParametrosColeta>();
            for (int coluna = 3; coluna <= 9; coluna++)
            {
                for (int linha = 1; linha <= 2; linha++)
                {
                    tabela.Add(new ParametrosColeta("1.3.6.1.2.1.43.18.1.1." + coluna + ".1." + linha, "c" + coluna + "l" + linha));
                }
            }

            List<ParametrosErro> alertas = new SNMPGet().verificarTipoParametro(tabela);

            Assert.Equal(2, alertas.Count);
            Assert.Equal(new[] { "c3l1", "c7l1", "c9l1" }, new[] { alertas[0].prtAlertTrainingLevel, alertas[0].prtAlertCode, alertas[0].prtAlertTime });
            Assert.Equal(new[] { "c3l2", "c7l2", "c9l2" }, new[] { alertas[1].prtAlertTrainingLevel, alertas[1].prtAlertCode, alertas[1].prtAlertTime });
        }

        /// <summary>
        /// A checagem da porta SNMP: a impressora A atende; em 127.0.0.3 nada escuta a porta.
        /// </summary>
        [Fact]
        public void PortaUdpSoContaAbertaOndeHaAgente()
        {
            Assert.True(new FuncoesDiversas().checarPortaUDP(IPAddress.Parse("127.0.0.1"), 161));
            Assert.False(new FuncoesDiversas().checarPortaUDP(IPAddress.Parse("127.0.0.3"), 161));
        }

        /// <summary>
        /// Uma impressora sem tabela de alertas: o percurso sai da raiz logo no primeiro passo e
        /// não há linhas para montar.
        /// </summary>
        [Fact]
        public void GetNextV1SemTabelaDeAlertasDevolveNulo()
        {
            Assert.Null(new SNMPGet().snmpGetNextV1(Configuracao(), "127.0.0.2", "public", null, null));
        }
    }
}
