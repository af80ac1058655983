/*
 * Holds two name strings as constants, each value spelled exactly like its identifier.
 */
namespace Cyvevia.Bureau.DragDrop.Utilities.Metadata
{
	public static class TypeUtilitiesMetadata
	{
		public const string CreateDynamicallyTypedList = "CreateDynamicallyTypedList";
		public const string GetCommonBaseClass = "GetCommonBaseClass";
	}
}
