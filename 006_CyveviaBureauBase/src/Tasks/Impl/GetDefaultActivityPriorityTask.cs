/*
 * Chooses the country's "normal" activity priority for the current thread culture and returns the
 * enum value as an int. Sweden is checked first, then Norway, then Denmark.
 */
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

        private static int GetDefaultActivityPriority()
        {
            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                return (int)Bureau.Data.Enums.ActivityPrioEnum.SE_Normal;
            }

            if (ThreadCurrentCulturesHelper.IsNorway)
            {
                return (int)Bureau.Data.Enums.ActivityPrioEnum.NO_Normal;
            }

            if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                return (int)Bureau.Data.Enums.ActivityPrioEnum.DK_Normal;
            }

            // Any other culture gets an exception that names the culture, never a default
            // priority.
            throw new NotImplementedException("GetDefaultActivityPriorityTask GetDefaultActivityPriority for culture: "+ThreadCurrentCulturesHelper.CultureName);
        }
    }
}
