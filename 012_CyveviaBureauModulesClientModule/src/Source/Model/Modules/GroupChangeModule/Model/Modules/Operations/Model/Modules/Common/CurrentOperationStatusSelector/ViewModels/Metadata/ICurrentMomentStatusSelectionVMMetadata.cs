using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.ViewModels.Metadata
{
    /// <summary>
    /// Provides compile-time safe definitions of dependency properties defined by the ICurrentMomentStatusSelectionVM class.
    /// </summary>
    public static class ICurrentMomentStatusSelectionVMMetadata
    {
        #region Feilt

        /// <summary>
        /// These values must stay equal to the ones in CurrentMomentStatusSelectionVMMetadata, so a
        /// binding written against the interface also resolves on the implementation.
        /// </summary>
        public const string ListOfStatusesB    = "ListOfStatusesB";
        public const string SelectedStatusB    = "SelectedStatusB";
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
            // SelectedPath exposes the plain Selected member as a path, like the B-suffixed bound
            // properties.
            get
            {
                return new PropertyPath(Selected);
            }
        }

        #endregion
    }
}
