/*
 * Defines string constants equal to their identifiers, with three lowercase-initial names ending
 * in Task ahead of capitalized ones.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl.Metadata
{
public static class FiscalYearDbFacadeMetadata
{
	public const string getCurrentFiscalYearTask = "getCurrentFiscalYearTask";
	public const string addFiscalYearTask = "addFiscalYearTask";
	public const string deleteFiscalYearTask = "deleteFiscalYearTask";
	
	public const string GetFiscalYear = "GetFiscalYear";
	public const string GetFiscalYearsByClient = "GetFiscalYearsByClient";
	public const string GetMatchingFiscalYear = "GetMatchingFiscalYear";
	public const string GetCurrentFiscalYear = "GetCurrentFiscalYear";
	public const string AddFiscalYear = "AddFiscalYear";
	public const string DeleteFiscalYear = "DeleteFiscalYear";
	public const string GetAllYearsInFiscalYearPeriods = "GetAllYearsInFiscalYearPeriods";
	/// <summary>
	/// GetExistingYearsInFiscalYearPeriods is a leading part of
	/// GetExistingYearsInFiscalYearPeriodsForOffice, so only whole-string equality separates them.
	/// </summary>
	public const string GetExistingYearsInFiscalYearPeriods = "GetExistingYearsInFiscalYearPeriods";
	public const string GetExistingYearsInFiscalYearPeriodsForOffice = "GetExistingYearsInFiscalYearPeriodsForOffice";
	
	
}
}
