/*
 * TimeView work-type facade that adds existence and usage-state queries and an add that skips work
 * types already present.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.Integration.Common.Interfaces.IntegrationFacades;
using Cyvevia.Bureau.TimeViewIntegration.Enums;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades
{
    public interface ITimeViewWorkTypeIntegrationFacade : IWorkTypeIntegrationFacade
    {
        TimeViewEntityState GetWorkTypeEntityState(string workTypeGuid);

        bool WorkTypeExistsInTimeView(string workTypeGuid);

        /// <summary>
        /// Returns Ok without saving when the GUID is already known to TimeView, so it can be
        /// called repeatedly.
        /// </summary>
        BureauIntegrationResultEnum AddWorkTypeWithCheck(string workTypeGuid, string name, string description, bool isInternal = true);
    }
}
