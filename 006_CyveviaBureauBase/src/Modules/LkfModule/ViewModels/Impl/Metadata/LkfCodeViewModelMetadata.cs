/*
 * Supplies the view model's member names as string constants equal to their identifiers; only
 * GetLkfCodeCommand and Client also get a PropertyPath, created anew on each read.
 */
using Cyvevia.Bureau.Base.Modules.LkfModule.ViewModels.Impl;

namespace Cyvevia.Bureau.Base.Modules.LkfModule.ViewModels.Impl.Metadata
{
    /// <summary>
    /// Metadata class for Cyvevia.Bureau.Base.Modules.LkfModule.ViewModels.Impl.LkfCodeViewModel
    /// </summary>
    public static class LkfCodeViewModelMetadata
    {
                /// <summary>
                /// configurator, client, GetLkf and RaiseLkfChanged have no Path property; client
                /// and Client differ only in case.
                /// </summary>
                public const string configurator = "configurator";
        public const string client = "client";
        public const string GetLkfCodeCommand = "GetLkfCodeCommand";
        public const string GetLkf = "GetLkf";
        public const string Client = "Client";
        public const string RaiseLkfChanged = "RaiseLkfChanged";

        public static System.Windows.PropertyPath GetLkfCodeCommandPath
        {
            get { return new System.Windows.PropertyPath(GetLkfCodeCommand); }
        }

        public static System.Windows.PropertyPath ClientPath
        {
            get { return new System.Windows.PropertyPath(Client); }
        }
    }
}
