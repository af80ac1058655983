using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors.Impl {
    /// <summary>
    /// Sets the parent client of each client.
    /// </summary>
    internal class ClientEditorVM : EditorVM, IClientEditorVM {

        public ClientEditorVM(ISetupConfigurator configurator) : base(EditorType.General) {
            ClientB = configurator.Create<Person>();
        }

        public IBoundProperty<Person> ClientB { get; set; }

        /// <summary>
        /// Outside a test run the parent client is overwritten; no selection clears it.
        /// </summary>
        public override string Decorate(Person person, bool isTestRun) {
            if (!isTestRun) {
                person.ParentClientFk = ClientB.Value != null && ClientB.Value.Id > 0 ? ClientB.Value.Id : (int?)null;
            }

            return null;
        }
    }
}
