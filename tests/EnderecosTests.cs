using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using briveto;
using briveto.Servicos;
using Providers;
using Xunit;
using static collector.Tests.FRMPrincipalTests;

namespace collector.Tests
{
    /// <summary>
    /// A lista de endereços como o usuário a monta na aba de coleta (sob Xvfb), e o teste do
    /// proxy gravado. Nada sai de 127.0.0.0/8: incluir na lista não contata endereço algum.
    /// </summary>
    public class EnderecosTests : IDisposable
    {
        public EnderecosTests()
        {
            ArquivosIni.Apagar();
            File.WriteAllText(Path.Combine(ArquivosIni.Pasta, "lorrimex-app-collector.ini"),
                "[EMPRESA]\ndataBase=DATACOUNT\nnomeEmpresa=GENERIC\n[BASE]\nenderecoEndPoint=127.0.0.1\nportaEndPoint=8099\n");
        }

        public void Dispose()
        {
            ArquivosIni.Apagar();
        }

        [Fact]
        public void AdicionarGuardaPadraoERangeRecusaInvalidoComAvisoELimparEsvazia()
        {
            FRMPrincipal principal = abrir("tabPage2");
            ListBox lista = Campo<ListBox>(principal, "listBoxColetaEnderecos");
            Button adicionar = Campo<Button>(principal, "buttonInsertEndereco");

            // A single address with a wildcard is stored exactly as typed.
            Campo<RadioButton>(principal, "optColetaEnderecoIp").Checked = true;
            Campo<TextBox>(principal, "inputColetaEndereco").Text = "192.0.2.*";
            responderDialogos(() => adicionar.PerformClick());

            Campo<RadioButton>(principal, "optColetaRangeIp").Checked = true;
            Campo<TextBox>(principal, "inputColetRangeInicio").Text = "127.0.0.20";
            Campo<TextBox>(principal, "inputColetaRangeFim").Text = "127.0.0.22";
            responderDialogos(() => adicionar.PerformClick());

            // Inválidos: a confirmação e depois o aviso; nada gravado e o botão volta a valer.
            List<string> dialogos = new List<string>();
            // Each invalid entry opens two dialogs, a confirmation and then a warning. The two
            // invalid entries make the four dialogs asserted below.
            Campo<RadioButton>(principal, "optColetaEnderecoIp").Checked = true;
            Campo<TextBox>(principal, "inputColetaEndereco").Text = "192.0.2.x";
            responderDialogos(() => adicionar.PerformClick(), dialogos);
            Campo<RadioButton>(principal, "optColetaRangeIp").Checked = true;
            Campo<TextBox>(principal, "inputColetRangeInicio").Text = "127.0.0.30";
            Campo<TextBox>(principal, "inputColetaRangeFim").Text = "127.0.0";
            responderDialogos(() => adicionar.PerformClick(), dialogos);

            object[] esperado = { "192.0.2.*", "127.0.0.20", "127.0.0.21", "127.0.0.22" };
            Assert.Equal(esperado, new Configurador().recuperarListaEnderecos().ToArray());
            Assert.Equal(esperado, lista.Items.Cast<object>().ToArray());
            Assert.Equal(4, dialogos.Count);
            // The add button must be enabled again after a rejected entry.
            Assert.True(adicionar.Enabled);

            // Limpar lista: lista vazia no arquivo e na memória, e some o SNMPv3 por endereço.
            string snmpv3 = Path.Combine(ArquivosIni.Pasta, "SNMPv3-Parametros.ini");
            // A per-address SNMPv3 file is written first, so the test can show that clearing the
            // list deletes it.
            File.WriteAllText(snmpv3, "[127.0.0.20]\nSNMPv3=T\n");
            // "button5" is the button that clears the list; its confirmation is answered Yes.
            responderDialogos(() => Campo<Button>(principal, "button5").PerformClick());
            Assert.Empty(new Configurador().recuperarListaEnderecos());
            Assert.Empty(principal.configuracoes.listaEnderecos);
            Assert.False(File.Exists(snmpv3));
            fechar(principal);
        }

