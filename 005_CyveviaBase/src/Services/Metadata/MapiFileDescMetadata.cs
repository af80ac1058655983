/*
 * Six lowercase name constants, each value equal to its identifier, such as "path" and "position";
 * callers in other assemblies embed these texts at compile time.
 */
using System.Runtime.InteropServices.ComTypes;
using System.Windows;

namespace Cyvevia.Base.Services.Metadata
{
	public static class MapiFileDescMetadata
	{
		public const string reserved = "reserved";
		public const string flags = "flags";
		public const string position = "position";
		public const string path = "path";
		public const string name = "name";
		public const string type = "type";
	}
}
