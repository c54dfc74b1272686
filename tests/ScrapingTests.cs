using System;
using System.Net;
using System.Text;
using lorrimex_screaping_core;
using Xunit;

namespace collector.Tests
{
    /// <summary>
    /// Leitura das páginas web das impressoras (ScrapingProvider) contra a página da impressora A
    /// (stubs/impressoras, http://127.0.0.1/status.html); 127.0.0.3 não tem página.
    /// </summary>
    public class ScrapingTests
    {
        private static readonly string url = Base64("status.html");
        private static readonly string xPathToner = Base64("//td[@id='nivel-toner']");

        private static string Base64(string texto)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(texto));
        }

        [Fact]
        public void PaginaLidaComoTextoNaoImpedeALeituraHtmlDoMesmoEndereco()
        {
            ScrapingProvider coletor = new ScrapingProvider(5);

            Assert.Equal("73", coletor.getXpath("127.0.0.1", url, "nivelToner", Base64("nivel-toner\">(\\d+)%"), "regularExpression"));
            Assert.Equal("73%", coletor.getXpath("127.0.0.1", url, "nivelToner", xPathToner, "Nenhuma"));
        }

        /// <summary>
        /// Um endereço cuja página não carrega (HTTP recusado, HTTPS sem resposta) não devolve o
        /// valor da página lida antes, de outra impressora; e a leitura HTTPS não desliga a
        /// validação de certificados do processo, que as conexões com o webservice usam.
        /// </summary>
        [Theory]
        [InlineData("Nenhuma")]
        [InlineData("NenhumaHTTPS")]
        public void PaginaQueNaoCarregaNaoDevolveValorDaImpressoraAnterior(string conversao)
        {
            ScrapingProvider coletor = new ScrapingProvider(5);

            Assert.Equal("73%", coletor.getXpath("127.0.0.1", url, "nivelToner", xPathToner, "Nenhuma"));
            Assert.Null(coletor.getXpath("127.0.0.3", url, "nivelToner", xPathToner, conversao));
            Assert.Null(ServicePointManager.ServerCertificateValidationCallback);
        }

        [Fact]
        public void ArredondarInteiroArredondaOValorDecimal()
        {
            ScrapingProvider coletor = new ScrapingProvider();

            Assert.Equal("10", coletor.arredondarInteiro("10.00"));
            Assert.Equal("13", coletor.arredondarInteiro("12.5"));
        }
    }
}
