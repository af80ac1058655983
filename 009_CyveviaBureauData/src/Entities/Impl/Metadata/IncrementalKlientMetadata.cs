/*
 * Collects member names of one entity as string constants equal to their identifiers. Each plain
 * name is matched by an underscore form with a lowered first letter and by a static getter that
 * wraps it in a new WPF PropertyPath. Eleven such name groups are declared, and each one follows
 * the same three-part shape.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
	public static class IncrementalKlientMetadata
	{
		public const string _id = "_id";
		public const string Id = "Id";
		public static PropertyPath IdPath
		{
			get { return new PropertyPath(Id); }
		}

		public const string _officeFk = "_officeFk";
		public const string OfficeFk = "OfficeFk";
		public static PropertyPath OfficeFkPath
		{
			get { return new PropertyPath(OfficeFk); }
		}

		public const string _name = "_name";
		public const string Name = "Name";
		public static PropertyPath NamePath
		{
			get { return new PropertyPath(Name); }
		}

		/// <summary>
		/// Short names keep the rule as well: Ssn pairs with _ssn.
		/// </summary>
		public const string _ssn = "_ssn";
		public const string Ssn = "Ssn";
		public static PropertyPath SsnPath
		{
			get { return new PropertyPath(Ssn); }
		}

		public const string _clientNumber = "_clientNumber";
		public const string ClientNumber = "ClientNumber";
		public static PropertyPath ClientNumberPath
		{
			get { return new PropertyPath(ClientNumber); }
		}

		public const string _signature = "_signature";
		public const string Signature = "Signature";
		public static PropertyPath SignaturePath
		{
			get { return new PropertyPath(Signature); }
		}

		public const string _personTypeFk = "_personTypeFk";
		public const string PersonTypeFk = "PersonTypeFk";
		public static PropertyPath PersonTypeFkPath
		{
			get { return new PropertyPath(PersonTypeFk); }
		}

		/// <summary>
		/// The three Is names below follow the rule too, so IsAdministrator pairs with
		/// _isAdministrator, not with a name lacking the Is prefix.
		/// </summary>
		public const string _isAdministrator = "_isAdministrator";
		public const string IsAdministrator = "IsAdministrator";
		public static PropertyPath IsAdministratorPath
		{
			get { return new PropertyPath(IsAdministrator); }
		}

		public const string _isClient = "_isClient";
		public const string IsClient = "IsClient";
		public static PropertyPath IsClientPath
		{
			get { return new PropertyPath(IsClient); }
		}

		public const string _isOfficial = "_isOfficial";
		public const string IsOfficial = "IsOfficial";
		public static PropertyPath IsOfficialPath
		{
			get { return new PropertyPath(IsOfficial); }
		}

		/// <summary>
		/// KlientGuid repeats the spelling used in the import metadata class, so both classes yield
		/// the same string for this member.
		/// </summary>
		public const string _klientGuid = "_klientGuid";
		public const string KlientGuid = "KlientGuid";
		public static PropertyPath KlientGuidPath
		{
			get { return new PropertyPath(KlientGuid); }
		}
	}
}
