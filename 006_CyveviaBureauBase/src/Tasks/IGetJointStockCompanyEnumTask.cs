/*
 * Returns the PersonTypeEnum value for joint stock companies.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Tasks
{
    public interface IGetJointStockCompanyEnumTask
    {
        PersonTypeEnum Do();
    }
}
