/*
 * Gathers connection parameters for the time-tracking database for backup and restore. When the
 * feature is in use, Do creates a parameter object. Through a general facade created on first use,
 * it reads the service's database connection string and passes it to the connection service. Any
 * exception shows a message box, and Do then returns whatever object it had built by that point,
 * possibly null.
 */
using Cyvevia.Bureau.Base.Services.DbConnection;
using Cyvevia.Bureau.TimeViewIntegration.Source.Tasks;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using System;
using System.Windows;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.TimeViewIntegration.Source;
using Cyvevia.Bureau.TimeViewIntegration;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades;
using Cyvevia.Bureau.Base.Services.DbConnection.Impl;

namespace Cyvevia.Bureau.TimeViewIntegration.Tasks.Impl
{
    class BureauTimeParametersForBackupTask : IBureauTimeParametersForBackupTask
    {
        private ISetupConfigurator _configurator;
        private ITimeViewGeneralFacade _timeViewGeneral;

        public BureauTimeParametersForBackupTask(ISetupConfigurator configurator)
        {
            _configurator = configurator;
        }

        /// <summary>
        /// The first read runs TimeViewInitialize, so the proxy and facade are set up only when Do
        /// needs them. Later reads reuse the cached facade.
        /// </summary>
        private ITimeViewGeneralFacade TimeViewGeneral
        {
            get
            {
                if (_timeViewGeneral == null)
                    TimeViewInitialize(_configurator.Container);
                return _timeViewGeneral;
            }
        }

        private void TimeViewInitialize(IUnityContainer container)
        {
            UnityForTimeViewIntegration.Mgr.Decorate(container);
            string databaseServerName = ReadBureauTimeSettingsTask.GetBureauTimeServerName();

            ITimeViewIntegrationProxy timeViewIntegrationProxy = container.Resolve<ITimeViewIntegrationProxy>();
            // The proxy's service client is set up with admin credentials and the server name
            // first. The facade is then resolved with this same proxy instance, so it starts with
            // a client that is already configured.
            timeViewIntegrationProxy.InitServiceClientForAdminAndServer("timeviewadmin", "<password>", databaseServerName); 


            _timeViewGeneral = container.Resolve<ITimeViewGeneralFacade>(
                new ParameterOverride("container", container),
                new ParameterOverride("timeViewIntegrationProxy", timeViewIntegrationProxy));
        }


        public BureauTimeParametersObj Do()
        {
            BureauTimeParametersObj bureauTimeParams = null;
            try
            {
                if (ReadBureauTimeSettingsTask.IsBureauTimeUsed())
                {
                    bureauTimeParams = new BureauTimeParametersObj();
                    if (TimeViewGeneral != null)
                    {
                        Cyvevia.Bureau.Integration.Common.Model.Impl.TimeViewServicesInformation tvServicesInfo;
                        TimeViewGeneral.GetTimeViewServicesInfo(out tvServicesInfo);
                        // In this branch the backup-restore setup gets the connection string. The
                        // fallback branch passes the parameter object to it instead.
                        SqlServerConnectionService.InitBureauTimeBackupRestore(tvServicesInfo.DatabaseConnnectionString);
                        SqlServerConnectionService.InitBureauTime(bureauTimeParams, tvServicesInfo.DatabaseConnnectionString);
                    }
                    else
                    {
                        SqlServerConnectionService.InitBureauTime(bureauTimeParams, null);
                        SqlServerConnectionService.InitBureauTimeBackupRestore(bureauTimeParams);
                    }
                }
                
            }
            catch (Exception)
            {
                MessageBox.Show(ResourcesBureauBase.BureauTime_DB_Backup_Requires_Run_On_Server_Where_Installed, ResourcesBureauBase.Application_Internal_Name, MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            return bureauTimeParams;
           
        }
    }
}
