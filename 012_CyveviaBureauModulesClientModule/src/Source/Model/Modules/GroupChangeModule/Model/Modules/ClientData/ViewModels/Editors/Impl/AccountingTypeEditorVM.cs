/*
 * Group-change editor that assigns one accounting type to every selected client. Building the
 * editor loads AccountingTypeList from the database as the list of choices. On a real run,
 * Decorate copies Client.AccountingTypeFk onto each person.
 */
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.ViewModels.Impl;
using System.Collections.ObjectModel;
using System.Linq;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors.Impl {
    internal class AccountingTypeEditorVM : EditorVM, IAccountingTypeEditorVM {
        private readonly Base.Services.SetupConfiguration.ISetupConfigurator configurator;
        private ObservableCollection<NullableIdNameContainer> accountingTypeList;

        public AccountingTypeEditorVM(Base.Services.SetupConfiguration.ISetupConfigurator configurator) : base(EditorType.General) {
            this.configurator = configurator;
            Client = new Person();
            AccountingTypeList = new ObservableCollection<NullableIdNameContainer>();
            GetListOfFolderTemplates();
        }

        private void GetListOfFolderTemplates() {
            // The context lives only for this load. Each row is reduced to an id and a name before
            // the context is disposed.
            using (var bureauDb = configurator.Resolve<IBureauDbContext>()) {
                AccountingTypeList.Clear();
                // The first entry has a null id and an empty name and stands for no accounting
                // type. The types themselves follow it in name order.
                var empty = new NullableIdNameContainer(null, string.Empty);
                AccountingTypeList.Add(empty);
                var list = bureauDb.AccountingTypes.OrderBy(x=>x.Name).ToList();
                foreach(AccountingType accountingType in list) {
                    NullableIdNameContainer template = new NullableIdNameContainer(accountingType.Id, accountingType.Name);
                    AccountingTypeList.Add(template);
                }
            }
        }

        public Person Client { get; set; }
        public ObservableCollection<NullableIdNameContainer> AccountingTypeList {
            get { return accountingTypeList; }
            set {
                accountingTypeList = value;
                RaisePropertyChanged("AccountingTypeList");
            }
        }

        /// <summary>
        /// A test run changes nothing, and this editor never returns a message. Client begins as a
        /// new Person, so an unset key writes its default to every client.
        /// </summary>
        public override string Decorate(Person person, bool isTestRun) {
            if (!isTestRun) {
                person.AccountingTypeFk = Client.AccountingTypeFk;
            }
            return null;
        }
    }
}
