/*
 * Holds the view's member names as constants equal to their identifiers, with a fresh PropertyPath
 * on each read for VM.
 */
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Views;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Views.Metadata
{
    /// <summary>
    /// Metadata class for Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Views.TreeSearchView
    /// </summary>
    public static class TreeSearchViewMetadata
    {
                public const string VM = "VM";
        /// <summary>
        /// Has no Path property.
        /// </summary>
        public const string searchTextBox_KeyDown = "searchTextBox_KeyDown";

        public static System.Windows.PropertyPath VMPath
        {
            get { return new System.Windows.PropertyPath(VM); }
        }
    }
}
