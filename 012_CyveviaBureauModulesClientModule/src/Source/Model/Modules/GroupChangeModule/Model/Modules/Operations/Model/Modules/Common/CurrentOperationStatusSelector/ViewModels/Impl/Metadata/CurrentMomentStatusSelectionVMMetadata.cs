using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.ViewModels.Impl.Metadata
{
    /// <summary>
    /// Provides compile-time safe definitions of dependency properties defined by the CurrentMomentStatusSelectionVM class.
    /// </summary>
    public static class CurrentMomentStatusSelectionVMMetadata
    {
        #region Feilt

        /// <summary>
        /// The lowercase entry names a non-public member. No path is offered for it, because WPF
        /// binding resolves public properties only.
        /// </summary>
        public const string configurator       = "configurator";
        public const string ListOfStatusesB    = "ListOfStatusesB";
        public const string SelectedStatusB    = "SelectedStatusB";
        /// <summary>
        /// Const values are copied into every referencing assembly when it compiles, so a rename
        /// here only takes effect after those assemblies are rebuilt.
        /// </summary>
        public const string Selected           = "Selected";

        #endregion

        #region Egenskaper

        /// <summary>
        /// Returnerer ett PropertyPath med angiven bindning till egenskapen ListOfStatusesB.
        /// </summary>
        public static PropertyPath ListOfStatusesBPath
        {
            get
            {
                return new PropertyPath(ListOfStatusesB);
            }
        }

        /// <summary>
        /// Returnerer ett PropertyPath med angiven bindning till egenskapen SelectedStatusB.
        /// </summary>
        public static PropertyPath SelectedStatusBPath
        {
            get
            {
                return new PropertyPath(SelectedStatusB);
            }
        }

        /// <summary>
        /// Returnerer ett PropertyPath med angiven bindning till egenskapen Selected.
        /// </summary>
        public static PropertyPath SelectedPath
        {
            get
            {
                return new PropertyPath(Selected);
            }
        }

        #endregion
    }
}
