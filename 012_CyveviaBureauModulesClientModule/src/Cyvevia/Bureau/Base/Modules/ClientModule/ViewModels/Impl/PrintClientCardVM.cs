/*
 * Builds the printable client card by copying a Person's data into flat display properties.
 * SetData runs the base setup first, then turns related entities into names or check marks, fills
 * Turnover and BalanceSheetTotal only for non-private clients outside Norway, and fills the tax
 * block only for private persons in Sweden. Custom fields that have a fiscal year are grouped by
 * that year's start date, take the end date from the group's first field, and are sorted by start
 * date. Fields without a fiscal year are dropped. Two private helpers look up the ERP and
 * electronic-ink names in DbContext by id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base.Services;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Base.Helper;

namespace Cyvevia.Bureau.Base.Modules.ClientModule.ViewModels.Impl
{
	public class PrintClientCardVM : PersonCardPrintViewModelBase, IPrintClientCardVM
	{
		#region properties

		/// <summary>
		/// Holds the custom fields of one fiscal year, built during grouping in SetData, with each
		/// field wrapped in a CustomFieldView.
		/// </summary>
		public class CustomFieldFiscalGroupView
		{
			public DateTime StartDate { get; set; }
			public DateTime EndDate { get; set; }
			public IList<CustomFieldView> Fields { get; set; }

			public CustomFieldFiscalGroupView(DateTime startDate, DateTime endDate, IEnumerable<CustomField> fields)
			{
				StartDate = startDate;
				EndDate = endDate;
				// ToList materializes the wrapped fields once, so later reads do not re-run the
				// projection over the source sequence.
				Fields = fields.Select(x => new CustomFieldView(x)).ToList();
			}
		}

		public string ClientNumber { get; set; }
		public string AdminName { get; set; }
		public string CategoryType { get; set; }
		public string ParentClient { get; set; }
		public string OfficeName { get; set; }
		public string ManagerName { get; set; }
		public string DK_IsLonmodtagerHovedaktionaer { get; set; }
		public string ErpSystem { get; set; }
		public string FiscalYearType { get; set; }
		public DateTime? CompanyRegistrationDate { get; set; }
		public string HeadQuarter { get; set; }
		public decimal? Turnover { get; set; }
		public decimal? BalanceSheetTotal { get; set; }
		public string NumberOfEmployees { get; set; }
		public string BranchOfTrade { get; set; }

		public string TaxOffice { get; set; }
		public string RespiteType { get; set; }
		public string LkfCode { get; set; }
		public string LkfMunicipality { get; set; }
		public string LfkParish { get; set; }
		public string LkfCity { get; set; }
		public string TaxPeriodType { get; set; }
		public string ElectronicTaxReturn { get; set; }
		public string ElectronicInk { get; set; }
		/// <summary>
		/// Contains values from client's CustomFields grouped by FiscalYear
		/// </summary>
		public IList<CustomFieldFiscalGroupView> FiscalCustomFields { get; set; }

		public bool IsCompanyMoneyAvailable { get; set; }
		public bool IsTaxInfoAvailable { get; set; }
		#endregion

		public PrintClientCardVM(ISetupConfigurator configurator)
			: base(configurator)
		{
		}

		public override void SetData(Person data)
		{
			// The base setup runs before anything below reads IsPrivatePerson.
			base.SetData(data);
			ClientNumber = data.ClientNumber;
			AdminName = data.Administrator != null ? data.Administrator.AdministratorFullName : null;
			CategoryType = data.CategoryType != null ? data.CategoryType.Name : null;
			ParentClient = data.ParentClient != null ? data.ParentClient.ClientFullName : null;
			OfficeName = data.Office != null ? data.Office.Name : null;
			// The flag is nullable, so only true prints the check mark, and both false and null
			// print "-".
			DK_IsLonmodtagerHovedaktionaer = (data.DK_IsLonmodtagerHovedaktionaer == true) ? "[✔]" : "-";
			ManagerName = data.Manager != null ? data.Manager.AdministratorFullName : null;
			ErpSystem = data.ERPSystemFk != null ? GetErpSystemName(data.ERPSystemFk.Value) : null;
			FiscalYearType = data.FiscalYearType != null ? data.FiscalYearType.Name : null;
			CompanyRegistrationDate = data.CompanyRegistrationDate;
			HeadQuarter = data.HeadQuarter;
			// When this is false, Turnover and BalanceSheetTotal are not assigned and keep
			// whatever values they already held.
			IsCompanyMoneyAvailable = !IsPrivatePerson && !ThreadCurrentCulturesHelper.IsNorway;
			if (IsCompanyMoneyAvailable)
			{
				Turnover = data.Turnover;
				BalanceSheetTotal = data.BalanceSheetTotal;
			}
			// Male count comes first, then female. A missing gender count prints 0, and a missing
			// total prints empty.
			NumberOfEmployees =
				String.Format("{0} {1}/{2} {3}", ResourcesClientModule.Male_Female,
				              data.NumberOfEmployeesMale ?? 0, data.NumberOfEmployeesFemale ?? 0, data.NumberOfEmployeesTotal);
			// For Denmark the ternary adds null, so only the code prints, as in "47". Elsewhere it
			// prints the code and description, as in "47, Retail".
			BranchOfTrade = data.BranchOfTrade != null ? data.BranchOfTrade.Code + (ThreadCurrentCulturesHelper.IsDenmark ? null : ", " + data.BranchOfTrade.Description) : null;

			//SpecialInfo
			IsTaxInfoAvailable = IsPrivatePerson && ThreadCurrentCulturesHelper.IsSweden;
			if (IsTaxInfoAvailable)
			{
				TaxOffice = data.TaxOffice != null ? data.TaxOffice.Name : null;
				RespiteType = data.RespiteType != null ? data.RespiteType.Name : null;
				// Without an Lkf record, the four Lkf properties stay unassigned.
				if (data.Lkf != null)
				{
					LkfCode = data.Lkf.Code;
					LkfMunicipality = data.Lkf.Municipality;
					LfkParish = data.Lkf.Parish;
					LkfCity = data.Lkf.CityOfResidence;
				}
				TaxPeriodType = data.TaxPeriodType != null ? data.TaxPeriodType.Name : null;
				ElectronicTaxReturn = (data.ElectronicTaxReturn == true) ? "[✔]" : "-";
				ElectronicInk = data.ElectronicInk == null ? null : GetElectronicInkName(data.ElectronicInk.Value);
			}
			//CustomField
			if (data.CustomFields != null)
				FiscalCustomFields = data.CustomFields.Where(x => null != x.FiscalYear).GroupBy(x => x.FiscalYear.StartDate,
																			(key, list) => new CustomFieldFiscalGroupView(list.First().FiscalYear.StartDate,
																														  list.First().FiscalYear.EndDate,
																														  list)).OrderBy(x => x.StartDate).ToList();

		}

		private string GetElectronicInkName(int id)
		{
			// FirstOrDefault yields null for an unknown id, so the card prints no ink name instead
			// of throwing.
			var electronicInkType = DbContext.ElectronicInkTypes.Where(x => id == x.Id).FirstOrDefault();
			if (electronicInkType == null)
				return null;
			return electronicInkType.Name;
		}

		private string GetErpSystemName(int id)
		{
			// The ERP id is matched against ProgramPaths, and the entry's AppName is what gets
			// printed. An unmatched id gives null.
			var erpSystem = DbContext.ProgramPaths.Where(x => id == x.Id).FirstOrDefault();
			if (erpSystem == null)
				return null;
			return erpSystem.AppName;
		}
	}
}
