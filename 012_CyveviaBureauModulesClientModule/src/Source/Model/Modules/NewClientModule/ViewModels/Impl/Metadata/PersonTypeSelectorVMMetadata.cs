/*
 * Lists member names of the person type selector view model as string constants equal to their
 * identifiers, and turns eight of them into binding paths allocated on each read. Two names,
 * isListVisible and newPersonMenuItemList, have upper-case twins, and only the upper-case forms
 * get paths.
 */
#region Using

using System.Windows;

#endregion

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.NewClientModule.ViewModels.Impl.Metadata {
    public static class PersonTypeSelectorVMMetadata {
        /// <summary>
        /// This is distinct from IsListVisible by case alone; the two constants carry different
        /// text.
        /// </summary>
        public const string isListVisible = "isListVisible";
        public const string configurator = "configurator";
        public const string OriginalItems = "OriginalItems";
        public const string CreateTemplateTree = "CreateTemplateTree";
        public const string showAllButton = "showAllButton";
        public const string separatorDenmark = "separatorDenmark";
        public const string templateMenuItem = "templateMenuItem";
        public const string ShowOnlyShortNameMenu = "ShowOnlyShortNameMenu";
        public const string delShowAll_Click = "delShowAll_Click";
        public const string HasTemplates = "HasTemplates";
        public const string GetPersonTemplates = "GetPersonTemplates";
        public const string SelectPersonTypeCommand = "SelectPersonTypeCommand";
        public const string SelectPersonTemplateCommand = "SelectPersonTemplateCommand";
        public const string ApplyTemplateCompanyVisibilityB = "ApplyTemplateCompanyVisibilityB";
        public const string IsListVisible = "IsListVisible";
        public const string PersonTypes = "PersonTypes";
        public const string PersonTemplatesTypes = "PersonTemplatesTypes";
        /// <summary>
        /// This is the lower-case twin of NewPersonMenuItemList, and only the upper-case one has a
        /// path property.
        /// </summary>
        public const string newPersonMenuItemList = "newPersonMenuItemList";
        public const string NewPersonMenuItemList = "NewPersonMenuItemList";
        public const string SelectPersonType = "SelectPersonType";
        public const string InvokePersonTypeSelected = "InvokePersonTypeSelected";
        /// <summary>
        /// The string is spelled exactly like the constant's identifier, character for character,
        /// so a lookup by this string finds only a member spelled the same way.
        /// </summary>
        public const string SelectPersonTemplatceExecute = "SelectPersonTemplatceExecute";
        public const string ShowListExecute = "ShowListExecute";

        /// <summary>
        /// Like the other getters, this returns a new PropertyPath per call, so two reads are never
        /// the same object.
        /// </summary>
        public static PropertyPath OriginalItemsPath {
            get { return new PropertyPath(OriginalItems); }
        }

        public static PropertyPath SelectPersonTypeCommandPath {
            get { return new PropertyPath(SelectPersonTypeCommand); }
        }

        public static PropertyPath SelectPersonTemplateCommandPath {
            get { return new PropertyPath(SelectPersonTemplateCommand); }
        }

        public static PropertyPath ApplyTemplateCompanyVisibilityBPath {
            get { return new PropertyPath(ApplyTemplateCompanyVisibilityB); }
        }

        public static PropertyPath IsListVisiblePath {
            get { return new PropertyPath(IsListVisible); }
        }

        public static PropertyPath PersonTypesPath {
            get { return new PropertyPath(PersonTypes); }
        }

        public static PropertyPath PersonTemplatesTypesPath {
            get { return new PropertyPath(PersonTemplatesTypes); }
        }

        public static PropertyPath NewPersonMenuItemListPath {
            // The path text is "NewPersonMenuItemList", so it addresses the upper-case name, not
            // newPersonMenuItemList.
            get { return new PropertyPath(NewPersonMenuItemList); }
        }
    }
}
