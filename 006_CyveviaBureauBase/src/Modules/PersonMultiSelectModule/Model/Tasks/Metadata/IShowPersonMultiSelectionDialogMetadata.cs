/*
 * Holds Do for the multi-selection dialog interface; its value is exactly "Do".
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Cyvevia.Bureau.Base.Modules.PersonMultiSelectModule.Model.Tasks.Metadata
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public static class IShowPersonMultiSelectionDialogMetadata
    {
        public const String Do = nameof(Do);
    }
}
