/*
 * Installs the collector as a Windows service under LocalSystem with automatic start, using the
 * installer settings built by InitializeComponent.
 */
using System.ComponentModel;
using System.Configuration.Install;

namespace zenridex
{
    [RunInstaller(true)]
    public partial class ProjectInstaller : System.Configuration.Install.Installer
    {
        public ProjectInstaller()
        {
            InitializeComponent();
        }

        private void serviceInstaller1_AfterInstall(object sender, InstallEventArgs e)
        {

        }
    }
}
