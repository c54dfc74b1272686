namespace briveto
{
    partial class FRMParametrosSNMPv3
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
            this.lblEndereco = new System.Windows.Forms.Label();
            this.chkUsarSNMPv3 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtUsuario = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSenha = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSenhaPrivacidade = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.optMD5 = new System.Windows.Forms.RadioButton();
            this.optSHA = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.optDES = new System.Windows.Forms.RadioButton();
            this.optAES = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.txtContexto = new System.Windows.Forms.TextBox();
            this.btnLimpar = new System.Windows.Forms.Button();
            this.btnGravar = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Endereço:";
            // 
            // lblEndereco
            // 
            this.lblEndereco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEndereco.Location = new System.Drawing.Point(150, 18);
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.Size = new System.Drawing.Size(270, 13);
            this.lblEndereco.TabIndex = 1;
            this.lblEndereco.Text = "-";
            // 
            // chkUsarSNMPv3
            // 
            this.chkUsarSNMPv3.AutoSize = true;
            this.chkUsarSNMPv3.Location = new System.Drawing.Point(150, 40);
            this.chkUsarSNMPv3.Name = "chkUsarSNMPv3";
            this.chkUsarSNMPv3.Size = new System.Drawing.Size(200, 17);
            this.chkUsarSNMPv3.TabIndex = 2;
            this.chkUsarSNMPv3.Text = "Usar SNMPv3 neste endereço";
            this.chkUsarSNMPv3.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Usuário:";
            // 
            // txtUsuario
            // 
            this.txtUsuario.Location = new System.Drawing.Point(150, 65);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Size = new System.Drawing.Size(270, 20);
            this.txtUsuario.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Senha:";
            // 
            // txtSenha
            // 
            this.txtSenha.Location = new System.Drawing.Point(150, 93);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.PasswordChar = '*';
            this.txtSenha.Size = new System.Drawing.Size(270, 20);
            this.txtSenha.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 124);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Senha privacidade:";
            // 
            // txtSenhaPrivacidade
            // 
            this.txtSenhaPrivacidade.Location = new System.Drawing.Point(150, 121);
            this.txtSenhaPrivacidade.Name = "txtSenhaPrivacidade";
            this.txtSenhaPrivacidade.PasswordChar = '*';
            this.txtSenhaPrivacidade.Size = new System.Drawing.Size(270, 20);
            this.txtSenhaPrivacidade.TabIndex = 8;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.optMD5);
            this.groupBox1.Controls.Add(this.optSHA);
            this.groupBox1.Location = new System.Drawing.Point(15, 150);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 45);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Autenticação";
            // 
            // optMD5
            // 
            this.optMD5.AutoSize = true;
            this.optMD5.Location = new System.Drawing.Point(15, 19);
            this.optMD5.Name = "optMD5";
            this.optMD5.Size = new System.Drawing.Size(48, 17);
            this.optMD5.TabIndex = 0;
            this.optMD5.TabStop = true;
            this.optMD5.Text = "MD5";
            this.optMD5.UseVisualStyleBackColor = true;
            // 
            // optSHA
            // 
            this.optSHA.AutoSize = true;
            this.optSHA.Location = new System.Drawing.Point(100, 19);
            this.optSHA.Name = "optSHA";
            this.optSHA.Size = new System.Drawing.Size(47, 17);
            this.optSHA.TabIndex = 1;
            this.optSHA.TabStop = true;
            this.optSHA.Text = "SHA";
            this.optSHA.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.optDES);
            this.groupBox2.Controls.Add(this.optAES);
            this.groupBox2.Location = new System.Drawing.Point(220, 150);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 45);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Privacidade";
            // 
            // optDES
            // 
            this.optDES.AutoSize = true;
            this.optDES.Location = new System.Drawing.Point(15, 19);
            this.optDES.Name = "optDES";
            this.optDES.Size = new System.Drawing.Size(47, 17);
            this.optDES.TabIndex = 0;
            this.optDES.TabStop = true;
            this.optDES.Text = "DES";
            this.optDES.UseVisualStyleBackColor = true;
            // 
            // optAES
            // 
            this.optAES.AutoSize = true;
            this.optAES.Location = new System.Drawing.Point(100, 19);
            this.optAES.Name = "optAES";
            this.optAES.Size = new System.Drawing.Size(46, 17);
            this.optAES.TabIndex = 1;
            this.optAES.TabStop = true;
            this.optAES.Text = "AES";
            this.optAES.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 208);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Contexto:";
            // 
            // txtContexto
            // 
            this.txtContexto.Location = new System.Drawing.Point(150, 205);
            this.txtContexto.Name = "txtContexto";
            this.txtContexto.Size = new System.Drawing.Size(270, 20);
            this.txtContexto.TabIndex = 12;
            // 
            // btnLimpar
            // 
            this.btnLimpar.Location = new System.Drawing.Point(264, 240);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(75, 23);
            this.btnLimpar.TabIndex = 13;
            this.btnLimpar.Text = "Limpar";
            this.btnLimpar.UseVisualStyleBackColor = true;
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.Location = new System.Drawing.Point(345, 240);
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Size = new System.Drawing.Size(75, 23);
            this.btnGravar.TabIndex = 14;
            this.btnGravar.Text = "Gravar";
            this.btnGravar.UseVisualStyleBackColor = true;
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // FRMParametrosSNMPv3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 275);
            this.Controls.Add(this.btnGravar);
            this.Controls.Add(this.btnLimpar);
            this.Controls.Add(this.txtContexto);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtSenhaPrivacidade);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtSenha);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtUsuario);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chkUsarSNMPv3);
            this.Controls.Add(this.lblEndereco);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRMParametrosSNMPv3";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Parâmetros SNMPv3";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblEndereco;
        private System.Windows.Forms.CheckBox chkUsarSNMPv3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtUsuario;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSenha;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSenhaPrivacidade;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton optMD5;
        private System.Windows.Forms.RadioButton optSHA;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton optDES;
        private System.Windows.Forms.RadioButton optAES;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtContexto;
        private System.Windows.Forms.Button btnLimpar;
        private System.Windows.Forms.Button btnGravar;
    }
}
