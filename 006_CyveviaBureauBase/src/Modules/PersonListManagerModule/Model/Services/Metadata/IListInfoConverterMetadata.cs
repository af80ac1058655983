/*
 * Holds GetListInfo as a constant equal to its identifier; one name covers all three overloads.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Services.Metadata
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public static class IListInfoConverterMetadata
    {
        public const String GetListInfo = nameof(GetListInfo);
    }
}
