using briveto.Security;
using System;
using System.Windows.Forms;

namespace briveto
{
    public partial class FRMHabilitaAdministrador : Form
    {
        private FRMPrincipal principal;

        public FRMHabilitaAdministrador(FRMPrincipal principal)
        {
            InitializeComponent();
            this.principal = principal;
        }

        /// <summary>
        /// O MD5 da senha digitada (Criptografia.gerarMD5, hexadecimal minúsculo) é comparado com
        /// a chave senhaAdministrador da seção BASE do arquivo de configurações. Sem essa chave
        /// nenhuma senha é aceita.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            string senhaGravada = principal.configurador.getStringValor("BASE", "senhaAdministrador");

            if (Criptografia.gerarMD5(txtSenha.Text).Equals(senhaGravada))
            {
                principal.habilitarModoAdministrativo();
                this.Close();
                return;
            }

            MessageBox.Show("Senha inválida !", this.Text);
            txtSenha.Clear();
        }
    }
}
