/*
 * Holds the id, the two foreign-key names and the two person names of a partner member as string
 * constants. It builds a fresh PropertyPath for each property name on every read.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
	using System.Windows;

	public static class PartnerMemberMetadata
	{
		#region Property Names

		public const string _id = "_id";
		public const string Id = "Id";

		public const string _partnerFk = "_partnerFk";
		public const string PartnerFk = "PartnerFk";

		public const string _memberFk = "_memberFk";
		public const string MemberFk = "MemberFk";

		/// <summary>
		/// PersonMember and PersonPartner have no underscore form, unlike the three pairs above,
		/// but each still gets a path getter.
		/// </summary>
		public const string PersonMember = "PersonMember";

		public const string PersonPartner = "PersonPartner";

		#endregion

		#region Property Paths

		public static PropertyPath IdPath
		{
			get { return new PropertyPath(PartnerMemberMetadata.Id); }
		}

		public static PropertyPath PartnerFkPath
		{
			get { return new PropertyPath(PartnerMemberMetadata.PartnerFk); }
		}

		public static PropertyPath MemberFkPath
		{
			get { return new PropertyPath(PartnerMemberMetadata.MemberFk); }
		}

		public static PropertyPath PersonMemberPath
		{
			get { return new PropertyPath(PartnerMemberMetadata.PersonMember); }
		}

		public static PropertyPath PersonPartnerPath
		{
			get { return new PropertyPath(PartnerMemberMetadata.PersonPartner); }
		}
		#endregion
	}
}
