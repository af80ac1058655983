namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc
{
    /// <summary>
    /// The SE rules for which official types are shown for a parent person type.
    /// </summary>
    public interface ISE_OfficialTypeDisplay : IOfficialTypeDisplay
    {
    }
}
