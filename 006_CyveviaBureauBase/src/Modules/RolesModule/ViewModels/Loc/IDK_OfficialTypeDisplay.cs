namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc
{
    /// <summary>
    /// The DK rules for which official types are shown for a parent person type.
    /// </summary>
    public interface IDK_OfficialTypeDisplay : IOfficialTypeDisplay
    {
    }
}
