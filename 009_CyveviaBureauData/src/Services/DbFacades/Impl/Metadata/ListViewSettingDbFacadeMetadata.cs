/*
 * Defines string constants equal to their identifiers. Get, Set, Remove and StripSettingsFromUser
 * carry the same values as the entries in SettingDbFacadeMetadata.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl.Metadata
{
public static class ListViewSettingDbFacadeMetadata
{
	public const string entityFactory = "entityFactory";
	public const string container = "container";
	
	public const string GetListViewSettingObject = "GetListViewSettingObject";
	public const string Get = "Get";
	public const string Set = "Set";
	public const string Remove = "Remove";
	public const string StripSettingsFromUser = "StripSettingsFromUser";
	
	
}
}
