/*
 * Holds SetInitialFocus as a constant whose value is that same identifier, produced by nameof.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Cyvevia.Bureau.Base.Modules.PartnerModule.Views.Metadata
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public static class PartnerBasicInfoJuridicalPersonViewMetadata
    {
        public const String SetInitialFocus = nameof(SetInitialFocus);
    }
}
