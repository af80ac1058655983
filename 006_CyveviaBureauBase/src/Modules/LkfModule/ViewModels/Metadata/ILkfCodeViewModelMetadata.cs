/*
 * Exposes the name Client as a constant and as a PropertyPath created on each read; the value
 * matches the Client constant in LkfCodeViewModelMetadata.
 */
using Cyvevia.Bureau.Base.Modules.LkfModule.ViewModels;

namespace Cyvevia.Bureau.Base.Modules.LkfModule.ViewModels.Metadata
{
    /// <summary>
    /// Metadata class for Cyvevia.Bureau.Base.Modules.LkfModule.ViewModels.ILkfCodeViewModel
    /// </summary>
    public static class ILkfCodeViewModelMetadata
    {
                public const string Client = "Client";

        public static System.Windows.PropertyPath ClientPath
        {
            get { return new System.Windows.PropertyPath(Client); }
        }
    }
}
