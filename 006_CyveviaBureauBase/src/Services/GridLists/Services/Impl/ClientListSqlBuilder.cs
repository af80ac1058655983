/*
 * Builds the client-list SQL fragments for whatever grid columns are visible. Each column's db
 * object enum value indexes two parallel arrays, one holding the select-list expression and one
 * holding the LEFT OUTER JOIN target. AppendSelectStatements and AppendJoinStatements both filter
 * the visible list through GetDistinctDbObjects, so when both are called with the same list, each
 * db object gets one select entry and its matching join. The surrounding query must alias the main
 * table as x, because every join condition refers to x. The appended select entries start with a
 * comma, so they must follow a column that is already in the select list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Cyvevia.Bureau.Data.Enums;
using Microsoft.Practices.Unity.Utility;

namespace Cyvevia.Bureau.Base.Services.GridLists.Services.Impl
{
   /// <summary>
   /// Entry order in both arrays must match the enum's integer values, since each array is read
   /// with (int)dbObject. Adding an enum member means adding a select entry and a join entry at the
   /// same position. The join entry is null when no join is needed, as for the final token subquery
   /// column. The assignment agreement join takes each client's latest EndDate over agreements of
   /// agreement type 1.
   /// </summary>
   internal class ClientListSqlBuilder : IClientListSqlBuilder
   {
      /// <summary>
      /// Writes one line per distinct db object, each starting with ", ". Example: the visible
      /// pairs (Office, A), (Office, B) and (CustomFields, C) give the single line ",
      /// dbo.Office.Name AS Office"; CustomFields is dropped by the filter.
      /// </summary>
      public void AppendSelectStatements(StringBuilder sb, List<Pair<BureauGridDbObjectEnum,string>> visibleDbObjects)
      {
            // The select text is passed as a format argument rather than used as the format
            // string, so any braces in it are not interpreted.
            foreach (var dbObject in GetDistinctDbObjects(visibleDbObjects))
                sb.AppendLine(String.Format(", {0}", cSelectSQLStatements[(int) dbObject]));
      }

      /// <summary>
      /// Each join entry is itself a format string whose {0} becomes keyColumnName, compared
      /// against a column on alias x; entries without {0} ignore the key. Example: with
      /// keyColumnName "Id", the Lkfs entry becomes "LEFT OUTER JOIN dbo.Lkfs ON x.Id =
      /// dbo.Lkfs.Id".
      /// </summary>
      public void AppendJoinStatements(StringBuilder sb, string keyColumnName, List<Pair<BureauGridDbObjectEnum, string>> visibleDbObjects)
      {
            // Null entries are skipped, so such an object contributes only its select expression.
            // A literal brace added to a join entry would make String.Format throw
            // FormatException.
            foreach (var dbObject in GetDistinctDbObjects(visibleDbObjects))
                if (cJoinSQLStatements[(int) dbObject] != null)
                    sb.AppendLine(String.Format("LEFT OUTER JOIN {0}", String.Format(cJoinSQLStatements[(int) dbObject],
                        keyColumnName)));
        }

        /// <summary>
        /// Reduces the visible columns to their db objects, once each, and drops CustomFields and
        /// ClientListView, whose array entries are SQL comment placeholders rather than usable SQL.
        /// </summary>
        private IEnumerable<BureauGridDbObjectEnum> GetDistinctDbObjects(IEnumerable<Pair<BureauGridDbObjectEnum, string>> visibleDbObjects)
        {
            // Distinct keeps one select and one join per object even when several visible columns
            // share it, so no table is joined twice under the same name.
            return visibleDbObjects.Select(x => x.First).Distinct()
                .Where(x => x != BureauGridDbObjectEnum.CustomFields && x != BureauGridDbObjectEnum.ClientListView);
        }

        #region Csharp관련

        /// <summary>
        /// Vilka enums (BureauGridDbObject) som ska ge vilka SqlSelect-strängar.
        /// </summary>
        private readonly string[] cSelectSQLStatements = new string[]
        {      
            "dbo.AccountingClass.Name AS AccountingClass",
            "dbo.AccountingType.Name AS AccountingType",
            "dbo.AdminListView.Signature + N' ' + dbo.AdminListView.FirstName + N' ' + dbo.AdminListView.LastName AS AdministratorName",      
            "AssignmentAgreement.EndDate as AssignmentAgreementEndDate",
            "dbo.BranchOfTrade.Code AS BranchOfTradeCode",
            "dbo.CategoryTypes.Name AS CategoryType",      
            "--ClientListView",
            "dbo.CopyTimesView.LatestCopyDate, dbo.CopyTimesView.LatestCopyStartDate, dbo.CopyTimesView.LatestCopyEndDate, dbo.CopyTimesView.LatestCopyTotalHours",      
            "--CustomFields",
            "dbo.FiscalYearType.EndMonth AS FiscalYearEndMonth, dbo.FiscalYearType.Name AS FiscalYearType",
            "dbo.FolderTemplate.Name AS FolderStructure",
            // Denna vyn har en nyckelkolumn PersonFk istället för ClientFk & AdminFk så den måste joinas särskilt
            "dbo.InvoiceAddressView.[InvoiceAddress.Row1], " +
                "dbo.InvoiceAddressView.[InvoiceAddress.Row2], " +
                "dbo.InvoiceAddressView.[InvoiceAddress.PostalCode], " +
                "dbo.InvoiceAddressView.[InvoiceAddress.City], " +
                "dbo.InvoiceAddressView.[InvoiceAddress.Country], " +
                "dbo.InvoiceAddressView.[InvoiceAddress.PersonFk], " +
                "dbo.InvoiceAddressView.[InvoiceAddress.Active]",
            "dbo.Lkfs.Code AS LkfCode, dbo.Lkfs.CityOfResidence",
            "ManagerView.Signature + N' ' + ManagerView.FirstName + N' ' + ManagerView.LastName AS ManagerName",
            "dbo.Office.Name AS Office",
            "ParentClientView.Namn AS ParentClient",
            "dbo.PersonType.Name AS PersonType",
            // Denna vyn har en nyckelkolumn PersonFk istället för ClientFk & AdminFk så den måste joinas särskilt
            "dbo.PostalAddressView.[PostalAddress.Row1], " +
                "dbo.PostalAddressView.[PostalAddress.Row2], " +
                "dbo.PostalAddressView.[PostalAddress.PostalCode], " +
                "dbo.PostalAddressView.[PostalAddress.City], " +
                "dbo.PostalAddressView.[PostalAddress.Country], " +
                "dbo.PostalAddressView.[PostalAddress.PersonFk], " +
                "dbo.PostalAddressView.[PostalAddress.Active]",
            "dbo.RespiteTypes.Name AS RespiteType",
            "dbo.TaxOffices.Name AS TaxOffice",
            "dbo.TaxPeriodType.Name AS TaxPeriodType",
            // Denna vyn har en nyckelkolumn PersonFk istället för ClientFk & AdminFk så den måste joinas särskilt
            "dbo.VisitAddressView.[VisitAddress.Row1], " +
                "dbo.VisitAddressView.[VisitAddress.Row2], " +
                "dbo.VisitAddressView.[VisitAddress.PostalCode], " +
                "dbo.VisitAddressView.[VisitAddress.City], " +
                "dbo.VisitAddressView.[VisitAddress.Country], " +
                "dbo.VisitAddressView.[VisitAddress.PersonFk], " +
                "dbo.VisitAddressView.[VisitAddress.Active]",
            "CreatedManagerView.FirstName + N' ' + CreatedManagerView.LastName AS CreatedManagerName",
            "UpdatedManagerView.FirstName + N' ' + UpdatedManagerView.LastName AS UpdatedManagerName",
            "IsClientActiveChangedManagerView.FirstName + N' ' + IsClientActiveChangedManagerView.LastName AS IsClientActiveChangedManagerName",
            "dbo.ElectronicInkType.Name AS ElectronicInkTypeName",
            "(SELECT STUFF((SELECT ', ' + Name FROM dbo.Token WHERE TokenFlags & dbo.Token.Code = dbo.Token.Code ORDER BY [Order] FOR XML PATH('')), 1, 2, '')) AS AttachedTokens"
        };

                  #region Csharpenums

        /// <summary>
        /// Nedanstående array avgör vilka joins som ska göras beroende på vilken BureauGridDbObjectEnum som valts.
        /// </summary>
        private readonly string[] cJoinSQLStatements = new string[]
        {
            "dbo.AccountingClass ON x.AccountingClassFk = dbo.AccountingClass.Id ",
            "dbo.AccountingType ON x.AccountingTypeFk = dbo.AccountingType.Id ",
            "dbo.AdminListView ON x.AdministratorFk = dbo.AdminListView.Id ",
            "(SELECT dbo.ClientAgreement.ClientFk, Max(dbo.ClientAgreement.EndDate) AS EndDate " +
                    "FROM  dbo.ClientAgreement INNER JOIN dbo.Agreement ON dbo.ClientAgreement.AgreementFk = dbo.Agreement.Id " +
                    "GROUP BY dbo.ClientAgreement.ClientFk, dbo.Agreement.AgreementTypeFk " +
                    "HAVING dbo.Agreement.AgreementTypeFk = 1) as AssignmentAgreement " +
                "ON x.{0} = AssignmentAgreement.ClientFk",
            "dbo.BranchOfTrade ON x.{0} = dbo.BranchOfTrade.Id ",
            "dbo.CategoryTypes ON x.CategoryTypeFk = dbo.CategoryTypes.Id ",
            "--ClientListView",
            "dbo.CopyTimesView ON x.{0} = dbo.CopyTimesView.ActionLogPersonFk ",
            "--CustomFields",
            "dbo.FiscalYearType ON x.FiscalYearTypeFk = dbo.FiscalYearType.Id ",
            "dbo.FolderTemplate ON x.FolderTemplateFk = dbo.FolderTemplate.Id ",
            "dbo.InvoiceAddressView ON x.{0} = dbo.InvoiceAddressView.[InvoiceAddress.PersonFk] ",
            "dbo.Lkfs ON x.{0} = dbo.Lkfs.Id ",
            "dbo.AdminListView AS ManagerView ON x.ManagerFk = ManagerView.Id ",
            "dbo.Office ON x.OfficeFk = dbo.Office.Id",
            "dbo.ClientNameView AS ParentClientView ON x.ParentClientFk = ParentClientView.Id ",
            "dbo.PersonType ON x.PersonTypeFk = dbo.PersonType.Id ",
            "dbo.PostalAddressView ON x.{0} = dbo.PostalAddressView.[PostalAddress.PersonFk] ",
            "dbo.RespiteTypes ON x.RespiteTypeFk = dbo.RespiteTypes.Id ",
            "dbo.TaxOffices ON x.{0} = dbo.TaxOffices.Id ",
            "dbo.TaxPeriodType ON x.TaxPeriodTypeFk = dbo.TaxPeriodType.Id",
            "dbo.VisitAddressView ON x.{0} = dbo.VisitAddressView.[VisitAddress.PersonFk] ",
            "dbo.AdminListView AS CreatedManagerView ON x.CreatedBy = CreatedManagerView.Id ",
            "dbo.AdminListView AS UpdatedManagerView ON x.UpdatedBy = UpdatedManagerView.Id ",
            "dbo.AdminListView AS IsClientActiveChangedManagerView ON x.IsClientActiveChangedBy = IsClientActiveChangedManagerView.Id ",
            "dbo.ElectronicInkType ON x.ElectronicInkTypeFk = dbo.ElectronicInkType.Id ",
            null
        }; 
        #endregion      
        #endregion

    }
}
