/*
 * Holds six self-named constants whose texts equal the six method names of
 * IGetOperationPeriodTypeEnumTask.
 */
namespace Cyvevia.Bureau.Data.Services.Operations.Impl.Metadata
{
    public static class GetOperationPeriodTypeEnumTaskMetadata
    {
        /// <summary>
        /// Each nameof names the constant itself, not the interface method, so renaming that method
        /// leaves these strings unchanged.
        /// </summary>
        public const string GetPeriodTypeNoPeriodEnum = nameof(GetPeriodTypeNoPeriodEnum);
        public const string GetPeriodTypeYearPeriodEnum = nameof(GetPeriodTypeYearPeriodEnum);
        public const string GetPeriodTypeHalfYearPeriodEnum = nameof(GetPeriodTypeHalfYearPeriodEnum);
        public const string GetPeriodTypeSecondFourPeriodEnum = nameof(GetPeriodTypeSecondFourPeriodEnum);
        public const string GetPeriodTypeQuarterPeriodEnum = nameof(GetPeriodTypeQuarterPeriodEnum);
        public const string GetPeriodTypeMonthPeriodEnum = nameof(GetPeriodTypeMonthPeriodEnum);
    }
}
