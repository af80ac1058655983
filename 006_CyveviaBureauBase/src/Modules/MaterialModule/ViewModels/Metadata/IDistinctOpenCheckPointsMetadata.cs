/*
 * Name constants matching the two IDistinctOpenCheckPoints methods, the open check-point check and
 * the close dialog, each valued as its identifier text.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels.Metadata
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public static class IDistinctOpenCheckPointsMetadata
    {
        public const String CheckIfMaterialHasOpenCheckPointWithCheckPointEvent = nameof(CheckIfMaterialHasOpenCheckPointWithCheckPointEvent);
        public const String DisplayCheckPointCloseDialog = nameof(DisplayCheckPointCloseDialog);
    }
}
