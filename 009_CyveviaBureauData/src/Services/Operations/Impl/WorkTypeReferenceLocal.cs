/*
 * Immutable pair of a work type guid string and an IsDefault flag, fixed by the constructor
 * because both setters are private.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.Operations.Impl
{
    public class WorkTypeReferenceLocal
    {
        public WorkTypeReferenceLocal(string workTypeGuid, bool isDefault)
        {
            WorkTypeGuid = workTypeGuid;
            IsDefault = isDefault;
        }

        public string WorkTypeGuid { get; private set; }

        public bool IsDefault { get; private set; }
    }
}
