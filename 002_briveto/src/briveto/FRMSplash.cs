/*
 * Shows a borderless, centred splash window for five seconds and then closes it. Both constructors
 * load the settings from `Servicos.Configurador`. The two-argument constructor also writes the DCA
 * version into the label and picks which of the seven overlapping logo pictures to show, based on
 * the company name in those settings. The designer-enabled timer fires once after 5000 ms, and its
 * handler closes the form.
 */
using briveto.Entities;
using System;
using System.Windows.Forms;

namespace briveto
{
    public partial class FRMSplash : Form
    {
        private string dataBase = "";
        /// <summary>
        /// Filled in each constructor from `gConfig.getConfiguracoes()`. Only `versaoDCA` and
        /// `nomeEmpresa` are read here.
        /// </summary>
        private Configuracoes config;
        private Servicos.Configurador gConfig;
        /// <summary>
        /// Leaves the label text and every logo's visibility as the designer set them. All seven
        /// logos stay visible, and since `logoGeneric` was added to `Controls` first, it is drawn
        /// in front of the others and the label.
        /// </summary>
        public FRMSplash()
        {
            InitializeComponent();
            gConfig = new Servicos.Configurador();
            this.config = gConfig.getConfiguracoes();
        }
        public FRMSplash(string dataBase, string empresa)
        {
            this.dataBase = dataBase;
            InitializeComponent();
            gConfig = new Servicos.Configurador();
            this.config = gConfig.getConfiguracoes();
            // Replaces the designer's placeholder text. Only this constructor does so.
            label1.Text = "Versão DCA: " + config.versaoDCA;
            // `Equals` here is an exact, case-sensitive comparison, and a null `nomeEmpresa`
            // throws. All seven logos are docked to fill the same area, so each branch sets every
            // flag to leave exactly one visible. If the name matches no branch, nothing changes
            // and the result looks the same as the default constructor.
            if (config.nomeEmpresa.Equals("FENRONOR"))
            {
                this.logoZenvirix.Visible = false;
                this.logoFenronor.Visible = true;
                this.logoDorvobex.Visible = false;
                this.logoBelrario.Visible = false;
                this.logoCyneren.Visible = false;
                this.logoLorlaria.Visible = false;
                this.logoGeneric.Visible = false;
            }
            else if (config.nomeEmpresa.Equals("ZENVIRIX"))
            {
                this.logoFenronor.Visible = false;
                this.logoZenvirix.Visible = true;
                this.logoDorvobex.Visible = false;
                this.logoBelrario.Visible = false;
                this.logoCyneren.Visible = false;
                this.logoLorlaria.Visible = false;
                this.logoGeneric.Visible = false;
            }
            else if (config.nomeEmpresa.Equals("DORVOBEX"))
            {
                this.logoFenronor.Visible = false;
                this.logoZenvirix.Visible = false;
                this.logoDorvobex.Visible = true;
                this.logoBelrario.Visible = false;
                this.logoCyneren.Visible = false;
                this.logoLorlaria.Visible = false;
                this.logoGeneric.Visible = false;

            }
            else if (config.nomeEmpresa.Equals("BELRARIO"))
            {
                this.logoFenronor.Visible = false;
                this.logoZenvirix.Visible = false;
                this.logoDorvobex.Visible = false;
                this.logoBelrario.Visible = true;
                this.logoCyneren.Visible = false;
                this.logoLorlaria.Visible = false;
                this.logoGeneric.Visible = false;
            }
            else if (config.nomeEmpresa.Equals("CYNEREN"))
            {
                this.logoFenronor.Visible = false;
                this.logoZenvirix.Visible = false;
                this.logoDorvobex.Visible = false;
                this.logoBelrario.Visible = false;
                this.logoCyneren.Visible = true;
                this.logoLorlaria.Visible = false;
                this.logoGeneric.Visible = false;
            }
            else if (config.nomeEmpresa.Equals("LORLARIA"))
            {
                this.logoFenronor.Visible = false;
                this.logoZenvirix.Visible = false;
                this.logoDorvobex.Visible = false;
                this.logoBelrario.Visible = false;
                this.logoCyneren.Visible = false;
                this.logoLorlaria.Visible = true;
                this.logoGeneric.Visible = false;
            }
            else if (config.nomeEmpresa.Equals("GENERIC"))
            {
                this.logoFenronor.Visible = false;
                this.logoZenvirix.Visible = false;
                this.logoDorvobex.Visible = false;
                this.logoBelrario.Visible = false;
                this.logoCyneren.Visible = false;
                this.logoLorlaria.Visible = false;
                this.logoGeneric.Visible = true;
            }
        }

        /// <summary>
        /// `Interval` is 5000 and `Enabled` is set in the designer, so this runs about five seconds
        /// after the form is created and ends the splash.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void logoLorlaria_Click(object sender, EventArgs e)
        {

        }
    }
}
