/*
 * Deletes a saved person through IPersonDbFacade. A person who is a client, an official or an
 * active administrator is not deleted; pending changes are saved instead and the call reports
 * success. Otherwise, partner member roles block the deletion with an error message.
 */
using System;
using System.Linq;
using System.Text;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
    public class DeleteMemberTask : IDeleteMemberTask
    {
        private ISetupConfigurator setupConfigurator;
        private readonly IPersonDbFacade personDbFacade;

        public DeleteMemberTask(ISetupConfigurator setupConfigurator)
        {
            this.setupConfigurator = setupConfigurator;
            // The facade is resolved once here and reused for every deletion.
            this.personDbFacade = setupConfigurator.Resolve<IPersonDbFacade>();
        }


       public bool Do(IBureauDbContext context, Person member, int administratorId, out string errorMessage)
        {
            try
            {

                var status = true;
                var stringBuilder = new StringBuilder();
                errorMessage = string.Empty;

                // An unsaved person (Id of zero or less) returns false with an empty message and
                // nothing saved.
                if (member.Id > 0)
                {
                    if (member.PartnerMember_Member.Any())
                    {
                        stringBuilder.Append(ResourcesBureauBase.This_Member_Has_Member_Role_On_One_Or_More_Partners);
                        stringBuilder.AppendLine();
                        status = false;
                    }

                    // This check comes before the partner check is reported. A client with partner
                    // roles therefore gets SaveChanges and true, with errorMessage left empty.
                    if (member.IsClient || member.IsOfficial || member.IsActiveAdministrator)
                    {
                        context.SaveChanges();
                        return true;
                    }

                    if (!status)
                    {
                        errorMessage = stringBuilder.ToString();
                        return false;
                    }

                    // Only a person without those roles and without partner member roles reaches
                    // the facade, whose result is returned as is.
                    return this.personDbFacade.DeletePerson(context, member, administratorId);

                }

                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }

    }
}
