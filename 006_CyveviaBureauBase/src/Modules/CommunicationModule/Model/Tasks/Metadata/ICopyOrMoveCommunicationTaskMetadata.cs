/*
 * Holds only the copy and move names, identical in value to those in
 * CopyOrMoveCommunicationTaskMetadata.
 */
namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Tasks.Metadata
{
	public static class ICopyOrMoveCommunicationTaskMetadata
	{
		public const string MoveCommuncation = "MoveCommuncation";
		public const string CopyCommuncation = "CopyCommuncation";
	}
}
