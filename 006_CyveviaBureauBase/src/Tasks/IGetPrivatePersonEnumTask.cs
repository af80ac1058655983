/*
 * Returns the PersonTypeEnum value for private persons.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Tasks
{
    public interface IGetPrivatePersonEnumTask
    {
        PersonTypeEnum Do();
    }
}
