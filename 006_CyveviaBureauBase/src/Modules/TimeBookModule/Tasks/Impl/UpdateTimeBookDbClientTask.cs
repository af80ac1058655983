/*
 * Reads and writes client rows in the OLE DB table r_tkli, matching rows on the upper-cased client
 * number. ClientExists only checks for a match; UpdateClient rewrites an existing row with a
 * positional-parameter UPDATE; CreateNewClient builds an INSERT by formatting SqlQuery.InsertQuery
 * with text values. Both write paths derive the same inputs: the visiting address, its postal code
 * reduced to digits, a flag set when the client is not tracked or not active, a company-type
 * abbreviation, turnover in millions, and a manager official looked up only when a current fiscal
 * year exists. Each method opens and closes the connection it is given, so the connection must be
 * closed when passed in.
 */
#region

using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Globalization;
using System.Linq;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Helpers;
using Cyvevia.Bureau.Data.Services.DbFacades;
#endregion

namespace Cyvevia.Bureau.Base.Modules.TimeBookModule.Tasks.Impl
{
	class UpdateTimeBookDbClientTask : IUpdateTimeBookDbClientTask
	{
		/// <summary>
		/// Selects the visiting address from client.Addresses. SingleOrDefault throws if a client
		/// has more than one address of this type.
		/// </summary>
		private const int VisitingAddressTypeId = 1;
		/// <summary>
		/// Official type matched against ClientOfficials to choose the person written to the
		/// revisor column.
		/// </summary>
		private const int ManagerOfficialTypeId = 11;

		readonly ISetupConfigurator configurator;
		private readonly IFiscalYearDbFacade fiscalYearDbFacade;

		/// <summary>
		/// The fiscal-year facade is resolved once here. The database context is resolved on each
		/// write call, and only when a current fiscal year is found.
		/// </summary>
		public UpdateTimeBookDbClientTask(ISetupConfigurator configurator)
		{
			this.configurator = configurator;
			fiscalYearDbFacade = configurator.Resolve<IFiscalYearDbFacade>();
		}

        public bool ClientExists(OleDbConnection dbConnection, string timeBookClientId)
        {       
			// OLE DB placeholders are positional, so only the order of added parameters matters,
			// not their names. Upper-casing both the column and the argument makes the match
			// case-insensitive.
			String sqlQueryString = "SELECT * FROM [r_tkli] WHERE (`UPPER`(kli_nr) = ?)";
            OleDbCommand sqlCommand = new OleDbCommand(sqlQueryString, dbConnection) { CommandType = System.Data.CommandType.Text };
            // A null timeBookClientId throws here, before the connection is opened.
            sqlCommand.Parameters.AddWithValue("@kliNr", timeBookClientId.ToUpper());
            
			dbConnection.Open();
            bool clientFound;
            using (OleDbDataReader reader = sqlCommand.ExecuteReader())
                clientFound = reader.HasRows;
            dbConnection.Close();

            if (clientFound)
                return true;
            else
                return false;
        }

