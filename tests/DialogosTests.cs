using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using briveto;
using briveto.Entities;
using briveto.Servicos;
using Xunit;
using static collector.Tests.FRMPrincipalTests;

namespace collector.Tests
{
    /// <summary>
    /// Os diálogos que a janela principal abre, usados pelos seus próprios botões (sob Xvfb),
    /// contra o webservice substituto (stubs/webservice, 127.0.0.1:8090) e a impressora A.
    /// </summary>
    public class DialogosTests : IDisposable
    {
        /// <summary>
        /// The port the webservice listens on; apontarWebservice writes it into the INI file.
        /// </summary>
        private const int PortaWebservice = 8090;
        /// <summary>
        /// Found two levels above the base folder. The tests treat each request as one line here
        /// and check the count and the last line.
        /// </summary>
        private static readonly string LogWebservice = Path.Combine(ArquivosIni.Pasta, "..", "..", "stubs", "webservice", "run", "requisicoes.log");

        public DialogosTests()
        {
            ArquivosIni.Apagar();
        }

        public void Dispose()
        {
            ArquivosIni.Apagar();
        }

        [Fact]
        public void AtivacaoRecusadaNaoGravaChavesEChaveForaDoFormatoNaoEEnviada()
        {
            apontarWebservice(PortaWebservice);
            Configuracoes configuracoes = new Configurador().getConfiguracoes();
            FRMAtivaDca dialogo = new FRMAtivaDca(ref configuracoes);
            dialogo.Show();
            // This is a baseline count, because the log may already hold lines from earlier tests.
            int requisicoes = linhasLog().Length;

            // A key that is too short: the dialog rejects it with one message containing
            // "inválida" and sends no request, so the line count stays the same.
            Campo<TextBox>(dialogo, "txtChaveDca").Text = "DB1234-1-2-3";
            List<string> mensagens = responderDialogos(() => Campo<Button>(dialogo, "btnAtivar").PerformClick());

            Assert.Contains("inválida", Assert.Single(mensagens));
            Assert.Equal(requisicoes, linhasLog().Length);

            // This key passes the format check and is sent. The service refuses it, which adds
            // exactly one log line carrying the action ativarDca and the key.
            Campo<TextBox>(dialogo, "txtChaveDca").Text = "DB12345678901234-1-2-3";
            mensagens = responderDialogos(() => Campo<Button>(dialogo, "btnAtivar").PerformClick());

            Assert.Contains("recusada", Assert.Single(mensagens));
            string[] linhas = linhasLog();
            Assert.Equal(requisicoes + 1, linhas.Length);
            Assert.Contains("\"action\": \"ativarDca\"", linhas[linhas.Length - 1]);
            Assert.Contains("DB12345678901234-1-2-3", linhas[linhas.Length - 1]);
            // A refused activation leaves both keys empty in the INI file and keeps the dialog
            // open.
            Configuracoes lidas = new Configurador().getConfiguracoes();
            Assert.Equal("", lidas.chaveInstalacao);
            Assert.Equal("", lidas.chaveAtivacao);
            Assert.False(dialogo.IsDisposed);
            dialogo.Close();
        }

        [Fact]
        public void ParametrosSNMPv3DoEnderecoGravadosSaoLidosPorGetParametros()
        {
            Configurador configurador = new Configurador();
            // The dialog is bound to one address and gets the Configurador it writes through.
            // getParametrosSNMPv3 has to be given the same address to read the values back.
            FRMParametrosSNMPv3 dialogo = new FRMParametrosSNMPv3("127.0.0.1", configurador.getConfiguracoes(), configurador);
            dialogo.Show();
            Campo<CheckBox>(dialogo, "chkUsarSNMPv3").Checked = true;
            Campo<TextBox>(dialogo, "txtUsuario").Text = "coletorv3";
            Campo<TextBox>(dialogo, "txtSenha").Text = "senhaAuth2024";
            Campo<TextBox>(dialogo, "txtSenhaPrivacidade").Text = "senhaPriv2024";
            Campo<RadioButton>(dialogo, "optSHA").Checked = true;
            Campo<RadioButton>(dialogo, "optAES").Checked = true;
            Campo<TextBox>(dialogo, "txtContexto").Text = "contexto";

            // Saving also disposes the dialog. The checkbox is stored as "T" and the radio buttons
            // as the strings "SHA" and "AES".
            Campo<Button>(dialogo, "btnGravar").PerformClick();

            Assert.True(dialogo.IsDisposed);
            ParametrosSNMPv3 lidos = new Configurador().getParametrosSNMPv3("127.0.0.1");
            Assert.Equal("T", lidos.usarSNMPv3);
            Assert.Equal("coletorv3", lidos.userSNMPv3);
            Assert.Equal("senhaAuth2024", lidos.senhaSNMPv3);
            Assert.Equal("senhaPriv2024", lidos.senhaPrivacidadeSNMPv3);
            Assert.Equal("SHA", lidos.protocoloEncriptacaoSNMPv3);
            Assert.Equal("AES", lidos.protocoloPrivacidadeSNMPv3);
            Assert.Equal("contexto", lidos.contextoSNMPv3);
        }

