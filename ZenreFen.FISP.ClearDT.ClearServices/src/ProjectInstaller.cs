/*
 * RunInstaller(true) lets the install tools find this installer; its constructor builds the
 * service and process installers.
 */
using System.ComponentModel;
using System.Configuration.Install;

namespace ZenreFen.FISP.ClearDT.ClearServices
{
    [RunInstaller(true)]
    public partial class ProjectInstaller : Installer
    {
        public ProjectInstaller()
        {
            InitializeComponent();
        }
    }
}
