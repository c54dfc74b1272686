/*
 * Tests that settings and address lists written through Configurador come back unchanged when
 * read, using the INI files in the process base folder. Every test deletes those files before and
 * after it runs (ArquivosIni.Apagar), so each one starts from the defaults and leaves nothing for
 * the next. Reads always use a new Configurador, so the values come from disk and not from the
 * memory of the instance that wrote them.
 */
using System;
using System.IO;
using briveto.Entities;
using briveto.Servicos;
using Xunit;

namespace collector.Tests
{
    /// <summary>
    /// Configurações e lista de endereços gravadas pelo programa e lidas de volta, como o
    /// programa e o serviço fazem, nos arquivos INI da pasta base.
    /// </summary>
    public class ConfiguradorTests : IDisposable
    {
        /// <summary>
        /// Deletes the files first, so a test that failed earlier and left files behind cannot
        /// change this one's results.
        /// </summary>
        public ConfiguradorTests()
        {
            ArquivosIni.Apagar();
        }

        public void Dispose()
        {
            ArquivosIni.Apagar();
        }

        [Fact]
        public void ConfiguracoesGravadasSaoLidasDeVolta()
        {
            Configurador gravador = new Configurador();
            // The arguments are positional and only some are checked: 8090 and 8443 come back as
            // the two endpoint ports, "insertColetaTexto" as actionPostColetaContingencia,
            // "liberarDca" as actionDestivarDca, and the true/false pair as
            // logPrinterCollectInterface true and logPrinterCollectService false.
            gravador.setChaveController("http://", "127.0.0.1", "", 8090, "/api/", "/api2/", "getParametrosModelo", "insertColeta", "updateDca",
                "getEnderecos", "ativarDca", "homologacao", "notificarErroHomologacao", true, false, "insertColetaTexto", "liberarDca",
                false, "ftp.local", "usuario", "segredo", "upload", "ASCII", "updateConfig", 20, "https://", 8443);
            // 1161 comes back as portaSnmp and the last value, 7, as timeOutWeb.
            gravador.setChaveSnmp("1.3.6.1.2.1.25.3.2.1.3.1", "privada", 1161, 3, 5, 6, 7);
            // 3128 comes back as portaProxy, "senhaProxy" as senhaProxy, and the second true as
            // chkExpect100Continue.
            gravador.setChaveProxy(2, true, "proxy.local", 3128, "login", "senhaProxy", "dominio", true, "https");

            Configuracoes lida = new Configurador().getConfiguracoes();

            Assert.Equal(8090, lida.portaEndPoint);
            Assert.Equal(8443, lida.portaEndPoint2);
            Assert.Equal("127.0.0.1", lida.enderecoEndPoint);
            Assert.Equal("insertColetaTexto", lida.actionPostColetaContingencia);
            Assert.Equal("liberarDca", lida.actionDestivarDca);
            Assert.Equal("segredo", lida.senhaFtp);
            Assert.True(lida.logPrinterCollectInterface);
            Assert.False(lida.logPrinterCollectService);
            Assert.Equal("1.3.6.1.2.1.25.3.2.1.3.1", lida.oidBase);
            Assert.Equal("privada", lida.comunidadeSnmp);
            Assert.Equal(1161, lida.portaSnmp);
            Assert.Equal(7, lida.timeOutWeb);
            Assert.Equal("senhaProxy", lida.senhaProxy);
            Assert.Equal(3128, lida.portaProxy);
            Assert.True(lida.chkExpect100Continue);
        }

        [Fact]
        public void ListaDeEnderecosSobreviveAoReinicio()
        {
            Configurador configurador = new Configurador();
            configurador.insertEnderecoLista("10.0.0.1");
            configurador.insertEnderecoLista("10.0.0.2");
            configurador.insertEnderecoLista("10.0.0.3");
            configurador.deleteEndereco(1);

            // The order of the remaining entries must be kept after the removal, and a new reader
            // must see it.
            Assert.Equal(new object[] { "10.0.0.1", "10.0.0.3" }, new Configurador().recuperarListaEnderecos().ToArray());

            // The list is cleared through the original instance, but it is read back through a new
            // one, so the clear has to reach the file.
            configurador.limparLista();
            Assert.Empty(new Configurador().getConfiguracoes().listaEnderecos);
        }

