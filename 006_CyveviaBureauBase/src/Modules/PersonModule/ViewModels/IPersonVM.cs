namespace Cyvevia.Bureau.Base.Modules.PersonModule.ViewModels
{
    /// <summary>
    /// Edits a private person or official.
    /// </summary>
    public interface IPersonVM : IBasePersonVM
    {
    }
}
