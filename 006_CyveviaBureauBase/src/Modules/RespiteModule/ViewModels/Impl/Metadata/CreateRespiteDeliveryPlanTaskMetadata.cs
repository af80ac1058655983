/*
 * Name constants for the plan builder: configurator, Do, and two per-date setters, one for counts
 * and one for zero counts. Each is valued as its identifier through nameof.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Cyvevia.Bureau.Base.Modules.RespiteModule.ViewModels.Impl.Metadata
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public static class CreateRespiteDeliveryPlanTaskMetadata
    {
        public const String configurator = nameof(configurator);
        public const String Do = nameof(Do);
        public const String SetDeliveryPlanCountsForDates = nameof(SetDeliveryPlanCountsForDates);
        public const String SetDeliveryPlanZeroCountsForDates = nameof(SetDeliveryPlanZeroCountsForDates);
    }
}
