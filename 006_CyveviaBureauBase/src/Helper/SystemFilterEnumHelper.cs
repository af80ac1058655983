/*
 * Yields the system filters in a fixed order: All, then MyOffices only when that option is active,
 * then MyMainOffice, then MyClients.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Base.Enums;

namespace Cyvevia.Bureau.Base.Helper
{
    public static class SystemFilterEnumHelper
    {
        public static IEnumerable<SystemFilterEnum> GetSystemFiltersInScalePriority(bool isMyOfficesActive = false)
        {
            yield return SystemFilterEnum.All;
            if (isMyOfficesActive)
                yield return SystemFilterEnum.MyOffices;
            yield return SystemFilterEnum.MyMainOffice;
            yield return SystemFilterEnum.MyClients;
        }
    }
}
