/*
 * Besides the two names shared with IDistinctOpenCheckPointsMetadata, this adds
 * AddDistinctCheckPointToClose. Each value is the exact text of its own identifier, produced by
 * nameof.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels.Impl.Metadata
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public static class DistinctOpenCheckPointsMetadata
    {
        public const String CheckIfMaterialHasOpenCheckPointWithCheckPointEvent = nameof(CheckIfMaterialHasOpenCheckPointWithCheckPointEvent);
        public const String DisplayCheckPointCloseDialog = nameof(DisplayCheckPointCloseDialog);
        public const String AddDistinctCheckPointToClose = nameof(AddDistinctCheckPointToClose);
    }
}
