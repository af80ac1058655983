/*
 * Name constants for the definition comparer: Log, xmlDiffService in lower case, AreEqual, Clean,
 * RemoveAttribute and Remove. Each holds its own identifier text through nameof.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Tasks.Impl.Metadata
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public static class CompareListDefinitionsTaskMetadata
    {
        public const String Log = nameof(Log);
        public const String xmlDiffService = nameof(xmlDiffService);
        public const String AreEqual = nameof(AreEqual);
        public const String Clean = nameof(Clean);
        public const String RemoveAttribute = nameof(RemoveAttribute);
        public const String Remove = nameof(Remove);
    }
}
