namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels
{
    /// <summary>
    /// The dialog that adds a new private client.
    /// </summary>
    public interface IAddNewClientVM : IBaseAddNewPersonVM
    {
    }
}
