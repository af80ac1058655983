/*
 * Holds PrintReceipt and PrintReport as string constants whose values match their identifiers
 * exactly, set by nameof.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Tasks.Metadata
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public static class PrintReceiptTaskMetadata
    {
        public const String PrintReceipt = nameof(PrintReceipt);
        public const String PrintReport = nameof(PrintReport);
    }
}
