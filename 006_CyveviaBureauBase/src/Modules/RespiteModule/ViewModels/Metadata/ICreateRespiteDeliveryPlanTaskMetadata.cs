/*
 * Holds Do for the delivery-plan interface, set through nameof to the text "Do".
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Cyvevia.Bureau.Base.Modules.RespiteModule.ViewModels.Metadata
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public static class ICreateRespiteDeliveryPlanTaskMetadata
    {
        public const String Do = nameof(Do);
    }
}
