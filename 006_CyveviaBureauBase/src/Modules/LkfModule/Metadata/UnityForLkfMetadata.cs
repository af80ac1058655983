/*
 * Holds the single name constant Mgr, whose value is the text "Mgr".
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Cyvevia.Bureau.Base.Modules.LkfModule.Metadata
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public static class UnityForLkfMetadata
    {
        public const String Mgr = nameof(Mgr);
    }
}
