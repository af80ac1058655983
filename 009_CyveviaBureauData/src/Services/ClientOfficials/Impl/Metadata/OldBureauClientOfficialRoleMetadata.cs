/*
 * Supplies four property names as compile-time string constants, each paired with a getter that
 * wraps the same string in a WPF PropertyPath for use in bindings or property references in code.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Services.ClientOfficials.Impl.Metadata
{
	public static class OldBureauClientOfficialRoleMetadata
	{
		public const string CustomTypeName = "CustomTypeName";
		/// <summary>
		/// Builds a new PropertyPath on every read, so two reads give distinct instances; the bare
		/// name is a one-segment path.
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
