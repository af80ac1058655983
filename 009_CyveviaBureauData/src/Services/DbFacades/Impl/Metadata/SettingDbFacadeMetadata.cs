/*
 * Defines string constants equal to their identifiers, with two lowercase-initial names before
 * capitalized ones.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl.Metadata
{
public static class SettingDbFacadeMetadata
{
	public const string entityFactory = "entityFactory";
	public const string container = "container";
	
	public const string GetSettingObject = "GetSettingObject";
	public const string Get = "Get";
	/// <summary>
	/// SafeGet and Get are distinct values. Get is also a leading part of GetSettingObject and
	/// GetDefaulValueForMandatorySettingKey.
	/// </summary>
	public const string SafeGet = "SafeGet";
	public const string Set = "Set";
	public const string Remove = "Remove";
	public const string StripSettingsFromUser = "StripSettingsFromUser";
	public const string GetDefaulValueForMandatorySettingKey = "GetDefaulValueForMandatorySettingKey";
	
	
}
}
