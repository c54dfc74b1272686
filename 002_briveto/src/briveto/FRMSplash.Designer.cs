namespace briveto
{
    partial class FRMSplash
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMSplash));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.logoLorlaria = new System.Windows.Forms.PictureBox();
            this.logoCyneren = new System.Windows.Forms.PictureBox();
            this.logoBelrario = new System.Windows.Forms.PictureBox();
            this.logoDorvobex = new System.Windows.Forms.PictureBox();
            this.logoZenvirix = new System.Windows.Forms.PictureBox();
            this.logoFenronor = new System.Windows.Forms.PictureBox();
            this.logoGeneric = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.logoLorlaria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoCyneren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoBelrario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoDorvobex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoZenvirix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoFenronor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoGeneric)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(184, 222);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(256, 22);
            this.label1.TabIndex = 10;
            this.label1.Text = "Versão";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // logoLorlaria
            // 
            this.logoLorlaria.BackColor = System.Drawing.Color.White;
            this.logoLorlaria.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logoLorlaria.Image = global::briveto.Properties.Resources.logoLorlaria;
            this.logoLorlaria.Location = new System.Drawing.Point(0, 0);
            this.logoLorlaria.Name = "logoLorlaria";
            this.logoLorlaria.Size = new System.Drawing.Size(446, 250);
            this.logoLorlaria.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.logoLorlaria.TabIndex = 9;
            this.logoLorlaria.TabStop = false;
            this.logoLorlaria.WaitOnLoad = true;
            this.logoLorlaria.Click += new System.EventHandler(this.logoLorlaria_Click);
            // 
            // logoCyneren
            // 
            this.logoCyneren.BackColor = System.Drawing.Color.White;
            this.logoCyneren.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logoCyneren.Image = global::briveto.Properties.Resources.logoCynerenp;
            this.logoCyneren.Location = new System.Drawing.Point(0, 0);
            this.logoCyneren.Name = "logoCyneren";
            this.logoCyneren.Size = new System.Drawing.Size(446, 250);
            this.logoCyneren.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.logoCyneren.TabIndex = 8;
            this.logoCyneren.TabStop = false;
            this.logoCyneren.WaitOnLoad = true;
            // 
            // logoBelrario
            // 
            this.logoBelrario.BackColor = System.Drawing.Color.White;
            this.logoBelrario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logoBelrario.Image = global::briveto.Properties.Resources.splashBelrario;
            this.logoBelrario.Location = new System.Drawing.Point(0, 0);
            this.logoBelrario.Name = "logoBelrario";
            this.logoBelrario.Size = new System.Drawing.Size(446, 250);
            this.logoBelrario.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.logoBelrario.TabIndex = 7;
            this.logoBelrario.TabStop = false;
            this.logoBelrario.WaitOnLoad = true;
            // 
            // logoDorvobex
            // 
            this.logoDorvobex.BackColor = System.Drawing.Color.White;
            this.logoDorvobex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logoDorvobex.Image = global::briveto.Properties.Resources.logoDorvobex;
            this.logoDorvobex.Location = new System.Drawing.Point(0, 0);
            this.logoDorvobex.Name = "logoDorvobex";
            this.logoDorvobex.Size = new System.Drawing.Size(446, 250);
            this.logoDorvobex.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.logoDorvobex.TabIndex = 5;
            this.logoDorvobex.TabStop = false;
            this.logoDorvobex.WaitOnLoad = true;
            // 
            // logoZenvirix
            // 
            this.logoZenvirix.BackColor = System.Drawing.Color.White;
            this.logoZenvirix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logoZenvirix.Image = global::briveto.Properties.Resources.zenvirix_nfe;
            this.logoZenvirix.Location = new System.Drawing.Point(0, 0);
            this.logoZenvirix.Name = "logoZenvirix";
            this.logoZenvirix.Size = new System.Drawing.Size(446, 250);
            this.logoZenvirix.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.logoZenvirix.TabIndex = 4;
            this.logoZenvirix.TabStop = false;
            this.logoZenvirix.WaitOnLoad = true;
            // 
            // logoFenronor
            // 
            this.logoFenronor.BackColor = System.Drawing.Color.White;
            this.logoFenronor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logoFenronor.Image = global::briveto.Properties.Resources.logoEvsavioV2;
            this.logoFenronor.Location = new System.Drawing.Point(0, 0);
            this.logoFenronor.Name = "logoFenronor";
            this.logoFenronor.Size = new System.Drawing.Size(446, 250);
            this.logoFenronor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.logoFenronor.TabIndex = 1;
            this.logoFenronor.TabStop = false;
            this.logoFenronor.WaitOnLoad = true;
            // 
            // logoGeneric
            // 
            this.logoGeneric.BackColor = System.Drawing.Color.White;
            this.logoGeneric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logoGeneric.Image = global::briveto.Properties.Resources.logoLorriMex;
            this.logoGeneric.Location = new System.Drawing.Point(0, 0);
            this.logoGeneric.Name = "logoGeneric";
            this.logoGeneric.Size = new System.Drawing.Size(446, 250);
            this.logoGeneric.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.logoGeneric.TabIndex = 11;
            this.logoGeneric.TabStop = false;
            this.logoGeneric.WaitOnLoad = true;
            // 
            // FRMSplash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(446, 250);
            this.Controls.Add(this.logoGeneric);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.logoLorlaria);
            this.Controls.Add(this.logoCyneren);
            this.Controls.Add(this.logoBelrario);
            this.Controls.Add(this.logoDorvobex);
            this.Controls.Add(this.logoZenvirix);
            this.Controls.Add(this.logoFenronor);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FRMSplash";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FRMSplash";
            ((System.ComponentModel.ISupportInitialize)(this.logoLorlaria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoCyneren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoBelrario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoDorvobex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoZenvirix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoFenronor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoGeneric)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.PictureBox logoFenronor;
        private System.Windows.Forms.PictureBox logoZenvirix;
        private System.Windows.Forms.PictureBox logoDorvobex;
        private System.Windows.Forms.PictureBox logoBelrario;
        private System.Windows.Forms.PictureBox logoCyneren;
        private System.Windows.Forms.PictureBox logoLorlaria;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox logoGeneric;
    }
}
