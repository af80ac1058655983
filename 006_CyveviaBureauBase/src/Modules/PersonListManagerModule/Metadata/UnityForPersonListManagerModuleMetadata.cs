/*
 * Name constants Mgr and Setup, each valued as its own identifier text; renaming either changes
 * its string value.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Metadata
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public static class UnityForPersonListManagerModuleMetadata
    {
        public const String Mgr = nameof(Mgr);
        public const String Setup = nameof(Setup);
    }
}