        /// <summary>
        /// Sem a chave BASE/senhaAdministrador toda senha é recusada; com ela (MD5 em hexadecimal
        /// minúsculo, como md5sum escreve) só a senha certa liga o modo administrador.
        /// </summary>
        [Fact]
        public void SenhaDeAdministradorCertaLigaModoEErradaERecusada()
        {
            FRMPrincipal principal = janelaPrincipal();

            // With no stored value, any password gets exactly one message and the mode stays off.
            Assert.Single(digitarSenhaAdministrador(principal, "admin123"));
            Assert.False(principal.modoAdministrador);

            // Once this hash is stored, "admin12" is rejected and "admin123" is accepted, so the
            // test depends on this value matching the second password in the form the dialog
            // compares.
            principal.configurador.setStringValor("BASE", "senhaAdministrador", "0192023a7bbd73250516f069df18b500");
            Assert.Contains("inválida", Assert.Single(digitarSenhaAdministrador(principal, "admin12")));
            Assert.False(principal.modoAdministrador);

            // The right password opens no message box at all.
            Assert.Empty(digitarSenhaAdministrador(principal, "admin123"));
            Assert.True(principal.modoAdministrador);
            principal.Dispose();
        }

        [Fact]
        public void SenhasSNMPv3GlobaisGravadasNaAbaSaoLidasPorGetConfiguracoes()
        {
            FRMPrincipal principal = janelaPrincipal();
            Campo<CheckBox>(principal, "optSNMPV3").Checked = true;
            Campo<TextBox>(principal, "txtUserSNMPV3").Text = "coletorv3";
            Campo<TextBox>(principal, "txtSenhaSNMPV3").Text = "senhaAuth2024";
            Campo<TextBox>(principal, "txtSenhaPrivacidadeSNMPV3").Text = "senhaPriv2024";

            // The handler is private, so it is called through reflection with a null sender.
            // responderDialogos answers any confirmation it shows.
            responderDialogos(() => typeof(FRMPrincipal).GetMethod("buttonGravarSnmpV3_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(principal, new object[] { null, EventArgs.Empty }));

            // These are the global values in getConfiguracoes, not the values stored for one
            // address.
            ParametrosSNMPv3 globais = new Configurador().getConfiguracoes().parametrosSNMPv3;
            Assert.Equal("T", globais.usarSNMPv3);
            Assert.Equal("senhaAuth2024", globais.senhaSNMPv3);
            Assert.Equal("senhaPriv2024", globais.senhaPrivacidadeSNMPv3);
            principal.Dispose();
        }

        [Fact]
        public void FerramentaFazWalkNaImpressoraERecusaEnderecoInvalido()
        {
            // The SNMP timeout is written before the dialog is created.
            new Configurador().setIntValor("SNMP", "timeOutSnmp", 500);
            FRMTools dialogo = new FRMTools();
            dialogo.Show();
            ListView resultado = Campo<ListView>(dialogo, "lstResultado");

            // An empty address gives exactly one message and adds no result rows.
            Campo<TextBox>(dialogo, "txtEndereco").Text = "";
            Assert.Single(responderDialogos(() => Campo<Button>(dialogo, "btnExecutar").PerformClick()));
            Assert.Empty(resultado.Items);

            // A walk of the subtree 1.3.6.1.2.1.1 on loopback must finish without any message box.
            Campo<TextBox>(dialogo, "txtEndereco").Text = "127.0.0.1";
            Campo<TextBox>(dialogo, "txtOid").Text = "1.3.6.1.2.1.1";
            Assert.Empty(responderDialogos(() => Campo<Button>(dialogo, "btnExecutar").PerformClick()));

            List<string> linhas = new List<string>();
            foreach (ListViewItem item in resultado.Items)
            {
                // Each row holds the OID in its first subitem and the value in its second.
                linhas.Add(item.SubItems[0].Text + " = " + item.SubItems[1].Text);
            }
            Assert.Contains("1.3.6.1.2.1.1.1.0 = LORRIMEX Laser 4100", linhas);
            Assert.Contains("1.3.6.1.2.1.1.6.0 = Sala de Impressao - Andar 2", linhas);
            dialogo.Close();
        }

        [Fact]
        public void TesteDoWebserviceMostraRespostaOuFaltaDela()
        {
            apontarWebservice(PortaWebservice);
            frmTesteConexaoAPI dialogo = new frmTesteConexaoAPI();
            dialogo.Show();
            Campo<Button>(dialogo, "btnTestar").PerformClick();

            Assert.Equal("http://127.0.0.1:8090/api/getResponseAPI", Campo<Label>(dialogo, "lblUrl").Text);
            Assert.Contains("respondendo", Campo<Label>(dialogo, "lblPortaTcp").Text);
            Assert.Equal("ONLINE", Campo<TextBox>(dialogo, "txtResposta").Text);

            // Binding to port 0 lets the system choose a free port. Stopping the listener right
            // away leaves that port with nothing listening on it.
            TcpListener livre = new TcpListener(IPAddress.Loopback, 0);
            livre.Start();
            int portaFechada = ((IPEndPoint)livre.LocalEndpoint).Port;
            livre.Stop();
            apontarWebservice(portaFechada);
            // The same dialog is clicked again after the port changed, so it has to read the
            // settings on each click for this check to pass.
            Campo<Button>(dialogo, "btnTestar").PerformClick();

            Assert.Contains("sem resposta", Campo<Label>(dialogo, "lblPortaTcp").Text);
            Assert.Equal("Sem resposta do webservice", Campo<TextBox>(dialogo, "txtResposta").Text);
            dialogo.Close();
        }

        /// <summary>
        /// Writes only the keys needed to reach the service and to name the activation action;
        /// every other key keeps its default.
        /// </summary>
        private static void apontarWebservice(int porta)
        {
            Configurador configurador = new Configurador();
            configurador.setStringValor("BASE", "protocoloEndPoint", "http://");
            configurador.setStringValor("BASE", "enderecoEndPoint", "127.0.0.1");
            configurador.setIntValor("BASE", "portaEndPoint", porta);
            configurador.setStringValor("CONTROLLER", "baseUrl", "/api/");
            configurador.setStringValor("CONTROLLER", "actionAtivacao", "ativarDca");
        }

        private static string[] linhasLog()
        {
            // A missing log counts as zero lines.
            return File.Exists(LogWebservice) ? File.ReadAllLines(LogWebservice) : new string[0];
        }

        /// <summary>
        /// A janela principal como o programa a cria; os diálogos modais do construtor (ativação,
        /// splash) são fechados como o usuário os fecharia.
        /// </summary>
        private static FRMPrincipal janelaPrincipal()
        {
            // The constructor opens modal dialogs, so it runs inside responderDialogos, which
            // cancels them as they appear.
            FRMPrincipal principal = null;
            responderDialogos(() => principal = new FRMPrincipal());
            return principal;
        }

        private static List<string> digitarSenhaAdministrador(FRMPrincipal principal, string senha)
        {
            // The dialog gets the main window so it can set modoAdministrador on it; a new dialog
            // is created for each attempt and disposed afterwards.
            FRMHabilitaAdministrador dialogo = new FRMHabilitaAdministrador(principal);
            dialogo.Show();
            Campo<TextBox>(dialogo, "txtSenha").Text = senha;
            List<string> mensagens = responderDialogos(() => Campo<Button>(dialogo, "btnConfirmar").PerformClick());
            dialogo.Dispose();
            return mensagens;
        }
    }
}
