/*
 * Name constants configurator, GetUpwardRelationOfficialTypes and GetEqualRelationOfficialTypeIds.
 * The two method names match IOfficialTypeRelationsServiceMetadata, and every value equals its own
 * identifier through nameof.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.Model.Officials.Impl.Metadata
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public static class OfficialTypeRelationsServiceMetadata
    {
        public const String configurator = nameof(configurator);
        public const String GetUpwardRelationOfficialTypes = nameof(GetUpwardRelationOfficialTypes);
        public const String GetEqualRelationOfficialTypeIds = nameof(GetEqualRelationOfficialTypeIds);
    }
}
