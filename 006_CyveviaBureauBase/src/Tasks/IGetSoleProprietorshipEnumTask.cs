/*
 * Returns the PersonTypeEnum value for sole proprietorships.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Tasks
{
    public interface IGetSoleProprietorshipEnumTask
    {
         
        PersonTypeEnum Do();
    }
}
