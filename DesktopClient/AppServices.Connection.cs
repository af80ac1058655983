using System;
using Cyvevia.AppLauncher.AppConnectionServer;
using Cyvevia.Bureau.Base.Services.InterProcessCommunication.Models;
using Cyvevia.Bureau.Base.Services.InterProcessCommunication.Services;
using Cyvevia.Bureau.Server;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Client
{
    /// <summary>
    /// The client as a server for the suite's other programs on this machine: the app connection
    /// (registered under the client's assembly name while the client runs), the basic facade it
    /// hands out, and the shared memory that tells the other programs who the active administrator
    /// is.
    /// </summary>
    public partial class AppServices
    {
        private IApplicationConnection appConnection;
        private IBureauBasicFacade bureauBasicFacade;
        private IInterProcessCommunicationService interProcessCommunication;

        public IApplicationConnection AppConnection
        {
            get
            {
                if (appConnection == null)
                {
                    appConnection = new ApplicationConnection(typeof(AppServices).Assembly.GetName().Name);
                }
                return appConnection;
            }
        }

        public IBureauBasicFacade BureauBasicFacade
        {
            get
            {
                if (bureauBasicFacade == null)
                {
                    bureauBasicFacade = new BureauBasicFacade();
                }
                return bureauBasicFacade;
            }
        }

        /// <summary>
        /// The connection server's version must be the version of the connection library this
        /// client was built against.
        /// </summary>
        public bool IsAppConnectionServerVersionOk(out string appConnectionServerVersionStr)
        {
            appConnectionServerVersionStr = AppConnection.ServerVersion;
            Version serverVersion;
            return Version.TryParse(appConnectionServerVersionStr, out serverVersion)
                && serverVersion == typeof(IApplicationConnection).Assembly.GetName().Version;
        }

        public void RegisterAppConnectionServer()
        {
            AppConnection.Register();
        }

        public void UnregisterAppConnectionServer()
        {
            AppConnection.Unregister();
        }

        /// <summary>Closing the client: the other programs can no longer reach it.</summary>
        public void DisconnectFromComServers()
        {
            if (appConnection != null)
            {
                appConnection.Disconnect();
            }
        }

        /// <summary>
        /// Writes the active administrator and office to the shared memory the other programs read.
        /// The service keeps the mapping alive, so one instance is kept for the session.
        /// </summary>
        public void InitializeSharedMemory()
        {
            if (interProcessCommunication == null)
            {
                interProcessCommunication = container.Resolve<IInterProcessCommunicationService>();
            }
            interProcessCommunication.WriteData(new InterProcessData
            {
                ActiveAdministratorId = ActiveAdministratorId ?? 0,
                ActiveAdministratorOfficeId = ActiveAdministratorOfficeId ?? 0
            });
        }
    }
}
