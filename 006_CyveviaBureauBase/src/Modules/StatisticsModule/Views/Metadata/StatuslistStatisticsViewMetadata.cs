/*
 * Two constants equal to their identifiers; GetPositionOfMouseClick shares its name with the
 * IStatuslistStatisticsVM delegate property.
 */
using System.Diagnostics.Contracts;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.StatisticsModule.Views.Metadata
{
    public static class StatuslistStatisticsViewMetadata
    {
        public const string chartControl_Loaded = "chartControl_Loaded";

        public const string GetPositionOfMouseClick = "GetPositionOfMouseClick";
    }
}
