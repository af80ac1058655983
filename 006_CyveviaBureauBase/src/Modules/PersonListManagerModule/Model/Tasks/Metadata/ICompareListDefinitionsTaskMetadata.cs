/*
 * Holds AreEqual as a constant whose value is the identifier text AreEqual, via nameof.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Tasks.Metadata
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public static class ICompareListDefinitionsTaskMetadata
    {
        public const String AreEqual = nameof(AreEqual);
    }
}
