/*
 * Twelve name constants, each storing its identifier in its original casing.
 */
using System.Runtime.InteropServices.ComTypes;
using System.Windows;

namespace Cyvevia.Base.Services.Metadata
{
	public static class MapiMessageMetadata
	{
		/// <summary>
		/// The first constant, reserved, shares its text with MapiFileDescMetadata.reserved and
		/// MapiRecipDescMetadata.reserved, so those compare equal as strings. recipCount/recips and
		/// fileCount/files form paired names stored as plain text only.
		/// </summary>
		public const string reserved = "reserved";
		public const string subject = "subject";
		public const string noteText = "noteText";
		public const string messageType = "messageType";
		public const string dateReceived = "dateReceived";
		public const string conversationID = "conversationID";
		public const string flags = "flags";
		public const string originator = "originator";
		public const string recipCount = "recipCount";
		public const string recips = "recips";
		public const string fileCount = "fileCount";
		public const string files = "files";
	}
}
