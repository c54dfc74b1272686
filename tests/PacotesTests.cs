/*
 * Checks the packets sent to the webservice. Alerts are turned into data pairs, and text read from
 * a printer, including quotes and backslashes, must survive JSON formatting unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using briveto.Servicos;
using Newtonsoft.Json.Linq;
using Providers;
using Xunit;

namespace collector.Tests
{
    /// <summary>
    /// Os pacotes que vão ao webservice: os pares chave/valor de cada leitura e os alertas.
    /// </summary>
    public class PacotesTests
    {
        private static ParametrosErro Alerta(string grupo, string codigo, string descricao)
        {
            // Every field is fixed except group, code and description, which are the only ones
            // these tests vary.
            return new ParametrosErro("1", "3", "3", grupo, "1", "801", codigo, descricao, "1200");
        }

        [Fact]
        public void AtolamentoDePapelNosAlertasEntraNosDadosDaColeta()
        {
            ContainerParametros container = new ContainerParametros("chave", "127.0.0.1");
            container.data = new List<ParametrosColeta> { new ParametrosColeta("contadorTotal", "48213") };
            container.erros = new List<ParametrosErro> { Alerta("11", "1101", "Toner preto baixo"), Alerta("8", "8", "Atolamento de papel") };

            // The alert with group 8 and code 8 gives alertaAtolamentoPapel "t". The group 11
            // alert still leaves alertaNivelToner "f". Both pairs are appended after the existing
            // data, in that order.
            container.processarInformacoesErro();

            Assert.Equal(new[] { "contadorTotal:48213", "alertaAtolamentoPapel:t", "alertaNivelToner:f" }, container.data.Select(p => p.Chave + ":" + p.Valor));
        }

        /// <summary>
        /// Aspas e barras invertidas lidas da impressora, e os campos do parâmetro web, ficam em
        /// JSON válido.
        /// </summary>
        [Fact]
        public void ValoresDaImpressoraEParametroWebFormamJsonValido()
        {
            const string texto = "Bandeja \"2\" em C:\\papel";
            ContainerParametros container = new ContainerParametros("chave", "127.0.0.1");
            container.idModelo = "4100";
            container.data = new List<ParametrosColeta> { new ParametrosColeta("syslocation", texto) };

            // The value read back from dados.syslocation must equal the original text, so the
            // quotes and backslashes were escaped.
            Assert.Equal(texto, (string)JObject.Parse(new FuncoesDiversas().montarPacoteJson(container, false))["dados"]["syslocation"]);
            // toString gives members without the enclosing braces, so the test adds them before
            // parsing.
            Assert.Equal(texto, (string)JObject.Parse("{" + Alerta("8", "8", texto).toString() + "}")["prtAlertDescription"]);
            JObject web = JObject.Parse("{" + new ParametrosColetaWeb("nivelToner", "eHBhdGg=", "c3RhdHVzLmh0bWw=", "SomenteNumeros", "73").toString() + "}");
            // The three strings come back unchanged under nivelToner, url and conversao.
            Assert.Equal(new[] { "eHBhdGg=", "c3RhdHVzLmh0bWw=", "SomenteNumeros" }, new[] { (string)web["nivelToner"], (string)web["url"], (string)web["conversao"] });
        }
    }
}
