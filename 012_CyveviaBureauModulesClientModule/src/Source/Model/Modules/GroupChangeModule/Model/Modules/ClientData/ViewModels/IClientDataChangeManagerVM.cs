namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels
{
    /// <summary>
    /// The client data page of the group change dialog.
    /// </summary>
    public interface IClientDataChangeManagerVM : IGroupChangeManager
    {
    }
}
