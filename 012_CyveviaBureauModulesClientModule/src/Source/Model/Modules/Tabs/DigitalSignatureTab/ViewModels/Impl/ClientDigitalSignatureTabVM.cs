using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using log4net;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Properties;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Data;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model.Services;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Tasks;
using Wktaasc.Common.SmartSign.Model.v1.Domain;
using Wktaasc.Common.SmartSign.Model.v1.Enums;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.DigitalSignatureTab.ViewModels.Impl
{
    /// <summary>
    /// Digital signature tab of the client card: lists the client's case files with their status
    /// (a case not sent is a draft, a sent one has its signing flow's status), creates a new one and
    /// edits a chosen one through the digital signature module's task, shows a sent one in
    /// SmartSign and deletes the selected one. Another administrator's cases are reached only with
    /// the right to all users' SmartSign cases.
    /// </summary>
    internal class ClientDigitalSignatureTabVM : InnerTabTabBaseVM, IClientDigitalSignatureTabVM
    {
        /// <summary>
        /// The right to all users' SmartSign cases, as ClientModuleServicesBase publishes it.
        /// </summary>
        private const string AuthAccessAllUsersSmartSignCases = "55D4A571-1C12-4C57-A27F-9B5D7D2F223A";

        private static readonly ILog Log = LogManager.GetLogger(typeof(ClientDigitalSignatureTabVM));

        private readonly IAppServices appServices;
        private readonly ISetupConfigurator configurator;
        private readonly IDigitalSignatureDataFacade digitalSignatureDataFacade;

        public ClientDigitalSignatureTabVM(ISetupConfigurator configurator, IAppServices appServices)
        {
            this.configurator = configurator;
            this.appServices = appServices;
            digitalSignatureDataFacade = configurator.Resolve<IDigitalSignatureDataFacade>();

            ClientCaseFileListB = configurator.Create<List<DigitalSignatureCaseFile>>();
            SelectedCaseFileItemB = configurator.Create<DigitalSignatureCaseFile>();
            CreateNewCaseFileCommand = configurator.CreateCommand(CreateNewCaseFile, () => Subject != null);
            EditCaseFileCommand = configurator.CreateCommand(EditCaseFile, () => IsAuthorizedToAccessSmartSign(SelectedCaseFileItemB.Value));
            ViewCaseFileCommand = configurator.CreateCommand(ViewCaseFileInSmartSign,
                () => IsAuthorizedToAccessSmartSign(SelectedCaseFileItemB.Value) && SelectedCaseFileItemB.Value.ExternaApplicationIdentity > 0);
            DeleteCaseFileCommand = configurator.CreateCommand(DeleteCaseFile, DeleteCaseFileCanExecute);
        }

        public ICommand CreateNewCaseFileCommand { get; private set; }
        public ICommand EditCaseFileCommand { get; private set; }
        public ICommand ViewCaseFileCommand { get; private set; }
        public ICommand DeleteCaseFileCommand { get; private set; }
        public IBoundProperty<List<DigitalSignatureCaseFile>> ClientCaseFileListB { get; private set; }
        public IBoundProperty<DigitalSignatureCaseFile> SelectedCaseFileItemB { get; private set; }

        protected override void OnSubjectChanged()
        {
            base.OnSubjectChanged();
            var refreshing = Refresh();
        }

        /// <summary>
        /// Lists the client's case files, each with its status name; the statuses of the sent ones
        /// are read from the signing service.
        /// </summary>
        public async Task Refresh()
        {
            SelectedCaseFileItemB.Value = null;
            var caseFiles = Subject == null
                ? new List<DigitalSignatureCaseFile>()
                : new List<DigitalSignatureCaseFile>(digitalSignatureDataFacade.GetClientCaseFiles(Subject.Id));
            var flows = caseFiles.Any(x => x.ExternaApplicationIdentity > 0) ? await GetSigningFlows() : null;
            foreach (var caseFile in caseFiles)
            {
                caseFile.StatusName = GetCaseFileStatusName(caseFile, flows);
            }

            ClientCaseFileListB.Value = caseFiles;
        }

        /// <summary>
        /// The administrator's own cases, and with the right all users' cases.
        /// </summary>
        private bool IsAuthorizedToAccessSmartSign(DigitalSignatureCaseFile caseFile)
        {
            return caseFile != null
                   && (caseFile.CreatedBy == appServices.ActiveAdministratorId || appServices.CheckAuthorization(AuthAccessAllUsersSmartSignCases));
        }

        /// <summary>
        /// A case not sent (no signing flow) is a draft; a sent one has its flow's status, or is
        /// archived when the service no longer has the flow. Without the service's flows the status
        /// of a sent case is not known.
        /// </summary>
        private static string GetCaseFileStatusName(DigitalSignatureCaseFile caseFile, List<SigningFlow> flows)
        {
            if (caseFile.ExternaApplicationIdentity.GetValueOrDefault() <= 0)
                return ResourcesDigitalSignature.Draft;
            if (flows == null)
                return string.Empty;

            var flow = flows.FirstOrDefault(x => x.Id == caseFile.ExternaApplicationIdentity);
            if (flow == null)
                return ResourcesDigitalSignature.DigitalSignatureCaseFileStatus_Archived;

            switch (flow.Status)
            {
                case SigningFlowStatus.Draft:
                    return ResourcesDigitalSignature.Draft;
                case SigningFlowStatus.Signed:
                    return ResourcesDigitalSignature.Signed;
                case SigningFlowStatus.Expired:
                    return ResourcesDigitalSignature.Expired_Date;
                default:
                    return ResourcesDigitalSignature.Pending;
            }
        }

        private async Task<List<SigningFlow>> GetSigningFlows()
        {
            if (string.IsNullOrEmpty(appServices.SmartSignWebApiClientKey) || string.IsNullOrEmpty(appServices.SmartSignWebApiPassword))
                return null;

            try
            {
                return await configurator.Resolve<ISmartSignService>().GetSmartSignSigningFlows();
            }
            catch (Exception exception)
            {
                Log.Debug("GetSigningFlows : " + exception);
                return null;
            }
        }

        private async void CreateNewCaseFile()
        {
            var task = configurator.Resolve<ICreateNewCaseFileTask>();
            var caseFile = await task.Do(Subject, appServices.ActiveAdministratorId.Value);
            if (caseFile != null)
            {
                await Refresh();
            }
        }

        /// <summary>
        /// Opens the chosen case (with its status) in the signing dialog, read-only once it is sent.
        /// </summary>
        private async void EditCaseFile()
        {
            var task = configurator.Resolve<ICreateNewCaseFileTask>();
            var caseFile = await task.Do(Subject, appServices.ActiveAdministratorId.Value, SelectedCaseFileItemB.Value);
            if (caseFile != null)
            {
                await Refresh();
            }
        }

        /// <summary>
        /// Opens the sent case's page on the signing service's site in the browser.
        /// </summary>
        private void ViewCaseFileInSmartSign()
        {
            var site = new Uri(new Uri(configurator.Resolve<ISmartSignService>().ConnectionUrl), "/").ToString();
            var link = new PenneoService(appServices.SmartSignWebApiClientKey, appServices.SmartSignWebApiPassword, site, new PenneoServiceAdapter())
                .GetCaseFileLink(SelectedCaseFileItemB.Value.ExternaApplicationIdentity.Value);
            if (link != null)
            {
                Process.Start(new ProcessStartInfo(link) { UseShellExecute = true });
            }
        }

        private bool DeleteCaseFileCanExecute()
        {
            return IsAuthorizedToAccessSmartSign(SelectedCaseFileItemB.Value);
        }

        private void DeleteCaseFile()
        {
            digitalSignatureDataFacade.DeleteCaseFile(SelectedCaseFileItemB.Value);
            var refreshing = Refresh();
        }
    }
}
