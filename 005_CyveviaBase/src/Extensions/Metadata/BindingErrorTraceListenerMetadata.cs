/*
 * Six name strings held as constants, each equal to its identifier; the leading underscore in
 * _Listener and _Message is kept in the stored text.
 */
namespace Cyvevia.Base.Extensions.Metadata
{
	public static class BindingErrorTraceListenerMetadata
	{
		public const string _Listener = "_Listener";
		public const string SetTrace = "SetTrace";
		public const string CloseTrace = "CloseTrace";
		public const string _Message = "_Message";
		public const string Write = "Write";
		public const string WriteLine = "WriteLine";
	}
}
