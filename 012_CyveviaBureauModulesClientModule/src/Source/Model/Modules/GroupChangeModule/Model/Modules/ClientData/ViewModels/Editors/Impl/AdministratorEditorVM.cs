/*
 * Group change editor that holds the administrator chosen in the view. In Decorate it writes that
 * administrator's id into each processed client.
 */
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using System;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors.Impl {
    /// <summary>
    /// Sets the responsible administrator of each client.
    /// </summary>
    internal class AdministratorEditorVM : EditorVM, IAdministratorEditorVM {

        public AdministratorEditorVM(ISetupConfigurator configurator) : base(EditorType.General) {
            IAppServices appServices = configurator.Resolve<IAppServices>();
            // Placeholder person the view can bind to. Decorate reads AdministratorB, not this.
            Client = new Person();
            AdministratorB = configurator.Create<Person>();
            LoggedInAdminOfficeIdB = configurator.Create<Int32>();
            LoggedInAdminIdB = configurator.Create<int?>();
            // Reading .Value requires the active administrator to have an office. With none,
            // Nullable throws InvalidOperationException here.
            LoggedInAdminOfficeIdB.Value = appServices.ActiveAdministratorOfficeId.Value;
            LoggedInAdminIdB.Value = appServices.ActiveAdministratorId;
        }

        public Person Client { get; set; }

        public IBoundProperty<Person> AdministratorB { get; set; }

        public IBoundProperty<int?> LoggedInAdminIdB { get; set; }

        public IBoundProperty<Int32> LoggedInAdminOfficeIdB { get; set; }

        /// <summary>
        /// Sets the administrator without going through binding. Decorate uses whatever is in
        /// AdministratorB when it runs.
        /// </summary>
        public void SetSelectedAdmin(Person administrator) {
            AdministratorB.Value = administrator;
        }

        /// <summary>
        /// Outside a test run the responsible administrator is overwritten; no selection clears it.
        /// </summary>
        public override string Decorate(Person person, bool isTestRun) {
            if (!isTestRun) {
                // Ids of 0 or less count as no selection, so an entry with Id 0 writes null.
                person.AdministratorFk = AdministratorB.Value != null && AdministratorB.Value.Id > 0 ? AdministratorB.Value.Id : (int?)null;
            }

            return null;
        }
    }
}
