/*
 * Carries the same four names and values as OldBureauClientOfficialRoleMetadata in the
 * Impl.Metadata namespace, each as a string constant plus a getter that builds a PropertyPath from
 * it.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Services.ClientOfficials.Metadata
{
	public static class IOldBureauClientOfficialRoleMetadata
	{
		public const string CustomTypeName = "CustomTypeName";
		/// <summary>
		/// Returns a newly constructed PropertyPath on each call; the name alone forms the path,
		/// with no indexer or parameters.
		/// </summary>
		public static PropertyPath CustomTypeNamePath {
			get { return new PropertyPath(CustomTypeName); }
		}

		public const string FromDate = "FromDate";
		public static PropertyPath FromDatePath {
			get { return new PropertyPath(FromDate); }
		}

		public const string ToDate = "ToDate";
		public static PropertyPath ToDatePath {
			get { return new PropertyPath(ToDate); }
		}

		public const string ClientOfficialTypeId = "ClientOfficialTypeId";
		public static PropertyPath ClientOfficialTypeIdPath {
			get { return new PropertyPath(ClientOfficialTypeId); }
		}
	}
}
