using System.Collections.Generic;
using System.Windows.Input;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Data;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Tasks;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.DigitalSignatureTab.ViewModels.Impl
{
    /// <summary>
    /// Digital signature tab of the client card: lists the client's case files, creates a new one
    /// through the digital signature module's task and deletes the selected one.
    /// </summary>
    internal class ClientDigitalSignatureTabVM : InnerTabTabBaseVM, IClientDigitalSignatureTabVM
    {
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
            DeleteCaseFileCommand = configurator.CreateCommand(DeleteCaseFile, DeleteCaseFileCanExecute);
        }

        public ICommand CreateNewCaseFileCommand { get; private set; }
        public ICommand DeleteCaseFileCommand { get; private set; }
        public IBoundProperty<List<DigitalSignatureCaseFile>> ClientCaseFileListB { get; private set; }
        public IBoundProperty<DigitalSignatureCaseFile> SelectedCaseFileItemB { get; private set; }

        protected override void OnSubjectChanged()
        {
            base.OnSubjectChanged();
            Refresh();
        }

        public void Refresh()
        {
            SelectedCaseFileItemB.Value = null;
            ClientCaseFileListB.Value = Subject == null
                ? new List<DigitalSignatureCaseFile>()
                : new List<DigitalSignatureCaseFile>(digitalSignatureDataFacade.GetClientCaseFiles(Subject.Id));
        }

        private async void CreateNewCaseFile()
        {
            var task = configurator.Resolve<ICreateNewCaseFileTask>();
            var caseFile = await task.Do(Subject, appServices.ActiveAdministratorId.Value);
            if (caseFile != null)
            {
                Refresh();
            }
        }

        private bool DeleteCaseFileCanExecute()
        {
            return SelectedCaseFileItemB.Value != null;
        }

        private void DeleteCaseFile()
        {
            digitalSignatureDataFacade.DeleteCaseFile(SelectedCaseFileItemB.Value);
            Refresh();
        }
    }
}
