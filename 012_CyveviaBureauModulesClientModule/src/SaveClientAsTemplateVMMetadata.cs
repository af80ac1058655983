/*
 * Holds the member names of a view model for saving a client as a template, as string constants,
 * and wraps some of them in WPF PropertyPath properties for bindings. Each constant's value is its
 * own identifier. Every Path getter builds a new one-step PropertyPath from the matching
 * Pascal-case constant on each read. C# ignores the spaces in the namespace, so this class sits in
 * the same namespace as the other view model Metadata classes.
 */
using System.Windows;

using Cyvevia.Bureau.Integration;

namespace Cyvevia.Bureau.Modules.ClientModule .Source.ViewModels .Impl.Metadata
{
    /// <summary>
    /// Constants without a Path property below, such as configurator, SetDataInView or
    /// CreateXmlDefinitionForTemplate, serve only as plain strings.
    /// </summary>
    public static class SaveClientAsTemplateVMMetadata
    {
        public const string configurator = "configurator";
        public const string appServices = "appServices";
        public const string clientFolderTemplateId = "clientFolderTemplateId";

        /// <summary>
        /// OkCommand through ReturnedOnClose all have Path properties, but CloseWindow, which sits
        /// between them, does not.
        /// </summary>
        public const string OkCommand = "OkCommand";
        public const string CancelCommand = "CancelCommand";
        public const string OkClicked = "OkClicked";
        public const string CloseWindow = "CloseWindow";
        public const string CanBeClosed = "CanBeClosed";
        public const string PerformOnClose = "PerformOnClose";
        /// <summary>
        /// This name ends in B with no lower-case partner, and its path is built directly from it.
        /// </summary>
        public const string TimeTrackedVisibilityB = "TimeTrackedVisibilityB";
        public const string ReturnedOnClose = "ReturnedOnClose";
        public const string client = "client";
        public const string Client = "Client";
        public const string SetDataInView = "SetDataInView";
        public const string GetFolderTemplateName = "GetFolderTemplateName";

        /// <summary>
        /// GetHumanBool has no path, while CompanyTypeName, IsTimeTracked, CategoryName and
        /// FolderTemplateName each have one.
        /// </summary>
        public const string GetHumanBool = "GetHumanBool";
        public const string CompanyTypeName = "CompanyTypeName";
        public const string IsTimeTracked = "IsTimeTracked";
        public const string CategoryName = "CategoryName";
        public const string FolderTemplateName = "FolderTemplateName";
        /// <summary>
        /// The templateList/TemplateList, itemSelectedInList/ItemSelectedInList and
        /// templateName/TemplateName pairs differ only in the first letter; paths exist only for
        /// the Pascal-case forms.
        /// </summary>
        public const string templateList = "templateList";
        public const string TemplateList = "TemplateList";
        public const string itemSelectedInList = "itemSelectedInList";
        public const string ItemSelectedInList = "ItemSelectedInList";
        /// <summary>
        /// The value matches this constant's spelling exactly, so a lookup through it finds only a
        /// member spelled "SetTamplateName".
        /// </summary>
        public const string SetTamplateName = "SetTamplateName";
        public const string templateName = "templateName";
        public const string TemplateName = "TemplateName";
        public const string FillTemplateList = "FillTemplateList";
        public const string OKCommandExecute = "OKCommandExecute";

        /// <summary>
        /// xmlDocument and rootNode, like the other lower-case names, have no PropertyPath
        /// counterpart.
        /// </summary>
        public const string xmlDocument = "xmlDocument";
        public const string rootNode = "rootNode";

        public const string SaveTemplateProperties = "SaveTemplateProperties";
        public const string CreateXmlDefinitionForTemplate = "CreateXmlDefinitionForTemplate";
        public const string CancelCommandExecute = "CancelCommandExecute";
        public const string OKCommandCanExecute = "OKCommandCanExecute";
        public const string CancelCommandCanExecute = "CancelCommandCanExecute";
        
        /// <summary>
        /// Each read allocates a new PropertyPath, so callers that need one instance repeatedly
        /// should keep it themselves.
        /// </summary>
        public static PropertyPath OkCommandPath
        {
            get { return new PropertyPath(OkCommand); }
        }

        public static PropertyPath CancelCommandPath
        {
            get { return new PropertyPath(CancelCommand); }
        }

        public static PropertyPath OkClickedPath
        {
            get { return new PropertyPath(OkClicked); }
        }

        public static PropertyPath CanBeClosedPath
        {
            get { return new PropertyPath(CanBeClosed); }
        }

        public static PropertyPath PerformOnClosePath
        {
            get { return new PropertyPath(PerformOnClose); }
        }

        public static PropertyPath TimeTrackedVisibilityBPath
        {
            get { return new PropertyPath(TimeTrackedVisibilityB); }
        }

        public static PropertyPath ReturnedOnClosePath
        {
            get { return new PropertyPath(ReturnedOnClose); }
        }

        public static PropertyPath ClientPath
        {
            get { return new PropertyPath(Client); }
        }

        public static PropertyPath CompanyTypeNamePath
        {
            get { return new PropertyPath(CompanyTypeName); }
        }

        public static PropertyPath IsTimeTrackedPath
        {
            get { return new PropertyPath(IsTimeTracked); }
        }

        public static PropertyPath CategoryNamePath
        {
            get { return new PropertyPath(CategoryName); }
        }

        public static PropertyPath FolderTemplateNamePath
        {
            get { return new PropertyPath(FolderTemplateName); }
        }

        public static PropertyPath TemplateListPath
        {
            get { return new PropertyPath(TemplateList); }
        }

        public static PropertyPath ItemSelectedInListPath
        {
            get { return new PropertyPath(ItemSelectedInList); }
        }

        public static PropertyPath TemplateNamePath
        {
            get { return new PropertyPath(TemplateName); }
        }
    }
}
