/*
 * Lists, as string constants and WPF PropertyPath properties, the names of the values on a print
 * client card view model, along with a nested class for a custom field group view. Each constant's
 * value is its own name, and each Path getter wraps the matching constant in a new PropertyPath. A
 * binding built from these paths resolves them by name against its source, so a value must match
 * the target member letter for letter. The namespace here includes Base and so differs from the
 * one that holds the other view model metadata classes.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.ClientModule.ViewModels.Impl.Metadata
{
    public static class PrintClientCardVMMetadata
    {
        /// <summary>
        /// Every constant from ClientNumber through IsTaxInfoAvailable has a Path property further
        /// down; SetData and GetErpSystemName do not.
        /// </summary>
        public const string ClientNumber = "ClientNumber";
        public const string AdminName = "AdminName";
        public const string CategoryType = "CategoryType";
        public const string ParentClient = "ParentClient";
        public const string OfficeName = "OfficeName";
        public const string ManagerName = "ManagerName";
        /// <summary>
        /// The value keeps the DK_ prefix and the rest of the identifier exactly, so a lookup
        /// through it only matches a member spelled the same way.
        /// </summary>
        public const string DK_IsLonmodtagerHovedaktionaer = "DK_IsLonmodtagerHovedaktionaer";
        public const string ErpSystem = "ErpSystem";
        public const string FiscalYearType = "FiscalYearType";
        public const string CompanyRegistrationDate = "CompanyRegistrationDate";
        public const string HeadQuarter = "HeadQuarter";
        public const string Turnover = "Turnover";
        public const string BalanceSheetTotal = "BalanceSheetTotal";
        public const string NumberOfEmployees = "NumberOfEmployees";
        public const string BranchOfTrade = "BranchOfTrade";
        public const string TaxOffice = "TaxOffice";
        public const string RespiteType = "RespiteType";
        public const string LkfCode = "LkfCode";
        public const string LkfMunicipality = "LkfMunicipality";
        /// <summary>
        /// This name and its path use the letters "Lfk", unlike the neighbouring "Lkf" names, and
        /// the string value matches that spelling.
        /// </summary>
        public const string LfkParish = "LfkParish";
        public const string LkfCity = "LkfCity";
        public const string TaxPeriodType = "TaxPeriodType";
        public const string ElectronicTaxReturn = "ElectronicTaxReturn";
        public const string ElectronicInk = "ElectronicInk";
        public const string FiscalCustomFields = "FiscalCustomFields";
        public const string IsCompanyMoneyAvailable = "IsCompanyMoneyAvailable";
        public const string IsTaxInfoAvailable = "IsTaxInfoAvailable";
        /// <summary>
        /// SetData and GetErpSystemName have no PropertyPath counterpart, so they are available
        /// only as strings.
        /// </summary>
        public const string SetData = "SetData";
        public const string GetErpSystemName = "GetErpSystemName";

        /// <summary>
        /// Each read returns a newly built PropertyPath; the path has one step, since the value
        /// contains no dot or indexer.
        /// </summary>
        public static PropertyPath ClientNumberPath
        {
            get { return new PropertyPath(ClientNumber); }
        }

        public static PropertyPath AdminNamePath
        {
            get { return new PropertyPath(AdminName); }
        }

        public static PropertyPath CategoryTypePath
        {
            get { return new PropertyPath(CategoryType); }
        }

        public static PropertyPath ParentClientPath
        {
            get { return new PropertyPath(ParentClient); }
        }

        public static PropertyPath OfficeNamePath
        {
            get { return new PropertyPath(OfficeName); }
        }

        public static PropertyPath ManagerNamePath
        {
            get { return new PropertyPath(ManagerName); }
        }

        /// <summary>
        /// The path is built from the same DK_ constant, so both forms stay in step if that
        /// constant's value changes.
        /// </summary>
        public static PropertyPath DK_IsLonmodtagerHovedaktionaerPath
        {
            get { return new PropertyPath(DK_IsLonmodtagerHovedaktionaer); }
        }

        public static PropertyPath ErpSystemPath
        {
            get { return new PropertyPath(ErpSystem); }
        }

        public static PropertyPath FiscalYearTypePath
        {
            get { return new PropertyPath(FiscalYearType); }
        }

        public static PropertyPath CompanyRegistrationDatePath
        {
            get { return new PropertyPath(CompanyRegistrationDate); }
        }

        public static PropertyPath HeadQuarterPath
        {
            get { return new PropertyPath(HeadQuarter); }
        }

        public static PropertyPath TurnoverPath
        {
            get { return new PropertyPath(Turnover); }
        }

        public static PropertyPath BalanceSheetTotalPath
        {
            get { return new PropertyPath(BalanceSheetTotal); }
        }

        public static PropertyPath NumberOfEmployeesPath
        {
            get { return new PropertyPath(NumberOfEmployees); }
        }

        public static PropertyPath BranchOfTradePath
        {
            get { return new PropertyPath(BranchOfTrade); }
        }

        public static PropertyPath TaxOfficePath
        {
            get { return new PropertyPath(TaxOffice); }
        }

        public static PropertyPath RespiteTypePath
        {
            get { return new PropertyPath(RespiteType); }
        }

        public static PropertyPath LkfCodePath
        {
            get { return new PropertyPath(LkfCode); }
        }

        public static PropertyPath LkfMunicipalityPath
        {
            get { return new PropertyPath(LkfMunicipality); }
        }

        public static PropertyPath LfkParishPath
        {
            get { return new PropertyPath(LfkParish); }
        }

        public static PropertyPath LkfCityPath
        {
            get { return new PropertyPath(LkfCity); }
        }

        public static PropertyPath TaxPeriodTypePath
        {
            get { return new PropertyPath(TaxPeriodType); }
        }

        public static PropertyPath ElectronicTaxReturnPath
        {
            get { return new PropertyPath(ElectronicTaxReturn); }
        }

        public static PropertyPath ElectronicInkPath
        {
            get { return new PropertyPath(ElectronicInk); }
        }

        public static PropertyPath FiscalCustomFieldsPath
        {
            get { return new PropertyPath(FiscalCustomFields); }
        }

        public static PropertyPath IsCompanyMoneyAvailablePath
        {
            get { return new PropertyPath(IsCompanyMoneyAvailable); }
        }

        public static PropertyPath IsTaxInfoAvailablePath
        {
            get { return new PropertyPath(IsTaxInfoAvailable); }
        }

        /// <summary>
        /// Nested, so callers reach it as
        /// PrintClientCardVMMetadata.CustomFieldFiscalGroupViewMetadata; its names belong to a
        /// different source object than the outer class's names.
        /// </summary>
        public static class CustomFieldFiscalGroupViewMetadata
        {
            public const string StartDate = "StartDate";
            public const string EndDate = "EndDate";
            public const string Fields = "Fields";

            /// <summary>
            /// Like the outer getters, these build a new one-step PropertyPath on every read.
            /// </summary>
            public static PropertyPath StartDatePath
            {
                get { return new PropertyPath(StartDate); }
            }

            public static PropertyPath EndDatePath
            {
                get { return new PropertyPath(EndDate); }
            }

            public static PropertyPath FieldsPath
            {
                get { return new PropertyPath(Fields); }
            }
        }
    }
}
