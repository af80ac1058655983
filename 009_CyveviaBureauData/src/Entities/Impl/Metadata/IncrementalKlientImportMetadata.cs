/*
 * Holds the names of nine members of one entity as constants, each with an underscore-prefixed
 * form made by lowering the first letter, and a static PropertyPath getter for use in WPF
 * bindings.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
	public static class IncrementalKlientImportMetadata
	{
		public const string _id = "_id";
		public const string Id = "Id";
		public static PropertyPath IdPath
		{
			get { return new PropertyPath(Id); }
		}

		/// <summary>
		/// Example of the underscore rule: KlientGuid becomes _klientGuid, with only the K changing
		/// case.
		/// </summary>
		public const string _klientGuid = "_klientGuid";
		public const string KlientGuid = "KlientGuid";
		public static PropertyPath KlientGuidPath
		{
			get { return new PropertyPath(KlientGuid); }
		}

		public const string _officeFk = "_officeFk";
		public const string OfficeFk = "OfficeFk";
		public static PropertyPath OfficeFkPath
		{
			get { return new PropertyPath(OfficeFk); }
		}

		public const string _personId = "_personId";
		public const string PersonId = "PersonId";
		public static PropertyPath PersonIdPath
		{
			get { return new PropertyPath(PersonId); }
		}

		public const string _addedNewPerson = "_addedNewPerson";
		public const string AddedNewPerson = "AddedNewPerson";
		public static PropertyPath AddedNewPersonPath
		{
			get { return new PropertyPath(AddedNewPerson); }
		}

		/// <summary>
		/// Each getter returns a new PropertyPath on every read, so a caller holding one instance
		/// does not share it with any other caller.
		/// </summary>
		public const string _processDate = "_processDate";
		public const string ProcessDate = "ProcessDate";
		public static PropertyPath ProcessDatePath
		{
			get { return new PropertyPath(ProcessDate); }
		}

		public const string _adminId = "_adminId";
		public const string AdminId = "AdminId";
		public static PropertyPath AdminIdPath
		{
			get { return new PropertyPath(AdminId); }
		}

		public const string _bureauPersonGuid = "_bureauPersonGuid";
		public const string BureauPersonGuid = "BureauPersonGuid";
		public static PropertyPath BureauPersonGuidPath
		{
			get { return new PropertyPath(BureauPersonGuid); }
		}

		/// <summary>
		/// The compiler does not check that these strings name real members, so a typo in a value
		/// still compiles without error.
		/// </summary>
		public const string _warningLog = "_warningLog";
		public const string WarningLog = "WarningLog";
		public static PropertyPath WarningLogPath
		{
			get { return new PropertyPath(WarningLog); }
		}
	}
}
