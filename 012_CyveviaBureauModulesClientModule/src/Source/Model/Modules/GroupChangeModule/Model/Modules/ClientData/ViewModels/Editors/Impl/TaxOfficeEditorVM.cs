/*
 * Sets the same tax office on a group of persons. Client is a scratch Person that only carries the
 * tax office handled by the dialog command. Decorate copies that office's address, code, name and
 * postal address onto each person. The command must be run first, because Decorate throws while
 * Client has no tax office.
 */
using System;
using System.Windows.Input;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Modules.ClientModule.Properties;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors.Impl
{
    internal class TaxOfficeEditorVM : EditorVM, ITaxOfficeEditorVM, IClientHolder
    {
        private readonly IEntityFactory  entityFactory;
        private readonly IAppServices    appServices;

        
        public TaxOfficeEditorVM(ISetupConfigurator setupConfigurator) : base(EditorType.General)
        {
            appServices = setupConfigurator.Resolve<IAppServices>();
            Client = new Person();

            GetTaxOfficeCommand = setupConfigurator.CreateCommand(GetTaxOfficeCommandExecute);
            entityFactory = setupConfigurator.Resolve<IEntityFactory>();
        }

        private void GetTaxOfficeCommandExecute()
        {
            // Refreshes Client's bindings after the dialog returns, so the view shows any change
            // the dialog made to Client.
            appServices.ShowTaxOfficeDialog(Client);
            Client.RefreshAllBindings();
        }

        public ICommand GetTaxOfficeCommand { get; private set; }

        public Person Client { get; set;}

        /// <summary>
        /// The missing-office check comes before the test-run exit, so a test run also fails when
        /// no office is set on Client.
        /// </summary>
        public override String Decorate(Person person, Boolean isTestRun)
        {
            if (Client.TaxOffice == null)
            {
                throw new ApplicationException(ResourcesClientModule.Information_About_Tax_Office_Can_Not_Read);
            }

            // A test run leaves the person untouched.
            if (isTestRun)
            {
                return null;
            }

            // A person without an office gets a new entity whose Id is the person's Id. An
            // existing office is updated in place and keeps its own Id.
            if (person.TaxOffice == null)
            {
                person.TaxOffice = entityFactory.Create<TaxOffice>();
                person.TaxOffice.Id = person.Id;
            }

            TaxOffice tof = person.TaxOffice;
            tof.Address = Client.TaxOffice.Address;
            tof.Code = Client.TaxOffice.Code;
            tof.Name = Client.TaxOffice.Name;
            tof.PostalAddress = Client.TaxOffice.PostalAddress;
            return null;
        }
    }
}
