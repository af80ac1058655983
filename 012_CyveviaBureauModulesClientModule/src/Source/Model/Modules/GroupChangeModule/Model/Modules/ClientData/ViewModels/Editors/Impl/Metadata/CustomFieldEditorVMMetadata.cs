/*
 * Collects the custom-field editor view model's member names as constants: three lower-case names
 * as plain strings, seven property names each paired with a PropertyPath, and four method names.
 * Id, ComboBoxItems, Type, IsYearBound and YearBoundFieldUpdateIgnored also appear in
 * ICustomFieldEditorVMMetadata, while SelectedEndYear and FiscalYearEndYears appear only here.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors.Impl.Metadata {
    using System;
    using System.Windows;

    /// <summary>
    /// This class contains metadata information for the CustomFieldEditorVM properties.
    /// </summary>
    public static class CustomFieldEditorVMMetadata {

        #region Properties

        /// <summary>
        /// Plain string with no PropertyPath, like container and fiscalYearDataFacade below.
        /// </summary>
        public const string entityFactory = "entityFactory";

        public const string container = "container";

        public const string fiscalYearDataFacade = "fiscalYearDataFacade";

        public const string Id = "Id";
        /// <summary>
        /// Every read constructs a new PropertyPath from the Id string, so a caller that wants one
        /// shared instance must keep it.
        /// </summary>
        public static PropertyPath IdPath => new PropertyPath(Id);

        public const string ComboBoxItems = "ComboBoxItems";
        public static PropertyPath ComboBoxItemsPath => new PropertyPath(ComboBoxItems);

        public const string Type = "Type";
        public static PropertyPath TypePath => new PropertyPath(Type);

        public const string IsYearBound = "IsYearBound";
        public static PropertyPath IsYearBoundPath => new PropertyPath(IsYearBound);

        public const string SelectedEndYear = "SelectedEndYear";
        public static PropertyPath SelectedEndYearPath => new PropertyPath(SelectedEndYear);

        public const string FiscalYearEndYears = "FiscalYearEndYears";
        public static PropertyPath FiscalYearEndYearsPath => new PropertyPath(FiscalYearEndYears);

        public const string YearBoundFieldUpdateIgnored = "YearBoundFieldUpdateIgnored";
        public static PropertyPath YearBoundFieldUpdateIgnoredPath => new PropertyPath(YearBoundFieldUpdateIgnored);

        #endregion

        #region Methods

        /// <summary>
        /// The method names close the list and get strings only.
        /// </summary>
        public const string GetYears = "GetYears";

        public const string Decorate = "Decorate";

        public const string Init = "Init";

        public const string Validate = "Validate";

        #endregion
    }
}
