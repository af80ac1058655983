namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks.Impl
{
    /**
    * <summary>
    *      An implementation of <see cref="INewDocumentFromTemplateTask"/> for creating a new document from a template.
    * </summary>
    */
    public class NewDocumentFromTemplateTask : INewDocumentFromTemplateTask
    {
        private readonly Base.Services.SetupConfiguration.ISetupConfigurator _configurator;

        /**
        * <summary>
        *      Initializes a new instance of the <see cref="NewDocumentFromTemplateTask"/> class.
        * </summary>
        *
        * <param name="configurator">The configurator.</param>
        */
        public NewDocumentFromTemplateTask(Base.Services.SetupConfiguration.ISetupConfigurator configurator)
        {
            _configurator = configurator;
        }

        /**
         * <summary>
         *      Performs the task of creating a new document from a template for the specified <see cref="Cyvevia.Bureau.Data.Entities.Impl.Person"/> object.
         * </summary>
         *
         * <param name="client">The client.</param>
         */
        public void Do(Cyvevia.Bureau.Data.Entities.Impl.Person client)
        {
            var vm = _configurator.Resolve<DocumentManagerModule.Source.ViewModels.INewDocumentFromTemplateVM>();
            vm.Client = client;
            Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault.ShowDialog<DocumentManagerModule.Source.Views.NewDocumentFromTemplateView>(vm,
            new Cyvevia.Base.Services.DialogService.DialogProvider.DialogOptions
            {
                DialogTitle = Properties.ResourcesClientModule.Office_Document_From_Template,
                AllowResize = true,
                DialogSize = new System.Windows.Size(600, 760)
            });
            
            // Nothing is created or stored unless the dialog was confirmed; cancelling leaves the
            // client untouched.
            if (vm.IsOk)
            {
                // Path is the document manager root, then the chosen node folder, then the file
                // name. Path.Combine drops the parts before any rooted part, so a rooted FileName
                // replaces the whole path.
                var selectedFilePath = System.IO.Path.GetFullPath(System.IO.Path.Combine(Cyvevia.Bureau.Data.Services.SystemManager.RootFolderPathForDocumentManager, vm.DocumentNode.Path, vm.FileName));

                // The client's contact person first name is swapped for the dialog's field
                // content, so the template fills that field with it. The old value is restored
                // after creation.
                var oldContactPersonFirstName = vm.Client.ContactPersonFirstName;
                vm.Client.ContactPersonFirstName = vm.ContactPersonFieldContent;

                //Create document from template
                _configurator.Resolve<DocumentManagerModule.Source.Model.Tasks.ICreateDocumentFromTemplateTask>().Do(
                    vm.Client,
                    vm.User,
                    vm.Company,
                    vm.CustomText,
                    vm.ExtendedReplace,
                    vm.TemplatePath,
                    selectedFilePath);

                // Restored before the database step, so the client object keeps its own contact
                // name. The document record is added only after the file has been created.
                vm.Client.ContactPersonFirstName = oldContactPersonFirstName;

                //Save document info in the database
                _configurator.Resolve<Cyvevia.Bureau.Data.Services.DbFacades.IDocumentDbFacade>().AddNewDocument(_configurator.Resolve<Cyvevia.Bureau.Data.Tasks.Documents.IGetNewDocumentObjectTask>().Do(vm.FileName, vm.DocumentNode.Id ,_configurator.Resolve<Base.IAppServices>().LoggedInUserId, string.Empty, null, vm.Client.Id));
            }
        }
    }
}
