/*
 * Lists a container pair with a Container path, and two method names as strings.
 */
using System.Windows;
namespace Cyvevia.Bureau.Data.Services.ClientOfficials.Tasks.Impl.Metadata {
	public static class GetOfficialElectionStatusTaskMetadata {
		public const string container = "container";
		public const string Container = "Container";
		public static PropertyPath ContainerPath {
			get { return new PropertyPath(Container); }
		}

		public const string Do = "Do";
		/// <summary>
		/// No PropertyPath accompanies this name, so a caller can only use it as text.
		/// </summary>
		public const string HasClientOfficialInPeriod = "HasClientOfficialInPeriod";
	}
}
