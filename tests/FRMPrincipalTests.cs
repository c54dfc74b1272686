/*
 * Opens the main window the way the program does, using the INI file and host list written by the
 * constructor, and checks what its controls show and save. The helpers abrir, fechar, Campo and
 * responderDialogos are shared with the other test classes through using static. Any call that can
 * open a modal dialog has to run inside responderDialogos, because the dialog blocks the call
 * until the timer closes it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using briveto;
using briveto.Entities;
using briveto.Servicos;
using Xunit;

namespace collector.Tests
{
    /// <summary>
    /// A janela principal como o programa a abre (sob Xvfb), com as configurações gravadas na
    /// pasta base; os diálogos modais são respondidos como o usuário os responderia.
    /// </summary>
    public class FRMPrincipalTests : IDisposable
    {
        public FRMPrincipalTests()
        {
            ArquivosIni.Apagar();
            // The assertions in the first test check which controls these values set.
            File.WriteAllText(Path.Combine(ArquivosIni.Pasta, "lorrimex-app-collector.ini"),
                "[EMPRESA]\ndataBase=DATACOUNT\nnomeEmpresa=GENERIC\n" +
                "[BASE]\nprotocoloEndPoint=http://\nenderecoEndPoint=127.0.0.1\nportaEndPoint=8099\nusarListaEnderecosLocal=true\n" +
                "[CONEXAO]\nMETODO=2\nSECURITY=3\n" +
                "[SNMP]\nportaSnmp=1161\ntimeOutSnmp=2000\ntimeOutRede=1500\n" +
                "[TEMPORIZADORES]\nintervaloLeitura=45\n[LOG]\nmaxLogSize=20\n");
            // Four addresses, IP0 to IP3, with a total of 4. The removal test depends on this
            // order.
            File.WriteAllText(Path.Combine(ArquivosIni.Pasta, "list-hosts.ini"),
                "[ENDERECOS]\nIP0=127.0.0.1\nIP1=127.0.0.2\nIP2=127.0.0.3\nIP3=127.0.0.4\n[TOTAL]\nTOTALENDERECOS=4\n");
        }

        public void Dispose()
        {
            ArquivosIni.Apagar();
        }

        [Fact]
        public void JanelaAbrePelaAtivacaoESplashEMostraConfiguracoesGravadas()
        {
            List<string> dialogos = new List<string>();
            FRMPrincipal principal = null;
            responderDialogos(() => principal = new FRMPrincipal(), dialogos);

            // Construction opens the activation dialog and then the splash, in that order, and
            // each one is cancelled.
            Assert.Equal(new[] { "FRMAtivaDca", "FRMSplash" }, dialogos.ToArray());
            Assert.Equal("1161", Campo<NumericUpDown>(principal, "inputPortaSnmp").Value.ToString());
            Assert.True(Campo<RadioButton>(principal, "radioButton3").Checked);
            Assert.True(Campo<CheckBox>(principal, "optLansColeta").Checked);
            fechar(principal);
        }

        [Fact]
        public void GravarParametrosDeColetaGravaOQueOsCamposTem()
        {
            FRMPrincipal principal = abrir("tabPage2");
            Campo<TextBox>(principal, "inputComunidade").Text = "interna";
            Campo<TextBox>(principal, "inputOidBase").Text = "1.3.6.1.2.1.1.1.0";
            // Only these fields are changed; the port still comes back as 1161, the value read
            // from the file.
            Campo<NumericUpDown>(principal, "inputReentradasSnmp").Value = 4;
            Campo<NumericUpDown>(principal, "inputIntervaloColeta").Value = 90;

            responderDialogos(() => Campo<Button>(principal, "buttonGravarConfigColeta").PerformClick());

            Configuracoes lidas = new Configurador().getConfiguracoes();
            Assert.Equal("interna", lidas.comunidadeSnmp);
            Assert.Equal("1.3.6.1.2.1.1.1.0", lidas.oidBase);
            Assert.Equal(1161, lidas.portaSnmp);
            Assert.Equal(4, lidas.tentativasSnmp);
            Assert.Equal(90, lidas.intervaloLeitura);
            fechar(principal);
        }

        [Fact]
        public void RemoverEnderecosSelecionadosMantemOsOutros()
        {
            FRMPrincipal principal = abrir("tabPage2");
            ListBox lista = Campo<ListBox>(principal, "listBoxColetaEnderecos");
            lista.SetSelected(0, true);
            lista.SetSelected(2, true);

            responderDialogos(() => Campo<Button>(principal, "buttonColetaRemover").PerformClick());

            Assert.Equal(new object[] { "127.0.0.2", "127.0.0.4" }, lista.Items.Cast<object>().ToArray());
            Assert.Equal(new object[] { "127.0.0.2", "127.0.0.4" }, new Configurador().recuperarListaEnderecos().ToArray());
            fechar(principal);
        }

        /// <summary>A janela mostrada, com a aba dada selecionada (botões só clicam visíveis).</summary>
        internal static FRMPrincipal abrir(string aba)
        {
            FRMPrincipal principal = null;
            responderDialogos(() => principal = new FRMPrincipal());
            principal.Show();
            // DoEvents processes the tab change, so the buttons on that tab are visible when
            // PerformClick is called.
            Campo<TabControl>(principal, "tabControl1").SelectedTab = Campo<TabPage>(principal, aba);
            Application.DoEvents();
            return principal;
        }

        internal static void fechar(FRMPrincipal principal)
        {
            principal.Close();
            principal.Dispose();
        }

        internal static T Campo<T>(object formulario, string nome)
        {
            // Finds an instance field by name, public or not. A wrong name gives a null FieldInfo
            // and a NullReferenceException.
            return (T)formulario.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(formulario);
        }

        /// <summary>
        /// Executa a ação respondendo "Sim" a cada confirmação (MessageBox), cujo texto vai para a
        /// lista devolvida, e fechando os outros diálogos modais que ela abre; o nome do tipo de
        /// cada diálogo fechado vai para a lista dialogos.
        /// </summary>
        internal static List<string> responderDialogos(Action acao, List<string> dialogos = null)
        {
            List<string> mensagens = new List<string>();
            // A Windows Forms timer ticks through the message loop. While acao is blocked inside a
            // modal dialog, that dialog's loop still delivers the ticks, so the handler can close
            // it.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                foreach (Form aberto in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Skips forms that are not modal and forms that already have a result and are
                    // closing.
                    if (!aberto.Modal || aberto.DialogResult != DialogResult.None)
                    {
                        continue;
                    }
                    dialogos?.Add(aberto.GetType().Name);
                    // A form with a private field msgbox_text is treated as a message box, and its
                    // text is collected.
                    FieldInfo texto = aberto.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (texto != null)
                    {
                        mensagens.Add((string)texto.GetValue(aberto));
                        // Setting DialogResult closes a modal form; Yes accepts the confirmation.
                        aberto.DialogResult = DialogResult.Yes;
                    }
                    else
                    {
                        // Every other modal dialog is closed with Cancel.
                        aberto.DialogResult = DialogResult.Cancel;
                    }
                }
            };
            timer.Start();
            try
            {
                acao();
            }
            finally
            {
                // Disposing the timer stops it, so it cannot close dialogs opened later.
                timer.Dispose();
            }
            return mensagens;
        }
    }
}
