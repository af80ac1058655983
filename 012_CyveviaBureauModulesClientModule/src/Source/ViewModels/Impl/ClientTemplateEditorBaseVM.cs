/*
 * Abstract base view model for a client being created from a template. Setting Client runs a fixed
 * refresh chain that reads the XML Definition of the current PersonTemplate together with the
 * database. Each /client/operations entry becomes a display name, marked when its type is missing,
 * inactive or deleted. Each /client/customfields entry is matched to the client's own custom
 * fields to show a value, with fallbacks for drop-down lists. The chain also copies the template's
 * time-tracking flag onto the client and resolves the folder template name. Commands open the
 * fiscal-year administration dialog and the client-number information dialog. PersonTemplate must
 * be set before Client, because the refresh reads its definition.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using System.Xml;
using log4net;
using Cyvevia.Base.Converters.Impl;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Controls.ViewModels;
using Cyvevia.Bureau.Base.Services.Authorization;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Views;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl
{
    public abstract class ClientTemplateEditorBaseVM : ViewModelBase, IClientTemplateEditorBaseVM
    {
        #region NLOG

        /// <summary>
        /// Static logger named after the declaring type. The refresh methods write caught exception
        /// messages to it at Debug level only.
        /// </summary>
        public static ILog Log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        #endregion

        #region Constructors

        /// <summary>
        /// Commands and collections are created here, so bindings have objects before any client is
        /// set.
        /// </summary>
        protected ClientTemplateEditorBaseVM(ISetupConfigurator configurator, IAppServices appServices)
        {
            this.configurator = configurator;
            ShowClientNrInformationCommand = configurator.CreateCommand(ShowClientNrInformation, CanShowClientNrInformation);
            AdminFiscalYearsCommand = configurator.CreateCommand(AdminFiscalYearsExecute, null);
            AvailableOperationNames = new ObservableCollection<string>();
            AvailableCustomFieldsList = new ObservableCollection<CfList>();
            // The combo factory comes from the global container, not from the injected
            // configurator.
            var factory = UnityForBureauBase.Mgr.Resolve<INjComboVMFactory>();
            FiscalYearTypes = factory.GetComboBoxVM(ComboBoxType.FiscalYearType);
            IsTimeTrackedVisibilityB = configurator.Create<Visibility>();
            // Time-tracking visibility is fixed once, from whether the time view is in use, and
            // this class never updates it later.
            IsTimeTrackedVisibilityB.Value = appServices.IsTimeViewBeingUsed ? Visibility.Visible : Visibility.Collapsed;
        }

        #endregion

        #region Private and protected fields

        /// <summary>
        /// Values compared with CustomFieldTypeFk: type 1 takes the drop-down path and type 5 the
        /// boolean path. Every other type takes the plain-value path.
        /// </summary>
        private const int CustomFieldDropDownListTypeId = 1;
        private const int CustomFieldBooleanTypeId = 5;

        /// <summary>
        /// Used to resolve services and to open a new IBureauDbContext for each refresh call, which
        /// its using block disposes.
        /// </summary>
        internal readonly ISetupConfigurator configurator;
        private Person client;
        private ObservableCollection<string> availableOperationNames;
        private ObservableCollection<CfList> availableCustomFieldsList;

        private string folderTemplateName = string.Empty;

        private Visibility canDeleteTemplateVisibility;
        private string clientTemplateName = string.Empty;
        private bool isFiscalYearEnabled ;
        private PersonTemplate personTemplate;

        #endregion

        #region Methods
        #region Implementation of IClientTemplateEditorBaseVM

        public INjComboVM FiscalYearTypes { get; set; }

        /// <summary>
        /// Hook for subclasses. The Client setter calls it right after raising its change
        /// notification and before the shared refresh steps run.
        /// </summary>
        public abstract void ClientHasBeenSet();

        /// <summary>
        /// Context handed to the fiscal-year dialog. The refresh methods open their own short-lived
        /// contexts instead.
        /// </summary>
        public IBureauDbContext Context { get; set; }

        public ICommand ShowClientNrInformationCommand { get; set; }
        public ICommand AdminFiscalYearsCommand { get; set; }
        public ICommand DeleteTemplateCommand { get; set; }

        public IBoundProperty<Visibility> IsTimeTrackedVisibilityB { get; set; }

        public Person Client
        {
            get { return client; }
            // The order is fixed: the subclass hook runs first, then the folder name,
            // time-tracking flag, operation names and custom fields are rebuilt, and finally the
            // delete visibility is checked again. A null value still runs the whole chain.
            set
            {
                client = value;
                RaisePropertyChanged("Client");
                ClientHasBeenSet();
                SetFolderTemplateName();
                SetTimeTrackedValue();
                SetAvailableOperationNames();
                SetAvailableCustomFielsList();
                SetVisibilityForDeleteTemplate();
            }
        }

        /// <summary>
        /// Shows the delete-template control only when the current user holds the right to
        /// administer template companies. The check runs again on every change of Client.
        /// </summary>
        private void SetVisibilityForDeleteTemplate()
        {
            var canDeleteFromTemplateFile = configurator.Resolve<IAppServices>().CheckAuthorization(Cyvevia.Bureau.Base.Services.Authorization.Constants.ConstantsForClient.AuthAdministrateTemplateCompanies);
            CanDeleteTemplateVisibility = canDeleteFromTemplateFile ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Rebuilds the custom-field rows from each /client/customfields/customfield element,
        /// adding at most one row per element. An element is matched to the client's field by
        /// definition id and by type, and unmatched elements show as missing. Any exception stops
        /// the loop and is logged at Debug, and the rows added before it stay in the list. Such
        /// exceptions include a null template, a missing node or attribute, or a non-numeric id.
        /// </summary>
        private void SetAvailableCustomFielsList()
        {
            AvailableCustomFieldsList.Clear();
            try
            {
                using (var ctx = configurator.Resolve<IBureauDbContext>())
                {
                    var xDocument = new XmlDocument();
                    // A null PersonTemplate throws here, and the outer catch handles it.
                    xDocument.LoadXml(PersonTemplate.Definition);
                    XmlNode customFieldsNode = xDocument.SelectSingleNode("/client/customfields");

                    XmlNodeList customfieldElements = customFieldsNode.SelectNodes("customfield");
                    foreach (XmlNode customerCustomField in customfieldElements)
                    {
                        // GetNamedItem gives null for an absent attribute, so reading Value
                        // throws. The id, type, value and name attributes must all be present, and
                        // id and type must be numeric.
                        var cfId = Convert.ToInt32(customerCustomField.Attributes.GetNamedItem("customfielddefinitionid").Value);
                        var cfType = Convert.ToInt32(customerCustomField.Attributes.GetNamedItem("type").Value);
                        var cfvalue = customerCustomField.Attributes.GetNamedItem("value").Value;
                        // HTML decoding runs after the XML parser's own entity decoding. For
                        // example, a raw attribute &amp;amp; parses to &amp; and then displays as
                        // &.
                        if (cfvalue != null)
                            cfvalue = WebUtility.HtmlDecode(cfvalue);
                        var cfName = customerCustomField.Attributes.GetNamedItem("name").Value;
                        if (cfName != null)
                            cfName = WebUtility.HtmlDecode(cfName);
                        // Both definition id and type must match, so a field whose definition now
                        // has another type counts as missing.
                        var foundFustomField = client.CustomFields.FirstOrDefault(x => x.CustomFieldDefinitionFk == cfId && x.CustomFieldDefinition.CustomFieldTypeFk == cfType);

                        if (foundFustomField == null)
                        {
                            // A missing field still gets a row: its template name goes into the
                            // "missing" resource text, and type and value are left blank.
                            var missingCustomField = new CfList
                            {
                                Name = string.Format(ResourcesClientModule.Missing_With_Brackets, cfName),
                                Type = string.Empty,
                                Value = string.Empty,
                            };
                            AvailableCustomFieldsList.Add(missingCustomField);
                        }

                        else
                        {
                            // A drop-down field keeps the template value only if the value is one
                            // of the definition's allowed values. Otherwise the definition's
                            // default value is looked up in the database, and if that finds
                            // nothing the first allowed value is used. If neither exists, no row
                            // is added.
                            if (foundFustomField.CustomFieldDefinition.CustomFieldTypeFk == CustomFieldDropDownListTypeId)
                            {
                                if (IsItemInCustomFieldList(cfvalue, foundFustomField))
                                {
                                    var cfSet = new CfList
                                    {
                                        Name = foundFustomField.CustomFieldDefinition.Name,
                                        Type = foundFustomField.CustomFieldDefinition.CustomFieldType.Name,
                                        Value = cfvalue
                                    };
                                    AvailableCustomFieldsList.Add(cfSet);
                                }
                                else
                                {
                                    // DefaultValueFk is matched against the ids in
                                    // CustomFieldValues. If no row matches, the result is null and
                                    // the code falls back to the first allowed value.
                                    var valueFromId = ctx.CustomFieldValues.FirstOrDefault(x => x.Id == foundFustomField.CustomFieldDefinition.DefaultValueFk);
                                    if (valueFromId != null)
                                    {
                                        var cfSet = new CfList();
                                        cfSet.Name = foundFustomField.CustomFieldDefinition.Name;
                                        cfSet.Type = foundFustomField.CustomFieldDefinition.CustomFieldType.Name;
                                        cfSet.Value = valueFromId.Value;
                                        AvailableCustomFieldsList.Add(cfSet);
                                    }
                                    else
                                    {
                                        // hamta första valuemöjlighet ur definitonen
                                        var firstValue = foundFustomField.CustomFieldDefinition.Values.FirstOrDefault();
                                        if (firstValue != null)
                                        {
                                            var cfSet = new CfList();
                                            cfSet.Name = foundFustomField.CustomFieldDefinition.Name;
                                            cfSet.Type = foundFustomField.CustomFieldDefinition.CustomFieldType.Name;
                                            cfSet.Value = firstValue.Value;
                                            AvailableCustomFieldsList.Add(cfSet);
                                        }
                                    }
                                }
                            }
                            else if (foundFustomField.CustomFieldDefinition.CustomFieldTypeFk == CustomFieldBooleanTypeId)
                            {
                                // Unlike the drop-down branch, this writes the template value into
                                // the client's own custom field entity, not only into the display
                                // row.
                                foundFustomField.Value = cfvalue;
                                var cfSet = new CfList();
                                cfSet.Name = foundFustomField.CustomFieldDefinition.Name;
                                cfSet.Type = foundFustomField.CustomFieldDefinition.CustomFieldType.Name;
                                var converter = new BoolToStringConverter();
                                try
                                {
                                    // The converter gets only the value. If it throws, or returns
                                    // null so that ToString throws, the displayed value becomes
                                    // empty instead of ending the loop.
                                    cfSet.Value = converter.Convert(cfvalue, null, null, null).ToString();
                                }
                                catch (Exception)
                                {
                                    cfSet.Value = string.Empty;
                                }

                                AvailableCustomFieldsList.Add(cfSet);
                            }
                            else
                                // Annat än DropDown... finns ingen lista att jämföra mot.
                            {
                                // Any other type copies the template value onto the client's field
                                // and shows it unchanged.
                                foundFustomField.Value = cfvalue;

                                var cfSet = new CfList();
                                cfSet.Name = foundFustomField.CustomFieldDefinition.Name;
                                cfSet.Type = foundFustomField.CustomFieldDefinition.CustomFieldType.Name;
                                cfSet.Value = cfvalue;
                                AvailableCustomFieldsList.Add(cfSet);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Debug(ex.Message);
            }
        }

        /// <summary>
        /// Exact, case-sensitive match against the definition's allowed values. A null cfValue or
        /// an empty Values collection gives false.
        /// </summary>
        private static bool IsItemInCustomFieldList(string cfValue, CustomField foundFustomField)
        {
            if (foundFustomField.CustomFieldDefinition.Values.Any(x => x.Value.Equals(cfValue)))
                return true;
            return false;
        }

        private void SetAvailableOperationNames()
        {
            GetOperationNames();
        }

        /// <summary>
        /// Rebuilds the operation names from each /client/operations/operation element, with one
        /// ClientOperationTypes query per element. The checks run in the order missing, inactive,
        /// deleted, so a type that is both inactive and deleted shows the inactive text. A failure
        /// is logged, and the names added before it stay in the list.
        /// </summary>
        private void GetOperationNames()
        {
            AvailableOperationNames.Clear();
            try
            {
                using (var ctx = configurator.Resolve<IBureauDbContext>())
                {
                    var xDocument = new XmlDocument();
                    xDocument.LoadXml(PersonTemplate.Definition);
                    XmlNode oprationNode = xDocument.SelectSingleNode("/client/operations");

                    XmlNodeList operationElements = oprationNode.SelectNodes("operation");
                    foreach (XmlNode opr in operationElements)
                    {
                        var opTypeId = Convert.ToInt32(opr.Attributes.GetNamedItem("operationtypeid").Value);
                        var operationName = opr.Attributes.GetNamedItem("name").Value;
                        if (operationName != null)
                            operationName = WebUtility.HtmlDecode(operationName);
                        var operationType = ctx.ClientOperationTypes.Where(x => x.Id == opTypeId).FirstOrDefault();

                        if (operationType == null)
                            AvailableOperationNames.Add($"{ResourcesClientModule.Missing} {operationName}");
                        else if (!operationType.IsActive)
                        {
                            AvailableOperationNames.Add(string.Format(ResourcesClientModule.Operation_On_Template_Is_Not_Active_And_will_Not_Be_Added, operationName));
                        }
                        else if (operationType.IsDeleted)
                            AvailableOperationNames.Add($"{ResourcesClientModule.Is_Deleted} {operationName}");
                        else
                            AvailableOperationNames.Add(operationName);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Debug(ex.Message);
            }
            
        }

        public ObservableCollection<string> AvailableOperationNames
        {
            get { return availableOperationNames; }
            set
            {
                availableOperationNames = value;
                RaisePropertyChanged("AvailableOperationNames");
            }
        }

        public ObservableCollection<CfList> AvailableCustomFieldsList
        {
            get { return availableCustomFieldsList; }
            set
            {
                availableCustomFieldsList = value;
                RaisePropertyChanged("AvailableCustomFieldsList");
            }
        }

        public string FolderTemplateName
        {
            get { return folderTemplateName; }
            set
            {
                folderTemplateName = value;
                RaisePropertyChanged("FolderTemplateName");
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

        public string ClientTemplateName
        {
            get { return clientTemplateName; }
            set
            {
                clientTemplateName = value;
                RaisePropertyChanged("ClientTemplateName");
            }
        }

        /// <summary>
        /// Formatted from ClientTemplateName each time it is read. No change notification is raised
        /// under this property's own name.
        /// </summary>
        public string ClientTemplateHeaderText
        {
            get { return string.Format(ResourcesClientModule.Create_Client_From_Template, ClientTemplateName); }
        }

        public bool IsFiscalYearEnabled
        {
            get { return isFiscalYearEnabled; }
            set
            {
                isFiscalYearEnabled = value;
                RaisePropertyChanged("IsFiscalYearEnabled");
            }
        }

        /// <summary>
        /// Shows the client's folder template name. It falls back to the "no folder structure" text
        /// when there is no client, no folder template key, or no matching row. The early return is
        /// what skips that fallback.
        /// </summary>
        private void SetFolderTemplateName()
        {
            using (var ctx = configurator.Resolve<IBureauDbContext>())
            {
                if (Client != null)
                {
                    if (Client.FolderTemplateFk != null)
                    {
                        var fdrTemplate = ctx.FolderTemplates.Where(x => x.Id == Client.FolderTemplateFk.Value).FirstOrDefault();
                        if (fdrTemplate != null)
                        {
                            FolderTemplateName = fdrTemplate.Name;
                            return;
                        }
                    }
                }
            }

            FolderTemplateName = ResourcesClientModule.No_Folder_Structure;
        }

        /// <summary>
        /// Copies the text of /client/timetracked onto the client when bool.TryParse accepts it,
        /// which is case-insensitive: "True" and "false" both parse. A missing node or unparsable
        /// text leaves IsTimeTracked unchanged. This method has no try/catch, so a null
        /// PersonTemplate or invalid XML throws out of the Client setter.
        /// </summary>
        private void SetTimeTrackedValue()
        {
            if (Client == null)
                return;
            var xDocument = new XmlDocument();
            xDocument.LoadXml(PersonTemplate.Definition);
            XmlNode tmnode = xDocument.SelectSingleNode("/client/timetracked");
            if (tmnode == null)
                return;
            bool timeTracked;
            if (bool.TryParse(tmnode.InnerXml, out timeTracked))
            {
                Client.IsTimeTracked = timeTracked;
            }
        }

        /// <summary>
        /// Opens the fiscal-year dialog for the current client, so Client must be set. The
        /// preselected year is the one whose start and end dates include today, with both ends
        /// inclusive; if no year matches, CurrentFiscalYear is null. The dialog shares this view
        /// model's Context rather than opening a new one.
        /// </summary>
        private void AdminFiscalYearsExecute()
        {
            var fiscalYearsVm = configurator.Resolve<IAdminFiscalYearsVM>();
            fiscalYearsVm.HeaderTextB.Value = $"{ResourcesClientModule.FiscalYear_For} {Client.ClientFullName}:";
            fiscalYearsVm.CurrentFiscalYear = Client.FiscalYears.FirstOrDefault(x => x.StartDate <= DateTime.Now.Date && x.EndDate >= DateTime.Now.Date);
            fiscalYearsVm.DataContext = Context;
            fiscalYearsVm.Client = Client;
            var options = new DialogOptions
            {
                DialogTitle = ResourcesClientModule.Administering_FiscalYear,
                AllowResize = false,
                DialogSize = new Size(400, 400)
            };
            // The dialog has a fixed size of 400 by 400 and cannot be resized.
            fiscalYearsVm.ShowDialog<AdminFiscalYearsView>(options);
        }

        /// <summary>
        /// Always true, so the client-number command is never disabled.
        /// </summary>
        private bool CanShowClientNrInformation()
        {
            return true;
        }

        private void ShowClientNrInformation()
        {
            configurator.Resolve<IShowClientNrInformationTask>().ShowClientNrInformationDialog(configurator, Client);
        }

        /// <summary>
        /// Setting the template updates ClientTemplateName but does not rebuild the lists. They
        /// refresh only when Client is set, so set the template first.
        /// </summary>
        public PersonTemplate PersonTemplate
        {
            get { return personTemplate; }
            set
            {
                personTemplate = value;
                ClientTemplateName = personTemplate == null ? string.Empty : PersonTemplate.Name;
            }
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// Display row for one template custom field, holding name, type name and value as text. A
    /// missing field has an empty type and value.
    /// </summary>
    public class CfList
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public string Value { get; set; }
    }
}
