/*
 * Installs the executable as an automatically started, delayed-start service under the LocalSystem
 * account. An optional "servicename" install parameter overrides both the service name and the
 * display name. Both Install and Uninstall read it, so an instance installed under a custom name
 * must be uninstalled with the same parameter.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace BureauXmlWindowsService
{
    /// <summary>
    /// RunInstaller(true) lets the standard installer utilities find and run this installer.
    /// </summary>
    [RunInstaller(true)]
    public class ProjectInstaller : System.Configuration.Install.Installer
    {
        private System.ComponentModel.IContainer components;
        private ServiceProcessInstaller serviceProcessInstaller;
        private ServiceInstaller serviceInstaller;

        /// <summary>
        /// Constructor
        /// </summary>
        public ProjectInstaller()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The name must be applied before base.Uninstall runs, or the default name would be
        /// removed instead of the custom one.
        /// </summary>
        public override void Uninstall(System.Collections.IDictionary savedState)
        {
            RetrieveServiceName();
            base.Uninstall(savedState);
        }

        /// <summary>
        /// The name is applied before base.Install so the service is registered under it.
        /// </summary>
        public override void Install(System.Collections.IDictionary stateSaver)
        {
            RetrieveServiceName();
            base.Install(stateSaver);
        }

        /// <summary>
        /// Retrieves the service name from the installation context and sets the service name.
        /// </summary>
        private void RetrieveServiceName()
        {
            // A parameter that is missing or empty leaves the default name set in
            // InitializeComponent.
            string serviceName = this.Context.Parameters["servicename"];
            if (!string.IsNullOrEmpty(serviceName))
            {
                this.serviceInstaller.ServiceName = serviceName;
                this.serviceInstaller.DisplayName = serviceName;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is never assigned here, so this branch only matters if
            // designer code fills it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.serviceProcessInstaller = new System.ServiceProcess.ServiceProcessInstaller();
            this.serviceInstaller = new System.ServiceProcess.ServiceInstaller();
            // 
            // serviceProcessInstaller
            // 
            this.serviceProcessInstaller.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
            this.serviceProcessInstaller.Password = null;
            this.serviceProcessInstaller.Username = null;
            // 
            // serviceInstaller
            // 
            this.serviceInstaller.DelayedAutoStart = true;
            this.serviceInstaller.Description = "Service to read data from C5 to ClientView";
            this.serviceInstaller.ServiceName = "BureauXmlWindowsService";
            this.serviceInstaller.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
            // 
            // ProjectInstaller
            // 
            this.Installers.AddRange(new System.Configuration.Install.Installer[] {
            this.serviceProcessInstaller,
            this.serviceInstaller});

        }

        #endregion
    }
}
