using System;
using System.Diagnostics.CodeAnalysis;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.Views.Metadata
{
    /// <summary>
    /// The name of the click handler and the name of the print invoker.
    /// </summary>
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public static class ReceiptViewMetadata
    {
        public const String Print_Click = nameof(Print_Click);
        public const String InvokePrintReport = nameof(InvokePrintReport);
    }
}
