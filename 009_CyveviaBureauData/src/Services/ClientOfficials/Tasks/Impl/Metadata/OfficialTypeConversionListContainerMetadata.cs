/*
 * Maps the names of eight list members, each as a lowercase string, a capitalised string and a
 * PropertyPath getter built from the capitalised form. The lowercase and capitalised values differ
 * only in their first letter except in the final pair. Getters allocate a new path on each read
 * and share no state.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Services.ClientOfficials.Tasks.Impl.Metadata
{
	public static class OfficialTypeConversionListContainerMetadata
	{
		/// <summary>
		/// The lowercase constant never feeds a PropertyPath; only the capitalised one does, so
		/// bindings use IgnoredList, not ignoredList.
		/// </summary>
		public const string ignoredList = "ignoredList";
		public const string IgnoredList = "IgnoredList";
		/// <summary>
		/// Single-segment path built from IgnoredList; each read constructs a new instance.
		/// </summary>
		public static PropertyPath IgnoredListPath {
			get { return new PropertyPath(IgnoredList); }
		}
		
		public const string shareHolderList = "shareHolderList";
		public const string ShareHolderList = "ShareHolderList";
		public static PropertyPath ShareHolderListPath {
			get { return new PropertyPath(ShareHolderList); }
		}

		public const string isChairmanList = "isChairmanList";
		public const string IsChairmanList = "IsChairmanList";
		public static PropertyPath IsChairmanListPath {
			get { return new PropertyPath(IsChairmanList); }
		}

		public const string isContactPersonList = "isContactPersonList";
		public const string IsContactPersonList = "IsContactPersonList";
		public static PropertyPath IsContactPersonListPath {
			get { return new PropertyPath(IsContactPersonList); }
		}

		public const string isSignatureHolderList = "isSignatureHolderList";
		public const string IsSignatureHolderList = "IsSignatureHolderList";
		public static PropertyPath IsSignatureHolderListPath {
			get { return new PropertyPath(IsSignatureHolderList); }
		}

		public const string isServiceablePersonList = "isServiceablePersonList";
		public const string IsServiceablePersonList = "IsServiceablePersonList";
		public static PropertyPath IsServiceablePersonListPath {
			get { return new PropertyPath(IsServiceablePersonList); }
		}

		public const string presidentTypeList = "presidentTypeList";
		public const string PresidentTypeList = "PresidentTypeList";
		public static PropertyPath PresidentTypeListPath {
			get { return new PropertyPath(PresidentTypeList); }
		}

		/// <summary>
		/// Unlike the other pairs, this lowercase constant is not a case variant of its neighbour:
		/// oldStyleFunctionList sits beside OtherRoleList, and the path below is built from
		/// OtherRoleList only.
		/// </summary>
		public const string oldStyleFunctionList = "oldStyleFunctionList";
		public const string OtherRoleList = "OtherRoleList";
		public static PropertyPath OtherRoleListPath {
			get { return new PropertyPath(OtherRoleList); }
		}
	}
}
