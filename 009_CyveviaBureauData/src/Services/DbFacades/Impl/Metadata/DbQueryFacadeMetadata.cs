/*
 * Defines string constants equal to their identifiers: two lowercase-initial names followed by
 * three capitalized ones.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl.Metadata
{
public static class DbQueryFacadeMetadata
{
	public const string connectionParser = "connectionParser";
	public const string defaultConnection = "defaultConnection";
	
	public const string Run = "Run";
	public const string GetDefaultConnection = "GetDefaultConnection";
	public const string RunQuery = "RunQuery";
	
	
}
}
