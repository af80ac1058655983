/*
 * Picks the NotAuditor value for the country of the current thread's culture by testing Sweden,
 * then Norway, then Denmark and taking the first match; any other culture throws
 * NotImplementedException.
 */
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Data.Enums;
using System;
using System.Data.Entity;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl
{
    public static class AuditorHelper
    {
        public static AuditorTypeEnum GetNotAuditor()
        {
            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                return AuditorTypeEnum.SE_NotAuditor;
            }
            if (ThreadCurrentCulturesHelper.IsNorway)
            {
                return AuditorTypeEnum.NO_NotAuditor;
            }
            if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                return AuditorTypeEnum.DK_NotAuditor;
            }

            throw new NotImplementedException("GetNotAuditor");
        }
    }
}
