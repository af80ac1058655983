/*
 * Keeps a list of templates for the client's folder template and a preview editor in step with the
 * user's pick. Context must be set before Client, because the Client setter queries
 * Context.PersonTemplates. Setting Client refills the list and checks the delete right again. A
 * pick in the list goes through PersonTemplate, which updates TemplateName and builds a fresh
 * editor that shares this Context and DeleteTemplateCommand. OK and Cancel both raise CloseRequest
 * and differ only in the value they leave in OkClicked.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl
{
    /// <summary>
    /// Lets the user pick one of the templates of the client's folder template and previews it in
    /// the juridical or physical template editor. OK only records the choice (OkClicked); the
    /// caller applies the template within Context and saves.
    /// </summary>
    public class ApplyClientTemplateVM : ViewModelBase, IApplyClientTemplateVM, ICanRequestClose
    {
        /// <summary>
        /// Builds the three commands, and on demand resolves the editors, the authorization service
        /// and the delete task.
        /// </summary>
        private readonly ISetupConfigurator configurator;
        private IClientTemplateEditorBaseVM editorVM;
        private Visibility canDeleteTemplateVisibility;
        private PersonTemplate itemSelectedInList;
        private PersonTemplate personTemplate;
        /// <summary>
        /// Starts as an empty string rather than null, so a bound name field shows blank before any
        /// pick.
        /// </summary>
        private string templateName = string.Empty;
        private Person client;

        public ApplyClientTemplateVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            // OK is enabled only once a template is chosen; Cancel is always enabled.
            OkCommand = configurator.CreateCommand(OKCommandExecute, OKCommandCanExecute);
            CancelCommand = configurator.CreateCommand(CancelCommandExecute, CancelCommandCanExecute);
            DeleteTemplateCommand = configurator.CreateCommand(DeleteTemplateCommandExecute);
            // Created once and afterwards only cleared and refilled, so views bound to it keep the
            // same collection.
            TemplateList = new ObservableCollection<PersonTemplate>();
        }

        public ICommand OkCommand { get; set; }
        public ICommand CancelCommand { get; set; }
        public ICommand DeleteTemplateCommand { get; set; }
        public bool OkClicked { get; set; }
        public event EventHandler CloseRequest;
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }
        public IBureauDbContext Context { get; set; }
        public ObservableCollection<PersonTemplate> TemplateList { get; private set; }

        public IClientTemplateEditorBaseVM EditorVM
        {
            get { return editorVM; }
            set
            {
                editorVM = value;
                RaisePropertyChanged("EditorVM");
            }
        }

        public Visibility CanDeleteTemplateVisibility
        {
            get { return canDeleteTemplateVisibility; }
            set
            {
                canDeleteTemplateVisibility = value;
                RaisePropertyChanged("CanDeleteTemplateVisibility");
            }
        }

        /// <summary>
        /// Setting the client fills the template list with the templates of its folder template.
        /// </summary>
        public Person Client
        {
            get { return client; }
            set
            {
                client = value;
                TemplateList.Clear();
                // Keeps templates whose FolderTemplateFk matches the client's, sorted by name.
                // ToList runs the query before the list is filled. Assigning the client again
                // repeats this read, which is how a delete refreshes the list.
                foreach (var template in Context.PersonTemplates.Where(x => x.FolderTemplateFk == client.FolderTemplateFk).OrderBy(x => x.Name).ToList())
                {
                    TemplateList.Add(template);
                }
                // The delete button's visibility is worked out again each time a client is set.
                SetDeleteTemplateVisibility();
                RaisePropertyChanged("Client");
            }
        }

        public PersonTemplate PersonTemplate
        {
            get { return personTemplate; }
            set
            {
                personTemplate = value;
                // The name and the editor follow every assignment, including null, which blanks
                // the name and drops the preview.
                SetTemplateName();
                ChooseViewModel();
                RaisePropertyChanged("PersonTemplate");
            }
        }

        public PersonTemplate ItemSelectedInList
        {
            get { return itemSelectedInList; }
            set
            {
                itemSelectedInList = value;
                // Routes the list selection into PersonTemplate, so the preview follows the list.
                // Setting PersonTemplate directly does not move the list selection.
                PersonTemplate = value;
                RaisePropertyChanged("ItemSelectedInList");
            }
        }

        public string TemplateName
        {
            get { return templateName; }
            set
            {
                templateName = value;
                RaisePropertyChanged("TemplateName");
            }
        }

        /// <summary>
        /// The preview editor follows the client's main type; the editor gets the template before
        /// the client, because setting the client builds the preview from the template.
        /// </summary>
        private void ChooseViewModel()
        {
            // With no template or no client there is no preview. This happens after a delete sets
            // PersonTemplate to null.
            if (personTemplate == null || client == null)
            {
                EditorVM = null;
                return;
            }

            // Physical clients get the physical editor; any other main type gets the juridical
            // one.
            IClientTemplateEditorBaseVM vm = client.ClientMainTypeEnum == ClientMainTypeEnum.Physical
                ? (IClientTemplateEditorBaseVM)configurator.Resolve<IClientTemplatePhysicalEditorVM>()
                : configurator.Resolve<IClientTemplateJuridicalEditorVM>();
            vm.Context = Context;
            // Passing this command lets a delete started from the editor run
            // DeleteTemplateCommandExecute here.
            vm.DeleteTemplateCommand = DeleteTemplateCommand;
            vm.PersonTemplate = personTemplate;
            vm.Client = client;
            // A new editor is resolved for every pick and replaces the previous one.
            EditorVM = vm;
        }

        private void SetDeleteTemplateVisibility()
        {
            var canDelete = configurator.Resolve<IAppServices>().CheckAuthorization(Cyvevia.Bureau.Base.Services.Authorization.Constants.ConstantsForClient.AuthAdministrateTemplateCompanies);
            // Without the right the delete button is collapsed, so it takes no layout space.
            CanDeleteTemplateVisibility = canDelete ? Visibility.Visible : Visibility.Collapsed;
        }

        private void SetTemplateName()
        {
            TemplateName = personTemplate == null ? string.Empty : personTemplate.Name;
        }

        /// <summary>
        /// The delete task asks for the right and a Yes; the list is refreshed from the store
        /// afterwards.
        /// </summary>
        private void DeleteTemplateCommandExecute()
        {
            if (personTemplate == null)
                return;
            configurator.Resolve<IDeletePersonTemplateTask>().Do(personTemplate);
            // Reassigning the same client runs the setter again, which reloads the list from
            // Context so the deleted template drops out.
            Client = client;
            // Clearing the pick afterwards blanks the name, removes the preview and disables OK.
            PersonTemplate = null;
        }

        private void OKCommandExecute()
        {
            // The flag is set before CloseRequest is raised, so a close handler already sees the
            // user's choice.
            OkClicked = true;
            CloseWindow();
        }

        private bool OKCommandCanExecute()
        {
            return personTemplate != null;
        }

        private void CancelCommandExecute()
        {
            OkClicked = false;
            CloseWindow();
        }

        private bool CancelCommandCanExecute()
        {
            return true;
        }

        private void CloseWindow()
        {
            // With no subscriber nothing closes, but OkClicked has already been set.
            CloseRequest?.Invoke(this, EventArgs.Empty);
        }
    }
}
