/*
 * Holds the Do name constant for the respite XML reader interface, valued "Do".
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Cyvevia.Bureau.Base.Modules.RespiteModule.Model.Tasks.Metadata
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public static class IReadRespiteInfoFromXmlTaskMetadata
    {
        public const String Do = nameof(Do);
    }
}