        /// <summary>
        /// Proxy de ensaio em 127.0.0.1, que nada encaminha: a cada pedido lê as linhas do
        /// cabeçalho (e o corpo) e escreve a resposta que responder dá a elas.
        /// </summary>
        internal static TcpListener ProxyDeEnsaio(Func<List<string>, string> responder)
        {
            // Port 0 lets the system choose a free port. Callers read the chosen port from
            // LocalEndpoint.
            TcpListener proxy = new TcpListener(IPAddress.Loopback, 0);
            proxy.Start();
            Thread atendente = new Thread(() =>
            {
                try
                {
                    // Connections are served one at a time. Stop makes AcceptTcpClient throw, and
                    // the empty catch then ends the thread quietly.
                    while (true)
                    {
                        using (TcpClient cliente = proxy.AcceptTcpClient())
                        {
                            StreamReader leitor = new StreamReader(cliente.GetStream(), Encoding.ASCII);
                            List<string> linhas = new List<string>();
                            // Header lines are read up to the blank line that ends them, or until
                            // ReadLine returns null at the end of the stream.
                            for (string linha = leitor.ReadLine(); !string.IsNullOrEmpty(linha); linha = leitor.ReadLine())
                            {
                                linhas.Add(linha);
                            }
                            // "Content-Length:" is 15 characters long, so Substring(15) leaves the
                            // number: "Content-Length: 42" gives 42. Without that header,
                            // FirstOrDefault gives 0.
                            int corpo = linhas.Where(l => l.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase)).Select(l => int.Parse(l.Substring(15).Trim())).FirstOrDefault();
                            // The body is read and thrown away before the reply is written.
                            leitor.ReadBlock(new char[corpo], 0, corpo);
                            byte[] resposta = Encoding.ASCII.GetBytes(responder(linhas));
                            cliente.GetStream().Write(resposta, 0, resposta.Length);
                        }
                    }
                }
                catch (Exception)
                {
                }
            });
            // A background thread lets the process exit even while the thread is blocked in
            // accept.
            atendente.IsBackground = true;
            atendente.Start();
            return proxy;
        }

        [Fact]
        public void TestarProxyGravadoUsaAsCredenciaisGravadas()
        {
            // Pede autenticação Basic: só o pedido com as credenciais gravadas é atendido.
            string esperada = "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes("ensaio:segredo"));
            // The reply is 200 only if a header line equals the expected Proxy-Authorization
            // value, ignoring case. Otherwise it is 407 with a Basic challenge.
            TcpListener proxy = ProxyDeEnsaio(linhas => linhas.Any(linha => linha.Equals("Proxy-Authorization: " + esperada, StringComparison.OrdinalIgnoreCase))
                ? "HTTP/1.1 200 OK\r\nContent-Length: 0\r\nConnection: close\r\n\r\n"
                : "HTTP/1.1 407 Proxy Authentication Required\r\nProxy-Authenticate: Basic realm=\"ensaio\"\r\nContent-Length: 0\r\nConnection: close\r\n\r\n");

            // Stores the proxy with the listener's chosen port and the user and password "ensaio"
            // and "segredo".
            new Configurador().setChaveProxy(2, true, "127.0.0.1", ((IPEndPoint)proxy.LocalEndpoint).Port, "ensaio", "segredo", "", false, "http");
            // The settings are read from a new Configurador, so TestarProxy gets the stored
            // credentials. The proxy answers 200 only to a request that carries them.
            bool resultado = new WebServiceController().TestarProxy(new Configurador().getConfiguracoes());
            // Stop makes the serving thread's accept throw, which ends its loop.
            proxy.Stop();

            Assert.True(resultado);
        }
    }
}