		public void UpdateClient(OleDbConnection dbConnection, Person client)
		{
			// With no administrator, the department column gets a single space.
			String departmentName = client.Administrator != null ? client.Administrator.Signature : " ";
			String companyTypeName = GetCompanyTypeName(client.PersonTypeEnum);

			// Fallback for most optional text columns, so those columns receive a space rather
			// than null or an empty string.
			var clientIsNull = " ";			
			var visitingPostalCode = client.Addresses.SingleOrDefault(x => x.AddressTypeFk == VisitingAddressTypeId) != null ? 
				client.Addresses.SingleOrDefault(x => x.AddressTypeFk == VisitingAddressTypeId).PostalCode : null;

			int postalCode = 0;
			// Example: a postal code "SE-123 45" is reduced by CleanUpPostalCode to 12345. A
			// missing or empty code stays 0.
			if (!string.IsNullOrEmpty(visitingPostalCode))
			{
				var sql = visitingPostalCode.MakeSqlSafe();
				postalCode = CleanUpPostalCode(sql);
			}

			int kliSpa = 0;
			// The flag is 0 only when the client is both time-tracked and active; otherwise it is
			// 1.
			if (!client.IsTimeTracked || !client.IsActiveClient)
				kliSpa = 1;

			// Seventeen SET placeholders plus the WHERE placeholder are filled by the AddWithValue
			// calls below, in that exact order.
			var sqlQueryString = @"UPDATE [r_tkli] SET 
                            kli_namn = ?,
                            adress1 = ?,
                            adress2 = ?,
                            postnr = ?,
                            kontakt = ?,
                            ort = ?,
                            tel = ?,
                            borta = ?,
                            form = ?,
                            hndlnr = ?,
                            revisor = ?,
                            bransch = ?,
                            snikod = ?,
                            sate = ?,
                            oms = ?,
                            orgnr = ?,
                            land = ?
                            WHERE (`UPPER`(kli_nr) = ?)";

			// With no current fiscal year, no official is searched for and revisor falls back to a
			// space.
			var currentFiscalYear = fiscalYearDbFacade.GetCurrentFiscalYear(client.FiscalYears.ToList());
			IBureauDbContext dbContext = null;
			List<ClientOfficial> clientOfficials = null;
			ClientOfficial clientOfficial = null;

			if (currentFiscalYear != null)
			{
				dbContext = configurator.Resolve<IBureauDbContext>();

				// Because && binds tighter than ||, an official matches in three cases: when it
				// has no FromDate; when it started on or before the fiscal year's end and has no
				// ToDate; or when its ToDate is on or after the fiscal year's end.
				clientOfficials = dbContext.ClientOfficials
					.Where(x => x.OfficialParentFk == client.Id &&
						    x.OfficialTypeFk == ManagerOfficialTypeId &&
						    (x.FromDate == null ||
						     currentFiscalYear.EndDate >= x.FromDate && x.ToDate == null ||
						     currentFiscalYear.EndDate <= x.ToDate)
					).ToList();

				// When several officials match, the first one in query order is used.
				if (clientOfficials.Any())
					clientOfficial = clientOfficials.First();
			}
			

			var visitingAddress = client.Addresses.SingleOrDefault(x => x.AddressTypeFk == VisitingAddressTypeId);

            // The order of the parameters added below must stay aligned with the ? order in
            // sqlQueryString.
            OleDbCommand sqlCommand = new OleDbCommand(sqlQueryString, dbConnection) { CommandType = System.Data.CommandType.Text };
            sqlCommand.Parameters.AddWithValue("@kliNamn", client.PersonFullNameWithCompanyFallback ?? string.Empty);
            sqlCommand.Parameters.AddWithValue("@adress1", visitingAddress != null && !string.IsNullOrEmpty(visitingAddress.Address1)
	            ? visitingAddress.Address1
	            : clientIsNull); //Otherwise it will return NULL for empty/null values and it will break SQL
            sqlCommand.Parameters.AddWithValue("@adress2", visitingAddress != null && !string.IsNullOrEmpty(visitingAddress.Address2)
	            ? visitingAddress.Address2
	            : clientIsNull); //Otherwise it will return NULL for empty/null values and it will break SQL
            sqlCommand.Parameters.AddWithValue("@postnr", postalCode);
            sqlCommand.Parameters.AddWithValue("@kontakt", !string.IsNullOrEmpty(client.Phone1)
	            ? client.Phone1
	            : clientIsNull); //Otherwise it will return NULL for empty/null values and it will break SQL
            sqlCommand.Parameters.AddWithValue("@ort", visitingAddress != null && !string.IsNullOrEmpty(visitingAddress.City)
	            ? visitingAddress.City
	            : clientIsNull); //Otherwise it will return NULL for empty/null values and it will break SQL
            // Both kontakt and tel take Phone1, but tel falls back to an empty string, whereas
            // kontakt falls back to a space.
            sqlCommand.Parameters.AddWithValue("@tel", client.Phone1 ?? string.Empty);
            sqlCommand.Parameters.AddWithValue("@borta", kliSpa);
            sqlCommand.Parameters.AddWithValue("@form", companyTypeName ?? string.Empty);
            sqlCommand.Parameters.AddWithValue("@hndlnr", departmentName ?? string.Empty);
            sqlCommand.Parameters.AddWithValue("@revisor", clientOfficial != null ? clientOfficial.Official.PersonFullNameWithCompanyFallback ?? string.Empty : clientIsNull);
            sqlCommand.Parameters.AddWithValue("@bransch", client.BranchOfTrade != null ? client.BranchOfTrade.Description ?? string.Empty : clientIsNull);
            sqlCommand.Parameters.AddWithValue("@snikod", client.BranchOfTrade != null ? client.BranchOfTrade.Code ?? string.Empty : clientIsNull);
            sqlCommand.Parameters.AddWithValue("@sate", client.HeadQuarter != null ? client.HeadQuarter : clientIsNull);
            // Example: a turnover of 2,345,678 becomes "2.35", which is parsed with the invariant
            // culture to 2.35m. With no turnover, 0 is written.
            sqlCommand.Parameters.AddWithValue("@oms", client.Turnover.HasValue
	            ? decimal.Parse(GetTurnoverInMillion(client.Turnover.Value), CultureInfo.InvariantCulture)
	            : 0m);
            sqlCommand.Parameters.AddWithValue("@orgnr", client.Ssn != null ? client.Ssn : clientIsNull);
            sqlCommand.Parameters.AddWithValue("@land", visitingAddress != null && !string.IsNullOrEmpty(visitingAddress.Country)
	            ? visitingAddress.Country
	            : clientIsNull); //Otherwise it will return NULL for empty/null values and it will break SQL
            // Fills the WHERE placeholder; a null ClientNumber throws before the connection is
            // opened.
            sqlCommand.Parameters.AddWithValue("@kliNr", client.ClientNumber.ToUpper());
            dbConnection.Open();
            sqlCommand.ExecuteNonQuery();
            dbConnection.Close();
        }

