/*
 * Publishes twenty name strings as constants, each value spelled exactly like its identifier,
 * covering method, field and flag names.
 */
namespace Cyvevia.Base.Services.Metadata
{
	public static class MAPIMetadata
	{
		public const string AddRecipientTo = "AddRecipientTo";
		public const string AddRecipientCC = "AddRecipientCC";
		public const string AddRecipientBCC = "AddRecipientBCC";
		public const string AddAttachment = "AddAttachment";
		public const string SendMailPopup = "SendMailPopup";
		public const string SendMailDirect = "SendMailDirect";
		public const string MAPISendMail = "MAPISendMail";
		public const string SendMail = "SendMail";
		public const string AddRecipient = "AddRecipient";
		public const string GetRecipients = "GetRecipients";
		public const string GetAttachments = "GetAttachments";
		public const string Cleanup = "Cleanup";
		public const string GetLastError = "GetLastError";
		/// <summary>
		/// The stored texts keep their original casing and prefixes, so "errors", "m_recipients"
		/// and "MAPI_LOGON_UI" must be matched exactly; string equality in C# is ordinal and
		/// case-sensitive by default.
		/// </summary>
		public const string errors = "errors";
		public const string m_recipients = "m_recipients";
		public const string m_attachments = "m_attachments";
		public const string m_lastError = "m_lastError";
		/// <summary>
		/// Uppercase names such as MAPI_DIALOG are stored as their identifier text, not as any
		/// numeric flag value.
		/// </summary>
		public const string MAPI_LOGON_UI = "MAPI_LOGON_UI";
		public const string MAPI_DIALOG = "MAPI_DIALOG";
		public const string maxAttachments = "maxAttachments";
	}
}
