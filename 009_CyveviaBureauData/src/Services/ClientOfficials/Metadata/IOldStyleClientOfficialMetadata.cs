/*
 * Repeats the eighteen names of OldStyleClientOfficialMetadata in the Impl.Metadata namespace with
 * identical string values, so code on either side of that namespace split refers to the same
 * property names. Each entry is a const string holding its own identifier and a getter producing a
 * WPF PropertyPath from it. Since values match one for one, a path taken from this class and one
 * taken from the other resolve the same property. The class has no state; getters allocate on each
 * read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Services.ClientOfficials.Metadata
{
	public static class IOldStyleClientOfficialMetadata
	{
		/// <summary>
		/// Values are compile-time constants inlined into callers, so editing one here without
		/// rebuilding dependent assemblies leaves them using the old string.
		/// </summary>
		public const string NumberOfAStocks = "NumberOfAStocks";
		/// <summary>
		/// A new PropertyPath per call; the one-segment path is resolved against the binding source
		/// when used, not checked here.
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

		public const string FromDate = "FromDate";
		public static PropertyPath FromDatePath {
			get { return new PropertyPath(FromDate); }
		}

		public const string ToDate = "ToDate";
		public static PropertyPath ToDatePath {
			get { return new PropertyPath(ToDate); }
		}

		/// <summary>
		/// Like every other entry, the string equals the constant's identifier, so nameof on the
		/// matching property would give the same text.
		/// </summary>
		public const string PersonGuid = "PersonGuid";
		public static PropertyPath PersonGuidPath {
			get { return new PropertyPath(PersonGuid); }
		}

		/// <summary>
		/// ElectionDate and ElectionStatusId, like the other entries, need no ordering or pairing;
		/// each constant and path stands alone.
		/// </summary>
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
		/// The Is... group here matches the five flag names of the Impl.Metadata class exactly.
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

		public const string ClientOfficialRoleList = "ClientOfficialRoleList";
		public static PropertyPath ClientOfficialRoleListPath {
			get { return new PropertyPath(ClientOfficialRoleList); }
		}
	}
}
