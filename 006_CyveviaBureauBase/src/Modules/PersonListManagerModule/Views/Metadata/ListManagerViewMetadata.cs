/*
 * Holds saveButton_Click as a constant equal to that identifier, with the naming inspection
 * suppressed.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Views.Metadata
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public static class ListManagerViewMetadata
    {
        public const String saveButton_Click = nameof(saveButton_Click);
    }
}
