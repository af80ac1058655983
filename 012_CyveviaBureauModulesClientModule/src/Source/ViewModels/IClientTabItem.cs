namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels
{
    /// <summary>
    /// Marks a tab item of the client list: the list itself or a client's detail tab.
    /// </summary>
    public interface IClientTabItem
    {
    }
}
