namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc
{
    /// <summary>
    /// The NO rules for which official types are shown for a parent person type.
    /// </summary>
    public interface INO_OfficialTypeDisplay : IOfficialTypeDisplay
    {
    }
}