		//Cast postalCode to int
		private static int CleanUpPostalCode(string p)
		{
			// Keeps only the characters that char.IsNumber accepts and converts them to an int. It
			// returns 0 for empty input or when no digits are found.
			if (string.IsNullOrEmpty(p))
				return 0;

			var numbers = "";
			for (int i = 0; i < p.Count(); i++)
			{
				if (char.IsNumber(p[i]))
					numbers = numbers + p[i];
			}

			if (string.IsNullOrEmpty(numbers))
				return 0;

			// Convert.ToInt32 throws OverflowException when the digits exceed int.MaxValue, and
			// FormatException for numeric characters other than 0–9 that char.IsNumber still
			// accepts.
			return Convert.ToInt32(numbers);
		}
		
		public void CreateNewClient(OleDbConnection db, Person client)
	    {
		    // InsertQuery is a composite format string. The values below are inserted as text in
		    // argument order, so each argument's position must match its {n} slot.
		    var sqlQueryString = SqlQuery.InsertQuery;	

			string companyTypeName = GetCompanyTypeName(client.PersonTypeEnum);
			
			int kliSpa = 0;
			if (!client.IsTimeTracked || !client.IsActiveClient)
				kliSpa = 1;

			// The official filter here compares FromDate with the fiscal year's start, whereas
			// UpdateClient compares it with the fiscal year's end. A match with a ToDate on or
			// after the year's end is accepted in both methods.
			var currentFiscalYear = fiscalYearDbFacade.GetCurrentFiscalYear(client.FiscalYears.ToList());
		    IBureauDbContext dbContext = null;
		    List<ClientOfficial> clientOfficials = null;
		    ClientOfficial clientOfficial = null;

		    if (currentFiscalYear != null)
		    {
			    dbContext = configurator.Resolve<IBureauDbContext>();

				clientOfficials = dbContext.ClientOfficials
					.Where(x => x.OfficialParentFk == client.Id
						&& x.OfficialTypeFk == ManagerOfficialTypeId
						&& (x.FromDate == null ||
						    x.FromDate <= currentFiscalYear.StartDate && x.ToDate == null ||
						    x.ToDate >= currentFiscalYear.EndDate)).ToList();

				if (clientOfficials != null)
					if (clientOfficials.Any())
						clientOfficial = clientOfficials.First();
			}

			var clientIsNull = " ";

			// Same digit-only postal-code derivation as in UpdateClient, passed through
			// MakeSqlSafe first.
			var visitingPostalCode = client.Addresses.SingleOrDefault(x => x.AddressTypeFk == VisitingAddressTypeId) != null ?
				client.Addresses.SingleOrDefault(x => x.AddressTypeFk == VisitingAddressTypeId).PostalCode : null;

			int postalCode = 0;
			if (!string.IsNullOrEmpty(visitingPostalCode))
			{
				var sql = visitingPostalCode.MakeSqlSafe();
				postalCode = CleanUpPostalCode(sql);
			}

		    // Text values go through MakeSqlSafe before formatting. Columns not derived from the
		    // client get a fixed space or 0, and some slots are labelled by the trailing comments.
		    var sqlQuery = string.Format(sqlQueryString, client.ClientNumber.MakeSqlSafe(), client.PersonFullNameWithCompanyFallback.MakeSqlSafe(),

				client.Addresses.SingleOrDefault(x => x.AddressTypeFk == VisitingAddressTypeId) != null && !string.IsNullOrEmpty(client.Addresses.SingleOrDefault(x => x.AddressTypeFk == VisitingAddressTypeId).Address1)
					? client.Addresses.SingleOrDefault(x => x.AddressTypeFk == VisitingAddressTypeId).Address1.MakeSqlSafe() : clientIsNull, //Otherwise it will return NULL for empty/null values and it will break SQL

				client.Addresses.SingleOrDefault(x => x.AddressTypeFk == VisitingAddressTypeId) != null && !string.IsNullOrEmpty(client.Addresses.SingleOrDefault(x => x.AddressTypeFk == VisitingAddressTypeId).Address2)
					? client.Addresses.SingleOrDefault(x => x.AddressTypeFk == VisitingAddressTypeId).Address2.MakeSqlSafe() : clientIsNull, //Otherwise it will return NULL for empty/null values and it will break SQL

				postalCode,

				 " ",

				 client.Addresses.SingleOrDefault(x => x.AddressTypeFk == VisitingAddressTypeId) != null && !string.IsNullOrEmpty(client.Addresses.SingleOrDefault(x => x.AddressTypeFk == VisitingAddressTypeId).City)
					? client.Addresses.SingleOrDefault(x => x.AddressTypeFk == VisitingAddressTypeId).City.MakeSqlSafe() : clientIsNull, //Otherwise it will return NULL for empty/null values and it will break SQL

				client.Phone1.MakeSqlSafe(),

				" ",
				" ",
				" ",

				0,

				 0,

				kliSpa,

				" ",

				0,

				companyTypeName.MakeSqlSafe(),

				client.Administrator != null ? client.Administrator.Signature.MakeSqlSafe() : clientIsNull,

				clientOfficial != null ? clientOfficial.Official.PersonFullName.MakeSqlSafe() : clientIsNull,

				client.Ssn != null ? client.Ssn.MakeSqlSafe() : clientIsNull,

				client.HeadQuarter != null ? client.HeadQuarter.MakeSqlSafe() : clientIsNull,

				0,

				" ",

				client.BranchOfTrade != null ? client.BranchOfTrade.Description.MakeSqlSafe() : clientIsNull,

				client.Turnover.HasValue ? GetTurnoverInMillion(client.Turnover.Value) : "0",

				client.BranchOfTrade != null ? client.BranchOfTrade.Code.MakeSqlSafe() : clientIsNull, //C_SNIRkod

				" ", //C_avKod

				" ", //C_ClientProsectType

				" ", /*C_Clientsegment*/

				" ", //C_LinkID

				" ",

				0, //C_RiskNoRisk

				0, //C_VerksamOrganization

				0, //C_InternalTrainingNeeded

				client.Addresses.SingleOrDefault(x => x.AddressTypeFk == VisitingAddressTypeId) != null && !string.IsNullOrEmpty(client.Addresses.SingleOrDefault(x => x.AddressTypeFk == VisitingAddressTypeId).Country)
					? client.Addresses.SingleOrDefault(x => x.AddressTypeFk == VisitingAddressTypeId).Country.MakeSqlSafe() : clientIsNull //Otherwise it will return NULL for empty/null values and it will break SQL
									);  
			
			// Runs the fully composed INSERT text; the command has no parameters.
			OleDbCommand sqlCommand = new OleDbCommand(sqlQuery, db) { CommandType = System.Data.CommandType.Text };
            
            db.Open();

            sqlCommand.ExecuteNonQuery();
            db.Close();
        }
		
