/*
 * Holds one name, OkClicked, and a getter that wraps it in a new PropertyPath on every read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.PartnerModule.ViewModels.Metadata
{
    public static class IAddPartnerCompanyBasicInfoVMMetadata
    {
        public const string OkClicked = "OkClicked";

        public static PropertyPath OkClickedPath
        {
            get { return new PropertyPath(OkClicked); }
        }
    }
}
