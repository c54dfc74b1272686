namespace briveto
{
    partial class FRMAtivaDca
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtChaveDca = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNomeContato = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTelefoneContato = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtInformacaoReferencia = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblHostName = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblEnderecoIp = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblSistemaOperacional = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblVersaoDca = new System.Windows.Forms.Label();
            this.btnAtivar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Chave de ativação:";
            // 
            // txtChaveDca
            // 
            this.txtChaveDca.Location = new System.Drawing.Point(150, 15);
            this.txtChaveDca.Name = "txtChaveDca";
            this.txtChaveDca.Size = new System.Drawing.Size(270, 20);
            this.txtChaveDca.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Nome do contato:";
            // 
            // txtNomeContato
            // 
            this.txtNomeContato.Location = new System.Drawing.Point(150, 43);
            this.txtNomeContato.Name = "txtNomeContato";
            this.txtNomeContato.Size = new System.Drawing.Size(270, 20);
            this.txtNomeContato.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Telefone:";
            // 
            // txtTelefoneContato
            // 
            this.txtTelefoneContato.Location = new System.Drawing.Point(150, 71);
            this.txtTelefoneContato.Name = "txtTelefoneContato";
            this.txtTelefoneContato.Size = new System.Drawing.Size(270, 20);
            this.txtTelefoneContato.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 102);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Referência:";
            // 
            // txtInformacaoReferencia
            // 
            this.txtInformacaoReferencia.Location = new System.Drawing.Point(150, 99);
            this.txtInformacaoReferencia.Name = "txtInformacaoReferencia";
            this.txtInformacaoReferencia.Size = new System.Drawing.Size(270, 20);
            this.txtInformacaoReferencia.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 130);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Host:";
            // 
            // lblHostName
            // 
            this.lblHostName.Location = new System.Drawing.Point(150, 127);
            this.lblHostName.Name = "lblHostName";
            this.lblHostName.Size = new System.Drawing.Size(270, 20);
            this.lblHostName.TabIndex = 9;
            this.lblHostName.Text = "-";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 158);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Endereço IP:";
            // 
            // lblEnderecoIp
            // 
            this.lblEnderecoIp.Location = new System.Drawing.Point(150, 155);
            this.lblEnderecoIp.Name = "lblEnderecoIp";
            this.lblEnderecoIp.Size = new System.Drawing.Size(270, 20);
            this.lblEnderecoIp.TabIndex = 11;
            this.lblEnderecoIp.Text = "-";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 186);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Sistema operacional:";
            // 
            // lblSistemaOperacional
            // 
            this.lblSistemaOperacional.Location = new System.Drawing.Point(150, 183);
            this.lblSistemaOperacional.Name = "lblSistemaOperacional";
            this.lblSistemaOperacional.Size = new System.Drawing.Size(270, 20);
            this.lblSistemaOperacional.TabIndex = 13;
            this.lblSistemaOperacional.Text = "-";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 214);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(120, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "Versão DCA:";
            // 
            // lblVersaoDca
            // 
            this.lblVersaoDca.Location = new System.Drawing.Point(150, 211);
            this.lblVersaoDca.Name = "lblVersaoDca";
            this.lblVersaoDca.Size = new System.Drawing.Size(270, 20);
            this.lblVersaoDca.TabIndex = 15;
            this.lblVersaoDca.Text = "-";
            // 
            // btnAtivar
            // 
            this.btnAtivar.Location = new System.Drawing.Point(345, 246);
            this.btnAtivar.Name = "btnAtivar";
            this.btnAtivar.Size = new System.Drawing.Size(75, 23);
            this.btnAtivar.TabIndex = 16;
            this.btnAtivar.Text = "Ativar";
            this.btnAtivar.UseVisualStyleBackColor = true;
            this.btnAtivar.Click += new System.EventHandler(this.btnAtivar_Click);
            // 
            // FRMAtivaDca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.btnAtivar;
            this.ClientSize = new System.Drawing.Size(434, 281);
            this.Controls.Add(this.btnAtivar);
            this.Controls.Add(this.lblVersaoDca);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lblSistemaOperacional);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblEnderecoIp);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblHostName);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtInformacaoReferencia);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtTelefoneContato);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtNomeContato);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtChaveDca);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRMAtivaDca";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ativar DCA";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtChaveDca;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtNomeContato;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtTelefoneContato;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtInformacaoReferencia;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblHostName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblEnderecoIp;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblSistemaOperacional;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblVersaoDca;
        private System.Windows.Forms.Button btnAtivar;
    }
}
