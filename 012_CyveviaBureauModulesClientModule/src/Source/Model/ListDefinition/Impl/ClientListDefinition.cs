/*
 * Builds the full set of grid columns for the client list and exposes them with the column chooser
 * groups they belong to. The constructor resolves a group definition from the Unity container,
 * copies its chooser source, then calls DefineColumns. DefineColumns has CreateColumns build the
 * fixed columns plus those that depend on culture, tokens or time-view settings, then appends
 * three address blocks. The result is sorted by header into an ObservableCollection. Because the
 * grouped columns are attached to groups taken from GroupDefinition, it has to be resolved before
 * any column is built.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.Practices.Unity;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services;
using Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Model.Entities.Impl;
using Cyvevia.Bureau.Base.Services.GridLists.Columns;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Base.Services.GridLists.Services;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.ListDefinition.Impl
{
    /// <summary>
    /// Column definition for the client list; Columns, ColumnChooserSource and GroupDefinition are
    /// all fixed once the constructor finishes, since their setters are private and nothing else
    /// assigns them.
    /// </summary>
    public class ClientListDefinition : IClientListDefinition
    {
        /// <summary>
        /// Name of the first hidden column CreateColumns adds, ahead of the two hidden foreign-key
        /// columns.
        /// </summary>
        private const string KeyColumnName = "Id";
        /// <summary>
        /// Read only by CreateColumns, to decide whether the IsTimeTracked column is added.
        /// </summary>
        private readonly IAppServices appServices;


        /// <summary>
        /// The order of assignments matters: appServices and GroupDefinition must both be set
        /// before DefineColumns runs, because CreateColumns reads appServices and every group
        /// passed to it comes from GroupDefinition.
        /// </summary>
        public ClientListDefinition(IUnityContainer container, IAppServices appServices)
        {
            this.appServices = appServices;

            // The group definition is taken from the container rather than created here, so its
            // groups are whatever the registered implementation supplies.
            GroupDefinition = container.Resolve<IClientListColumnChooserGroupDefinition>();
            // The chooser source is the group definition's own collection, not a copy built from
            // the columns below.
            ColumnChooserSource = GroupDefinition.ColumnChooserSource;
            Columns = DefineColumns();
        }

        /// <summary>
        /// Holds every column, hidden ones included, in header order as produced at the end of
        /// DefineColumns.
        /// </summary>
        public ObservableCollection<BureauGridColumn> Columns { get; private set; }

        public ObservableCollection<ColumnChooserGroup> ColumnChooserSource { get; private set; }

        public IClientListColumnChooserGroupDefinition GroupDefinition { get; private set; }

        /// <summary>
        /// Reads the groups into locals, gets the main column list from CreateColumns, appends
        /// postal, visiting and invoice address columns, and only then sorts the whole list, so the
        /// address blocks end up mixed in alphabetically with the rest.
        /// </summary>
        private ObservableCollection<BureauGridColumn> DefineColumns()
        {
            //import from group definition
            ColumnChooserGroup basicInfoGroup = GroupDefinition.BasicInfoGroup;
            ColumnChooserGroup contactInfoGroup = GroupDefinition.ContactInfoGroup;
            ColumnChooserGroup businessInfoGroup = GroupDefinition.BusinessInfoGroup;
            ColumnChooserGroup assignmentAgreementGroup = GroupDefinition.AssignmentAgreementGroup;
            // The copy-to-planning group is handed on under this local name and receives only the
            // four LatestCopy columns, which are added only when UseTimeView is set.
            ColumnChooserGroup bureauTimeGroupGroup = GroupDefinition.CopyTimeToPlanningGroup;

            // The returned list is mutable, which lets the address blocks below be appended to it
            // in place.
            List<BureauGridColumn> columns = CreateColumns(basicInfoGroup, contactInfoGroup, businessInfoGroup,
                assignmentAgreementGroup, bureauTimeGroupGroup);
            // Each inner array holds three strings: a dotted path into the address, a full header
            // naming the address kind, and a shorter shared label such as Row1 or City. The last
            // argument sets the view the columns read from.
            columns.AppendUnsortedColumns(GroupDefinition.PostalAddressGroup, new[]
            {
                new[] {"PostalAddress.Row1", ResourcesClientModule.Postal_Address_Row1, ResourcesClientModule.Row1},
                new[] {"PostalAddress.Row2", ResourcesClientModule.Postal_Address_Row2, ResourcesClientModule.Row2},
                new[]
                {
                    "PostalAddress.PostalCode", ResourcesClientModule.Postal_Address_PostalCode,
                    ResourcesClientModule.PostalCode
                },
                new[]
                {
                    "PostalAddress.City", ResourcesClientModule.Postal_Address_City,
                    ResourcesClientModule.City
                },
                new[]
                {
                    "PostalAddress.Country", ResourcesClientModule.Postal_Address_Country,
                    ResourcesClientModule.Country
                }
            }, Cyvevia.Bureau.Data.Enums.BureauGridDbObjectEnum.PostalAddressView);

            // Same layout as the postal block, but with VisitAddress paths, visiting-address
            // headers and the visit address view; the short labels are the same resources as the
            // postal ones.
            columns.AppendUnsortedColumns(GroupDefinition.VisitingAddressGroup, new[]
            {
                new[] {"VisitAddress.Row1", ResourcesClientModule.Visit_Address_Row1, ResourcesClientModule.Row1},
                new[] {"VisitAddress.Row2", ResourcesClientModule.Visit_Address_Row2, ResourcesClientModule.Row2},
                new[]
                {
                    "VisitAddress.PostalCode", ResourcesClientModule.Visit_Address_PostalCode,
                    ResourcesClientModule.PostalCode
                },
                new[]
                {
                    "VisitAddress.City", ResourcesClientModule.Visit_Address_City,
                    ResourcesClientModule.City
                },
                new[]
                {
                    "VisitAddress.Country", ResourcesClientModule.Visit_Address_Country,
                    ResourcesClientModule.Country
                }
            }, Cyvevia.Bureau.Data.Enums.BureauGridDbObjectEnum.VisitAddressView);

            // Third and last address block, pointing at the invoice address view; after this step
            // no more columns are added.
            columns.AppendUnsortedColumns(GroupDefinition.InvoiceAddressGroup, new[]
            {
                new[] {"InvoiceAddress.Row1", ResourcesClientModule.Invoice_Address_Row1, ResourcesClientModule.Row1},
                new[] {"InvoiceAddress.Row2", ResourcesClientModule.Invoice_Address_Row2, ResourcesClientModule.Row2},
                new[]
                {
                    "InvoiceAddress.PostalCode", ResourcesClientModule.Invoice_Address_PostalCode,
                    ResourcesClientModule.PostalCode
                },
                new[]
                {
                    "InvoiceAddress.City", ResourcesClientModule.Invoice_Address_City,
                    ResourcesClientModule.City
                },
                new[]
                {
                    "InvoiceAddress.Country", ResourcesClientModule.Invoice_Address_Country,
                    ResourcesClientModule.Country
                }
            }, Cyvevia.Bureau.Data.Enums.BureauGridDbObjectEnum.InvoiceAddressView);

            // OrderBy is a stable sort, so columns with equal headers keep the order in which they
            // were added. The final order depends only on the headers, not on group or insertion
            // position.
            return new ObservableCollection<BureauGridColumn>(columns.OrderBy(x => x.Header));
        }

        /// <summary>
        /// Returns the non-address columns. The always-added ones come first, then those gated by
        /// token use, culture and time-view settings. For example, with tokens off and both time
        /// settings off, CreateColumns returns 43 fixed columns plus 12 more when IsSweden is true
        /// and IsDenmark false (55), 3 more when IsDenmark is true (46), and 6 more when neither is
        /// true (49).
        /// </summary>
        private List<BureauGridColumn> CreateColumns(ColumnChooserGroup basicInfoGroup, ColumnChooserGroup contactInfoGroup, ColumnChooserGroup businessInfoGroup, ColumnChooserGroup assignmentAgreementGroup, ColumnChooserGroup bureauTimeGroupGroup)
        {
            // Despite the name, this list collects every column built here, not just key columns.
            var bureauKeyColumns = new List<BureauGridColumn>();
            // The three hidden columns come from ColumnFactory with no chooser group, so they
            // carry the record id and the administrator and office foreign keys without ever being
            // offered to the user.
            bureauKeyColumns.Add(ColumnFactory.Create(KeyColumnName).HideAlways());
            bureauKeyColumns.Add(ColumnFactory.Create("AdministratorFk").HideAlways());
            bureauKeyColumns.Add(ColumnFactory.Create("OfficeFk").HideAlways());

            // Only these four columns are marked ShowInitially. Every other grouped column starts
            // hidden until chosen in the column chooser.
            bureauKeyColumns.Add(BureauGridColumn.Create(basicInfoGroup, "ClientNumber", ResourcesClientModule.Client_Number, BureauGridDbObjectEnum.ClientListView).ShowInitially());
            // The text-like columns marked this way filter with a contains condition instead of
            // the default. The client number keeps the default.
            bureauKeyColumns.Add(BureauGridColumn.Create(basicInfoGroup, "Ssn", ResourcesClientModule.Person_Org_nr, BureauGridDbObjectEnum.ClientListView).ShowInitially().SetAutoFilterConditionToContains());
            bureauKeyColumns.Add(BureauGridColumn.Create(basicInfoGroup, "ClientName", ResourcesClientModule.Client_Name, BureauGridDbObjectEnum.ClientListView).ShowInitially().SetAutoFilterConditionToContains());
            // The administrator name is read from the admin list view rather than the client list
            // view, even though it sits in the basic-info group.
            bureauKeyColumns.Add(BureauGridColumn.Create(basicInfoGroup, "AdministratorName", ResourcesClientModule.Client_Responsible_Administrator, BureauGridDbObjectEnum.AdminListView).ShowInitially().SetAutoFilterConditionToContains());

            // From here on, no column calls ShowInitially, so all of these start hidden.
            bureauKeyColumns.Add(BureauGridColumn.Create(basicInfoGroup, "DbKey", ResourcesClientModule.Database_Id, BureauGridDbObjectEnum.ClientListView));
            bureauKeyColumns.Add(BureauGridColumn.Create(basicInfoGroup, "PersonType", ResourcesClientModule.Company_Type, BureauGridDbObjectEnum.PersonType));
            bureauKeyColumns.Add(BureauGridColumn.Create(basicInfoGroup, "FirstName", ResourcesClientModule.First_Name, BureauGridDbObjectEnum.ClientListView).SetAutoFilterConditionToContains());
            bureauKeyColumns.Add(BureauGridColumn.Create(basicInfoGroup, "LastName", ResourcesClientModule.Last_Name, BureauGridDbObjectEnum.ClientListView).SetAutoFilterConditionToContains());
            bureauKeyColumns.Add(BureauGridColumn.Create(basicInfoGroup, "CompanyName", ResourcesClientModule.Company_Name, BureauGridDbObjectEnum.ClientListView).SetAutoFilterConditionToContains());
            bureauKeyColumns.Add(BureauGridColumn.Create(basicInfoGroup, "Office", ResourcesClientModule.Office, BureauGridDbObjectEnum.Office));

            bureauKeyColumns.Add(BureauGridColumn.Create(basicInfoGroup, "IsActiveClient", ResourcesClientModule.Active, BureauGridDbObjectEnum.ClientListView));
            bureauKeyColumns.Add(BureauGridColumn.Create(basicInfoGroup, "EmploymentNumber", ResourcesClientModule.Employment_Number, BureauGridDbObjectEnum.ClientListView));
            bureauKeyColumns.Add(BureauGridColumn.Create(basicInfoGroup, "FolderStructure", ResourcesClientModule.Folder_Structure, BureauGridDbObjectEnum.FolderTemplate));
            bureauKeyColumns.Add(BureauGridColumn.Create(basicInfoGroup, "IsLiquidated", ResourcesClientModule.Liquidated, BureauGridDbObjectEnum.ClientListView));
            bureauKeyColumns.Add(BureauGridColumn.Create(basicInfoGroup, "CreatedOn", ResourcesClientModule.CreatedOn, BureauGridDbObjectEnum.ClientListView));
            // Each created/updated/active-changed "by" column reads its name from its own manager
            // view, while the matching date comes from the client list view.
            bureauKeyColumns.Add(BureauGridColumn.Create(basicInfoGroup, "CreatedManagerName", ResourcesClientModule.CreatedBy, BureauGridDbObjectEnum.CreatedManagerView));
            bureauKeyColumns.Add(BureauGridColumn.Create(basicInfoGroup, "UpdatedOn", ResourcesClientModule.Last_Updated, BureauGridDbObjectEnum.ClientListView));
            bureauKeyColumns.Add(BureauGridColumn.Create(basicInfoGroup, "UpdatedManagerName", ResourcesClientModule.Last_UpdatedBy, BureauGridDbObjectEnum.UpdatedManagerView));
            bureauKeyColumns.Add(BureauGridColumn.Create(basicInfoGroup, "IsClientActiveChangedOn", ResourcesClientModule.Active_Changed_On, BureauGridDbObjectEnum.ClientListView));
            bureauKeyColumns.Add(BureauGridColumn.Create(basicInfoGroup, "IsClientActiveChangedManagerName", ResourcesClientModule.Active_Changed_By, BureauGridDbObjectEnum.IsClientActiveChangedManagerView));
            bureauKeyColumns.Add(BureauGridColumn.Create(basicInfoGroup, "ManagerName", ResourcesClientModule.Manager, BureauGridDbObjectEnum.ManagerView));

            bureauKeyColumns.Add(BureauGridColumn.Create(basicInfoGroup, "IsPEP", ResourcesClientModule.IsPEP, BureauGridDbObjectEnum.ClientListView));

            // The token column is added only while tokens are enabled, and it is labelled with the
            // Category resource rather than a token-named one.
            if (TokenStaticService.AreTokensEnabled)
                bureauKeyColumns.Add(BureauGridColumn.Create(basicInfoGroup, "AttachedTokens", ResourcesClientModule.Category, BureauGridDbObjectEnum.TokenManagerView).SetAutoFilterConditionToContains());

            bureauKeyColumns.Add(BureauGridColumn.Create(contactInfoGroup, "Email", ResourcesClientModule.Email, BureauGridDbObjectEnum.ClientListView));
            bureauKeyColumns.Add(BureauGridColumn.Create(contactInfoGroup, "Email2", ResourcesClientModule.Email2, BureauGridDbObjectEnum.ClientListView));
            bureauKeyColumns.Add(BureauGridColumn.Create(contactInfoGroup, "EmailInvoice", ResourcesClientModule.EmailInvoice, BureauGridDbObjectEnum.ClientListView));
            // The field Phone3 is shown under the Mobile header, while Phone1 and Phone2 are plain
            // telephone numbers.
            bureauKeyColumns.Add(BureauGridColumn.Create(contactInfoGroup, "Phone3", ResourcesClientModule.Mobile, BureauGridDbObjectEnum.ClientListView));
            bureauKeyColumns.Add(BureauGridColumn.Create(contactInfoGroup, "Phone1", ResourcesClientModule.Telephone1, BureauGridDbObjectEnum.ClientListView));
            bureauKeyColumns.Add(BureauGridColumn.Create(contactInfoGroup, "Phone2", ResourcesClientModule.Telephone2, BureauGridDbObjectEnum.ClientListView));
            bureauKeyColumns.Add(BureauGridColumn.Create(contactInfoGroup, "Url", ResourcesClientModule.Home_Page, BureauGridDbObjectEnum.ClientListView));

            bureauKeyColumns.Add(BureauGridColumn.Create(businessInfoGroup, "ParentClient", ResourcesClientModule.Parent_Client, BureauGridDbObjectEnum.ParentClientView));
            // Both fiscal-year columns read from the same FiscalYearType object.
            bureauKeyColumns.Add(BureauGridColumn.Create(businessInfoGroup, "FiscalYearType", ResourcesClientModule.FiscalYear_Type, BureauGridDbObjectEnum.FiscalYearType));
            bureauKeyColumns.Add(BureauGridColumn.Create(businessInfoGroup, "FiscalYearEndMonth", ResourcesClientModule.FiscalYear_End_Month, BureauGridDbObjectEnum.FiscalYearType));
            bureauKeyColumns.Add(BureauGridColumn.Create(businessInfoGroup, "BranchOfTradeCode", ResourcesClientModule.Branch_Of_Trade_Code, BureauGridDbObjectEnum.BranchOfTrade));
            bureauKeyColumns.Add(BureauGridColumn.Create(businessInfoGroup, "TaxOffice", ResourcesClientModule.Tax_Office, BureauGridDbObjectEnum.TaxOffices));
            bureauKeyColumns.Add(BureauGridColumn.Create(businessInfoGroup, "HeadQuarter", ResourcesClientModule.HeadQuarter, BureauGridDbObjectEnum.ClientListView));

            // Sweden-only business columns; a second Sweden block follows after the non-Denmark
            // block, so together they add six columns.
            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                bureauKeyColumns.Add(BureauGridColumn.Create(businessInfoGroup, "LkfCode", ResourcesClientModule.LKF_Code, BureauGridDbObjectEnum.Lkfs));
                bureauKeyColumns.Add(BureauGridColumn.Create(businessInfoGroup, "NumberOfAStocks", ResourcesClientModule.Number_Of_A_Stocks, BureauGridDbObjectEnum.ClientListView));
                bureauKeyColumns.Add(BureauGridColumn.Create(businessInfoGroup, "NumberOfAStockVotes", ResourcesClientModule.Number_Of_A_Stock_Votes, BureauGridDbObjectEnum.ClientListView));
            }
            bureauKeyColumns.Add(BureauGridColumn.Create(businessInfoGroup, "CompanyRegistrationDate", ResourcesClientModule.Registration_Date, BureauGridDbObjectEnum.ClientListView));
            bureauKeyColumns.Add(BureauGridColumn.Create(businessInfoGroup, "Turnover", ResourcesClientModule.Turnover, BureauGridDbObjectEnum.ClientListView));
            bureauKeyColumns.Add(BureauGridColumn.Create(businessInfoGroup, "BalanceSheetTotal", ResourcesClientModule.Balance_Sheet_Total, BureauGridDbObjectEnum.ClientListView));
            bureauKeyColumns.Add(BureauGridColumn.Create(businessInfoGroup, "CategoryType", ResourcesClientModule.Category_Type, BureauGridDbObjectEnum.CategoryTypes));

            // These six columns appear for every culture except Denmark, so Sweden also gets them.
            if (!ThreadCurrentCulturesHelper.IsDenmark)
            {
                bureauKeyColumns.Add(BureauGridColumn.Create(businessInfoGroup, "NumberOfEmployeesTotal", ResourcesClientModule.Number_Of_Employees, BureauGridDbObjectEnum.ClientListView));
                bureauKeyColumns.Add(BureauGridColumn.Create(businessInfoGroup, "NumberOfEmployeesMale", ResourcesClientModule.Number_Of_Employees_Male, BureauGridDbObjectEnum.ClientListView));
                bureauKeyColumns.Add(BureauGridColumn.Create(businessInfoGroup, "NumberOfEmployeesFemale", ResourcesClientModule.Number_Of_Employees_Female, BureauGridDbObjectEnum.ClientListView));
                bureauKeyColumns.Add(BureauGridColumn.Create(businessInfoGroup, "TaxPeriodType", ResourcesClientModule.Tax_Period_Type, BureauGridDbObjectEnum.TaxPeriodType));
                // CityOfResidence reads from the Lkfs object, the same one used for the
                // Sweden-only LkfCode column.
                bureauKeyColumns.Add(BureauGridColumn.Create(businessInfoGroup, "CityOfResidence", ResourcesClientModule.Home_Town, BureauGridDbObjectEnum.Lkfs));
                bureauKeyColumns.Add(BureauGridColumn.Create(businessInfoGroup, "RespiteType", ResourcesClientModule.Respite_Type, BureauGridDbObjectEnum.RespiteTypes));
            }

            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                bureauKeyColumns.Add(BureauGridColumn.Create(businessInfoGroup, "IsPublicLimitedLiablilityCompany", ResourcesClientModule.Public_Limited_Liablility_Company, BureauGridDbObjectEnum.ClientListView));
                bureauKeyColumns.Add(BureauGridColumn.Create(businessInfoGroup, "ElectronicTaxReturn", ResourcesClientModule.Electronic_Tax_Return_Description, BureauGridDbObjectEnum.ClientListView));
                bureauKeyColumns.Add(BureauGridColumn.Create(businessInfoGroup, "ElectronicInkTypeName", ResourcesClientModule.Column_Chooser_eINK, BureauGridDbObjectEnum.ElectronicInkTypeManagerView));
            }

            // The Denmark-only columns go into the basic-info group even though they are added
            // after the business columns. Group placement comes from the first argument, not from
            // the position in this list.
            if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                bureauKeyColumns.Add(BureauGridColumn.Create(basicInfoGroup, "AccountingClass", ResourcesClientModule.AccountingClass, BureauGridDbObjectEnum.AccountingClass));
                bureauKeyColumns.Add(BureauGridColumn.Create(basicInfoGroup, "AccountingType", ResourcesClientModule.AccountingType, BureauGridDbObjectEnum.AccountingType));
                bureauKeyColumns.Add(BureauGridColumn.Create(basicInfoGroup, "CVRPNumber", ResourcesClientModule.CVRPNumber, BureauGridDbObjectEnum.ClientListView));
            }

            // This check uses the instance app services, which is a different source from the
            // static UseTimeView setting checked for the planning columns below.
            if (appServices.IsTimeViewBeingUsed)
                bureauKeyColumns.Add(BureauGridColumn.Create(basicInfoGroup, "IsTimeTracked", ResourcesClientModule.IsTimeTracked, BureauGridDbObjectEnum.ClientListView));

            // The assignment end date keeps its full header in the grid but shows the shorter
            // Enddate label in the column chooser.
            var assignmentDate = BureauGridColumn.Create(assignmentAgreementGroup, "AssignmentAgreementEndDate", ResourcesClientModule.AssignmentAgreement_EndDate, BureauGridDbObjectEnum.AssignmentAgreement).SetColumnChooserHeader(ResourcesClientModule.Enddate);
            bureauKeyColumns.Add(assignmentDate);

            // Only when this static version setting is on does the copy-to-planning group receive
            // columns. Otherwise the group passed in gets none from this method.
            if (VersionManagerModule.Source.Services.Impl.BureauGeneralVersionSettings.UseTimeView)
            {
                // Each planning column uses the full resource as its grid header and a variant
                // without parentheses as its column chooser label.
                bureauKeyColumns.Add(BureauGridColumn.Create(bureauTimeGroupGroup, "LatestCopyDate", ResourcesClientModule.Planning_LatestCopyDate, BureauGridDbObjectEnum.CopyTimesView).SetColumnChooserHeader(ResourcesClientModule.Planning_LatestCopyDate_NoParethesis));
                bureauKeyColumns.Add(BureauGridColumn.Create(bureauTimeGroupGroup, "LatestCopyStartDate", ResourcesClientModule.Planning_LatestCopyStartDate, BureauGridDbObjectEnum.CopyTimesView).SetColumnChooserHeader(ResourcesClientModule.Planning_LatestCopyStartDate_NoParethesis));
                bureauKeyColumns.Add(BureauGridColumn.Create(bureauTimeGroupGroup, "LatestCopyEndDate", ResourcesClientModule.Planning_LatestCopyEndDate, BureauGridDbObjectEnum.CopyTimesView).SetColumnChooserHeader(ResourcesClientModule.Planning_LatestCopyEndDate_NoParethesis));
                bureauKeyColumns.Add(BureauGridColumn.Create(bureauTimeGroupGroup, "LatestCopyTotalHours", ResourcesClientModule.Planning_LatestCopyTotalHours, BureauGridDbObjectEnum.CopyTimesView).SetColumnChooserHeader(ResourcesClientModule.Planning_LatestCopyTotalHours_NoParethesis));
            }


            // The list is returned in insertion order. Sorting is left to DefineColumns, after the
            // address columns have been added.
            return bureauKeyColumns;
        }
    }
}
