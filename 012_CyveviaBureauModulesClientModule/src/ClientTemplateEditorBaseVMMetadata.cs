/*
 * Holds the member names of a client template editor view model as string constants, so bindings
 * and name lookups can refer to them without typing string literals. Some names get a WPF
 * PropertyPath property built from the matching constant; the rest exist only as strings. C#
 * ignores the spaces around the dots in the namespace, so this class shares a namespace with the
 * other Metadata classes under Source/ViewModels/Impl/Metadata. Each constant's value is its own
 * identifier, so renaming a constant without changing its value leaves lookups unchanged, while
 * changing the value alters what they resolve to.
 */
using System.Windows;

using Cyvevia.Bureau.Integration;

namespace Cyvevia.Bureau.Modules.ClientModule .Source.ViewModels .Impl.Metadata
{
    public static class ClientTemplateEditorBaseVMMetadata
    {
        /// <summary>
        /// These first constants have no matching PropertyPath property below; callers can use them
        /// only as plain strings.
        /// </summary>
        public const string Log = "Log";
        public const string configurator = "configurator";
        public const string client = "client";
        public const string FiscalYearTypes = "FiscalYearTypes";
        public const string Context = "Context";
        public const string ShowClientNrInformationCommand = "ShowClientNrInformationCommand";
        public const string AdminFiscalYearsCommand = "AdminFiscalYearsCommand";
        public const string DeleteTemplateCommand = "DeleteTemplateCommand";
        public const string ClientHasBeenSet = "ClientHasBeenSet";

        public const string IsTimeTrackedVisibilityB = "IsTimeTrackedVisibilityB";
        public const string folderTemplateName = "folderTemplateName";
        public const string clientTemplateName = "clientTemplateName";

        public const string Client = "Client";
        public const string SetVisibilityForDeleteTemplate = "SetVisibilityForDeleteTemplate";
        public const string SetAvailableCustomFielsList = "SetAvailableCustomFielsList";
        public const string IsItemInCustomFieldList = "IsItemInCustomFieldList";
        public const string SetAvailableOperationNames = "SetAvailableOperationNames";
        public const string GetOperationNames = "GetOperationNames";
        /// <summary>
        /// Several names come in pairs that differ only in the case of the first letter, such as
        /// availableOperationNames and AvailableOperationNames; every Path property in this class
        /// is built from the Pascal-case member of a pair.
        /// </summary>
        public const string availableOperationNames = "availableOperationNames";
        public const string AvailableOperationNames = "AvailableOperationNames";
        public const string availableCustomFieldsList = "availableCustomFieldsList";
        public const string AvailableCustomFieldsList = "AvailableCustomFieldsList";
        public const string FolderTemplateName = "FolderTemplateName";
        public const string canDeleteTemplateVisibility = "canDeleteTemplateVisibility";
        public const string CanDeleteTemplateVisibility = "CanDeleteTemplateVisibility";
        public const string ClientTemplateName = "ClientTemplateName";
        public const string ClientTemplateHeaderText = "ClientTemplateHeaderText";
        public const string isFiscalYearEnabled = "isFiscalYearEnabled";
        public const string IsFiscalYearEnabled = "IsFiscalYearEnabled";
        public const string SetFolderTemplateName = "SetFolderTemplateName";
        public const string SetTimeTrackedValue = "SetTimeTrackedValue";
        public const string AdminFiscalYearsExecute = "AdminFiscalYearsExecute";
        public const string CanShowClientNrInformation = "CanShowClientNrInformation";
        public const string ShowClientNrInformation = "ShowClientNrInformation";

        public const string personTemplate = "personTemplate";
        public const string PersonTemplate = "PersonTemplate";

        /// <summary>
        /// Each getter constructs a new PropertyPath on every read, so two reads give different
        /// objects; compare their Path strings, not the references.
        /// </summary>
        public static PropertyPath FiscalYearTypesPath
        {
            // The string overload of the constructor parses its argument as a path; each value
            // here is a single identifier with no dots or indexers, so the path has one step that
            // names a property on the binding source.
            get { return new PropertyPath(FiscalYearTypes); }
        }

        public static PropertyPath ContextPath
        {
            get { return new PropertyPath(Context); }
        }

        public static PropertyPath ShowClientNrInformationCommandPath
        {
            get { return new PropertyPath(ShowClientNrInformationCommand); }
        }

        public static PropertyPath AdminFiscalYearsCommandPath
        {
            get { return new PropertyPath(AdminFiscalYearsCommand); }
        }

        public static PropertyPath DeleteTemplateCommandPath
        {
            get { return new PropertyPath(DeleteTemplateCommand); }
        }

        public static PropertyPath IsTimeTrackedVisibilityBPath
        {
            get { return new PropertyPath(IsTimeTrackedVisibilityB); }
        }

        /// <summary>
        /// Built from Client, not from the lower-case client constant.
        /// </summary>
        public static PropertyPath ClientPath
        {
            get { return new PropertyPath(Client); }
        }

        public static PropertyPath AvailableOperationNamesPath
        {
            get { return new PropertyPath(AvailableOperationNames); }
        }

        public static PropertyPath AvailableCustomFieldsListPath
        {
            get { return new PropertyPath(AvailableCustomFieldsList); }
        }

        public static PropertyPath FolderTemplateNamePath
        {
            get { return new PropertyPath(FolderTemplateName); }
        }

        public static PropertyPath CanDeleteTemplateVisibilityPath
        {
            get { return new PropertyPath(CanDeleteTemplateVisibility); }
        }

        public static PropertyPath ClientTemplateNamePath
        {
            get { return new PropertyPath(ClientTemplateName); }
        }

        public static PropertyPath ClientTemplateHeaderTextPath
        {
            get { return new PropertyPath(ClientTemplateHeaderText); }
        }

        public static PropertyPath IsFiscalYearEnabledPath
        {
            get { return new PropertyPath(IsFiscalYearEnabled); }
        }

        /// <summary>
        /// PersonTemplate is the only name of the personTemplate pair that gets a path.
        /// </summary>
        public static PropertyPath PersonTemplatePath
        {
            get { return new PropertyPath(PersonTemplate); }
        }
    }
}
