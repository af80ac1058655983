/*
 * Holds one key whose value repeats its constant name.
 */
namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc.Metadata
{
  public static class NO_OfficialTypeDisplayMetadata
  {
    public const string SetControlVisibility = @"SetControlVisibility";
  }
}
