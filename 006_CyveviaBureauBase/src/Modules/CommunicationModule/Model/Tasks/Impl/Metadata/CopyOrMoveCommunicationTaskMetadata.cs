/*
 * Five string constants, each valued as its own name, with spellings such as CopyCommuncation kept
 * exactly; configurator is the only lower-case entry.
 */
namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Tasks.Impl.Metadata
{
	public static class CopyOrMoveCommunicationTaskMetadata
	{
		public const string configurator = "configurator";
		public const string CopyCommuncation = "CopyCommuncation";
		public const string MoveCommuncation = "MoveCommuncation";
		public const string ShowListOfPersonsDialog = "ShowListOfPersonsDialog";
		public const string SaveDocumentsToAttachmentFolder = "SaveDocumentsToAttachmentFolder";
	}
}
