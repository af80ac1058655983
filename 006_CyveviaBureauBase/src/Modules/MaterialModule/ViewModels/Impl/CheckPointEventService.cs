/*
 * Maps three checkpoint events to their country-specific enum values, based on the current
 * thread's culture. Each method checks Sweden, then Norway, then Denmark and returns the first
 * match; the respite method checks only the first two. Any other culture throws an exception that
 * includes the culture name.
 */
using System;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels.Impl
{
    public static class CheckPointEventService
    {
        public static CheckPointEventsEnum GetMaterialReceivedEnum()
        {
            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                return CheckPointEventsEnum.SE_MaterialReceived;
            }
            if (ThreadCurrentCulturesHelper.IsNorway)
            {
                return CheckPointEventsEnum.NO_MaterialReceived;
            }
            if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                return CheckPointEventsEnum.DK_MaterialReceived;
            }
            // Under an unrecognised culture, callers get this exception instead of a default
            // value.
            throw new NotFiniteNumberException("GetMaterialReceivedEnum CultureName = " + ThreadCurrentCulturesHelper.CultureName);
        }

        public static CheckPointEventsEnum GetMaterialReturnedEnum()
        {
            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                return CheckPointEventsEnum.SE_MaterialReturned;
            }
            if (ThreadCurrentCulturesHelper.IsNorway)
            {
                return CheckPointEventsEnum.NO_MaterialReturned;
            }
            if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                return CheckPointEventsEnum.DK_MaterialReturned;
            }
            throw new NotFiniteNumberException("GetMaterialReturnedEnum CultureName = " + ThreadCurrentCulturesHelper.CultureName);
        }

        /// <summary>
        /// There is no Danish branch here, so under a Danish culture this method throws while the
        /// other two methods return a value.
        /// </summary>
        public static CheckPointEventsEnum GetRespiteRequested()
        {
            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                return CheckPointEventsEnum.SE_RespiteRequested;
            }
            if (ThreadCurrentCulturesHelper.IsNorway)
            {
                return CheckPointEventsEnum.NO_RespiteRequested;
            }

            throw new NotFiniteNumberException("GetRespiteRequested CultureName = " + ThreadCurrentCulturesHelper.CultureName);
        }
    }
}
