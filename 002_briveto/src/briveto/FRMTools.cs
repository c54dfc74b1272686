/*
 * Runs an SNMP walk from a small dialog. A click checks the typed address with FuncoesDiversas,
 * then passes the settings from Configurador, the address, an empty result list and the starting
 * OID to SNMPGet.snmpWalk, and shows each returned pair as an OID/value row. The three helpers are
 * created once in the constructor and reused on every click.
 */
using briveto.Servicos;
using Providers;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace briveto
{
    public partial class FRMTools : Form
    {
        private Configurador configurador;
        private FuncoesDiversas funcoes;
        private SNMPGet coletor;

        public FRMTools()
        {
            InitializeComponent();
            this.configurador = new Configurador();
            this.funcoes = new FuncoesDiversas();
            this.coletor = new SNMPGet();
        }

        /// <summary>
        /// SNMP walk no endereço informado, a partir do OID informado (1.3.6.1 quando vazio), com
        /// a comunidade, a porta e o timeout das configurações gravadas.
        /// </summary>
        private void btnExecutar_Click(object sender, EventArgs e)
        {
            string endereco = txtEndereco.Text.Trim();

            // An invalid address returns before the list is cleared, so the rows from the previous
            // walk stay visible.
            if (!funcoes.enderecoValido(endereco))
            {
                MessageBox.Show("Informe um endereço IP válido !", this.Text);
                return;
            }

            // The list is cleared before the walk, so a walk that returns null leaves it empty.
            lstResultado.Items.Clear();
            List<ParametrosColeta> retorno = coletor.snmpWalk(configurador.getConfiguracoes(), endereco, new List<ParametrosColeta>(), txtOid.Text.Trim() == "" ? "1.3.6.1" : txtOid.Text.Trim());

            // Only null counts as no response. An empty list adds no rows and shows no message.
            if (retorno == null)
            {
                MessageBox.Show("Sem resposta SNMP de " + endereco, this.Text);
                return;
            }

            foreach (ParametrosColeta parametro in retorno)
            {
                // The array order matches the column order: Chave goes under OID and Valor under
                // Valor.
                lstResultado.Items.Add(new ListViewItem(new string[] { parametro.Chave, parametro.Valor }));
            }
        }
    }
}
