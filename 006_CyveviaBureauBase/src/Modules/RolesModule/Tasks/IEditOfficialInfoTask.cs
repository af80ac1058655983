/*
 * Contract that builds an IClientOfficialEditorVM for an official under a parent person. It takes
 * an optional official type id, a start and end date, and a client data facade.
 */
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using System;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.Tasks
{
    public interface IEditOfficialInfoTask
    {
        IClientOfficialEditorVM Do(Person officialParent, Person officialPerson, Int32? officialTypeId,
            DateTime startDate, DateTime endDate, IClientDataFacade clientDataFacade);
    }
}
