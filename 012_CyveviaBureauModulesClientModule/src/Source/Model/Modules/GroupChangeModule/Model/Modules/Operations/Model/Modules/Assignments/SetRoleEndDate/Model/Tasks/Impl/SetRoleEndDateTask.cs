/*
 * Sets the end date of one person's role on one selected client during a group change, and tags
 * the client as ignored, pending, failed or succeeded along the way.
 */
using System;
using System.Linq;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Properties;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetRoleEndDate.Model.Tasks.Impl
{
  public class SetRoleEndDateTask : ISetRoleEndDateTask
  {
    private readonly ISetupConfigurator configurator;

    public SetRoleEndDateTask(ISetupConfigurator setupConfigurator)
    {
      configurator = setupConfigurator;
    }

    public void Do(ISelectedClientVM selectedClientVM, int officialPersonId, OfficialType officialType, DateTime endDate, bool overwrite, bool isTestRun)
    {
      // Unselected clients are tagged as ignored and never touch the database.
      if (!selectedClientVM.IsSelectedB.Value)
      {
        selectedClientVM.TagAsIgnored();
        return;
      }
      selectedClientVM.TagAsPending();
      // The context is resolved for each call and disposed on every return path.
      using (IBureauDbContext contextDb = configurator.Resolve<IBureauDbContext>())
      {
        // A role is matched by person, client and official type; if several match, FirstOrDefault
        // takes one.
        ClientOfficial clientOfficial = contextDb.ClientOfficials.FirstOrDefault(x =>    x.OfficialFk == officialPersonId
                                                                                      && x.OfficialParentFk == selectedClientVM.ClientIdB.Value
                                                                                      && x.OfficialTypeFk == officialType.Id);

        if (clientOfficial == null)
        {
          selectedClientVM.TagAsFailed(ResourcesClientModule.This_Role_Person_Does_Not_Exist_On_This_Client);
          return;
        }

        // An end date that is already set blocks the change unless overwrite is on.
        if (clientOfficial.ToDate.HasValue && !overwrite)
        {
          selectedClientVM.TagAsFailed(ResourcesClientModule.Date_Is_Allready_Set);
          return;
        }

        // A test run performs every check and reports success, but writes nothing.
        if (!isTestRun)
        {
          clientOfficial.ToDate = endDate;
          contextDb.SaveChanges();
        }

        selectedClientVM.TagAsSucceeded(null);
      }
    }
  }
}
