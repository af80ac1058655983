namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels
{
    /// <summary>
    /// The dialog that adds a new official.
    /// </summary>
    public interface IAddNewPersonVM : IBaseAddNewPersonVM
    {
    }
}
