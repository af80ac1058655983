/*
 * Holds string keys for editor members; the values for InitClientOfficialGroups, CreateNewItem and
 * SetClientOfficialObjectForEachOfficialType equal those IOfficialEditorBase method names exactly.
 */
namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Metadata
{
  public static class OfficialEditorBaseMetadata
  {
    /// <summary>
    /// Unlike the other keys, this value is lowercase, so a case-sensitive comparison matches only
    /// a lowercase name.
    /// </summary>
    public const string configurator = @"configurator";
    public const string InitClientOfficialGroups = @"InitClientOfficialGroups";
    public const string CreateNewItem = @"CreateNewItem";
    public const string SetClientOfficialObjectForEachOfficialType = @"SetClientOfficialObjectForEachOfficialType";
    public const string ResolveOfficialTypeEditVM = @"ResolveOfficialTypeEditVM";
    public const string ResolveOfficialTypeMiscEditVM = @"ResolveOfficialTypeMiscEditVM";
    public const string SetStartEndDate = @"SetStartEndDate";
    public const string SetMiscText = @"SetMiscText";
  }
}
