/*
 * Collects the member names of the view model that lists a client's officials, as string constants
 * for name-based lookup. Every name ending in B has a PropertyPath getter. Client, NewOfficial,
 * NewClient, CloseWithSelect, NewPartner, NewEmployee and CreateNewPerson also have getters. Every
 * other name, including all the Execute, CanExecute and After names, exists only as a string. Each
 * string has to match its member's name letter for letter, because nothing here checks it against
 * the member.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Metadata
{
	/// <summary>
	/// Constant class to hold metadata member names for ListOfClientOfficialsVM
	/// </summary>
	public static class ListOfClientOfficialsVMMetadata
	{
		/// <summary>
		/// These three lower-case names have no getter.
		/// </summary>
		public const string configurator = "configurator";
		public const string partnerDataFacade = "partnerDataFacade";
		public const string jointStockCompanyType = "jointStockCompanyType";

		/// <summary>
		/// All four B-suffixed names here get a getter below, as do the B-suffixed names in the
		/// next group.
		/// </summary>
		public const string LoggedInAdminIdB = "LoggedInAdminIdB";
		public const string LoggedInAdminOfficeIdB = "LoggedInAdminOfficeIdB";
		public const string ShowNewClientButtonB = "ShowNewClientButtonB";
		public const string ShowEmployeesB = "ShowEmployeesB";

		public const string Client = "Client";
		public const string NewOfficial = "NewOfficial";
		public const string NewClient = "NewClient";
		public const string CloseWithSelect = "CloseWithSelect";
		public const string NewPartner = "NewPartner";
		public const string NewEmployee = "NewEmployee";
		public const string SelectedClientOfficialIdB = "SelectedClientOfficialIdB";
		public const string SelectedPartnerB = "SelectedPartnerB";
		public const string CanAddEmployeeB = "CanAddEmployeeB";
		/// <summary>
		/// IsOkAllowed has no PropertyPath getter, unlike the names just above it. The same text is
		/// declared again in BaseAddNewPersonVMMetadata as a separate constant.
		/// </summary>
		public const string IsOkAllowed = "IsOkAllowed";

		/// <summary>
		/// Of this group only CreateNewPerson gets a getter (CreateNewPersonPath). The Execute,
		/// CanExecute and After names stay plain strings.
		/// </summary>
		public const string CreateNewPerson = "CreateNewPerson";
		public const string NewOfficialExecute = "NewOfficialExecute";
		public const string NewClientExecute = "NewClientExecute";
		public const string NewPartnerExecute = "NewPartnerExecute";
		public const string NewEmployeeExecute = "NewEmployeeExecute";
		public const string NewEmployeeCanExecute = "NewEmployeeCanExecute";
		public const string AfterSelectedPartner = "AfterSelectedPartner";
		public const string CloseWithSelectExecute = "CloseWithSelectExecute";
		public const string CreateNewPartner = "CreateNewPartner";

		/// <summary>
		/// Each getter returns a newly built single-step PropertyPath per read, so nothing is
		/// cached between calls.
		/// </summary>
		public static System.Windows.PropertyPath LoggedInAdminIdBPath { get { return new PropertyPath(LoggedInAdminIdB); } }
		public static System.Windows.PropertyPath LoggedInAdminOfficeIdBPath { get { return new PropertyPath(LoggedInAdminOfficeIdB); } }
		public static System.Windows.PropertyPath ShowNewClientButtonBPath { get { return new PropertyPath(ShowNewClientButtonB); } }
		public static System.Windows.PropertyPath ShowEmployeesBPath { get { return new PropertyPath(ShowEmployeesB); } }
		public static System.Windows.PropertyPath ClientPath { get { return new PropertyPath(Client); } }
		public static System.Windows.PropertyPath NewOfficialPath { get { return new PropertyPath(NewOfficial); } }
		public static System.Windows.PropertyPath NewClientPath { get { return new PropertyPath(NewClient); } }
		public static System.Windows.PropertyPath CloseWithSelectPath { get { return new PropertyPath(CloseWithSelect); } }
		public static System.Windows.PropertyPath NewPartnerPath { get { return new PropertyPath(NewPartner); } }
		public static System.Windows.PropertyPath NewEmployeePath { get { return new PropertyPath(NewEmployee); } }
		public static System.Windows.PropertyPath SelectedClientOfficialIdBPath { get { return new PropertyPath(SelectedClientOfficialIdB); } }
		public static System.Windows.PropertyPath SelectedPartnerBPath { get { return new PropertyPath(SelectedPartnerB); } }
		public static System.Windows.PropertyPath CanAddEmployeeBPath { get { return new PropertyPath(CanAddEmployeeB); } }
		public static System.Windows.PropertyPath CreateNewPersonPath { get { return new PropertyPath(CreateNewPerson); } }
	}
}
