/*
 * Name constants configurator and Do for the multi-selection dialog implementation; each string
 * equals its identifier through nameof.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Cyvevia.Bureau.Base.Modules.PersonMultiSelectModule.Model.Tasks.Impl.Metadata
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public static class ShowPersonMultiSelectionDialogMetadata
    {
        public const String configurator = nameof(configurator);
        public const String Do = nameof(Do);
    }
}
