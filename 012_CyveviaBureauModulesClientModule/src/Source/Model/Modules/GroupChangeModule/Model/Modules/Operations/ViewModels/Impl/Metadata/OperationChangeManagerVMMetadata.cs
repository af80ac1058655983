using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.ViewModels.Impl.Metadata
{
    /// <summary>
    /// Provides compile-time safe definitions of dependency properties defined by the OperationChangeManagerVM class.
    /// </summary>
    public static class OperationChangeManagerVMMetadata
    {
        #region Feilt

        /// <summary>
        /// The lowercase entries name private fields, and entries such as PreviewSelectedTaskChange
        /// or ApplyChange name methods. Only the bindable properties further down get a
        /// PropertyPath.
        /// </summary>
        public const string configurator                = "configurator";
        public const string operatorSingletonLibrary    = "operatorSingletonLibrary";
        public const string SelectedMonthB              = "SelectedMonthB";
        public const string MonthComboValuesB           = "MonthComboValuesB";
        public const string IsMonthComboVisibleB        = "IsMonthComboVisibleB";
        public const string PreviewSelectedTaskChange   = "PreviewSelectedTaskChange";
        public const string GetAvailableMomentTaskVMs   = "GetAvailableMomentTaskVMs";
        public const string EndYearsB                   = "EndYearsB";
        public const string SelectedEndYearB            = "SelectedEndYearB";
        /// <summary>
        /// This value and the three around it must stay equal to the ones in
        /// IOperationChangeManagerVMMetadata, so the view binds the same way whichever type it
        /// sees.
        /// </summary>
        public const string AvailableMomentChangeTaskVmsB = "AvailableMomentChangeTaskVmsB";
        public const string SelectedTaskB               = "SelectedTaskB";
        public const string ApplyChange                 = "ApplyChange";
        public const string CanApplyChange              = "CanApplyChange";
        
        #endregion

        #region Egenskaper
        
        /// <summary>
        /// Returns a PropertyPath with the specified binding to the SelectedMonthB property.
        /// </summary>
        public static PropertyPath SelectedMonthBPath
        {
            get
            {
                // WPF reports a wrong path only as a binding error in the output; the property
                // simply stays unset on screen.
                return new PropertyPath(SelectedMonthB);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the MonthComboValuesB property.
        /// </summary>
        public static PropertyPath MonthComboValuesBPath
        {
            get
            {
                return new PropertyPath(MonthComboValuesB);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the IsMonthComboVisibleB property.
        /// </summary>
        public static PropertyPath IsMonthComboVisibleBPath
        {
            get
            {
                return new PropertyPath(IsMonthComboVisibleB);
            }
        }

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