        /// <summary>
        /// O serviço e o programa rodam com outra pasta de trabalho: cada inclusão continua a lista
        /// da pasta base, a de endereços e a de homologação.
        /// </summary>
        [Fact]
        public void InclusaoComOutraPastaDeTrabalhoContinuaAsListas()
        {
            string pastaAnterior = Environment.CurrentDirectory;
            // A new, empty temporary folder becomes the working directory, so any relative path
            // would resolve there instead of in the base folder.
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            try
            {
                Configurador configurador = new Configurador();
                configurador.insertEnderecoLista("10.0.0.1");
                configurador.insertEnderecoLista("10.0.0.2");
                configurador.insertEnderecoHomologacao("10.0.0.1", "Modelo A");
                configurador.insertEnderecoHomologacao("10.0.0.2", "Modelo B");

                Assert.Equal(new object[] { "10.0.0.1", "10.0.0.2" }, new Configurador().recuperarListaEnderecos().ToArray());
                Assert.Equal(new object[] { "10.0.0.1", "10.0.0.2" }, new Configurador().recuperarListaEnderecosHomologacao().ToArray());
            }
            finally
            {
                // A non-recursive Directory.Delete throws if the folder is not empty. The test
                // therefore also fails if anything was written into the working directory.
                Directory.Delete(Environment.CurrentDirectory);
                Environment.CurrentDirectory = pastaAnterior;
            }
        }

        [Fact]
        public void PastaSemArquivosLeOsPadroes()
        {
            // With no files present, every value comes from the built-in defaults.
            Configuracoes lida = new Configurador().getConfiguracoes();

            Assert.Equal(443, lida.portaEndPoint);
            Assert.Equal("getParametrosModelo", lida.actionGetParametro);
            Assert.Equal("1.3.6.1.2.1.25.3.2.1.3.1", lida.oidBase);
            Assert.Equal(161, lida.portaSnmp);
            Assert.True(lida.statusCollectorDca);
            Assert.Equal("F", lida.parametrosSNMPv3.usarSNMPv3);
            Assert.Equal("", lida.parametrosSNMPv3.userSNMPv3);
            Assert.Empty(lida.listaEnderecos);
        }

        [Fact]
        public void ArquivoEscritoNoWindowsLeSemDistinguirCaixa()
        {
            // The file has CRLF line ends, a ';' comment line, sections and keys in a different
            // case, and spaces around '='. The reader has to ignore case and trim to find the
            // keys.
            File.WriteAllText(Path.Combine(ArquivosIni.Pasta, "lorrimex-app-collector.ini"),
                "; gravado no Windows\r\n[base]\r\nPORTAENDPOINT = 8443\r\n\r\n[Snmp]\r\ncomunidadeSNMP=interna\r\n");
            Configurador configurador = new Configurador();
            // This write goes into the same file, and the hand-written keys must still be there
            // when it is read.
            configurador.setChaveRedundancia(true);

            Configuracoes lida = configurador.getConfiguracoes();

            Assert.Equal(8443, lida.portaEndPoint);
            Assert.Equal("interna", lida.comunidadeSnmp);
            Assert.True(lida.redundancia);
        }
    }

    /// <summary>Os arquivos INI que o programa e o serviço leem da pasta base.</summary>
    public static class ArquivosIni
    {
        /// <summary>
        /// The INI files are read from the base directory and not from the current directory.
        /// </summary>
        public static readonly string Pasta = AppDomain.CurrentDomain.BaseDirectory;

        public static void Apagar()
        {
            // Both spellings of the SNMPv3 file are deleted because they are separate files on a
            // case-sensitive file system.
            foreach (string nome in new[] { "lorrimex-app-collector.ini", "list-hosts.ini", "list-homologacao.ini", "SNMPv3-Parametros.ini", "snmpv3-parametros.ini" })
            {
                File.Delete(Path.Combine(Pasta, nome));
            }
        }
    }
}
