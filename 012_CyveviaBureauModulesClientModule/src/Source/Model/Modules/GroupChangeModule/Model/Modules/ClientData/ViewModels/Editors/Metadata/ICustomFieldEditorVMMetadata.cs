/*
 * Gives the interface-level names for a custom-field editor: five property names, each with a
 * PropertyPath built on read, all matching the same-named constants in
 * CustomFieldEditorVMMetadata.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors.Metadata {
    using System;
    using System.Windows;

    /// <summary>
    /// This class contains metadata information for the ICustomFieldEditorVM properties.
    /// </summary>
    public static class ICustomFieldEditorVMMetadata {

        #region Properties

        public const string Id = "Id";
        public static PropertyPath IdPath => new PropertyPath(Id);

        public const string ComboBoxItems = "ComboBoxItems";
        public static PropertyPath ComboBoxItemsPath => new PropertyPath(ComboBoxItems);

        public const string Type = "Type";
        /// <summary>
        /// Inside this class the simple name Type refers to this string constant rather than
        /// System.Type, so code here that needs the framework type must name it in full.
        /// </summary>
        public static PropertyPath TypePath => new PropertyPath(Type);

        public const string IsYearBound = "IsYearBound";
        public static PropertyPath IsYearBoundPath => new PropertyPath(IsYearBound);

        public const string YearBoundFieldUpdateIgnored = "YearBoundFieldUpdateIgnored";
        public static PropertyPath YearBoundFieldUpdateIgnoredPath => new PropertyPath(YearBoundFieldUpdateIgnored);

        #endregion
    }
}
