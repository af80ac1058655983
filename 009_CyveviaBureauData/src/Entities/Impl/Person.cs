/*
 * Models one person row that can act as client, administrator, official or partner at once, since
 * each role is its own flag rather than one type value. Stored columns sit behind properties whose
 * setters write the field and then call RaisePropertyChanged naming only that property, so
 * computed members such as FullName, ClientFullName or SubjectFullName get no call of their own
 * when a name part changes. The constructor fills every navigation collection so code can add to
 * them and run the LINQ members without null checks, as long as nothing assigns null. The computed
 * region derives display names, the employee total, the modified date, the current fiscal year and
 * addresses afresh on every read.
 */
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Enums;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Cyvevia.Bureau.Data.Entities;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// A person row: client, administrator, official or partner, told apart by the Is* role flags.
    /// </summary>
    public class Person : BusinessObjectBase, IContactInfoHolder, IEntityWithUpdatedAndCreatedInfo
    {
        /// <summary>
        /// Non-nullable fields default to 0 or false, so an unset role flag reads as not having
        /// that role, for example in SubjectFullName; nullable fields keep null for a missing
        /// value.
        /// </summary>
        private int _id;
        private string _url;
        private string _email;
        private string _phone1;
        private string _phone2;
        private string _phone3;
        private string _companyName;
        private string _firstName;
        private string _lastName;
        private string _ssn;
        private int? _personTypeFk;
        private string _signature;
        private string _employmentNumber;
        private string _password;
        private int? _officeFk;
        private int? _administratorFk;
        private int? _parentClientFk;
        private string _clientNumber;
        private int? _categoryTypeFk;
        private int? _respiteTypeFk;
        private DateTime? _companyRegistrationDate;
        private int? _numberOfEmployeesFemale;
        private int? _numberOfEmployeesMale;
        private decimal? _turnover;
        private int? _numberOfAStockVotes;
        private int? _numberOfBStocks;
        private int? _numberOfBStockVotes;
        private string _headQuarter;
        private decimal? _balanceSheetTotal;
        private int? _numberOfAStocks;
        private decimal? _ratioA;
        private decimal? _ratioB;
        private int? _fiscalYearTypeFk;
        private bool _isPublicLimitedLiablilityCompany;
        private bool _isTimeTracked;
        private bool _isEstate;
        private byte[] _concurrencyTracking;
        private bool _isAdministrator;
        private bool _isClient;
        private bool _isActiveAdministrator;
        private bool _isActiveClient;
        private DateTime? _isClientActiveChangedOn;
        private int? _isClientActiveChangedBy;
        private decimal? _shareCapitalA;
        private decimal? _shareCapitalB;
        private bool _isOfficial;
        private int? _accessLevelFk;
        private int? _auditorTypeFk;
        private bool? _electronicTaxReturn;
        private string _email2;
        private bool _isActiveOfficial;
        private int? _taxPeriodTypeFk;
        private int? _electronicInk;
        private int? _folderTemplateFk;
        private int? _tradeOrganizationId;
        private bool _isLiquidated;
        private int? _managerFk;
        private int? _accountingClassFk;
        private string _cVRPNumber;
        private int? _accountingTypeFk;
        private bool _dK_IsLonmodtagerHovedaktionaer;
        private bool _isPartner;
        private bool _isActivePartner;
        private int? _partnerTypeFk;
        private string _comment;
        private int? _eRPSystemFk;
        private string _emailInvoice;
        private DateTime? _updatedOn;
        private int? _updatedBy;
        private DateTime? _createdOn;
        private int? _createdBy;
        private string _mNENumber;
        private bool _isAdministratorDeleted;
        private DateTime? _administratorDeletedOn;
        private int? _administratorDeletedBy;

        /// <summary>
        /// Builds 47 empty collections, one for each collection-typed navigation member, so
        /// Operations, FiscalYears and Addresses are non-null when TopOperationsBoundToFY,
        /// CurrentFiscalYear and GetAddress first run on a new person. A setter can still replace a
        /// collection with null, after which Where and FirstOrDefault throw ArgumentNullException.
        /// </summary>
        public Person()
        {
            CustomFields = new ObservableCollection<CustomField>();
            Addresses = new ObservableCollection<Address>();
            OfficialAssignments = new ObservableCollection<ClientOfficial>();
            Communications = new ObservableCollection<Communication>();
            OperationAssignment = new ObservableCollection<OperationAssignment>();
            MaterialFilesReceived = new ObservableCollection<MaterialFile>();
            MaterialFilesReturned = new ObservableCollection<MaterialFile>();
            Setting = new ObservableCollection<Setting>();
            Communications1 = new ObservableCollection<Communication>();
            FiscalYears = new ObservableCollection<FiscalYear>();
            Operations = new ObservableCollection<Operation>();
            ChildClients = new ObservableCollection<Person>();
            Officials = new ObservableCollection<ClientOfficial>();
            MaterialFileOnClient = new ObservableCollection<MaterialFile>();
            ListViews = new ObservableCollection<ListView>();
            Activity = new ObservableCollection<ActivityAdministrator>();
            Activities = new ObservableCollection<Activity>();
            DocumentNodes = new ObservableCollection<DocumentNode>();
            Favorites = new ObservableCollection<AdminFavorite>();
            Fans = new ObservableCollection<AdminFavorite>();
            LastListViewRun = new ObservableCollection<LastListViewRun>();
            LastOpenedDocument = new ObservableCollection<LastOpenedDocument>();
            Document = new ObservableCollection<Document>();
            Administrator_Documents = new ObservableCollection<Document>();
            ClientOnRespiteRequest = new ObservableCollection<RespiteClient>();
            AdminOnRespiteRequests = new ObservableCollection<RespiteRequest>();
            CheckedOutDocuments = new ObservableCollection<Document>();
            RespiteDeliveryPlan = new ObservableCollection<RespiteDeliveryPlan>();
            ClientAgreement_Administrator = new ObservableCollection<ClientAgreement>();
            ClientAgreement = new ObservableCollection<ClientAgreement>();
            ClientAssignmentTaskType_AdministratorCreated = new ObservableCollection<ClientAssignmentTaskType>();
            ClientAssignmentTaskType_AdministratorUpdated = new ObservableCollection<ClientAssignmentTaskType>();
            ClientAssignmentTaskType = new ObservableCollection<ClientAssignmentTaskType>();
            ClientAssignmentTaskType_ResponsibleAdministrator = new ObservableCollection<ClientAssignmentTaskType>();
            DigitalSignatureCaseFile_Client = new ObservableCollection<DigitalSignatureCaseFile>();
            DigitalSignatureCaseFile_CreatedBy = new ObservableCollection<DigitalSignatureCaseFile>();
            DigitalSignatureCaseFile_UpdatedBy = new ObservableCollection<DigitalSignatureCaseFile>();
            DigitalSignatureSigner = new ObservableCollection<DigitalSignatureSigner>();
            ExternalCredentials = new ObservableCollection<ExternalCredential>();
            ExternalCredentials_PersonUpdated = new ObservableCollection<ExternalCredential>();
            PartnerMember_Member = new ObservableCollection<PartnerMember>();
            PartnerMember_Partner = new ObservableCollection<PartnerMember>();
            ProgramPath = new ObservableCollection<ProgramPath>();
            CommunicationPerson = new ObservableCollection<CommunicationPerson>();
            UpdatedPersons = new ObservableCollection<Person>();
            CreatedPersons = new ObservableCollection<Person>();
            Offices = new ObservableCollection<Office>();
        }

        /// <summary>
        /// A plain int, 0 on a new person until assigned.
        /// </summary>
        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => Id);
            }
        }

        public string Url
        {
            get { return _url; }
            set
            {
                _url = value;
                RaisePropertyChanged(() => Url);
            }
        }

        /// <summary>
        /// One of three separate address strings with Email2 and EmailInvoice; this class checks
        /// the format of none of them.
        /// </summary>
        public string Email
        {
            get { return _email; }
            set
            {
                _email = value;
                RaisePropertyChanged(() => Email);
            }
        }

        public string Phone1
        {
            get { return _phone1; }
            set
            {
                _phone1 = value;
                RaisePropertyChanged(() => Phone1);
            }
        }

        public string Phone2
        {
            get { return _phone2; }
            set
            {
                _phone2 = value;
                RaisePropertyChanged(() => Phone2);
            }
        }

        public string Phone3
        {
            get { return _phone3; }
            set
            {
                _phone3 = value;
                RaisePropertyChanged(() => Phone3);
            }
        }

        /// <summary>
        /// Read by PersonFullNameWithCompanyFallback for every person type other than the three
        /// private-person types; a null company name then yields an empty string, not null.
        /// </summary>
        public string CompanyName
        {
            get { return _companyName; }
            set
            {
                _companyName = value;
                RaisePropertyChanged(() => CompanyName);
            }
        }

        /// <summary>
        /// FullName and every display name built on it read this and LastName, yet the setter's
        /// RaisePropertyChanged call names only FirstName.
        /// </summary>
        public string FirstName
        {
            get { return _firstName; }
            set
            {
                _firstName = value;
                RaisePropertyChanged(() => FirstName);
            }
        }

        public string LastName
        {
            get { return _lastName; }
            set
            {
                _lastName = value;
                RaisePropertyChanged(() => LastName);
            }
        }

        /// <summary>
        /// Held as a string, so leading zeros and separators are kept as given.
        /// </summary>
        public string Ssn
        {
            get { return _ssn; }
            set
            {
                _ssn = value;
                RaisePropertyChanged(() => Ssn);
            }
        }

        /// <summary>
        /// Backs PersonTypeEnum; null here reads through that property as the enum member with
        /// value 0.
        /// </summary>
        public int? PersonTypeFk
        {
            get { return _personTypeFk; }
            set
            {
                _personTypeFk = value;
                RaisePropertyChanged(() => PersonTypeFk);
            }
        }

        /// <summary>
        /// Null or empty makes AdministratorFullName fall back to the bare FullName.
        /// </summary>
        public string Signature
        {
            get { return _signature; }
            set
            {
                _signature = value;
                RaisePropertyChanged(() => Signature);
            }
        }

        public string EmploymentNumber
        {
            get { return _employmentNumber; }
            set
            {
                _employmentNumber = value;
                RaisePropertyChanged(() => EmploymentNumber);
            }
        }

        public string Password
        {
            get { return _password; }
            set
            {
                _password = value;
                RaisePropertyChanged(() => Password);
            }
        }

        /// <summary>
        /// An int key held apart from the single Office object and the Offices collection; setting
        /// one does not change the others here.
        /// </summary>
        public int? OfficeFk
        {
            get { return _officeFk; }
            set
            {
                _officeFk = value;
                RaisePropertyChanged(() => OfficeFk);
            }
        }

        /// <summary>
        /// An int key held apart from the Administrator navigation object; assigning one does not
        /// change the other in this class.
        /// </summary>
        public int? AdministratorFk
        {
            get { return _administratorFk; }
            set
            {
                _administratorFk = value;
                RaisePropertyChanged(() => AdministratorFk);
            }
        }

        /// <summary>
        /// Same split as AdministratorFk: ParentClientFk and the ParentClient object, and likewise
        /// ManagerFk and Manager, are set independently here.
        /// </summary>
        public int? ParentClientFk
        {
            get { return _parentClientFk; }
            set
            {
                _parentClientFk = value;
                RaisePropertyChanged(() => ParentClientFk);
            }
        }

        /// <summary>
        /// Null or empty leaves ClientFullName without a number prefix; a value of only spaces is
        /// not empty, so it is still placed in front of the name together with the separating
        /// space.
        /// </summary>
        public string ClientNumber
        {
            get { return _clientNumber; }
            set
            {
                _clientNumber = value;
                RaisePropertyChanged(() => ClientNumber);
            }
        }

        public int? CategoryTypeFk
        {
            get { return _categoryTypeFk; }
            set
            {
                _categoryTypeFk = value;
                RaisePropertyChanged(() => CategoryTypeFk);
            }
        }

        public int? RespiteTypeFk
        {
            get { return _respiteTypeFk; }
            set
            {
                _respiteTypeFk = value;
                RaisePropertyChanged(() => RespiteTypeFk);
            }
        }

        public DateTime? CompanyRegistrationDate
        {
            get { return _companyRegistrationDate; }
            set
            {
                _companyRegistrationDate = value;
                RaisePropertyChanged(() => CompanyRegistrationDate);
            }
        }

        /// <summary>
        /// Added to NumberOfEmployeesMale by NumberOfEmployeesTotal, a null side counting as 0.
        /// </summary>
        public int? NumberOfEmployeesFemale
        {
            get { return _numberOfEmployeesFemale; }
            set
            {
                _numberOfEmployeesFemale = value;
                RaisePropertyChanged(() => NumberOfEmployeesFemale);
            }
        }

        /// <summary>
        /// No range check: a negative count is stored as given and lowers NumberOfEmployeesTotal,
        /// so 5 and -2 give 3.
        /// </summary>
        public int? NumberOfEmployeesMale
        {
            get { return _numberOfEmployeesMale; }
            set
            {
                _numberOfEmployeesMale = value;
                RaisePropertyChanged(() => NumberOfEmployeesMale);
            }
        }

        /// <summary>
        /// decimal, like BalanceSheetTotal, ShareCapitalA, ShareCapitalB and the two ratios, so a
        /// value such as 0.1 is held exactly rather than as a binary fraction.
        /// </summary>
        public decimal? Turnover
        {
            get { return _turnover; }
            set
            {
                _turnover = value;
                RaisePropertyChanged(() => Turnover);
            }
        }

        /// <summary>
        /// Stock counts and vote counts are stored separately for A and B stock; nothing here
        /// derives votes from counts or checks one against the other.
        /// </summary>
        public int? NumberOfAStockVotes
        {
            get { return _numberOfAStockVotes; }
            set
            {
                _numberOfAStockVotes = value;
                RaisePropertyChanged(() => NumberOfAStockVotes);
            }
        }

        public int? NumberOfBStocks
        {
            get { return _numberOfBStocks; }
            set
            {
                _numberOfBStocks = value;
                RaisePropertyChanged(() => NumberOfBStocks);
            }
        }

        public int? NumberOfBStockVotes
        {
            get { return _numberOfBStockVotes; }
            set
            {
                _numberOfBStockVotes = value;
                RaisePropertyChanged(() => NumberOfBStockVotes);
            }
        }

        public string HeadQuarter
        {
            get { return _headQuarter; }
            set
            {
                _headQuarter = value;
                RaisePropertyChanged(() => HeadQuarter);
            }
        }

        public decimal? BalanceSheetTotal
        {
            get { return _balanceSheetTotal; }
            set
            {
                _balanceSheetTotal = value;
                RaisePropertyChanged(() => BalanceSheetTotal);
            }
        }

        public int? NumberOfAStocks
        {
            get { return _numberOfAStocks; }
            set
            {
                _numberOfAStocks = value;
                RaisePropertyChanged(() => NumberOfAStocks);
            }
        }

        public decimal? RatioA
        {
            get { return _ratioA; }
            set
            {
                _ratioA = value;
                RaisePropertyChanged(() => RatioA);
            }
        }

        public decimal? RatioB
        {
            get { return _ratioB; }
            set
            {
                _ratioB = value;
                RaisePropertyChanged(() => RatioB);
            }
        }

        public int? FiscalYearTypeFk
        {
            get { return _fiscalYearTypeFk; }
            set
            {
                _fiscalYearTypeFk = value;
                RaisePropertyChanged(() => FiscalYearTypeFk);
            }
        }

        /// <summary>
        /// A plain bool independent of PersonTypeFk; this class does not keep the two consistent.
        /// </summary>
        public bool IsPublicLimitedLiablilityCompany
        {
            get { return _isPublicLimitedLiablilityCompany; }
            set
            {
                _isPublicLimitedLiablilityCompany = value;
                RaisePropertyChanged(() => IsPublicLimitedLiablilityCompany);
            }
        }

        public bool IsTimeTracked
        {
            get { return _isTimeTracked; }
            set
            {
                _isTimeTracked = value;
                RaisePropertyChanged(() => IsTimeTracked);
            }
        }

        public bool IsEstate
        {
            get { return _isEstate; }
            set
            {
                _isEstate = value;
                RaisePropertyChanged(() => IsEstate);
            }
        }

        /// <summary>
        /// The getter hands out the stored array itself, so changing its bytes in place bypasses
        /// the setter and no RaisePropertyChanged call follows.
        /// </summary>
        public byte[] ConcurrencyTracking
        {
            get { return _concurrencyTracking; }
            set
            {
                _concurrencyTracking = value;
                RaisePropertyChanged(() => ConcurrencyTracking);
            }
        }

        /// <summary>
        /// Each role has its own flag and its own active flag (IsActiveAdministrator,
        /// IsActiveClient, IsActiveOfficial, IsActivePartner); setting a role does not set its
        /// active flag, and any combination of the eight can be stored.
        /// </summary>
        public bool IsAdministrator
        {
            get { return _isAdministrator; }
            set
            {
                _isAdministrator = value;
                RaisePropertyChanged(() => IsAdministrator);
            }
        }

        /// <summary>
        /// SubjectFullName checks this before IsAdministrator, so a person with both flags shows
        /// the client form of the name.
        /// </summary>
        public bool IsClient
        {
            get { return _isClient; }
            set
            {
                _isClient = value;
                RaisePropertyChanged(() => IsClient);
            }
        }

        public bool IsActiveAdministrator
        {
            get { return _isActiveAdministrator; }
            set
            {
                _isActiveAdministrator = value;
                RaisePropertyChanged(() => IsActiveAdministrator);
            }
        }

        public bool IsActiveClient
        {
            get { return _isActiveClient; }
            set
            {
                _isActiveClient = value;
                RaisePropertyChanged(() => IsActiveClient);
            }
        }

        /// <summary>
        /// Paired with IsClientActiveChangedBy; changing IsActiveClient stamps neither, so both
        /// only change when code assigns them.
        /// </summary>
        public DateTime? IsClientActiveChangedOn
        {
            get { return _isClientActiveChangedOn; }
            set
            {
                _isClientActiveChangedOn = value;
                RaisePropertyChanged(() => IsClientActiveChangedOn);
            }
        }

        public int? IsClientActiveChangedBy
        {
            get { return _isClientActiveChangedBy; }
            set
            {
                _isClientActiveChangedBy = value;
                RaisePropertyChanged(() => IsClientActiveChangedBy);
            }
        }

        public decimal? ShareCapitalA
        {
            get { return _shareCapitalA; }
            set
            {
                _shareCapitalA = value;
                RaisePropertyChanged(() => ShareCapitalA);
            }
        }

        public decimal? ShareCapitalB
        {
            get { return _shareCapitalB; }
            set
            {
                _shareCapitalB = value;
                RaisePropertyChanged(() => ShareCapitalB);
            }
        }

        public bool IsOfficial
        {
            get { return _isOfficial; }
            set
            {
                _isOfficial = value;
                RaisePropertyChanged(() => IsOfficial);
            }
        }

        public int? AccessLevelFk
        {
            get { return _accessLevelFk; }
            set
            {
                _accessLevelFk = value;
                RaisePropertyChanged(() => AccessLevelFk);
            }
        }

        public int? AuditorTypeFk
        {
            get { return _auditorTypeFk; }
            set
            {
                _auditorTypeFk = value;
                RaisePropertyChanged(() => AuditorTypeFk);
            }
        }

        /// <summary>
        /// Unlike the other flags a bool?, so it has a third state, null, beside true and false.
        /// </summary>
        public bool? ElectronicTaxReturn
        {
            get { return _electronicTaxReturn; }
            set
            {
                _electronicTaxReturn = value;
                RaisePropertyChanged(() => ElectronicTaxReturn);
            }
        }

        public string Email2
        {
            get { return _email2; }
            set
            {
                _email2 = value;
                RaisePropertyChanged(() => Email2);
            }
        }

        public bool IsActiveOfficial
        {
            get { return _isActiveOfficial; }
            set
            {
                _isActiveOfficial = value;
                RaisePropertyChanged(() => IsActiveOfficial);
            }
        }

        public int? TaxPeriodTypeFk
        {
            get { return _taxPeriodTypeFk; }
            set
            {
                _taxPeriodTypeFk = value;
                RaisePropertyChanged(() => TaxPeriodTypeFk);
            }
        }

        public int? ElectronicInk
        {
            get { return _electronicInk; }
            set
            {
                _electronicInk = value;
                RaisePropertyChanged(() => ElectronicInk);
            }
        }

        public int? FolderTemplateFk
        {
            get { return _folderTemplateFk; }
            set
            {
                _folderTemplateFk = value;
                RaisePropertyChanged(() => FolderTemplateFk);
            }
        }

        public int? TradeOrganizationId
        {
            get { return _tradeOrganizationId; }
            set
            {
                _tradeOrganizationId = value;
                RaisePropertyChanged(() => TradeOrganizationId);
            }
        }

        public bool IsLiquidated
        {
            get { return _isLiquidated; }
            set
            {
                _isLiquidated = value;
                RaisePropertyChanged(() => IsLiquidated);
            }
        }

        public int? ManagerFk
        {
            get { return _managerFk; }
            set
            {
                _managerFk = value;
                RaisePropertyChanged(() => ManagerFk);
            }
        }

        public int? AccountingClassFk
        {
            get { return _accountingClassFk; }
            set
            {
                _accountingClassFk = value;
                RaisePropertyChanged(() => AccountingClassFk);
            }
        }

        public string CVRPNumber
        {
            get { return _cVRPNumber; }
            set
            {
                _cVRPNumber = value;
                RaisePropertyChanged(() => CVRPNumber);
            }
        }

        public int? AccountingTypeFk
        {
            get { return _accountingTypeFk; }
            set
            {
                _accountingTypeFk = value;
                RaisePropertyChanged(() => AccountingTypeFk);
            }
        }

        public bool DK_IsLonmodtagerHovedaktionaer
        {
            get { return _dK_IsLonmodtagerHovedaktionaer; }
            set
            {
                _dK_IsLonmodtagerHovedaktionaer = value;
                RaisePropertyChanged(() => DK_IsLonmodtagerHovedaktionaer);
            }
        }

        public bool IsPartner
        {
            get { return _isPartner; }
            set
            {
                _isPartner = value;
                RaisePropertyChanged(() => IsPartner);
            }
        }

        public bool IsActivePartner
        {
            get { return _isActivePartner; }
            set
            {
                _isActivePartner = value;
                RaisePropertyChanged(() => IsActivePartner);
            }
        }

        public int? PartnerTypeFk
        {
            get { return _partnerTypeFk; }
            set
            {
                _partnerTypeFk = value;
                RaisePropertyChanged(() => PartnerTypeFk);
            }
        }

        public string Comment
        {
            get { return _comment; }
            set
            {
                _comment = value;
                RaisePropertyChanged(() => Comment);
            }
        }

        public int? ERPSystemFk
        {
            get { return _eRPSystemFk; }
            set
            {
                _eRPSystemFk = value;
                RaisePropertyChanged(() => ERPSystemFk);
            }
        }

        public string EmailInvoice
        {
            get { return _emailInvoice; }
            set
            {
                _emailInvoice = value;
                RaisePropertyChanged(() => EmailInvoice);
            }
        }

        /// <summary>
        /// DateModified prefers this, then CreatedOn.
        /// </summary>
        public DateTime? UpdatedOn
        {
            get { return _updatedOn; }
            set
            {
                _updatedOn = value;
                RaisePropertyChanged(() => UpdatedOn);
            }
        }

        /// <summary>
        /// An int key held apart from the UpdatedBy_Administrator navigation object; the two are
        /// set independently.
        /// </summary>
        public int? UpdatedBy
        {
            get { return _updatedBy; }
            set
            {
                _updatedBy = value;
                RaisePropertyChanged(() => UpdatedBy);
            }
        }

        /// <summary>
        /// Second choice for DateModified when UpdatedOn is null; CreatedBy beside it is likewise
        /// separate from CreatedBy_Administrator.
        /// </summary>
        public DateTime? CreatedOn
        {
            get { return _createdOn; }
            set
            {
                _createdOn = value;
                RaisePropertyChanged(() => CreatedOn);
            }
        }

        public int? CreatedBy
        {
            get { return _createdBy; }
            set
            {
                _createdBy = value;
                RaisePropertyChanged(() => CreatedBy);
            }
        }

        public string MNENumber
        {
            get { return _mNENumber; }
            set
            {
                _mNENumber = value;
                RaisePropertyChanged(() => MNENumber);
            }
        }

        /// <summary>
        /// Flag, date and author are three independent members; setting the flag leaves
        /// AdministratorDeletedOn and AdministratorDeletedBy as they were.
        /// </summary>
        public bool IsAdministratorDeleted
        {
            get { return _isAdministratorDeleted; }
            set
            {
                _isAdministratorDeleted = value;
                RaisePropertyChanged(() => IsAdministratorDeleted);
            }
        }

        public DateTime? AdministratorDeletedOn
        {
            get { return _administratorDeletedOn; }
            set
            {
                _administratorDeletedOn = value;
                RaisePropertyChanged(() => AdministratorDeletedOn);
            }
        }

        public int? AdministratorDeletedBy
        {
            get { return _administratorDeletedBy; }
            set
            {
                _administratorDeletedBy = value;
                RaisePropertyChanged(() => AdministratorDeletedBy);
            }
        }

        public virtual ObservableCollection<CustomField> CustomFields { get; set; }
        /// <summary>
        /// GetAddress searches this collection in its current order.
        /// </summary>
        public virtual ObservableCollection<Address> Addresses { get; set; }
        public virtual ObservableCollection<ClientOfficial> OfficialAssignments { get; set; }
        public virtual ObservableCollection<Communication> Communications { get; set; }
        public virtual ObservableCollection<OperationAssignment> OperationAssignment { get; set; }
        public virtual ObservableCollection<MaterialFile> MaterialFilesReceived { get; set; }
        public virtual ObservableCollection<MaterialFile> MaterialFilesReturned { get; set; }
        public virtual ObservableCollection<Setting> Setting { get; set; }
        /// <summary>
        /// A second Communication collection, a separate instance from Communications, so an item
        /// added to one is not in the other.
        /// </summary>
        public virtual ObservableCollection<Communication> Communications1 { get; set; }
        public virtual CategoryType CategoryType { get; set; }
        public virtual PersonType PersonType { get; set; }
        /// <summary>
        /// The input CurrentFiscalYear searches on every read.
        /// </summary>
        public virtual ObservableCollection<FiscalYear> FiscalYears { get; set; }
        public virtual FiscalYearType FiscalYearType { get; set; }
        public virtual Lkf Lkf { get; set; }
        /// <summary>
        /// Filtered by TopOperationsBoundToFY each time that member is enumerated.
        /// </summary>
        public virtual ObservableCollection<Operation> Operations { get; set; }
        /// <summary>
        /// Person refers to Person through Administrator, ParentClient, Manager,
        /// UpdatedBy_Administrator and CreatedBy_Administrator, and nothing here forbids a cycle,
        /// so code that walks these links recursively has to stop on a repeat or at a depth.
        /// </summary>
        public virtual Person Administrator { get; set; }
        public virtual ObservableCollection<Person> ChildClients { get; set; }
        public virtual Person ParentClient { get; set; }
        public virtual RespiteType RespiteType { get; set; }
        public virtual TaxOffice TaxOffice { get; set; }
        public virtual ObservableCollection<ClientOfficial> Officials { get; set; }
        public virtual BranchOfTrade BranchOfTrade { get; set; }
        public virtual ObservableCollection<MaterialFile> MaterialFileOnClient { get; set; }
        public virtual ObservableCollection<ListView> ListViews { get; set; }
        public virtual ObservableCollection<ActivityAdministrator> Activity { get; set; }
        public virtual ObservableCollection<Activity> Activities { get; set; }
        public virtual ObservableCollection<DocumentNode> DocumentNodes { get; set; }
        public virtual Office Office { get; set; }
        public virtual ObservableCollection<AdminFavorite> Favorites { get; set; }
        public virtual ObservableCollection<AdminFavorite> Fans { get; set; }
        public virtual ObservableCollection<LastListViewRun> LastListViewRun { get; set; }
        public virtual ObservableCollection<LastOpenedDocument> LastOpenedDocument { get; set; }
        /// <summary>
        /// Document, Administrator_Documents and CheckedOutDocuments are three separate Document
        /// collections, each its own instance from the constructor.
        /// </summary>
        public virtual ObservableCollection<Document> Document { get; set; }
        public virtual ObservableCollection<Document> Administrator_Documents { get; set; }
        public virtual AccessLevelTypes AccessLevelTypes { get; set; }
        public virtual AuditorType AuditorTypes { get; set; }
        public virtual ObservableCollection<RespiteClient> ClientOnRespiteRequest { get; set; }
        public virtual ObservableCollection<RespiteRequest> AdminOnRespiteRequests { get; set; }
        public virtual ObservableCollection<Document> CheckedOutDocuments { get; set; }
        public virtual ObservableCollection<RespiteDeliveryPlan> RespiteDeliveryPlan { get; set; }
        public virtual TaxPeriodType TaxPeriodType { get; set; }
        public virtual ObservableCollection<ClientAgreement> ClientAgreement_Administrator { get; set; }
        public virtual ObservableCollection<ClientAgreement> ClientAgreement { get; set; }
        /// <summary>
        /// Four ClientAssignmentTaskType collections, each a different instance, so adding an item
        /// to one does not place it in the others.
        /// </summary>
        public virtual ObservableCollection<ClientAssignmentTaskType> ClientAssignmentTaskType_AdministratorCreated { get; set; }
        public virtual ObservableCollection<ClientAssignmentTaskType> ClientAssignmentTaskType_AdministratorUpdated { get; set; }
        public virtual ObservableCollection<ClientAssignmentTaskType> ClientAssignmentTaskType { get; set; }
        public virtual ObservableCollection<ClientAssignmentTaskType> ClientAssignmentTaskType_ResponsibleAdministrator { get; set; }
        public virtual ObservableCollection<DigitalSignatureCaseFile> DigitalSignatureCaseFile_Client { get; set; }
        public virtual ObservableCollection<DigitalSignatureCaseFile> DigitalSignatureCaseFile_CreatedBy { get; set; }
        public virtual ObservableCollection<DigitalSignatureCaseFile> DigitalSignatureCaseFile_UpdatedBy { get; set; }
        public virtual ObservableCollection<DigitalSignatureSigner> DigitalSignatureSigner { get; set; }
        public virtual Person Manager { get; set; }
        public virtual AccountingClass AccountingClass { get; set; }
        public virtual AccountingType AccountingType { get; set; }
        public virtual ObservableCollection<ExternalCredential> ExternalCredentials { get; set; }
        public virtual ObservableCollection<ExternalCredential> ExternalCredentials_PersonUpdated { get; set; }
        public virtual PartnerType PartnerType { get; set; }
        public virtual ObservableCollection<PartnerMember> PartnerMember_Member { get; set; }
        public virtual ObservableCollection<PartnerMember> PartnerMember_Partner { get; set; }
        public virtual ObservableCollection<ProgramPath> ProgramPath { get; set; }
        public virtual ObservableCollection<CommunicationPerson> CommunicationPerson { get; set; }
        public virtual ObservableCollection<Person> UpdatedPersons { get; set; }
        public virtual Person UpdatedBy_Administrator { get; set; }
        public virtual ObservableCollection<Person> CreatedPersons { get; set; }
        public virtual Person CreatedBy_Administrator { get; set; }
        /// <summary>
        /// A collection, separate from the single Office object and OfficeFk.
        /// </summary>
        public virtual ObservableCollection<Office> Offices { get; set; }

        #region Integration members

        /// <summary>
        /// Not stored on the row: the integrations fill these from the external guids and officials
        /// before a client is sent (plain auto-properties, as on Office).
        /// </summary>
        public string GuidIdentifier { get; set; }

        /// <summary>
        /// Like GuidIdentifier, a plain auto-property: assigning it makes no RaisePropertyChanged
        /// call.
        /// </summary>
        public string ClientResponsibleGuidIdentifier { get; set; }

        public string ManagementResponsibleGuidIdentifier { get; set; }

        public string OfficeGuidIdentifier { get; set; }

        /// <summary>
        /// Held apart from FirstName and LastName; FullName and the other display names never read
        /// the contact person's names.
        /// </summary>
        public string ContactPersonFirstName { get; set; }

        public string ContactPersonLastName { get; set; }

        /// <summary>
        /// A plain string separate from the computed ClientFullName; setting it changes no computed
        /// name, and no computed name changes it.
        /// </summary>
        public string ClientName { get; set; }

        #endregion

        #region Computed members

        /// <summary>
        /// Backing field of ValidateAs; starts at the enum's value 0.
        /// </summary>
        private PersonValidationStateEnum validateAs;

        /// <summary>
        /// The role whose rules the editing screen checks this person by. Held in memory only.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public PersonValidationStateEnum ValidateAs
        {
            get { return validateAs; }
            // Unlike the stored properties, the setter makes no RaisePropertyChanged call.
            set { validateAs = value; }
        }

        public PersonTypeEnum PersonTypeEnum
        {
            // GetValueOrDefault turns a null key into 0, and any int casts to the enum without
            // error, even one no member carries.
            get { return (PersonTypeEnum)PersonTypeFk.GetValueOrDefault(); }
            // Writes through PersonTypeFk, so the change call names PersonTypeFk, not
            // PersonTypeEnum.
            set { PersonTypeFk = (int)value; }
        }

        /// <summary>
        /// Physical or juridical, as the current country groups the person type.
        /// </summary>
        public ClientMainTypeEnum ClientMainTypeEnum
        {
            // Reads PersonTypeEnum on each access, so it follows PersonTypeFk with no cached
            // value.
            get { return ClientMainTypeConverter.Convert(PersonTypeEnum); }
        }

        private bool IsPrivatePersonType
        {
            get
            {
                // Decides whether PersonFullNameWithCompanyFallback uses the person's own name or
                // CompanyName; any type other than these three counts as a company here.
                return PersonTypeEnum == PersonTypeEnum.SE_PrivatePerson ||
                       PersonTypeEnum == PersonTypeEnum.NO_PrivatePerson ||
                       PersonTypeEnum == PersonTypeEnum.DK_Privatperson;
            }
        }

        public string FullName
        {
            // Example: FirstName "X", LastName null gives "X " and then "X"; both null give "".
            // Trim touches only the ends, so FirstName "X " and LastName "Y" keep an inner double
            // space.
            get { return string.Format("{0} {1}", FirstName, LastName).Trim(); }
        }

        public string PersonFullName
        {
            // Returns exactly FullName.
            get { return FullName; }
        }

        /// <summary>
        /// The person's own name for a private person, the company name for any other type.
        /// </summary>
        public string PersonFullNameWithCompanyFallback
        {
            // $"{CompanyName}" turns a null company name into "" rather than null, so this member
            // never returns null; FullName cannot either, since string.Format and Trim always give
            // a string.
            get { return IsPrivatePersonType ? FullName : $"{CompanyName}"; }
        }

        public string ClientFullNameNoClientNumber
        {
            // The same value as the fallback name, so a company client shows its company name
            // here.
            get { return PersonFullNameWithCompanyFallback; }
        }

        /// <summary>
        /// "ClientNumber Name", or the name alone when the client has no number.
        /// </summary>
        public string ClientFullName
        {
            // Example: ClientNumber "1001" with CompanyName "X AB" on a company type gives "1001 X
            // AB"; ClientNumber "" gives "X AB".
            get { return string.IsNullOrEmpty(ClientNumber) ? ClientFullNameNoClientNumber : string.Format("{0} {1}", ClientNumber, ClientFullNameNoClientNumber); }
        }

        public string AdministratorFullNameNoSignature
        {
            // Always FullName, never CompanyName, even for a company person type.
            get { return FullName; }
        }

        /// <summary>
        /// "Signature - First Last", or the name alone when the administrator has no signature.
        /// </summary>
        public string AdministratorFullName
        {
            // Example: Signature "ABC", FirstName "X", LastName "Y" gives "ABC - X Y"; CompanyName
            // is never used for an administrator.
            get { return string.IsNullOrEmpty(Signature) ? FullName : string.Format("{0} - {1}", Signature, FullName); }
        }

        /// <summary>
        /// The client name for a client, the administrator name for an administrator, else the
        /// person's name with the company fallback.
        /// </summary>
        public string SubjectFullName
        {
            // Example: IsClient and IsAdministrator both true, ClientNumber "7", private name "X
            // Y" gives "7 X Y", not the signature form; every branch ends in a non-null string.
            get { return IsClient ? ClientFullName : IsAdministrator ? AdministratorFullName : PersonFullNameWithCompanyFallback; }
        }

        /// <summary>
        /// When the person was last saved: UpdatedOn, else CreatedOn, else DateTime.MinValue.
        /// </summary>
        public DateTime DateModified
        {
            // Both null give DateTime.MinValue, which compares earlier than any real date, so a
            // never-saved person sorts first in ascending order.
            get { return UpdatedOn ?? CreatedOn ?? DateTime.MinValue; }
        }

        /// <summary>
        /// The client's operations that belong to a fiscal year and are not children of another operation.
        /// </summary>
        public IEnumerable<Operation> TopOperationsBoundToFY
        {
            // Where is deferred: the filter runs on each enumeration against Operations as it then
            // stands, and nothing is cached between reads.
            get { return Operations.Where(o => o.FiscalYearFk != null && o.OperationTemplateFk == null); }
        }

        /// <summary>
        /// Employees in all: female plus male, a missing count taken as 0; null when neither is set.
        /// </summary>
        public int? NumberOfEmployeesTotal
        {
            get
            {
                // Only both null give null. Example: female 3 and male null give 3 + 0 = 3; female
                // 0 and male 0 give 0, not null.
                if (NumberOfEmployeesFemale == null && NumberOfEmployeesMale == null)
                    return null;
                return (NumberOfEmployeesFemale ?? 0) + (NumberOfEmployeesMale ?? 0);
            }
        }

        /// <summary>
        /// The fiscal year that holds today's date, else the one that ends last; null without fiscal years.
        /// </summary>
        public FiscalYear CurrentFiscalYear
        {
            // Creates a new GetCurrentFiscalYearTask on every read and passes FiscalYears with the
            // arguments null and true; the result is not stored, so each read repeats the search.
            get { return new Services.Operations.Tasks.Impl.GetCurrentFiscalYearTask().Do(FiscalYears, null, true); }
        }

        /// <summary>
        /// The person's address of the given type, or null when there is none.
        /// </summary>
        public Address GetAddress(AddressTypeEnum addressType)
        {
            // Compares AddressTypeFk with the enum's int value; with several addresses of one
            // type, the first in collection order wins.
            return Addresses.FirstOrDefault(a => a.AddressTypeFk == (int)addressType);
        }

        #endregion
    }
}
