/*
 * Defines three string constants equal to their identifiers: settingDbFacade first, then two
 * capitalized names.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl.Metadata
{
public static class WorkYearDbFacadeMetadata
{
	public const string settingDbFacade = "settingDbFacade";
	
	public const string GetFiscalYearForWorkYear = "GetFiscalYearForWorkYear";
	public const string GetWorkYearSetting = "GetWorkYearSetting";
	
	
}
}
