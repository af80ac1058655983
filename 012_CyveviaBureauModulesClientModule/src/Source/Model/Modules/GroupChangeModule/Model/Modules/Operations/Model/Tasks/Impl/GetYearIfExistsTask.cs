/*
 * Finds the one fiscal year of a client whose end date falls inside the end-year window. When none
 * or several fit, it returns null and tags the row as ignored with a reason. A null endYear
 * returns null without tagging anything.
 */
using System.Linq;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks.Impl
{
    public class GetYearIfExistsTask : IGetYearIfExistsTask
    {
        public FiscalYear Do(ISelectedClientVM selectedClient, Person client, EndYear endYear)
        {
            if (endYear == null)
                return null;

            // Both bounds are inclusive, and only the fiscal year's end date is compared, so a
            // fiscal year ending exactly on endYear.StartDate still fits.
            var fittingYears = client.FiscalYears.Where(x =>
                x.EndDate <= endYear.EndDate &&
                x.EndDate >= endYear.StartDate);

            // fittingYears is a deferred query, so Any, Count and First each evaluate the filter
            // again.
            if (!fittingYears.Any())
            {

                selectedClient.TagAsIgnored();
                selectedClient.CommentB.Value = ResourcesClientModule.Client_Has_No_Matching_FiscalYear;
                return null;
            }

            // Ambiguity is handled like absence: the caller gets null and the row is ignored, not
            // failed.
            if (fittingYears.Count() > 1)
            {
                selectedClient.TagAsIgnored();
                selectedClient.CommentB.Value = ResourcesClientModule.Client_Has_Many_Matching_FiscalYear;
                return null;
            }

            return fittingYears.First();
        }
    }
}
