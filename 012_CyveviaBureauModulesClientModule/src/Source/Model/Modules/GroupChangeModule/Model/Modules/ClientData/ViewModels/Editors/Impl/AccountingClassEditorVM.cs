/*
 * Group-change editor that puts one accounting class on every selected client. The constructor
 * fills AccountingClassList from the database so the view has choices to offer. Decorate copies
 * Client.AccountingClassFk onto each person during a real run.
 */
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.ViewModels.Impl;
using System.Collections.ObjectModel;
using System.Linq;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors.Impl {
    internal class AccountingClassEditorVM : EditorVM, IAccountingClassEditorVM {
        private readonly Base.Services.SetupConfiguration.ISetupConfigurator configurator;
        private ObservableCollection<NullableIdNameContainer> accountingClassList;

        public AccountingClassEditorVM(Base.Services.SetupConfiguration.ISetupConfigurator configurator) : base(EditorType.General) {
            this.configurator = configurator;
            Client = new Person();
            AccountingClassList = new ObservableCollection<NullableIdNameContainer>();
            GetListOfAccountingClasses();
        }

        private void GetListOfAccountingClasses() {
            // A context is resolved for this load and disposed once the list is filled, so the
            // entries keep only ids and names.
            using (var bureauDb = configurator.Resolve<IBureauDbContext>()) {
                AccountingClassList.Clear();
                // A leading entry with a null id and an empty name stands for no accounting class.
                // The real classes follow it, sorted by name.
                var empty = new NullableIdNameContainer(null, string.Empty);
                AccountingClassList.Add(empty);
                var list = bureauDb.AccountingClasses.OrderBy(x => x.Name).ToList();
                foreach(AccountingClass accountingClass in list) {
                    NullableIdNameContainer template = new NullableIdNameContainer(accountingClass.Id, accountingClass.Name);
                    AccountingClassList.Add(template);
                }
            }
        }

        public Person Client { get; set; }
        public ObservableCollection<NullableIdNameContainer> AccountingClassList {
            get { return accountingClassList; }
            set {
                accountingClassList = value;
                RaisePropertyChanged("AccountingClassList");
            }
        }

        /// <summary>
        /// Test runs leave the person untouched, and no message is ever returned. Client starts as
        /// a new Person, so if nothing sets its key, that default is written to every client.
        /// </summary>
        public override string Decorate(Person person, bool isTestRun) {
            if (!isTestRun) {
                person.AccountingClassFk = Client.AccountingClassFk;
            }
            return null;
        }
    }
}
