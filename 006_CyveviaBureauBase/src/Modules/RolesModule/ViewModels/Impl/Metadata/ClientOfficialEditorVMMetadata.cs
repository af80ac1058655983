/*
 * Gathers the client-official editor view model's member names as string constants, and adds a
 * nested class that holds the member names of a second type. Many names also get a PropertyPath
 * getter that wraps the matching constant for WPF bindings. Names without a getter are available
 * only as strings. Some pairs differ only in the case of the first letter, such as
 * officialEditorBase and OfficialEditorBase, or officialEditView and OfficialEditView. These are
 * separate constants with separate values. Each string has to match its member's name letter for
 * letter, because nothing here checks it against the member.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Metadata
{
	/// <summary>
	/// Constant class to hold metadata member names for ClientOfficialEditorVM
	/// </summary>
	public static class ClientOfficialEditorVMMetadata
	{
		/// <summary>
		/// None of the lower-case names in this first group has a PropertyPath getter, so they can
		/// be reached only through the constants.
		/// </summary>
		public const string configurator = "configurator";
		public const string objectStateManagerService = "objectStateManagerService";
		public const string officialTypes = "officialTypes";

		/// <summary>
		/// officialEditorBase is a different constant from OfficialEditorBase further down.
		/// OfficialEditorBasePath wraps the upper-case one, not this one.
		/// </summary>
		public const string officialEditorBase = "officialEditorBase";
		public const string JumpToPersonExecute = "JumpToPersonExecute";

		/// <summary>
		/// Most names in this run get a getter below. HasChangesInOfficials, SetClientOfficialData,
		/// CreateNewItem and SaveClientOfficial are the exceptions and exist only as strings.
		/// </summary>
		public const string OkClicked = "OkClicked";
		public const string HasChangesInOfficials = "HasChangesInOfficials";
		public const string JumpToPersonCommand = "JumpToPersonCommand";
		public const string LastNameB = "LastNameB";
		public const string FirstNameB = "FirstNameB";
		public const string SSNB = "SSNB";
		public const string CompanyNameB = "CompanyNameB";

		public const string ChildClientOfficialB = "ChildClientOfficialB";
		public const string ParentOfficialB = "ParentOfficialB";
		public const string CurrentPeriodStartDateB = "CurrentPeriodStartDateB";
		public const string CurrentPeriodEndDateB = "CurrentPeriodEndDateB";
		public const string ClientOfficialList = "ClientOfficialList";
		public const string OfficialOriginalValueList = "OfficialOriginalValueList";
		public const string OkCommand = "OkCommand";
		public const string CancelCommand = "CancelCommand";
		public const string Facade = "Facade";
		public const string SetClientOfficialData = "SetClientOfficialData";
		public const string CreateNewItem = "CreateNewItem";
		public const string SaveClientOfficial = "SaveClientOfficial";

		/// <summary>
		/// In this group only NavigateToOfficialId, CanBeClosed, PerformOnClose and ReturnedOnClose
		/// get getters. OKCommandExecute keeps its own casing and is unrelated to the OkCommand
		/// string.
		/// </summary>
		public const string OKCommandExecute = "OKCommandExecute";
		public const string CancelCommandExecute = "CancelCommandExecute";
		public const string GetOfficialTypes = "GetOfficialTypes";
		public const string SetClientOfficialObjectForEachOfficialType = "SetClientOfficialObjectForEachOfficialType";
		public const string CopyClientOfficial = "CopyClientOfficial";
		public const string GetNewClientOfficial = "GetNewClientOfficial";
		public const string NavigateToOfficialId = "NavigateToOfficialId";
		public const string CanBeClosed = "CanBeClosed";
		public const string PerformOnClose = "PerformOnClose";
		public const string ReturnedOnClose = "ReturnedOnClose";

		/// <summary>
		/// Each getter constructs a new PropertyPath from its constant on every read, so reads
		/// never share an instance. Because no name holds a dot or bracket, each path names a
		/// single property.
		/// </summary>
		public static System.Windows.PropertyPath OkClickedPath { get { return new PropertyPath(OkClicked); } }
		public static System.Windows.PropertyPath JumpToPersonCommandPath { get { return new PropertyPath(JumpToPersonCommand); } }
		public static System.Windows.PropertyPath LastNameBPath { get { return new PropertyPath(LastNameB); } }
		public static System.Windows.PropertyPath FirstNameBPath { get { return new PropertyPath(FirstNameB); } }
		public static System.Windows.PropertyPath SSNBPath { get { return new PropertyPath(SSNB); } }
		public static System.Windows.PropertyPath CompanyNameBPath { get { return new PropertyPath(CompanyNameB); } }
		public static System.Windows.PropertyPath ChildClientOfficialBPath { get { return new PropertyPath(ChildClientOfficialB); } }
		public static System.Windows.PropertyPath ParentOfficialBPath { get { return new PropertyPath(ParentOfficialB); } }
		public static System.Windows.PropertyPath CurrentPeriodStartDateBPath { get { return new PropertyPath(CurrentPeriodStartDateB); } }
		public static System.Windows.PropertyPath CurrentPeriodEndDateBPath { get { return new PropertyPath(CurrentPeriodEndDateB); } }
		public static System.Windows.PropertyPath ClientOfficialListPath { get { return new PropertyPath(ClientOfficialList); } }
		public static System.Windows.PropertyPath OfficialOriginalValueListPath { get { return new PropertyPath(OfficialOriginalValueList); } }
		public static System.Windows.PropertyPath OkCommandPath { get { return new PropertyPath(OkCommand); } }
		public static System.Windows.PropertyPath CancelCommandPath { get { return new PropertyPath(CancelCommand); } }
		public static System.Windows.PropertyPath FacadePath { get { return new PropertyPath(Facade); } }
		public static System.Windows.PropertyPath NavigateToOfficialIdPath { get { return new PropertyPath(NavigateToOfficialId); } }
		public static System.Windows.PropertyPath CanBeClosedPath { get { return new PropertyPath(CanBeClosed); } }
		public static System.Windows.PropertyPath PerformOnClosePath { get { return new PropertyPath(PerformOnClose); } }
		public static System.Windows.PropertyPath ReturnedOnClosePath { get { return new PropertyPath(ReturnedOnClose); } }
		/// <summary>
		/// OfficialEditorBase is declared a few lines further down. Declaration order of constants
		/// does not matter in C#, so this returns the upper-case name.
		/// </summary>
		public static System.Windows.PropertyPath OfficialEditorBasePath { get { return new PropertyPath(OfficialEditorBase); } }

		public const string OfficialEditorBase = "OfficialEditorBase";
		public const string SetOfficialEditView = "SetOfficialEditView";

		/// <summary>
		/// officialEditView has no getter. OfficialEditViewPath below wraps the upper-case
		/// OfficialEditView instead.
		/// </summary>
		public const string officialEditView = "officialEditView";

		public const string OfficialEditView = "OfficialEditView";
		/// <summary>
		/// CloseMe and SetOfficialEditView have no PropertyPath getter and exist only as strings.
		/// </summary>
		public const string CloseMe = "CloseMe";

		public static System.Windows.PropertyPath OfficialEditViewPath { get { return new PropertyPath(OfficialEditView); } }

		/// <summary>
		/// This nested class keeps another type's member names apart from the editor's own. They
		/// are reached through the outer class, for example
		/// ClientOfficialEditorVMMetadata.OfficialOriginalValueMetadata.FromDate.
		/// </summary>
		public static class OfficialOriginalValueMetadata
		{
			public const string Id = "Id";
			public const string OfficialParentFk = "OfficialParentFk";
			public const string OfficialFk = "OfficialFk";
			public const string OfficialTypeFk = "OfficialTypeFk";
			public const string FromDate = "FromDate";
			public const string ToDate = "ToDate";
			public const string NumberOfAStocks = "NumberOfAStocks";
			public const string NumberOfBStocks = "NumberOfBStocks";
			public const string Votes = "Votes";
			public const string IsSelected = "IsSelected";
			public const string CustomText = "CustomText";
			public const string IsNew = "IsNew";
			/// <summary>
			/// IsDirty is the only name in the nested class that has no matching PropertyPath
			/// getter.
			/// </summary>
			public const string IsDirty = "IsDirty";
			/// <summary>
			/// These getters follow the outer class's pattern: each read returns a new single-step
			/// path built from the constant of the same stem.
			/// </summary>
			public static System.Windows.PropertyPath IdPath { get { return new PropertyPath(Id); } }
			public static System.Windows.PropertyPath OfficialParentFkPath { get { return new PropertyPath(OfficialParentFk); } }
			public static System.Windows.PropertyPath OfficialFkPath { get { return new PropertyPath(OfficialFk); } }
			public static System.Windows.PropertyPath OfficialTypeFkPath { get { return new PropertyPath(OfficialTypeFk); } }
			public static System.Windows.PropertyPath FromDatePath { get { return new PropertyPath(FromDate); } }
			public static System.Windows.PropertyPath ToDatePath { get { return new PropertyPath(ToDate); } }
			public static System.Windows.PropertyPath NumberOfAStocksPath { get { return new PropertyPath(NumberOfAStocks); } }
			public static System.Windows.PropertyPath NumberOfBStocksPath { get { return new PropertyPath(NumberOfBStocks); } }
			public static System.Windows.PropertyPath VotesPath { get { return new PropertyPath(Votes); } }
			public static System.Windows.PropertyPath IsSelectedPath { get { return new PropertyPath(IsSelected); } }
			public static System.Windows.PropertyPath CustomTextPath { get { return new PropertyPath(CustomText); } }
			public static System.Windows.PropertyPath IsNewPath { get { return new PropertyPath(IsNew); } }

		}
	
	}
}
