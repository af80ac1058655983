using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.ViewModels.Metadata
{
    /// <summary>
    /// Provides compile-time safe definitions of dependency properties defined by the IOperationChangeManagerVM class.
    /// </summary>
    public static class IOperationChangeManagerVMMetadata
    {
        #region Feilt

        /// <summary>
        /// These form the interface subset of OperationChangeManagerVMMetadata, and the strings
        /// must be identical there.
        /// </summary>
        public const string EndYearsB                   = "EndYearsB";
        public const string SelectedEndYearB            = "SelectedEndYearB";
        public const string AvailableMomentChangeTaskVmsB = "AvailableMomentChangeTaskVmsB";
        public const string SelectedTaskB               = "SelectedTaskB";
        
        #endregion

        #region Egenskaper

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the EndYearsB property.
        /// </summary>
        public static PropertyPath EndYearsBPath
        {
            get
            {
                return new PropertyPath(EndYearsB);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the SelectedEndYearB property.
        /// </summary>
        public static PropertyPath SelectedEndYearBPath
        {
            get
            {
                return new PropertyPath(SelectedEndYearB);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the AvailableMomentChangeTaskVmsB property.
        /// </summary>
        public static PropertyPath AvailableMomentChangeTaskVmsBPath
        {
            get
            {
                return new PropertyPath(AvailableMomentChangeTaskVmsB);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the SelectedTaskB property.
        /// </summary>
        public static PropertyPath SelectedTaskBPath
        {
            get
            {
                return new PropertyPath(SelectedTaskB);
            }
        }
        #endregion
    }
}
