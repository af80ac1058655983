/*
 * Six name constants equal to their identifiers, lowercase or camel case as written, such as
 * "eIDSize" and "entryID".
 */
namespace Cyvevia.Base.Services.Metadata
{
	public static class MapiRecipDescMetadata
	{
		public const string reserved = "reserved";
		public const string recipClass = "recipClass";
		public const string name = "name";
		public const string address = "address";
		public const string eIDSize = "eIDSize";
		public const string entryID = "entryID";
	}
}
