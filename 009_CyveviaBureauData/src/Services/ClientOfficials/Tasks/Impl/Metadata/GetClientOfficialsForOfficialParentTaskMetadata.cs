/*
 * Gives Container both as a string and as a PropertyPath, plus lowercase container and Do as bare
 * names.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Services.ClientOfficials.Tasks.Impl.Metadata
{
	public static class GetClientOfficialsForOfficialParentTaskMetadata
	{
		public const string container = "container";
		public const string Container = "Container";
		public static PropertyPath ContainerPath {
			get { return new PropertyPath(Container); }
		}
		
		public const string Do = "Do";
	}
}
