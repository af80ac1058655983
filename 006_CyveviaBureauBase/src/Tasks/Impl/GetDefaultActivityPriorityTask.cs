using System;
using Cyvevia.Base.Services;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
    public class GetDefaultActivityPriorityTask : IGetDefaultActivityPriorityTask
    {
        public int Do()
        {
            return GetDefaultActivityPriority();
        }

        /// <summary>
        /// Each supported culture maps to its own medium priority. Any culture other than Sweden,
        /// Norway or Denmark throws.
        /// </summary>
        private static int GetDefaultActivityPriority()
        {
            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                return (int)Bureau.Data.Constants.Enums.BureauActivityPriority.MediumAssignment;
            }

            if (ThreadCurrentCulturesHelper.IsNorway)
            {
                return (int)Bureau.Data.Constants.Enums.BureauActivityPriority.MediumUrgence;
            }

            if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                return (int)Bureau.Data.Constants.Enums.BureauActivityPriority.MediumImportance;
            }

            throw new NotImplementedException("GetDefaultActivityPriorityTask GetDefaultActivityPriority for culture: "+ThreadCurrentCulturesHelper.CultureName);
        }
    }
}
