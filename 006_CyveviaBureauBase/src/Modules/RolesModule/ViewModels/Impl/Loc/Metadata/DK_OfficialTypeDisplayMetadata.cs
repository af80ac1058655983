/*
 * Holds a string key whose value is exactly its own constant name.
 */
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc.Metadata
{
  public static class DK_OfficialTypeDisplayMetadata
  {
    public const string SetControlVisibility = @"SetControlVisibility";
  }
}
