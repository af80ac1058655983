/*
 * Holds six self-named constants, identical in text to those in
 * GetOperationPeriodTypeEnumTaskMetadata and to the method names of
 * IGetOperationPeriodTypeEnumTask.
 */
namespace Cyvevia.Bureau.Data.Services.Operations.Metadata
{
    public static class IGetOperationPeriodTypeEnumTaskMetadata
    {
        /// <summary>
        /// As consts, these values are copied into calling assemblies at compile time, so changing
        /// one requires rebuilding its callers.
        /// </summary>
        public const string GetPeriodTypeNoPeriodEnum = nameof(GetPeriodTypeNoPeriodEnum);
        public const string GetPeriodTypeYearPeriodEnum = nameof(GetPeriodTypeYearPeriodEnum);
        public const string GetPeriodTypeHalfYearPeriodEnum = nameof(GetPeriodTypeHalfYearPeriodEnum);
        public const string GetPeriodTypeSecondFourPeriodEnum = nameof(GetPeriodTypeSecondFourPeriodEnum);
        public const string GetPeriodTypeQuarterPeriodEnum = nameof(GetPeriodTypeQuarterPeriodEnum);
        public const string GetPeriodTypeMonthPeriodEnum = nameof(GetPeriodTypeMonthPeriodEnum);
    }
}
