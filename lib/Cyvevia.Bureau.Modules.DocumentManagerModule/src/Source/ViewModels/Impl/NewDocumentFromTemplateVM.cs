/*
 * Setting Client runs LoadClientData. It lists the template files, loads the client's folders
 * ordered by path, looks up the logged-in user and the active office, and preselects the first
 * root folder. Choosing a template proposes a file name while none is set. OK trims the file name,
 * adds the template's extension when it has none, sets IsOk and raises CloseRequest. Cancel sets
 * IsOk to false and raises the same event.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.DbFacades;

namespace Cyvevia.Bureau.Modules.DocumentManagerModule.Source.ViewModels.Impl
{
    /// <summary>
    /// Offers the templates of the document template folder (the DocumentTemplateFolderPath
    /// setting, else the DocumentTemplates folder under the document root) and the client's
    /// folders. Setting Client loads the folders, the logged-in user and the active office. OK needs a
    /// template, a folder and a file name; a file name without extension gets the template's.
    /// </summary>
    public class NewDocumentFromTemplateVM : ViewModelBase, INewDocumentFromTemplateVM
    {
        private readonly ISetupConfigurator configurator;
        private readonly IAppServices appServices;
        private Person client;
        private string templatePath;
        private string fileName;

        public NewDocumentFromTemplateVM(ISetupConfigurator configurator, IAppServices appServices)
        {
            this.configurator = configurator;
            this.appServices = appServices;
            Templates = new ObservableCollection<string>();
            DocumentNodes = new ObservableCollection<DocumentNode>();
            OkCommand = configurator.CreateCommand(OkCommandExecute, OkCommandCanExecute);
            CancelCommand = configurator.CreateCommand(CancelCommandExecute);
        }

        public Person Client
        {
            get { return client; }
            set
            {
                client = value;
                // Loading runs before the change notice, so listeners already see the new lists.
                LoadClientData();
                RaisePropertyChanged(() => Client);
            }
        }

        public Person User { get; set; }

        public Office Company { get; set; }

        public ObservableCollection<string> Templates { get; private set; }

        public string TemplatePath
        {
            get { return templatePath; }
            set
            {
                templatePath = value;
                // Only fills an empty file name. For example, choosing "C:\T\Offer.docx" first
                // sets "Offer", but a later template leaves the name alone.
                if (string.IsNullOrEmpty(FileName) && !string.IsNullOrEmpty(value))
                {
                    FileName = Path.GetFileNameWithoutExtension(value);
                }

                RaisePropertyChanged(() => TemplatePath);
            }
        }

        public ObservableCollection<DocumentNode> DocumentNodes { get; private set; }

        public DocumentNode DocumentNode { get; set; }

        public string FileName
        {
            get { return fileName; }
            set
            {
                fileName = value;
                RaisePropertyChanged(() => FileName);
            }
        }

        public string ContactPersonFieldContent { get; set; }

        public string CustomText { get; set; }

        public bool ExtendedReplace { get; set; }

        public bool IsOk { get; private set; }

        public ICommand OkCommand { get; set; }

        public ICommand CancelCommand { get; set; }

        public event EventHandler CloseRequest;

        public Func<bool> CanBeClosed { get; set; }

        public Action PerformOnClose { get; set; }

        public object ReturnedOnClose { get; set; }

        private void LoadClientData()
        {
            Templates.Clear();
            DocumentNodes.Clear();
            // The lists are emptied first. A null client leaves them empty and keeps User, Company
            // and DocumentNode as they were.
            if (client == null)
            {
                return;
            }

            ContactPersonFieldContent = client.ContactPersonFirstName;
            // Uses the setting's value, or the DocumentTemplates folder under the document root
            // when the setting is absent.
            var folder = configurator.Resolve<ISettingDbFacade>().SafeGet(null, SettingKeys.DocumentTemplateFolderPath,
                Path.Combine(SystemManager.RootFolderPathForDocumentManager, SystemManager.DocumentTemplateFolderName));
            if (Directory.Exists(folder))
            {
                // Directory.GetFiles lists only the folder's top level, as full paths, sorted here
                // with case ignored.
                foreach (var template in Directory.GetFiles(folder).OrderBy(x => x, StringComparer.CurrentCultureIgnoreCase))
                {
                    Templates.Add(template);
                }
            }

            // The ids are copied into locals, so the queries capture plain values.
            var clientId = client.Id;
            var userId = appServices.LoggedInUserId;
            var officeId = appServices.ActiveAdministratorOfficeId;
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                foreach (var node in context.DocumentNodes.Where(x => x.ClientFk == clientId).OrderBy(x => x.Path).ToList())
                {
                    DocumentNodes.Add(node);
                }

                User = context.Administrators.FirstOrDefault(x => x.Id == userId);
                // With no active office, Company stays null, and its placeholder is then filled
                // with empty text.
                Company = officeId.HasValue ? context.Offices.FirstOrDefault(x => x.Id == officeId.Value) : null;
            }

            // Preselects the first root in path order. With no root it is null, and OK stays
            // disabled.
            DocumentNode = DocumentNodes.FirstOrDefault(x => !x.ParentNodeFk.HasValue);
        }

        private bool OkCommandCanExecute()
        {
            return !string.IsNullOrEmpty(TemplatePath) && DocumentNode != null && !string.IsNullOrWhiteSpace(FileName);
        }

        private void OkCommandExecute()
        {
            // For example, " Letter " becomes "Letter", then "Letter.docx" for a .docx template.
            // "Letter.v2" is kept as it is, because ".v2" counts as an extension.
            FileName = FileName.Trim();
            if (string.IsNullOrEmpty(Path.GetExtension(FileName)))
            {
                FileName += Path.GetExtension(TemplatePath);
            }

            // IsOk is set before CloseRequest, so handlers of the close already see the result.
            IsOk = true;
            CloseRequest?.Invoke(this, EventArgs.Empty);
        }

        private void CancelCommandExecute()
        {
            IsOk = false;
            CloseRequest?.Invoke(this, EventArgs.Empty);
        }
    }
}
