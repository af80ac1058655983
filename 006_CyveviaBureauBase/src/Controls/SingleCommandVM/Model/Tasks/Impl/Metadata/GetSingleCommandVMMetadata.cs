/*
 * Holds member names for the single command view model task; singleCommandVM and configurator are
 * lowercase, and all four values come from nameof.
 */
namespace Cyvevia.Bureau.Base.Controls.SingleCommandVM.Model.Tasks.Impl.Metadata
{
    public static class GetSingleCommandVMMetadata
    {
        public const string singleCommandVM = nameof(singleCommandVM);
        public const string configurator = nameof(configurator);
        public const string Do = nameof(Do);
        public const string EnsureInitialized = nameof(EnsureInitialized);
    }
}
