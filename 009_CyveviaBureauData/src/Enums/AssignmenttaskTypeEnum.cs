/*
 * Assignment task kinds numbered implicitly from 1, with Vat as 1 and UnSubscribe as 7.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum AssignmenttaskTypeEnum : int
    {
        Vat = 1,
        EmployerFeeAndTaxDeductions,
        IncomeTax,
        ControlData,
        ExciseTax,
        PeriodSummarie,
        UnSubscribe
    }
}
