/*
 * View model for the group-change operation that sets an end date on an existing role. It holds
 * the user's choices of person, official type, date and overwrite flag, and loads the list of
 * official types once when constructed. For each client it passes the current choices to the task
 * that does the database work. Dirty checking and reset both rely on the defaults set in the
 * constructor.
 */
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Base.Entities;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetRoleEndDate.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Properties;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetRoleEndDate.ViewModels.Impl
{
  internal class SetRoleEndDateTaskVM : OperationManagerTaskBaseVM, ISetRoleEndDateTaskVM
  {
    private readonly ISetupConfigurator configurator;
    private readonly ISetRoleEndDateTask setRoleEndDateTask;
    
    public OfficialType[] OfficialTypes { get; set; }

    public IBoundProperty<System.DateTime> SelectedDate { get; set; }

    public IBoundProperty<OfficialType> SelectedOfficialType { get; set; }

    public IBoundProperty<Person> SelectedOfficialPerson { get; set; }

    /// <summary>
    /// GetValueOrDefault makes this 0 when there is no active administrator office.
    /// </summary>
    public int LoggedInAdminOfficeId { get; set; }
    
    public IBoundProperty<bool> Overwrite { get; set; }
    
    public SetRoleEndDateTaskVM(ISetupConfigurator configurator, IAppServices appServices)
    : base(configurator)
    {
      this.configurator = configurator;

      // This operation takes no end year.
      UsesEndYearB.Value = false;

      setRoleEndDateTask = configurator.Resolve<ISetRoleEndDateTask>();

      TaskNameB.Value = ResourcesClientModule.Set_End_Date_On_Existing_Role;

      LoggedInAdminOfficeId = appServices.ActiveAdministratorOfficeId.GetValueOrDefault();

      SelectedDate = configurator.Create(System.DateTime.Today);
      SelectedOfficialType = configurator.Create<OfficialType>();
      SelectedOfficialPerson = configurator.Create<Person>();

      Overwrite = configurator.Create(false);

      using (IBureauDbContext dbContext = configurator.Resolve<IBureauDbContext>())
      {
        // Loaded once at construction and sorted by name.
        OfficialTypes = dbContext.OfficialTypes.OrderBy(x => x.Name).ToArray();
      }
    }

    

    public override void ApplyChange(EndYear endYear, int? selectedMonthEnum, ISelectedClientVM selectedClientVM, bool isTestRun, out List<IntegrationCheckingResultEntity> guids)
    {
      // The guids list is always returned empty; this operation produces no integration check
      // results.
      guids = new List<IntegrationCheckingResultEntity>();

      // When no person or type is chosen, the task is not called, so the client is left untagged.
      if (CanApplyChange(null))
      {
        setRoleEndDateTask.Do(selectedClientVM, SelectedOfficialPerson.Value.Id, SelectedOfficialType.Value, SelectedDate.Value, Overwrite.Value, isTestRun);
      }
    }

    public override bool CanApplyChange(EndYear endYear)
    {
      // The endYear argument is ignored. A person with an Id above zero and an official type are
      // required; the date always has a value.
      return SelectedOfficialPerson.Value != null && SelectedOfficialPerson.Value.Id > 0 && SelectedOfficialType.Value != null;
    }

    internal override bool IsDirtyLogic()
    {
      // Each test compares against the defaults from the constructor and PerformResetLogic: no
      // person, no type, today's date and overwrite off.
      if ((SelectedOfficialPerson.Value != null && SelectedOfficialPerson.Value.Id > 0) || SelectedOfficialType.Value != null || SelectedDate.Value != System.DateTime.Today || Overwrite.Value)
      {
        return true;
      }
      return false;
    }

    /// <summary>
    /// Restores exactly the state that IsDirtyLogic treats as clean.
    /// </summary>
    internal override void PerformResetLogic()
    {
      SelectedOfficialPerson.Value = null;
      SelectedOfficialType.Value = null;
      SelectedDate.Value = System.DateTime.Today;
      Overwrite.Value = false;
    }
  }
}
