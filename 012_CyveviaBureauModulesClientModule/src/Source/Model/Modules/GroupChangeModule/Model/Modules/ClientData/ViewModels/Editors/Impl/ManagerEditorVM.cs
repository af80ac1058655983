/*
 * Group-change editor that sets the manager of every selected client. The constructor creates an
 * empty bound ManagerB and bound ids for the logged-in administrator and office, taken from
 * IAppServices. On a real run, Decorate copies the chosen manager's id onto each person.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Data.Entities.Impl;
using System;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors.Impl {
    internal class ManagerEditorVM : EditorVM, IManagerEditorVM {
        private readonly ISetupConfigurator configurator;

        public ManagerEditorVM(ISetupConfigurator configurator) : base(EditorType.General) {
            this.configurator = configurator;
            IAppServices appServices = configurator.Resolve<IAppServices>();
            Client = new Person();
            ManagerB = configurator.Create<Person>();
            // ManagerB starts out empty, so on a real run an editor left untouched clears the
            // manager on every client.
            ManagerB.Value = null;
            LoggedInAdminOfficeIdB = configurator.Create<Int32>();
            LoggedInAdminIdB = configurator.Create<int?>();
            LoggedInAdminOfficeIdB.Value = appServices.ActiveAdministratorOfficeId.Value;
            LoggedInAdminIdB.Value = appServices.ActiveAdministratorId;
        }

        public Person Client { get; set; }

        public IBoundProperty<Person> ManagerB { set; get; }

        public IBoundProperty<int?> LoggedInAdminIdB { get; set; }
        
        public IBoundProperty<Int32> LoggedInAdminOfficeIdB { get; set; }

        /// <summary>
        /// A null manager, or one whose Id is zero or negative, clears ManagerFk. For example, Id 7
        /// sets it to 7, while Id 0 sets it to null. Test runs change nothing.
        /// </summary>
        public override string Decorate(Person person, bool isTestRun) {
            if (!isTestRun) {
                if (ManagerB.Value != null) {
                    if (ManagerB.Value.Id > 0) {
                        person.ManagerFk = ManagerB.Value.Id;
                    } else {
                        person.ManagerFk = null;
                    }
                } else {
                    person.ManagerFk = null;
                }
            }

            return null;
        }
    }
}
