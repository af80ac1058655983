using System;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels.Impl
{
    /// <summary>
    /// Maps the current thread culture to the country-specific checkpoint event. Sweden is tested
    /// first, then Norway, then Denmark.
    /// </summary>
    public static class CheckPointEventService
    {
        public static CheckPointEventsEnum GetMaterialReceivedEnum()
        {
            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                return CheckPointEventsEnum.MaterialReceivedSwedish;
            }
            if (ThreadCurrentCulturesHelper.IsNorway)
            {
                return CheckPointEventsEnum.MaterialReceivedNorwegian;
            }
            if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                return CheckPointEventsEnum.MaterialReceivedDanish;
            }
            // Any culture outside the three countries throws, naming the culture in the message.
            throw new NotFiniteNumberException("GetMaterialReceivedEnum CultureName = " + ThreadCurrentCulturesHelper.CultureName);
        }

        public static CheckPointEventsEnum GetMaterialReturnedEnum()
        {
            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                return CheckPointEventsEnum.MaterialReturnedSwedish;
            }
            if (ThreadCurrentCulturesHelper.IsNorway)
            {
                return CheckPointEventsEnum.MaterialReturnedNorwegian;
            }
            if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                return CheckPointEventsEnum.MaterialReturnedDanish;
            }
            throw new NotFiniteNumberException("GetMaterialReturnedEnum CultureName = " + ThreadCurrentCulturesHelper.CultureName);
        }

        /// <summary>
        /// Only Swedish and Norwegian variants exist, so a Danish culture also reaches the throw.
        /// </summary>
        public static CheckPointEventsEnum GetRespiteRequested()
        {
            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                return CheckPointEventsEnum.RespiteRequestedSwedish;
            }
            if (ThreadCurrentCulturesHelper.IsNorway)
            {
                return CheckPointEventsEnum.RespiteRequestedNorwegian;
            }

            throw new NotFiniteNumberException("GetRespiteRequested CultureName = " + ThreadCurrentCulturesHelper.CultureName);
        }
    }
}
