/*
 * Declares six parameterless methods, each returning an OperationPeriodTypeEnum; none takes input,
 * so every result depends only on the implementation.
 */
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Data.Services.Operations
{
    public interface IGetOperationPeriodTypeEnumTask
    {
        OperationPeriodTypeEnum GetPeriodTypeNoPeriodEnum();
        OperationPeriodTypeEnum GetPeriodTypeYearPeriodEnum();
        OperationPeriodTypeEnum GetPeriodTypeHalfYearPeriodEnum();
        OperationPeriodTypeEnum GetPeriodTypeSecondFourPeriodEnum();
        OperationPeriodTypeEnum GetPeriodTypeQuarterPeriodEnum();
        OperationPeriodTypeEnum GetPeriodTypeMonthPeriodEnum();
    }
}
