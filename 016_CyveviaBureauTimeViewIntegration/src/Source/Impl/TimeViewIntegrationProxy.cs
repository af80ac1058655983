/*
 * Wraps a client for the integration service that is built from a server name, an admin signature
 * and a password, with the password and server name optionally read from the database through
 * facades resolved from the Unity container. One of the InitServiceClientForAdmin overloads must
 * run first, because the client factory and every later rebuild reuse the stored fields. Reading
 * ServiceClient closes and rebuilds the client once more than ten seconds have passed since the
 * last rebuild. Dispose closes the client, while the finalizer only marks the instance disposed.
 */
using Microsoft.Practices.Unity;
using log4net.Util;

using System;
using System.ServiceModel;

using PRILANO.TimeView.Integration.ElriTra;

using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.TimeViewIntegration.Source.Impl;

namespace Cyvevia.Bureau.TimeViewIntegration.Source.Impl
{
    public class TimeViewIntegrationProxy : ITimeViewIntegrationProxy, IDisposable
    {
        #region Private Values

        private bool isDisposed;
        private IUnityContainer container;

        private string timeViewServerName;
        private string adminSignature;
        private string adminPassword;

        /// <summary>
        /// Stays at DateTime.MinValue until the getter first rebuilds the client, and init does not
        /// set it, so the first read after init replaces the client that init built.
        /// </summary>
        private DateTime startTime;
        private DateTime endTime;

        private PRILANO.TimeView.Integration.ElriTra.ServiceProxy.SyverexIntegrationServiceContractClient serviceClient;

        #endregion Private Values


        #region Gets / Sets

        public PRILANO.TimeView.Integration.ElriTra.ServiceProxy.SyverexIntegrationServiceContractClient ServiceClient
        {
            get
            {
                endTime = DateTime.Now;

                // Measured from the last rebuild, not the last use: a read 12 seconds after
                // startTime rebuilds the client and resets the timer, while a read at 9 seconds
                // returns the existing client.
                if ((endTime - startTime).TotalMilliseconds > 10000)
                {
                    CloseServiceClient();
                    InitServiceClient();

                    startTime = DateTime.Now;
                }

                return serviceClient;
            }
        }

        public bool IsDisposed
        {
            get
            {
                return isDisposed;
            }
        }

        #endregion Gets / Sets



        #region Constructers

        public TimeViewIntegrationProxy(IUnityContainer container)
        {
            this.container = container;
        }

        #endregion Constructers


        #region Init Service Client

        public void InitServiceClientForAdmin(string signature)
        {
            using (var context = container.Resolve<IBureauDbContext> ())
            {
                var adminDbFacade = container.Resolve<IAdminDbFacade>();

                // The password is fetched inside this context, then the two-argument overload
                // opens its own second context to read the server name.
                var password = adminDbFacade.GetAdminPasswordBySignature(context, signature);
                InitServiceClientForAdmin(signature, password);
            }
        }

        public void InitServiceClientForAdmin(string signature, string password)
        {
            using (var context = container.Resolve<IBureauDbContext>())
            {
                var settingDbFacade = container.Resolve<ISettingDbFacade>();

                var serverName = settingDbFacade.Get(null, SettingKeys.TimeViewServerName, context);
                InitServiceClientForAdminAndServer(signature, password, serverName);
            }
        }

        public void InitServiceClientForAdminAndServer(string signature, string password, string serverName)
        {
            this.adminSignature = signature;
            this.adminPassword = password;

            this.timeViewServerName = serverName;

            InitServiceClient();
        }

        #endregion Init Service Client

        #region Dispose

        public void Dispose()
        {
            Dispose(true);
        }

        public string ServerName
        {
            get
            {
                return timeViewServerName;
            }
        }

        #endregion Dispose


        #region Protected Methods

        /// <summary>
        /// With isManual false (the finalizer path) only the flag is set and the client is left
        /// alone. A repeated call returns early, so the client is closed at most once.
        /// </summary>
        protected virtual void Dispose(bool isManual)
        {
            if (IsDisposed)
            {
                return;
            }

            isDisposed = true;
            if (isManual)
            {
                CloseServiceClient();
            }
        }

        #endregion Protected Methods

        #region Private Methods

        private void InitServiceClient()
        {
            try
            {
                serviceClient = Factory.GetClient(timeViewServerName, adminSignature, adminPassword);
            }
            catch (Exception exp2)
            {
                LogLog.Error(typeof(TimeViewIntegrationProxy), exp2.Message, exp2);
                // The original exception is only logged here, and callers receive a FaultException
                // carrying the resource message instead.
                throw new FaultException(Properties.ResourcesTimeViewIntegration.Error_Syverex_Service_Client_Channel_Could_Not_Be_Opened);
            }
        }

        private void CloseServiceClient()
        {
            if (serviceClient == null)
            {
                return;
            }

            try
            {
                // A faulted channel cannot be closed gracefully, so Close is skipped in that
                // state.
                if (serviceClient.State != CommunicationState.Faulted)
                {
                    serviceClient.Close();
                }
            }
            finally
            {
                // Runs whether Close was skipped or threw, aborting any channel that did not reach
                // Closed. The field is not cleared afterwards.
                if (serviceClient.State != CommunicationState.Closed)
                {
                    serviceClient.Abort();
                }
            }
        }

        #endregion Private Methods


        #region Finalize

        ~TimeViewIntegrationProxy()
        {
            Dispose(false);
        }

        #endregion Finalize
    }
}
