using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors
{
    /// <summary>
    /// One field of the client data group change: its label, the new value and whether it can
    /// be applied. Decorate writes the value into a client and returns a message, or null.
    /// </summary>
    public interface IEditorVM
    {
        EditorType EditorType { get; }
        IBoundProperty<string> TextB { get; }
        IBoundProperty<object> NewValueB { get; }
        IBoundProperty<bool> IsValidB { get; }
        void Init();
        string Decorate(Person person, bool isTestRun);
    }
}
