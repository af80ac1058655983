/*
 * Picks the country-specific OperationPeriodTypeEnum member for each period length from the
 * current thread culture. Every method checks Sweden, Denmark and Norway in that order and returns
 * on the first match. Any other culture falls back to the Swedish member, so it behaves exactly
 * like Sweden.
 */
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Data.Enums;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Data.Services.Operations.Impl
{
	public class GetOperationPeriodTypeEnumTask : IGetOperationPeriodTypeEnumTask
	{
		public OperationPeriodTypeEnum GetPeriodTypeNoPeriodEnum()
		{
			// The order of the checks decides the result whenever more than one culture flag is
			// true.
			if (ThreadCurrentCulturesHelper.IsSweden)
				return OperationPeriodTypeEnum.SE_NoPeriod;

			if (ThreadCurrentCulturesHelper.IsDenmark)
				return OperationPeriodTypeEnum.DK_NoPeriod;

			if (ThreadCurrentCulturesHelper.IsNorway)
				return OperationPeriodTypeEnum.NO_NoPeriod;

			return OperationPeriodTypeEnum.SE_NoPeriod;
		}

		public OperationPeriodTypeEnum GetPeriodTypeYearPeriodEnum()
		{
			if (ThreadCurrentCulturesHelper.IsSweden)
				return OperationPeriodTypeEnum.SE_Year;

			if (ThreadCurrentCulturesHelper.IsDenmark)
				return OperationPeriodTypeEnum.DK_Year;

			if (ThreadCurrentCulturesHelper.IsNorway)
				return OperationPeriodTypeEnum.NO_Year;

			return OperationPeriodTypeEnum.SE_Year;
		}

		public OperationPeriodTypeEnum GetPeriodTypeHalfYearPeriodEnum()
		{
			if (ThreadCurrentCulturesHelper.IsSweden)
				return OperationPeriodTypeEnum.SE_HalfYear;

			if (ThreadCurrentCulturesHelper.IsDenmark)
				return OperationPeriodTypeEnum.DK_HalfYear;

			if (ThreadCurrentCulturesHelper.IsNorway)
				return OperationPeriodTypeEnum.NO_HalfYear;

			return OperationPeriodTypeEnum.SE_HalfYear;
		}

		public OperationPeriodTypeEnum GetPeriodTypeSecondFourPeriodEnum()
		{
			if (ThreadCurrentCulturesHelper.IsSweden)
				return OperationPeriodTypeEnum.SE_SecondFour;

			if (ThreadCurrentCulturesHelper.IsDenmark)
				return OperationPeriodTypeEnum.DK_SecondFour;

			if (ThreadCurrentCulturesHelper.IsNorway)
				return OperationPeriodTypeEnum.NO_SecondFour;

			return OperationPeriodTypeEnum.SE_SecondFour;
		}

		public OperationPeriodTypeEnum GetPeriodTypeQuarterPeriodEnum()
		{
			if (ThreadCurrentCulturesHelper.IsSweden)
				return OperationPeriodTypeEnum.SE_Quarter;

			if (ThreadCurrentCulturesHelper.IsDenmark)
				return OperationPeriodTypeEnum.DK_Quarter;

			if (ThreadCurrentCulturesHelper.IsNorway)
				return OperationPeriodTypeEnum.NO_Quarter;

			return OperationPeriodTypeEnum.SE_Quarter;
		}

		public OperationPeriodTypeEnum GetPeriodTypeMonthPeriodEnum()
		{
			if (ThreadCurrentCulturesHelper.IsSweden)
				return OperationPeriodTypeEnum.SE_Month;

			if (ThreadCurrentCulturesHelper.IsDenmark)
				return OperationPeriodTypeEnum.DK_Month;

			if (ThreadCurrentCulturesHelper.IsNorway)
				return OperationPeriodTypeEnum.NO_Month;

			return OperationPeriodTypeEnum.SE_Month;
		}
	}
}
