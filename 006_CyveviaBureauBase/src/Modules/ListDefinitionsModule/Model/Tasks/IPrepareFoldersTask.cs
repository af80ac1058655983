namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks
{
    /// <summary>
    /// Marker for the folder preparation step of the list definitions; it has no members.
    /// </summary>
    public interface IPrepareFoldersTask
    {
    }
}
