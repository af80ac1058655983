/*
 * Deletes a stored person template after an authorization check and a yes/no confirmation. Without
 * the permission, a message box is shown and the method returns. Otherwise a database context is
 * resolved for this call only. The template is then found by Id, and it is removed and saved only
 * when it exists and the user answers Yes.
 */
using System.Linq;
using Cyvevia.Bureau.Base.Services.Authorization.Constants;
using Cyvevia.Bureau.Modules.ClientModule.Properties;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks.Impl
{
    public class DeletePersonTemplateTask : IDeletePersonTemplateTask
    {
        private readonly Base.Services.SetupConfiguration.ISetupConfigurator configurator;

        public DeletePersonTemplateTask(Base.Services.SetupConfiguration.ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }

        /// <summary>
        /// Deletes a template, from person templates, that has the passed Id
        /// </summary>
        /// <param name="personTemplate">The template to delete.</param>
        public void Do(Cyvevia.Bureau.Data.Entities.Impl.PersonTemplate personTemplate)
        {
            var authorized = configurator.Resolve<Base.IAppServices>().CheckAuthorization(ConstantsForClient.AuthAdministrateTemplateCompanies);
            if (!authorized)
            {
                Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox.Ok.Show(ResourcesClientModule.You_Have_No_Rights_To_Delete_Template);
                return;
            }

            using (var db = configurator.Resolve<Cyvevia.Bureau.Data.Contexts.IBureauDbContext>())
            {
                // A missing record yields null, so the method ends without prompting.
                var oldPersonTemplate = db.PersonTemplates.Where(x => x.Id == personTemplate.Id).FirstOrDefault();

                if (oldPersonTemplate != null)
                {
                    // The prompt uses the name on the passed object, not the stored record.
                    var result = Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox.YesNo.Show(string.Format(ResourcesClientModule.Do_You_Want_To_Delete_Template, personTemplate.Name), ResourcesClientModule.Delete_Template);

                    if (result == Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox.YesNoDialogResult.Yes)
                    {
                        db.PersonTemplates.Remove(oldPersonTemplate);
                        // Remove alone does not write to the database; SaveChanges commits the
                        // deletion before the context is disposed.
                        db.SaveChanges();
                    }
                }
            }
        }
    }
}
