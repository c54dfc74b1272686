namespace briveto
{
    partial class FRMTools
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
            this.txtEndereco = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtOid = new System.Windows.Forms.TextBox();
            this.btnExecutar = new System.Windows.Forms.Button();
            this.lstResultado = new System.Windows.Forms.ListView();
            this.columnOid = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnValor = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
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
            // txtEndereco
            // 
            this.txtEndereco.Location = new System.Drawing.Point(75, 15);
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Size = new System.Drawing.Size(130, 20);
            this.txtEndereco.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(215, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "OID:";
            // 
            // txtOid
            // 
            this.txtOid.Location = new System.Drawing.Point(250, 15);
            this.txtOid.Name = "txtOid";
            this.txtOid.Size = new System.Drawing.Size(150, 20);
            this.txtOid.TabIndex = 3;
            this.txtOid.Text = "1.3.6.1.2.1.1";
            // 
            // btnExecutar
            // 
            this.btnExecutar.Location = new System.Drawing.Point(410, 13);
            this.btnExecutar.Name = "btnExecutar";
            this.btnExecutar.Size = new System.Drawing.Size(100, 23);
            this.btnExecutar.TabIndex = 4;
            this.btnExecutar.Text = "SNMP Walk";
            this.btnExecutar.UseVisualStyleBackColor = true;
            this.btnExecutar.Click += new System.EventHandler(this.btnExecutar_Click);
            // 
            // lstResultado
            // 
            this.lstResultado.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnOid,
            this.columnValor});
            this.lstResultado.FullRowSelect = true;
            this.lstResultado.GridLines = true;
            this.lstResultado.Location = new System.Drawing.Point(15, 45);
            this.lstResultado.Name = "lstResultado";
            this.lstResultado.Size = new System.Drawing.Size(495, 300);
            this.lstResultado.TabIndex = 5;
            this.lstResultado.UseCompatibleStateImageBehavior = false;
            this.lstResultado.View = System.Windows.Forms.View.Details;
            // 
            // columnOid
            // 
            this.columnOid.Text = "OID";
            this.columnOid.Width = 200;
            // 
            // columnValor
            // 
            this.columnValor.Text = "Valor";
            this.columnValor.Width = 270;
            // 
            // FRMTools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.btnExecutar;
            this.ClientSize = new System.Drawing.Size(524, 360);
            this.Controls.Add(this.lstResultado);
            this.Controls.Add(this.btnExecutar);
            this.Controls.Add(this.txtOid);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtEndereco);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRMTools";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Collector tools";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtEndereco;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtOid;
        private System.Windows.Forms.Button btnExecutar;
        private System.Windows.Forms.ListView lstResultado;
        private System.Windows.Forms.ColumnHeader columnOid;
        private System.Windows.Forms.ColumnHeader columnValor;
    }
}
