/*
 * Drives the dialog that stores a client's settings as a person template. Assigning Client loads
 * the labels shown for it and fills TemplateList with the templates of the client's folder
 * template; choosing one of them copies its name into TemplateName. OK saves through
 * SaveTemplateProperties, which looks up or creates the template and writes a fresh XML definition
 * built from the database, then sets OkClicked and raises CloseRequest; Cancel only clears
 * OkClicked and raises it. Client must be set before OK can run, since both the save and its
 * command check read it. Each database step opens and disposes its own context.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Input;
using System.Xml;
using Cyvevia.Base.Converters.Impl;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl
{
    /// <summary>
    /// Saves a client as a person template: a new template under the typed name, or the chosen
    /// template of the client's folder template overwritten. The definition holds the time-tracked
    /// flag, the custom field values and the client's operation types; the editors and
    /// AddPropertiesFromTemplateToClientTask read it back.
    /// </summary>
    public class SaveClientAsTemplateVM : ViewModelBase, ISaveClientAsTemplateVM, ICanRequestClose
    {
        private readonly ISetupConfigurator configurator;
        private readonly IAppServices appServices;
        /// <summary>
        /// Copied from the client's FolderTemplateFk in SetDataInView; both the template list and
        /// the save match templates on it, so they look at the same group of templates.
        /// </summary>
        private int? clientFolderTemplateId;
        private Person client;
        private PersonTemplate itemSelectedInList;
        private string templateName = string.Empty;

        public SaveClientAsTemplateVM(ISetupConfigurator configurator, IAppServices appServices)
        {
            this.configurator = configurator;
            this.appServices = appServices;
            OkCommand = configurator.CreateCommand(OKCommandExecute, OKCommandCanExecute);
            CancelCommand = configurator.CreateCommand(CancelCommandExecute, CancelCommandCanExecute);
            TemplateList = new ObservableCollection<PersonTemplate>();
            TimeTrackedVisibilityB = configurator.Create<Visibility>();
            // Read once here; a later change of IsTimeViewBeingUsed does not update the
            // time-tracked row's visibility.
            TimeTrackedVisibilityB.Value = appServices.IsTimeViewBeingUsed ? Visibility.Visible : Visibility.Collapsed;
        }

        public ICommand OkCommand { get; set; }
        public ICommand CancelCommand { get; set; }
        /// <summary>
        /// True only after a save went through; Cancel sets it to false, so after CloseRequest a
        /// caller can tell whether a template was written.
        /// </summary>
        public bool OkClicked { get; set; }
        public event EventHandler CloseRequest;
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }
        public IBoundProperty<Visibility> TimeTrackedVisibilityB { get; set; }

        public string CompanyTypeName { get; private set; }
        public string IsTimeTracked { get; private set; }
        public string CategoryName { get; private set; }
        public string FolderTemplateName { get; private set; }
        public ObservableCollection<PersonTemplate> TemplateList { get; private set; }

        public Person Client
        {
            get { return client; }
            set
            {
                client = value;
                // Loads the labels and the template list from the database each time a client is
                // assigned.
                SetDataInView();
                RaisePropertyChanged("Client");
            }
        }

        /// <summary>
        /// Choosing a template from the list takes its name, so OK overwrites that template.
        /// </summary>
        public PersonTemplate ItemSelectedInList
        {
            get { return itemSelectedInList; }
            set
            {
                itemSelectedInList = value;
                SetTamplateName();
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

        private void SetDataInView()
        {
            clientFolderTemplateId = client.FolderTemplateFk;
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                // FirstOrDefault leaves the name null when no person type or category row has the
                // client's id.
                CompanyTypeName = context.PersonTypes.Where(x => x.Id == client.PersonTypeFk).Select(x => x.Name).FirstOrDefault();
                CategoryName = context.CategoryTypes.Where(x => x.Id == client.CategoryTypeFk).Select(x => x.Name).FirstOrDefault();
            }
            FolderTemplateName = GetFolderTemplateName();
            IsTimeTracked = GetHumanBool(client.IsTimeTracked);
            FillTemplateList();
        }

        private string GetFolderTemplateName()
        {
            // No folder template, or an id with no matching row, both show the No_Folder_Structure
            // text.
            if (clientFolderTemplateId == null)
                return Properties.ResourcesClientModule.No_Folder_Structure;
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                return context.FolderTemplates.Where(x => x.Id == clientFolderTemplateId.Value).Select(x => x.Name).FirstOrDefault()
                       ?? Properties.ResourcesClientModule.No_Folder_Structure;
            }
        }

        private static string GetHumanBool(bool value)
        {
            // Human-readable text for the dialog; the XML definition stores bool.ToString() (True
            // or False) instead.
            return (string)new BoolToStringConverter().Convert(value, typeof(string), null, null);
        }

        private void SetTamplateName()
        {
            // Clearing the selection empties the name, which disables OK until a name is typed.
            TemplateName = itemSelectedInList == null ? string.Empty : itemSelectedInList.Name;
        }

        /// <summary>
        /// The templates that share the client's folder template, by name.
        /// </summary>
        private void FillTemplateList()
        {
            // Cleared first so reassigning Client does not mix in the previous client's templates.
            TemplateList.Clear();
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                // Ordered by name in the database; ToList ends the query before the context is
                // disposed.
                foreach (var template in context.PersonTemplates.Where(x => x.FolderTemplateFk == clientFolderTemplateId).OrderBy(x => x.Name).ToList())
                {
                    TemplateList.Add(template);
                }
            }
        }

        private void OKCommandExecute()
        {
            // Saving comes first: if it throws, OkClicked stays unset and the window is not asked
            // to close.
            SaveTemplateProperties();
            OkClicked = true;
            CloseWindow();
        }

        /// <summary>
        /// A template of the list with the same name is overwritten; any other name gives a new
        /// template.
        /// </summary>
        private void SaveTemplateProperties()
        {
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                // Trimmed so a name typed with extra spaces matches, and is stored as, the listed
                // name, e.g. ' Standard ' updates the template named 'Standard'.
                var name = TemplateName.Trim();
                var template = context.PersonTemplates.FirstOrDefault(x => x.FolderTemplateFk == clientFolderTemplateId && x.Name == name);
                if (template == null)
                {
                    // A new template takes the client's folder template, which puts it in this
                    // dialog's list the next time.
                    template = new PersonTemplate { Name = name, FolderTemplateFk = clientFolderTemplateId };
                    context.PersonTemplates.Add(template);
                }
                template.PersonTypeFk = client.PersonTypeFk;
                // The definition is rebuilt whole on every save, so an overwritten template keeps
                // nothing of its old definition.
                template.Definition = CreateXmlDefinitionForTemplate(context);
                context.SaveChanges();
            }
        }

        private string CreateXmlDefinitionForTemplate(IBureauDbContext context)
        {
            var xmlDocument = new XmlDocument();
            // Resulting shape: <client><timetracked>True</timetracked><customfields><customfield
            // .../></customfields><operations><operation .../></operations></client>; both list
            // elements are written even when empty.
            var rootNode = xmlDocument.CreateElement("client");
            xmlDocument.AppendChild(rootNode);

            var timeTracked = xmlDocument.CreateElement("timetracked");
            timeTracked.InnerText = client.IsTimeTracked.ToString();
            rootNode.AppendChild(timeTracked);

            var customFields = xmlDocument.CreateElement("customfields");
            rootNode.AppendChild(customFields);
            // Only the client's custom fields not tied to a fiscal year (FiscalYearFk null) are
            // kept; ToList runs the query before any node is built.
            foreach (var customField in context.CustomFields.Where(x => x.PersonFk == client.Id && x.FiscalYearFk == null)
                         .Select(x => new { x.CustomFieldDefinitionFk, x.CustomFieldDefinition.CustomFieldTypeFk, x.CustomFieldDefinition.Name, x.Value }).ToList())
            {
                var node = xmlDocument.CreateElement("customfield");
                node.SetAttribute("customfielddefinitionid", customField.CustomFieldDefinitionFk.ToString());
                node.SetAttribute("type", customField.CustomFieldTypeFk.ToString());
                // Values are HTML-encoded before SetAttribute, which adds XML escaping on top, so
                // a reader of the attribute gets the HTML-encoded text back, e.g. 'A&B' reads as
                // 'A&amp;B'; a null value is stored as an empty string.
                node.SetAttribute("value", WebUtility.HtmlEncode(customField.Value ?? string.Empty));
                node.SetAttribute("name", WebUtility.HtmlEncode(customField.Name));
                customFields.AppendChild(node);
            }

            var operations = xmlDocument.CreateElement("operations");
            rootNode.AppendChild(operations);
            // Only the client's own operations without an operation template count; Distinct keeps
            // each operation type once however many operations use it, ordered by type name.
            foreach (var operationType in context.OperationBases.OfType<Operation>().Where(x => x.ClientFk == client.Id && x.OperationTemplateFk == null)
                         .Select(x => new { x.OperationTypeFk, x.OperationType.Name }).Distinct().OrderBy(x => x.Name).ToList())
            {
                var node = xmlDocument.CreateElement("operation");
                node.SetAttribute("operationtypeid", operationType.OperationTypeFk.ToString());
                node.SetAttribute("name", WebUtility.HtmlEncode(operationType.Name));
                operations.AppendChild(node);
            }

            return xmlDocument.OuterXml;
        }

        private bool OKCommandCanExecute()
        {
            // OK needs a client and a name with at least one non-space character, so the trimmed
            // name that gets saved is never empty.
            return client != null && !string.IsNullOrWhiteSpace(TemplateName);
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
            // Does nothing when no one listens to CloseRequest; OkClicked is already set by then.
            CloseRequest?.Invoke(this, EventArgs.Empty);
        }
    }
}
