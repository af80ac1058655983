/*
 * Name constants for the two IOfficialTypeRelationsService methods, upward-relation types and
 * equal-relation type ids, each valued as its own identifier.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.Model.Officials.Metadata
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public static class IOfficialTypeRelationsServiceMetadata
    {
        public const String GetUpwardRelationOfficialTypes = nameof(GetUpwardRelationOfficialTypes);
        public const String GetEqualRelationOfficialTypeIds = nameof(GetEqualRelationOfficialTypeIds);
    }
}
