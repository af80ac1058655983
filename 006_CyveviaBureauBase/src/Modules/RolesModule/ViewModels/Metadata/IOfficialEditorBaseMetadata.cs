/*
 * Three string constants, each value equal to its own identifier, so changing a value alone breaks
 * that match.
 */
using System.Diagnostics.Contracts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Metadata
{
    public static class IOfficialEditorBaseMetadata
    {
        public const string InitClientOfficialGroups = "InitClientOfficialGroups";
        public const string CreateNewItem = "CreateNewItem";
        public const string SetClientOfficialObjectForEachOfficialType = "SetClientOfficialObjectForEachOfficialType";
    }
}