       /// <summary>
       /// Maps the supported person types to a short abbreviation. Any other enum value yields a
       /// single space, which then fills the form column.
       /// </summary>
       private static string GetCompanyTypeName(PersonTypeEnum personType)
		{
			string personTypeText;

			switch (personType)
			{
				case PersonTypeEnum.SE_JointStockCompany:
					personTypeText = "AB";
					break;
				case PersonTypeEnum.SE_TradingCompany:
					personTypeText = "HB";
					break;
				case PersonTypeEnum.SE_SoleProprietorship:
					personTypeText = "EF";
					break;
				case PersonTypeEnum.SE_EconomicAssociation:
					personTypeText = "EkF";
					break;
				case PersonTypeEnum.SE_VoluntaryAssociation:
					personTypeText = "IF";
					break;
				case PersonTypeEnum.SE_LimitedPartnership:
					personTypeText = "KB";
					break;
				case PersonTypeEnum.SE_PrivatePerson:
					personTypeText = "PP";
					break;
				case PersonTypeEnum.SE_Foundation:
					personTypeText = "Stiftelse";
					break;
				default:
					personTypeText = " ";
					break;
			}

			return personTypeText;
		}
		
		private static string GetTurnoverInMillion(decimal turnOver)
		{
			// Divides in double and rounds to two decimals using Math.Round's default
			// midpoint-to-even rule. Example: 1,234,567 becomes 1.234567, then 1.23.
			const double presicion = (double)1000000;
			var mill = Math.Round(((double)turnOver) / presicion, 2);
			var t = Convert.ToDecimal(mill);
			// decimal.ToString uses the current culture, which may use a comma as the decimal
			// separator. Replacing the comma with a dot keeps the result parseable with
			// InvariantCulture in UpdateClient and usable as a dotted number in the INSERT text.
			return t.ToString().Replace(",", ".");
		}
	}
}
