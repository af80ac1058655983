/*
 * Names the members of a person record as string constants and offers a WPF PropertyPath for most
 * of them, so other code can refer to a member through an identifier the compiler checks instead
 * of retyping the text. Every constant's value is the same text as its own identifier. The
 * constants come in three runs: pairs of an underscore-prefixed name and a PascalCase name, then
 * PascalCase names with no underscore twin, then a closing run that mixes PascalCase names with a
 * few lower-case ones. Each PropertyPath getter reads one constant and builds a new path from it,
 * so there is no shared state and no order in which calls must be made.
 */
using System.Windows;


namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
	#region class Person

	/// <summary>
	/// Static, so it has no instances and no instance state; its members are const string fields
	/// and static read-only properties. Nothing here checks that a member with any of these names
	/// exists on some type, so a mismatch between a constant and the member it names only shows up
	/// where the string is used.
	/// </summary>
	public static class PersonMetadata{
		/// <summary>
		/// Stands apart from the patterns below: it has no underscore twin and no PropertyPath
		/// getter, so code that needs it as a path must construct one itself.
		/// </summary>
		public const string OnInit = "OnInit";
		/// <summary>
		/// Each underscore constant is formed from its PascalCase partner by lowering only the
		/// first character and prefixing an underscore: Id gives _id, and CompanyName further down
		/// gives _companyName. None of the underscore constants has a PropertyPath getter.
		/// </summary>
		public const string _id = "_id";
		/// <summary>
		/// Because these are const fields, C# copies the literal into every assembly that reads it
		/// at compile time; a changed value reaches other assemblies only after they are rebuilt.
		/// </summary>
		public const string Id = "Id";
		public const string _url = "_url";
		public const string Url = "Url";
		public const string _email = "_email";
		public const string Email = "Email";
		public const string _phone1 = "_phone1";
		public const string Phone1 = "Phone1";
		public const string _phone2 = "_phone2";
		public const string Phone2 = "Phone2";
		public const string _phone3 = "_phone3";
		public const string Phone3 = "Phone3";
		public const string _companyName = "_companyName";
		public const string CompanyName = "CompanyName";
		public const string _firstName = "_firstName";
		public const string FirstName = "FirstName";
		public const string _lastName = "_lastName";
		public const string LastName = "LastName";
		public const string _ssn = "_ssn";
		public const string Ssn = "Ssn";
		/// <summary>
		/// The pairs keep the same order as the PropertyPath getters further down, PersonTypeFk
		/// here and PersonTypeFkPath there, so adding a pair and its getter at matching places
		/// keeps the two lists aligned.
		/// </summary>
		public const string _personTypeFk = "_personTypeFk";
		public const string PersonTypeFk = "PersonTypeFk";
		public const string _signature = "_signature";
		public const string Signature = "Signature";
		public const string _employmentNumber = "_employmentNumber";
		public const string EmploymentNumber = "EmploymentNumber";
		public const string _password = "_password";
		public const string Password = "Password";
		public const string _officeFk = "_officeFk";
		public const string OfficeFk = "OfficeFk";
		public const string _administratorFk = "_administratorFk";
		public const string AdministratorFk = "AdministratorFk";
		public const string _parentClientFk = "_parentClientFk";
		public const string ParentClientFk = "ParentClientFk";
		public const string _clientNumber = "_clientNumber";
		public const string ClientNumber = "ClientNumber";
		public const string _categoryTypeFk = "_categoryTypeFk";
		public const string CategoryTypeFk = "CategoryTypeFk";
		public const string _respiteTypeFk = "_respiteTypeFk";
		public const string RespiteTypeFk = "RespiteTypeFk";
		public const string _companyRegistrationDate = "_companyRegistrationDate";
		public const string CompanyRegistrationDate = "CompanyRegistrationDate";
		/// <summary>
		/// NumberOfEmployeesFemale and NumberOfEmployeesMale each have an underscore twin; the
		/// NumberOfEmployeesTotal name in the closing run has none.
		/// </summary>
		public const string _numberOfEmployeesFemale = "_numberOfEmployeesFemale";
		public const string NumberOfEmployeesFemale = "NumberOfEmployeesFemale";
		public const string _numberOfEmployeesMale = "_numberOfEmployeesMale";
		public const string NumberOfEmployeesMale = "NumberOfEmployeesMale";
		public const string _turnover = "_turnover";
		public const string Turnover = "Turnover";
		public const string _numberOfAStockVotes = "_numberOfAStockVotes";
		public const string NumberOfAStockVotes = "NumberOfAStockVotes";
		public const string _numberOfBStocks = "_numberOfBStocks";
		public const string NumberOfBStocks = "NumberOfBStocks";
		public const string _numberOfBStockVotes = "_numberOfBStockVotes";
		public const string NumberOfBStockVotes = "NumberOfBStockVotes";
		public const string _headQuarter = "_headQuarter";
		public const string HeadQuarter = "HeadQuarter";
		public const string _balanceSheetTotal = "_balanceSheetTotal";
		public const string BalanceSheetTotal = "BalanceSheetTotal";
		public const string _numberOfAStocks = "_numberOfAStocks";
		public const string NumberOfAStocks = "NumberOfAStocks";
		public const string _ratioA = "_ratioA";
		public const string RatioA = "RatioA";
		public const string _ratioB = "_ratioB";
		public const string RatioB = "RatioB";
		public const string _fiscalYearTypeFk = "_fiscalYearTypeFk";
		public const string FiscalYearTypeFk = "FiscalYearTypeFk";
		/// <summary>
		/// The value copies the identifier letter for letter, spelling included; any edit to that
		/// spelling changes the text every caller and IsPublicLimitedLiablilityCompanyPath use, so
		/// the constant and the member it names must change together.
		/// </summary>
		public const string _isPublicLimitedLiablilityCompany = "_isPublicLimitedLiablilityCompany";
		public const string IsPublicLimitedLiablilityCompany = "IsPublicLimitedLiablilityCompany";
		public const string _isTimeTracked = "_isTimeTracked";
		public const string IsTimeTracked = "IsTimeTracked";
		public const string _isEstate = "_isEstate";
		public const string IsEstate = "IsEstate";
		/// <summary>
		/// ConcurrencyTracking and the later PersonConcurrencyTracking are two separate strings
		/// with separate getters; nothing here relates one to the other.
		/// </summary>
		public const string _concurrencyTracking = "_concurrencyTracking";
		public const string ConcurrencyTracking = "ConcurrencyTracking";
		public const string _isAdministrator = "_isAdministrator";
		public const string IsAdministrator = "IsAdministrator";
		public const string _isClient = "_isClient";
		public const string IsClient = "IsClient";
		public const string _isActiveAdministrator = "_isActiveAdministrator";
		public const string IsActiveAdministrator = "IsActiveAdministrator";
		public const string _isActiveClient = "_isActiveClient";
		public const string IsActiveClient = "IsActiveClient";
		public const string _shareCapitalA = "_shareCapitalA";
		public const string ShareCapitalA = "ShareCapitalA";
		public const string _shareCapitalB = "_shareCapitalB";
		public const string ShareCapitalB = "ShareCapitalB";
		public const string _isOfficial = "_isOfficial";
		public const string IsOfficial = "IsOfficial";
		public const string _accessLevelFk = "_accessLevelFk";
		public const string AccessLevelFk = "AccessLevelFk";
		public const string _auditorTypeFk = "_auditorTypeFk";
		public const string AuditorTypeFk = "AuditorTypeFk";
		public const string _electronicTaxReturn = "_electronicTaxReturn";
		public const string ElectronicTaxReturn = "ElectronicTaxReturn";
		/// <summary>
		/// Email2 and Email are distinct values; matching on these names is exact, so the trailing
		/// digit is part of the name, as with Phone1 to Phone3 above.
		/// </summary>
		public const string _email2 = "_email2";
		public const string Email2 = "Email2";
		public const string _isActiveOfficial = "_isActiveOfficial";
		public const string IsActiveOfficial = "IsActiveOfficial";
		public const string _taxPeriodTypeFk = "_taxPeriodTypeFk";
		public const string TaxPeriodTypeFk = "TaxPeriodTypeFk";
		public const string _electronicInk = "_electronicInk";
		public const string ElectronicInk = "ElectronicInk";
		public const string _folderTemplateFk = "_folderTemplateFk";
		public const string FolderTemplateFk = "FolderTemplateFk";
		public const string _tradeOrganizationId = "_tradeOrganizationId";
		public const string TradeOrganizationId = "TradeOrganizationId";
		public const string _isLiquidated = "_isLiquidated";
		public const string IsLiquidated = "IsLiquidated";
		public const string _managerFk = "_managerFk";
		public const string ManagerFk = "ManagerFk";
		public const string _accountingClassFk = "_accountingClassFk";
		public const string AccountingClassFk = "AccountingClassFk";
		/// <summary>
		/// Worked case of the twin rule: only the first character is lowered, so CVRPNumber becomes
		/// _cVRPNumber, not _cvrpNumber; ERPSystemFk and MNENumber below follow the same rule.
		/// </summary>
		public const string _cVRPNumber = "_cVRPNumber";
		public const string CVRPNumber = "CVRPNumber";
		public const string _accountingTypeFk = "_accountingTypeFk";
		public const string AccountingTypeFk = "AccountingTypeFk";
		/// <summary>
		/// The underscore in the middle belongs to the name itself; the twin still gets only a
		/// leading underscore and a lowered first letter, giving _dK_ followed by the unchanged
		/// rest.
		/// </summary>
		public const string _dK_IsLonmodtagerHovedaktionaer = "_dK_IsLonmodtagerHovedaktionaer";
		public const string DK_IsLonmodtagerHovedaktionaer = "DK_IsLonmodtagerHovedaktionaer";
		public const string _isPartner = "_isPartner";
		public const string IsPartner = "IsPartner";
		public const string _isActivePartner = "_isActivePartner";
		public const string IsActivePartner = "IsActivePartner";
		public const string _partnerTypeFk = "_partnerTypeFk";
		public const string PartnerTypeFk = "PartnerTypeFk";
		public const string _comment = "_comment";
		public const string Comment = "Comment";
		public const string _eRPSystemFk = "_eRPSystemFk";
		public const string ERPSystemFk = "ERPSystemFk";
		public const string _emailInvoice = "_emailInvoice";
		public const string EmailInvoice = "EmailInvoice";
		/// <summary>
		/// UpdatedBy and CreatedBy here are different strings from UpdatedBy_Administrator and
		/// CreatedBy_Administrator in the run below; each has its own constant and its own getter.
		/// </summary>
		public const string _updatedOn = "_updatedOn";
		public const string UpdatedOn = "UpdatedOn";
		public const string _updatedBy = "_updatedBy";
		public const string UpdatedBy = "UpdatedBy";
		public const string _createdOn = "_createdOn";
		public const string CreatedOn = "CreatedOn";
		public const string _createdBy = "_createdBy";
		public const string CreatedBy = "CreatedBy";
		public const string _mNENumber = "_mNENumber";
		public const string MNENumber = "MNENumber";
		/// <summary>
		/// Last underscore pair; from CustomFields on, no constant has an underscore twin.
		/// </summary>
		public const string _isAdministratorDeleted = "_isAdministratorDeleted";
		public const string IsAdministratorDeleted = "IsAdministratorDeleted";
		public const string _administratorDeletedOn = "_administratorDeletedOn";
		public const string AdministratorDeletedOn = "AdministratorDeletedOn";
		public const string _administratorDeletedBy = "_administratorDeletedBy";
		public const string AdministratorDeletedBy = "AdministratorDeletedBy";
		/// <summary>
		/// Every name from here through Offices has a PropertyPath getter, in the same order,
		/// starting at CustomFieldsPath.
		/// </summary>
		public const string CustomFields = "CustomFields";
		public const string Addresses = "Addresses";
		public const string OfficialAssignments = "OfficialAssignments";
		public const string Communications = "Communications";
		public const string OperationAssignment = "OperationAssignment";
		public const string MaterialFilesReceived = "MaterialFilesReceived";
		public const string MaterialFilesReturned = "MaterialFilesReturned";
		public const string Setting = "Setting";
		/// <summary>
		/// Communications1 is a separate value from Communications; the digit is kept as it stands
		/// and the two name different members.
		/// </summary>
		public const string Communications1 = "Communications1";
		public const string CategoryType = "CategoryType";
		public const string PersonType = "PersonType";
		public const string FiscalYears = "FiscalYears";
		public const string FiscalYearType = "FiscalYearType";
		public const string Lkf = "Lkf";
		public const string Operations = "Operations";
		public const string Administrator = "Administrator";
		public const string ChildClients = "ChildClients";
		public const string ParentClient = "ParentClient";
		public const string RespiteType = "RespiteType";
		public const string TaxOffice = "TaxOffice";
		public const string Officials = "Officials";
		public const string BranchOfTrade = "BranchOfTrade";
		public const string MaterialFileOnClient = "MaterialFileOnClient";
		public const string ListViews = "ListViews";
		public const string Activity = "Activity";
		public const string Activities = "Activities";
		public const string DocumentNodes = "DocumentNodes";
		public const string Office = "Office";
		public const string Favorites = "Favorites";
		public const string Fans = "Fans";
		public const string LastListViewRun = "LastListViewRun";
		public const string LastOpenedDocument = "LastOpenedDocument";
		public const string Document = "Document";
		/// <summary>
		/// An underscore inside a name, as here and in the ClientAssignmentTaskType and
		/// DigitalSignatureCaseFile names below, is just a character of the identifier. WPF path
		/// text splits steps only at dots and treats brackets and parentheses specially; no value
		/// in this class contains any of those, so each PropertyPath built here is a single-step
		/// path.
		/// </summary>
		public const string Administrator_Documents = "Administrator_Documents";
		public const string AccessLevelTypes = "AccessLevelTypes";
		public const string AuditorTypes = "AuditorTypes";
		public const string ClientOnRespiteRequest = "ClientOnRespiteRequest";
		public const string AdminOnRespiteRequests = "AdminOnRespiteRequests";
		public const string CheckedOutDocuments = "CheckedOutDocuments";
		public const string RespiteDeliveryPlan = "RespiteDeliveryPlan";
		public const string TaxPeriodType = "TaxPeriodType";
		public const string ClientAgreement_Administrator = "ClientAgreement_Administrator";
		public const string ClientAgreement = "ClientAgreement";
		public const string ClientAssignmentTaskType_AdministratorCreated = "ClientAssignmentTaskType_AdministratorCreated";
		public const string ClientAssignmentTaskType_AdministratorUpdated = "ClientAssignmentTaskType_AdministratorUpdated";
		public const string ClientAssignmentTaskType = "ClientAssignmentTaskType";
		public const string ClientAssignmentTaskType_ResponsibleAdministrator = "ClientAssignmentTaskType_ResponsibleAdministrator";
		public const string DigitalSignatureCaseFile_Client = "DigitalSignatureCaseFile_Client";
		public const string DigitalSignatureCaseFile_CreatedBy = "DigitalSignatureCaseFile_CreatedBy";
		public const string DigitalSignatureCaseFile_UpdatedBy = "DigitalSignatureCaseFile_UpdatedBy";
		public const string DigitalSignatureSigner = "DigitalSignatureSigner";
		public const string Manager = "Manager";
		public const string AccountingClass = "AccountingClass";
		public const string AccountingType = "AccountingType";
		public const string ExternalCredentials = "ExternalCredentials";
		public const string ExternalCredentials_PersonUpdated = "ExternalCredentials_PersonUpdated";
		public const string PartnerType = "PartnerType";
		public const string PartnerMember_Member = "PartnerMember_Member";
		public const string PartnerMember_Partner = "PartnerMember_Partner";
		/// <summary>
		/// Its getter is named ProgramPathPath, because every getter appends Path to the constant's
		/// name even when the name already ends in Path.
		/// </summary>
		public const string ProgramPath = "ProgramPath";
		public const string CommunicationPerson = "CommunicationPerson";
		public const string UpdatedPersons = "UpdatedPersons";
		public const string UpdatedBy_Administrator = "UpdatedBy_Administrator";
		public const string CreatedPersons = "CreatedPersons";
		public const string CreatedBy_Administrator = "CreatedBy_Administrator";
		public const string Offices = "Offices";
		/// <summary>
		/// Lower-case first letter and no underscore; it has no PropertyPath getter.
		/// </summary>
		public const string genericFullName = "genericFullName";
		/// <summary>
		/// validateAs and ValidateAs differ only in the case of the first letter. C# identifiers
		/// are case-sensitive, so both compile as separate fields, and an ordinal string comparison
		/// treats the two values as different; only ValidateAs has a getter, ValidateAsPath.
		/// </summary>
		public const string validateAs = "validateAs";
		public const string ValidateAs = "ValidateAs";
		public const string PersonTypeEnum = "PersonTypeEnum";
		public const string ClientMainTypeEnum = "ClientMainTypeEnum";
		public const string NumberOfEmployeesTotal = "NumberOfEmployeesTotal";
		/// <summary>
		/// Eight full-name variants run from FullName to SubjectFullName; each has its own constant
		/// and getter, so choosing one selects that exact text and nothing here falls back from one
		/// variant to another.
		/// </summary>
		public const string FullName = "FullName";
		public const string AdministratorFullName = "AdministratorFullName";
		public const string AdministratorFullNameNoSignature = "AdministratorFullNameNoSignature";
		public const string ClientFullName = "ClientFullName";
		public const string ClientFullNameNoClientNumber = "ClientFullNameNoClientNumber";
		public const string PersonFullName = "PersonFullName";
		public const string PersonFullNameWithCompanyFallback = "PersonFullNameWithCompanyFallback";
		public const string SubjectFullName = "SubjectFullName";
		public const string IsJointStockCompany = "IsJointStockCompany";
		public const string PersonConcurrencyTracking = "PersonConcurrencyTracking";
		public const string TopOperationsBoundToFY = "TopOperationsBoundToFY";
		/// <summary>
		/// The four Guid identifier names are independent constants; each gets its own getter
		/// below.
		/// </summary>
		public const string GuidIdentifier = "GuidIdentifier";
		public const string ClientResponsibleGuidIdentifier = "ClientResponsibleGuidIdentifier";
		public const string ManagementResponsibleGuidIdentifier = "ManagementResponsibleGuidIdentifier";
		public const string OfficeGuidIdentifier = "OfficeGuidIdentifier";
		public const string ContactPersonFirstName = "ContactPersonFirstName";
		public const string ContactPersonLastName = "ContactPersonLastName";
		public const string ClientName = "ClientName";
		public const string CurrentFiscalYear = "CurrentFiscalYear";
		/// <summary>
		/// These last four names, like OnInit, genericFullName and validateAs, have no PropertyPath
		/// getter; the getter list ends at CurrentFiscalYearPath.
		/// </summary>
		public const string ClientPropertyChanged = "ClientPropertyChanged";
		public const string AdministratorPropertyChanged = "AdministratorPropertyChanged";
		public const string Validate = "Validate";
		public const string IsValid = "IsValid";
		




		#region PropertyPaths

		/// <summary>
		/// Every getter has this shape: it constructs a new PropertyPath from the constant on each
		/// read, so two reads of IdPath return different instances and a reference comparison
		/// between them is false. Code that wants one shared instance has to keep its own copy. The
		/// path text is the constant's value, here Id.
		/// </summary>
		public static PropertyPath IdPath { get {
						return new PropertyPath(Id);
			}}
		public static PropertyPath UrlPath { get {
						return new PropertyPath(Url);
			}}
		public static PropertyPath EmailPath { get {
						return new PropertyPath(Email);
			}}
		public static PropertyPath Phone1Path { get {
						return new PropertyPath(Phone1);
			}}
		public static PropertyPath Phone2Path { get {
						return new PropertyPath(Phone2);
			}}
		public static PropertyPath Phone3Path { get {
						return new PropertyPath(Phone3);
			}}
		public static PropertyPath CompanyNamePath { get {
						return new PropertyPath(CompanyName);
			}}
		public static PropertyPath FirstNamePath { get {
						return new PropertyPath(FirstName);
			}}
		public static PropertyPath LastNamePath { get {
						return new PropertyPath(LastName);
			}}
		public static PropertyPath SsnPath { get {
						return new PropertyPath(Ssn);
			}}
		public static PropertyPath PersonTypeFkPath { get {
						return new PropertyPath(PersonTypeFk);
			}}
		public static PropertyPath SignaturePath { get {
						return new PropertyPath(Signature);
			}}
		public static PropertyPath EmploymentNumberPath { get {
						return new PropertyPath(EmploymentNumber);
			}}
		public static PropertyPath PasswordPath { get {
						return new PropertyPath(Password);
			}}
		public static PropertyPath OfficeFkPath { get {
						return new PropertyPath(OfficeFk);
			}}
		public static PropertyPath AdministratorFkPath { get {
						return new PropertyPath(AdministratorFk);
			}}
		public static PropertyPath ParentClientFkPath { get {
						return new PropertyPath(ParentClientFk);
			}}
		public static PropertyPath ClientNumberPath { get {
						return new PropertyPath(ClientNumber);
			}}
		public static PropertyPath CategoryTypeFkPath { get {
						return new PropertyPath(CategoryTypeFk);
			}}
		public static PropertyPath RespiteTypeFkPath { get {
						return new PropertyPath(RespiteTypeFk);
			}}
		/// <summary>
		/// A getter returns only the path, not the member's value; to read CompanyRegistrationDate
		/// through it, the path still has to be resolved against a source object, for example by a
		/// WPF Binding.
		/// </summary>
		public static PropertyPath CompanyRegistrationDatePath { get {
						return new PropertyPath(CompanyRegistrationDate);
			}}
		public static PropertyPath NumberOfEmployeesFemalePath { get {
						return new PropertyPath(NumberOfEmployeesFemale);
			}}
		public static PropertyPath NumberOfEmployeesMalePath { get {
						return new PropertyPath(NumberOfEmployeesMale);
			}}
		public static PropertyPath TurnoverPath { get {
						return new PropertyPath(Turnover);
			}}
		public static PropertyPath NumberOfAStockVotesPath { get {
						return new PropertyPath(NumberOfAStockVotes);
			}}
		public static PropertyPath NumberOfBStocksPath { get {
						return new PropertyPath(NumberOfBStocks);
			}}
		public static PropertyPath NumberOfBStockVotesPath { get {
						return new PropertyPath(NumberOfBStockVotes);
			}}
		public static PropertyPath HeadQuarterPath { get {
						return new PropertyPath(HeadQuarter);
			}}
		public static PropertyPath BalanceSheetTotalPath { get {
						return new PropertyPath(BalanceSheetTotal);
			}}
		public static PropertyPath NumberOfAStocksPath { get {
						return new PropertyPath(NumberOfAStocks);
			}}
		public static PropertyPath RatioAPath { get {
						return new PropertyPath(RatioA);
			}}
		public static PropertyPath RatioBPath { get {
						return new PropertyPath(RatioB);
			}}
		public static PropertyPath FiscalYearTypeFkPath { get {
						return new PropertyPath(FiscalYearTypeFk);
			}}
		/// <summary>
		/// Built from the constant, so the path text matches its spelling exactly; changing the
		/// constant's value changes this path with it and no second place needs editing.
		/// </summary>
		public static PropertyPath IsPublicLimitedLiablilityCompanyPath { get {
						return new PropertyPath(IsPublicLimitedLiablilityCompany);
			}}
		public static PropertyPath IsTimeTrackedPath { get {
						return new PropertyPath(IsTimeTracked);
			}}
		public static PropertyPath IsEstatePath { get {
						return new PropertyPath(IsEstate);
			}}
		/// <summary>
		/// Path for ConcurrencyTracking only; PersonConcurrencyTrackingPath below is built from the
		/// other string.
		/// </summary>
		public static PropertyPath ConcurrencyTrackingPath { get {
						return new PropertyPath(ConcurrencyTracking);
			}}
		public static PropertyPath IsAdministratorPath { get {
						return new PropertyPath(IsAdministrator);
			}}
		public static PropertyPath IsClientPath { get {
						return new PropertyPath(IsClient);
			}}
		public static PropertyPath IsActiveAdministratorPath { get {
						return new PropertyPath(IsActiveAdministrator);
			}}
		public static PropertyPath IsActiveClientPath { get {
						return new PropertyPath(IsActiveClient);
			}}
		public static PropertyPath ShareCapitalAPath { get {
						return new PropertyPath(ShareCapitalA);
			}}
		public static PropertyPath ShareCapitalBPath { get {
						return new PropertyPath(ShareCapitalB);
			}}
		public static PropertyPath IsOfficialPath { get {
						return new PropertyPath(IsOfficial);
			}}
		public static PropertyPath AccessLevelFkPath { get {
						return new PropertyPath(AccessLevelFk);
			}}
		public static PropertyPath AuditorTypeFkPath { get {
						return new PropertyPath(AuditorTypeFk);
			}}
		public static PropertyPath ElectronicTaxReturnPath { get {
						return new PropertyPath(ElectronicTaxReturn);
			}}
		public static PropertyPath Email2Path { get {
						return new PropertyPath(Email2);
			}}
		public static PropertyPath IsActiveOfficialPath { get {
						return new PropertyPath(IsActiveOfficial);
			}}
		public static PropertyPath TaxPeriodTypeFkPath { get {
						return new PropertyPath(TaxPeriodTypeFk);
			}}
		public static PropertyPath ElectronicInkPath { get {
						return new PropertyPath(ElectronicInk);
			}}
		public static PropertyPath FolderTemplateFkPath { get {
						return new PropertyPath(FolderTemplateFk);
			}}
		public static PropertyPath TradeOrganizationIdPath { get {
						return new PropertyPath(TradeOrganizationId);
			}}
		public static PropertyPath IsLiquidatedPath { get {
						return new PropertyPath(IsLiquidated);
			}}
		public static PropertyPath ManagerFkPath { get {
						return new PropertyPath(ManagerFk);
			}}
		public static PropertyPath AccountingClassFkPath { get {
						return new PropertyPath(AccountingClassFk);
			}}
		public static PropertyPath CVRPNumberPath { get {
						return new PropertyPath(CVRPNumber);
			}}
		public static PropertyPath AccountingTypeFkPath { get {
						return new PropertyPath(AccountingTypeFk);
			}}
		/// <summary>
		/// Still a single step: the path text is the whole constant, inner underscore included,
		/// with no dot to split at.
		/// </summary>
		public static PropertyPath DK_IsLonmodtagerHovedaktionaerPath { get {
						return new PropertyPath(DK_IsLonmodtagerHovedaktionaer);
			}}
		public static PropertyPath IsPartnerPath { get {
						return new PropertyPath(IsPartner);
			}}
		public static PropertyPath IsActivePartnerPath { get {
						return new PropertyPath(IsActivePartner);
			}}
		public static PropertyPath PartnerTypeFkPath { get {
						return new PropertyPath(PartnerTypeFk);
			}}
		public static PropertyPath CommentPath { get {
						return new PropertyPath(Comment);
			}}
		public static PropertyPath ERPSystemFkPath { get {
						return new PropertyPath(ERPSystemFk);
			}}
		public static PropertyPath EmailInvoicePath { get {
						return new PropertyPath(EmailInvoice);
			}}
		public static PropertyPath UpdatedOnPath { get {
						return new PropertyPath(UpdatedOn);
			}}
		public static PropertyPath UpdatedByPath { get {
						return new PropertyPath(UpdatedBy);
			}}
		public static PropertyPath CreatedOnPath { get {
						return new PropertyPath(CreatedOn);
			}}
		public static PropertyPath CreatedByPath { get {
						return new PropertyPath(CreatedBy);
			}}
		public static PropertyPath MNENumberPath { get {
						return new PropertyPath(MNENumber);
			}}
		public static PropertyPath IsAdministratorDeletedPath { get {
						return new PropertyPath(IsAdministratorDeleted);
			}}
		public static PropertyPath AdministratorDeletedOnPath { get {
						return new PropertyPath(AdministratorDeletedOn);
			}}
		public static PropertyPath AdministratorDeletedByPath { get {
						return new PropertyPath(AdministratorDeletedBy);
			}}
		/// <summary>
		/// From here through OfficesPath each getter wraps a name from the run without underscore
		/// twins; the shape is unchanged, one new PropertyPath per read.
		/// </summary>
		public static PropertyPath CustomFieldsPath { get {
						return new PropertyPath(CustomFields);
			}}
		public static PropertyPath AddressesPath { get {
						return new PropertyPath(Addresses);
			}}
		public static PropertyPath OfficialAssignmentsPath { get {
						return new PropertyPath(OfficialAssignments);
			}}
		public static PropertyPath CommunicationsPath { get {
						return new PropertyPath(Communications);
			}}
		public static PropertyPath OperationAssignmentPath { get {
						return new PropertyPath(OperationAssignment);
			}}
		public static PropertyPath MaterialFilesReceivedPath { get {
						return new PropertyPath(MaterialFilesReceived);
			}}
		public static PropertyPath MaterialFilesReturnedPath { get {
						return new PropertyPath(MaterialFilesReturned);
			}}
		public static PropertyPath SettingPath { get {
						return new PropertyPath(Setting);
			}}
		/// <summary>
		/// Built from Communications1, not Communications; the two paths name different members.
		/// </summary>
		public static PropertyPath Communications1Path { get {
						return new PropertyPath(Communications1);
			}}
		public static PropertyPath CategoryTypePath { get {
						return new PropertyPath(CategoryType);
			}}
		public static PropertyPath PersonTypePath { get {
						return new PropertyPath(PersonType);
			}}
		public static PropertyPath FiscalYearsPath { get {
						return new PropertyPath(FiscalYears);
			}}
		public static PropertyPath FiscalYearTypePath { get {
						return new PropertyPath(FiscalYearType);
			}}
		public static PropertyPath LkfPath { get {
						return new PropertyPath(Lkf);
			}}
		public static PropertyPath OperationsPath { get {
						return new PropertyPath(Operations);
			}}
		public static PropertyPath AdministratorPath { get {
						return new PropertyPath(Administrator);
			}}
		public static PropertyPath ChildClientsPath { get {
						return new PropertyPath(ChildClients);
			}}
		public static PropertyPath ParentClientPath { get {
						return new PropertyPath(ParentClient);
			}}
		public static PropertyPath RespiteTypePath { get {
						return new PropertyPath(RespiteType);
			}}
		public static PropertyPath TaxOfficePath { get {
						return new PropertyPath(TaxOffice);
			}}
		public static PropertyPath OfficialsPath { get {
						return new PropertyPath(Officials);
			}}
		public static PropertyPath BranchOfTradePath { get {
						return new PropertyPath(BranchOfTrade);
			}}
		public static PropertyPath MaterialFileOnClientPath { get {
						return new PropertyPath(MaterialFileOnClient);
			}}
		public static PropertyPath ListViewsPath { get {
						return new PropertyPath(ListViews);
			}}
		public static PropertyPath ActivityPath { get {
						return new PropertyPath(Activity);
			}}
		public static PropertyPath ActivitiesPath { get {
						return new PropertyPath(Activities);
			}}
		public static PropertyPath DocumentNodesPath { get {
						return new PropertyPath(DocumentNodes);
			}}
		public static PropertyPath OfficePath { get {
						return new PropertyPath(Office);
			}}
		public static PropertyPath FavoritesPath { get {
						return new PropertyPath(Favorites);
			}}
		public static PropertyPath FansPath { get {
						return new PropertyPath(Fans);
			}}
		public static PropertyPath LastListViewRunPath { get {
						return new PropertyPath(LastListViewRun);
			}}
		public static PropertyPath LastOpenedDocumentPath { get {
						return new PropertyPath(LastOpenedDocument);
			}}
		public static PropertyPath DocumentPath { get {
						return new PropertyPath(Document);
			}}
		/// <summary>
		/// The path text keeps the underscore, so it names one member called
		/// Administrator_Documents rather than stepping from Administrator into Documents; that
		/// step would need a dot in the text.
		/// </summary>
		public static PropertyPath Administrator_DocumentsPath { get {
						return new PropertyPath(Administrator_Documents);
			}}
		public static PropertyPath AccessLevelTypesPath { get {
						return new PropertyPath(AccessLevelTypes);
			}}
		public static PropertyPath AuditorTypesPath { get {
						return new PropertyPath(AuditorTypes);
			}}
		public static PropertyPath ClientOnRespiteRequestPath { get {
						return new PropertyPath(ClientOnRespiteRequest);
			}}
		public static PropertyPath AdminOnRespiteRequestsPath { get {
						return new PropertyPath(AdminOnRespiteRequests);
			}}
		public static PropertyPath CheckedOutDocumentsPath { get {
						return new PropertyPath(CheckedOutDocuments);
			}}
		public static PropertyPath RespiteDeliveryPlanPath { get {
						return new PropertyPath(RespiteDeliveryPlan);
			}}
		public static PropertyPath TaxPeriodTypePath { get {
						return new PropertyPath(TaxPeriodType);
			}}
		public static PropertyPath ClientAgreement_AdministratorPath { get {
						return new PropertyPath(ClientAgreement_Administrator);
			}}
		public static PropertyPath ClientAgreementPath { get {
						return new PropertyPath(ClientAgreement);
			}}
		public static PropertyPath ClientAssignmentTaskType_AdministratorCreatedPath { get {
						return new PropertyPath(ClientAssignmentTaskType_AdministratorCreated);
			}}
		/// <summary>
		/// Each of the four ClientAssignmentTaskType names, with or without a suffix, gets its own
		/// path; ClientAssignmentTaskTypePath is not a prefix that the others extend.
		/// </summary>
		public static PropertyPath ClientAssignmentTaskType_AdministratorUpdatedPath { get {
						return new PropertyPath(ClientAssignmentTaskType_AdministratorUpdated);
			}}
		public static PropertyPath ClientAssignmentTaskTypePath { get {
						return new PropertyPath(ClientAssignmentTaskType);
			}}
		public static PropertyPath ClientAssignmentTaskType_ResponsibleAdministratorPath { get {
						return new PropertyPath(ClientAssignmentTaskType_ResponsibleAdministrator);
			}}
		public static PropertyPath DigitalSignatureCaseFile_ClientPath { get {
						return new PropertyPath(DigitalSignatureCaseFile_Client);
			}}
		public static PropertyPath DigitalSignatureCaseFile_CreatedByPath { get {
						return new PropertyPath(DigitalSignatureCaseFile_CreatedBy);
			}}
		public static PropertyPath DigitalSignatureCaseFile_UpdatedByPath { get {
						return new PropertyPath(DigitalSignatureCaseFile_UpdatedBy);
			}}
		public static PropertyPath DigitalSignatureSignerPath { get {
						return new PropertyPath(DigitalSignatureSigner);
			}}
		public static PropertyPath ManagerPath { get {
						return new PropertyPath(Manager);
			}}
		public static PropertyPath AccountingClassPath { get {
						return new PropertyPath(AccountingClass);
			}}
		public static PropertyPath AccountingTypePath { get {
						return new PropertyPath(AccountingType);
			}}
		public static PropertyPath ExternalCredentialsPath { get {
						return new PropertyPath(ExternalCredentials);
			}}
		public static PropertyPath ExternalCredentials_PersonUpdatedPath { get {
						return new PropertyPath(ExternalCredentials_PersonUpdated);
			}}
		public static PropertyPath PartnerTypePath { get {
						return new PropertyPath(PartnerType);
			}}
		public static PropertyPath PartnerMember_MemberPath { get {
						return new PropertyPath(PartnerMember_Member);
			}}
		public static PropertyPath PartnerMember_PartnerPath { get {
						return new PropertyPath(PartnerMember_Partner);
			}}
		/// <summary>
		/// Named with a doubled Path because the constant is ProgramPath; the text of the returned
		/// path is just ProgramPath.
		/// </summary>
		public static PropertyPath ProgramPathPath { get {
						return new PropertyPath(ProgramPath);
			}}
		public static PropertyPath CommunicationPersonPath { get {
						return new PropertyPath(CommunicationPerson);
			}}
		public static PropertyPath UpdatedPersonsPath { get {
						return new PropertyPath(UpdatedPersons);
			}}
		public static PropertyPath UpdatedBy_AdministratorPath { get {
						return new PropertyPath(UpdatedBy_Administrator);
			}}
		public static PropertyPath CreatedPersonsPath { get {
						return new PropertyPath(CreatedPersons);
			}}
		public static PropertyPath CreatedBy_AdministratorPath { get {
						return new PropertyPath(CreatedBy_Administrator);
			}}
		public static PropertyPath OfficesPath { get {
						return new PropertyPath(Offices);
			}}
		/// <summary>
		/// Uses ValidateAs with a capital V; the lower-case validateAs constant has no getter, so a
		/// path for it must be built by hand.
		/// </summary>
		public static PropertyPath ValidateAsPath { get {
						return new PropertyPath(ValidateAs);
			}}
		public static PropertyPath PersonTypeEnumPath { get {
						return new PropertyPath(PersonTypeEnum);
			}}
		public static PropertyPath ClientMainTypeEnumPath { get {
						return new PropertyPath(ClientMainTypeEnum);
			}}
		/// <summary>
		/// Built from NumberOfEmployeesTotal alone; nothing here combines
		/// NumberOfEmployeesFemalePath and NumberOfEmployeesMalePath into it.
		/// </summary>
		public static PropertyPath NumberOfEmployeesTotalPath { get {
						return new PropertyPath(NumberOfEmployeesTotal);
			}}
		/// <summary>
		/// FullNamePath through SubjectFullNamePath mirror the eight full-name constants one to
		/// one, in the same order.
		/// </summary>
		public static PropertyPath FullNamePath { get {
						return new PropertyPath(FullName);
			}}
		public static PropertyPath AdministratorFullNamePath { get {
						return new PropertyPath(AdministratorFullName);
			}}
		public static PropertyPath AdministratorFullNameNoSignaturePath { get {
						return new PropertyPath(AdministratorFullNameNoSignature);
			}}
		public static PropertyPath ClientFullNamePath { get {
						return new PropertyPath(ClientFullName);
			}}
		public static PropertyPath ClientFullNameNoClientNumberPath { get {
						return new PropertyPath(ClientFullNameNoClientNumber);
			}}
		public static PropertyPath PersonFullNamePath { get {
						return new PropertyPath(PersonFullName);
			}}
		public static PropertyPath PersonFullNameWithCompanyFallbackPath { get {
						return new PropertyPath(PersonFullNameWithCompanyFallback);
			}}
		public static PropertyPath SubjectFullNamePath { get {
						return new PropertyPath(SubjectFullName);
			}}
		public static PropertyPath IsJointStockCompanyPath { get {
						return new PropertyPath(IsJointStockCompany);
			}}
		/// <summary>
		/// Built from PersonConcurrencyTracking, distinct from the ConcurrencyTrackingPath text
		/// above.
		/// </summary>
		public static PropertyPath PersonConcurrencyTrackingPath { get {
						return new PropertyPath(PersonConcurrencyTracking);
			}}
		public static PropertyPath TopOperationsBoundToFYPath { get {
						return new PropertyPath(TopOperationsBoundToFY);
			}}
		/// <summary>
		/// Each Guid identifier path is a separate single-step path; none is built from another.
		/// </summary>
		public static PropertyPath GuidIdentifierPath { get {
						return new PropertyPath(GuidIdentifier);
			}}
		public static PropertyPath ClientResponsibleGuidIdentifierPath { get {
						return new PropertyPath(ClientResponsibleGuidIdentifier);
			}}
		public static PropertyPath ManagementResponsibleGuidIdentifierPath { get {
						return new PropertyPath(ManagementResponsibleGuidIdentifier);
			}}
		public static PropertyPath OfficeGuidIdentifierPath { get {
						return new PropertyPath(OfficeGuidIdentifier);
			}}
		public static PropertyPath ContactPersonFirstNamePath { get {
						return new PropertyPath(ContactPersonFirstName);
			}}
		public static PropertyPath ContactPersonLastNamePath { get {
						return new PropertyPath(ContactPersonLastName);
			}}
		/// <summary>
		/// ClientName, ClientFullName and ClientFullNameNoClientNumber are three different texts,
		/// so their paths name three different members.
		/// </summary>
		public static PropertyPath ClientNamePath { get {
						return new PropertyPath(ClientName);
			}}
		/// <summary>
		/// Last getter; ClientPropertyChanged, AdministratorPropertyChanged, Validate and IsValid
		/// come after CurrentFiscalYear in the constant list but have no getter.
		/// </summary>
		public static PropertyPath CurrentFiscalYearPath { get {
						return new PropertyPath(CurrentFiscalYear);
			}}
		#endregion
	}

	#endregion

}
