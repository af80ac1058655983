/*
 * Holds eighteen property names as const strings, each beside a getter that returns a WPF
 * PropertyPath built from that same string. A caller can use the string wherever a plain name is
 * wanted and the path wherever a binding or path-based lookup needs one. Because both come from
 * one literal, renaming a property means changing a single constant, and the string and the path
 * can never disagree. Nothing here holds state; each getter only allocates a new path object.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Services.ClientOfficials.Impl.Metadata
{
	public static class OldStyleClientOfficialMetadata
	{
		/// <summary>
		/// Each value equals its constant's own identifier; const values are copied into calling
		/// assemblies at compile time, so changing one requires those callers to be rebuilt before
		/// they see it.
		/// </summary>
		public const string NumberOfAStocks = "NumberOfAStocks";
		/// <summary>
		/// Allocates a fresh PropertyPath per read rather than caching one; the single-segment path
		/// addresses one property directly on whatever source object it is resolved against.
		/// </summary>
		public static PropertyPath NumberOfAStocksPath {
			get { return new PropertyPath(NumberOfAStocks); }
		}

		public const string NumberOfBStocks = "NumberOfBStocks";
		public static PropertyPath NumberOfBStocksPath {
			get { return new PropertyPath(NumberOfBStocks); }
		}

		public const string Votes = "Votes";
		public static PropertyPath VotesPath {
			get { return new PropertyPath(Votes); }
		}

		public const string CustomText = "CustomText";
		public static PropertyPath CustomTextPath {
			get { return new PropertyPath(CustomText); }
		}

		/// <summary>
		/// FromDate and ToDate hold the same strings as the like-named constants of
		/// OldBureauClientOfficialRoleMetadata, so a path built from either class names the same
		/// property.
		/// </summary>
		public const string FromDate = "FromDate";
		public static PropertyPath FromDatePath {
			get { return new PropertyPath(FromDate); }
		}

		public const string ToDate = "ToDate";
		public static PropertyPath ToDatePath {
			get { return new PropertyPath(ToDate); }
		}

		public const string PersonGuid = "PersonGuid";
		public static PropertyPath PersonGuidPath {
			get { return new PropertyPath(PersonGuid); }
		}

		public const string ElectionDate = "ElectionDate";
		public static PropertyPath ElectionDatePath {
			get { return new PropertyPath(ElectionDate); }
		}

		public const string ElectionStatusId = "ElectionStatusId";
		public static PropertyPath ElectionStatusIdPath {
			get { return new PropertyPath(ElectionStatusId); }
		}

		public const string CompanyRoleTypeId = "CompanyRoleTypeId";
		public static PropertyPath CompanyRoleTypeIdPath {
			get { return new PropertyPath(CompanyRoleTypeId); }
		}

		public const string AuditorTypeId = "AuditorTypeId";
		public static PropertyPath AuditorTypeIdPath {
			get { return new PropertyPath(AuditorTypeId); }
		}

		public const string PresidentTypeId = "PresidentTypeId";
		public static PropertyPath PresidentTypeIdPath {
			get { return new PropertyPath(PresidentTypeId); }
		}

		/// <summary>
		/// The five Is... names below follow the same pattern: string constant first, then a getter
		/// that turns exactly that string into a path.
		/// </summary>
		public const string IsChairman = "IsChairman";
		public static PropertyPath IsChairmanPath {
			get { return new PropertyPath(IsChairman); }
		}

		public const string IsContactPerson = "IsContactPerson";
		public static PropertyPath IsContactPersonPath {
			get { return new PropertyPath(IsContactPerson); }
		}

		public const string IsSignatureHolder = "IsSignatureHolder";
		public static PropertyPath IsSignatureHolderPath {
			get { return new PropertyPath(IsSignatureHolder); }
		}

		public const string IsServiceablePerson = "IsServiceablePerson";
		public static PropertyPath IsServiceablePersonPath {
			get { return new PropertyPath(IsServiceablePerson); }
		}

		public const string IsWorkerRepresentative = "IsWorkerRepresentative";
		public static PropertyPath IsWorkerRepresentativePath {
			get { return new PropertyPath(IsWorkerRepresentative); }
		}

		/// <summary>
		/// The path is only the property's name; reaching into items of the list would need an
		/// indexer or further segments on the path string.
		/// </summary>
		public const string ClientOfficialRoleList = "ClientOfficialRoleList";
		public static PropertyPath ClientOfficialRoleListPath {
			get { return new PropertyPath(ClientOfficialRoleList); }
		}
	}
}
