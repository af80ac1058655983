/*
 * Validates a parent official's roles through ValidateRules, which returns a boolean, and exposes
 * all roles found and date clashes collected.
 */
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels
{
  public interface IOfficialTypeRuleEngine
  {
    bool ValidateRules();

    List<DateClashItemData> AllDateClashes { get; set; }

    Person ParentOfficial { get; set; }

    List<RoleItemData> AllRolesForOfficial { get; set; }
  }
}
