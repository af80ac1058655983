/*
 * Lists the Agreement member names as constants, pairing each stored value's underscore name with
 * its public name. A newly built PropertyPath is exposed for every public name except OnInit.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
	public static class AgreementMetadata
	{

		public const string OnInit = "OnInit";

		public const string _id = "_id";
		public const string Id = "Id";
		public static PropertyPath IdPath => new PropertyPath(Id);

		public const string _agreementTypeFk = "_agreementTypeFk";
		public const string AgreementTypeFk = "AgreementTypeFk";
		public static PropertyPath AgreementTypeFkPath => new PropertyPath(AgreementTypeFk);

		public const string _name = "_name";
		public const string Name = "Name";
		public static PropertyPath NamePath => new PropertyPath(Name);

		public const string _cultureName = "_cultureName";
		public const string CultureName = "CultureName";
		public static PropertyPath CultureNamePath => new PropertyPath(CultureName);

		public const string _concurrencyTracking = "_concurrencyTracking";
		public const string ConcurrencyTracking = "ConcurrencyTracking";
		public static PropertyPath ConcurrencyTrackingPath => new PropertyPath(ConcurrencyTracking);

		/// <summary>
		/// AgreementType matches AgreementTypeFk with Fk dropped, while ClientAgreement has no key
		/// name in this class. Both paths use the class-qualified constant, which holds the same
		/// text as the bare name.
		/// </summary>
		public const string AgreementType = "AgreementType";
		public static PropertyPath AgreementTypePath => new PropertyPath(AgreementMetadata.AgreementType);

		public const string ClientAgreement = "ClientAgreement";
		public static PropertyPath ClientAgreementPath => new PropertyPath(AgreementMetadata.ClientAgreement);

	}

}
