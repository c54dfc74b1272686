/*
 * A dialog for editing one address's SNMPv3 settings. The constructor loads the stored values into
 * the controls through carregarParametros. Gravar builds a ParametrosSNMPv3 from the controls,
 * hands it to the configurador and closes. Limpar resets the address and reloads the controls. The
 * configurador comes from the caller and is not created here.
 */
using briveto.Entities;
using briveto.Servicos;
using System;
using System.Windows.Forms;

namespace briveto
{
    public partial class FRMParametrosSNMPv3 : Form
    {
        /// <summary>
        /// Key for every read, write and reset in this form; it is set once in the constructor.
        /// </summary>
        private string endereco;
        private Configurador configurador;

        /// <summary>
        /// Parâmetros SNMPv3 de um único endereço, gravados na seção com o nome do endereço no
        /// arquivo SNMPv3-Parametros.ini do configurador recebido.
        /// </summary>
        public FRMParametrosSNMPv3(string endereco, Configuracoes configuracoes, Configurador configurador)
        {
            InitializeComponent();
            this.endereco = endereco;
            this.configurador = configurador;
            // The title uses the company name from configuracoes unless that name is "GENERIC",
            // which gets a fixed name instead.
            this.Text = (!configuracoes.nomeEmpresa.Equals("GENERIC") ? configuracoes.nomeEmpresa : "LORRIMEX COLLECTOR") + " - SNMPv3";
            lblEndereco.Text = endereco;
            carregarParametros();
        }

        /// <summary>
        /// Sem protocolo gravado, MD5 e DES ficam marcados.
        /// </summary>
        private void carregarParametros()
        {
            ParametrosSNMPv3 parametros = configurador.getParametrosSNMPv3(endereco);
            // Only an exact "T" checks the box; "t", "F" or null leave it unchecked.
            chkUsarSNMPv3.Checked = "T".Equals(parametros.usarSNMPv3);
            txtUsuario.Text = parametros.userSNMPv3;
            txtSenha.Text = parametros.senhaSNMPv3;
            txtSenhaPrivacidade.Text = parametros.senhaPrivacidadeSNMPv3;
            // The match is exact, so a stored "sha" shows MD5, and saving the form then writes
            // "MD5".
            optSHA.Checked = "SHA".Equals(parametros.protocoloEncriptacaoSNMPv3);
            optMD5.Checked = !optSHA.Checked;
            optAES.Checked = "AES".Equals(parametros.protocoloPrivacidadeSNMPv3);
            optDES.Checked = !optAES.Checked;
            txtContexto.Text = parametros.contextoSNMPv3;
        }

        /// <summary>
        /// As senhas vão como digitadas: setParametrosSNMPv3 as criptografa ao gravar.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            ParametrosSNMPv3 parametros = new ParametrosSNMPv3();
            // Written as "T" or "F", the pair carregarParametros reads back.
            parametros.usarSNMPv3 = chkUsarSNMPv3.Checked ? "T" : "F";
            parametros.userSNMPv3 = txtUsuario.Text;
            parametros.senhaSNMPv3 = txtSenha.Text;
            parametros.senhaPrivacidadeSNMPv3 = txtSenhaPrivacidade.Text;
            parametros.protocoloEncriptacaoSNMPv3 = optSHA.Checked ? "SHA" : "MD5";
            parametros.protocoloPrivacidadeSNMPv3 = optAES.Checked ? "AES" : "DES";
            parametros.contextoSNMPv3 = txtContexto.Text;
            configurador.setParametrosSNMPv3(endereco, parametros);
            this.Close();
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            configurador.resetParametrosSNMPv3(endereco);
            // Reloading after the reset makes the controls show what the reset left in the file,
            // so the radios fall back as carregarParametros decides.
            carregarParametros();
        }
    }
}
