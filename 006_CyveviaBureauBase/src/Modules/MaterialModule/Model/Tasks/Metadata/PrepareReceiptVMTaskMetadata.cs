/*
 * Name constants GetVM, SetUpData and SetEmptyBureauData, each equal to its own identifier text
 * through nameof. Renaming one therefore changes its value too.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Tasks.Metadata
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public static class PrepareReceiptVMTaskMetadata
    {
        public const String GetVM = nameof(GetVM);
        public const String SetUpData = nameof(SetUpData);
        public const String SetEmptyBureauData = nameof(SetEmptyBureauData);
    }
}
