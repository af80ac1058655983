/*
 * Name constants configurator and Do for the merge-dialog task implementation, each equal to its
 * own identifier through nameof.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Cyvevia.Bureau.Base.Modules.MergeModule.Model.Tasks.Impl.Metadata
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public static class ShowPersonMergeDialogTaskMetadata
    {
        public const String configurator = nameof(configurator);
        public const String Do = nameof(Do);
    }
}
