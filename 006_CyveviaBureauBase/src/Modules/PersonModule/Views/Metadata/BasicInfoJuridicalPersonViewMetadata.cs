/*
 * SetInitialFocus is held as a string constant whose value nameof makes identical to the
 * identifier.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Cyvevia.Bureau.Base.Modules.PersonModule.Views.Metadata
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public static class BasicInfoJuridicalPersonViewMetadata
    {
        public const String SetInitialFocus = nameof(SetInitialFocus);
    }
}
