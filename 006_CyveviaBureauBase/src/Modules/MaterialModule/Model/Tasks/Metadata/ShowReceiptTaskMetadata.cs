/*
 * Holds one constant, ShowReceipt, valued "ShowReceipt" through nameof of itself.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Tasks.Metadata
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public static class ShowReceiptTaskMetadata
    {
        public const String ShowReceipt = nameof(ShowReceipt);
    }
}
