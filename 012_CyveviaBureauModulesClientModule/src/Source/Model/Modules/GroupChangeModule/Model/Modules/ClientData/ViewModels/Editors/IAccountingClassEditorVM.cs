/*
 * Group change editor for a client's accounting class.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors
{
    public interface IAccountingClassEditorVM : IEditorVM
    {
    }
}
