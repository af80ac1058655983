/*
 * Edits one person loaded by id in its own database context, and saves or closes that context.
 * Setting PersonId resolves a fresh context, looks the person up and hands it to the nested
 * PersonVM. A null or unknown id leaves no context and sets InvalidPersonIdSet. Save is enabled
 * only while a context exists and reports changes. Close disposes the context and calls
 * ShowAsMainContent(null) on the app services.
 */
using System.Windows.Input;
using Cyvevia.Bureau.Base.Modules.PartnerModule.ViewModels.Impl;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using System.Linq;
using Cyvevia.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.PersonModule.ViewModels.Impl
{
    public class EditPersonVM : NotificationObject, IEditPersonVM
    {
        private readonly ISetupConfigurator configurator;
        private IBureauDbContext dbContext;
        private int? personId;

        public EditPersonVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            // The nested PersonVM is resolved once; a change of id only swaps its PersonB value.
            PersonVMB = configurator.Create(configurator.Resolve<IPersonVM>());

            InvalidPersonIdSet = configurator.Create(false);
            SaveCmd = configurator.CreateCommand(() =>
            {
                dbContext.SaveChanges();
            }, () =>
            {
                // The null check keeps CanExecute from failing after Close or an invalid id has
                // dropped the context.
                return dbContext != null && dbContext.HasChanges();
            });

            CloseCmd = configurator.CreateCommand(Close);
        }

        public ICommand SaveCmd { get; set; }
        public ICommand CloseCmd { get; set; }
        public IBoundProperty<IPersonVM> PersonVMB { get; set; }
        public IBoundProperty<bool> InvalidPersonIdSet { get; set; }
        public int? PersonId
        {
            get => personId;
            set
            {
                if (value != null)
                {
                    InvalidPersonIdSet.Value = false;
                    // Setting the id the view model already holds skips the reload, so the current
                    // context and its unsaved edits stay as they are.
                    if (value != personId || (value != null) == false)
                    {
                        personId = value;
                        dbContext = configurator.Resolve<IBureauDbContext>();
                        var person =
                            dbContext.People.SingleOrDefault(
                                x => x.Id == personId.Value);
                        
                        if (person == null)
                        {
                            // Dropping the context on an unknown id disables Save.
                            dbContext?.Dispose();
                            dbContext = null;
                            PersonVMB.Value.PersonB.Value = null;
                            InvalidPersonIdSet.Value = true;
                        }
                        PersonVMB.Value.PersonB.Value = person;
                    }
                }
                else
                {

                    // A null id is handled like an unknown one: context released, person cleared,
                    // invalid flag set.
                    dbContext?.Dispose();
                    dbContext = null;
                    PersonVMB.Value.PersonB.Value = null;
                    InvalidPersonIdSet.Value = true;
                }
            }
        }
        private void Close()
        {
            dbContext?.Dispose();
            dbContext = null;
            configurator.Resolve<IAppServices>().ShowAsMainContent(null);
        }
    }


    public interface IEditPersonVM
    {
        ICommand SaveCmd { get; set; }
        ICommand CloseCmd { get; set; }
        int? PersonId { get; set; }
        IBoundProperty<IPersonVM> PersonVMB { get; set; }
        IBoundProperty<bool> InvalidPersonIdSet { get; set; }
    }
}
