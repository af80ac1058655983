/*
 * Name constants for the cached admin combo view model's text format, provider filtering and item
 * building members.
 */
namespace Cyvevia.Bureau.Base.Modules.CacheModule.ViewModels.Impl.Metadata
{
    public static class CachedAdminComboControlVMMetadata
    {
        public const string ComboTextFormat = "ComboTextFormat";
        public const string FilterDataFromProvider = "FilterDataFromProvider";
        public const string GetComboBoxItemVMs = "GetComboBoxItemVMs";
    }
}
