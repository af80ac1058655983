/*
 * Queries a company register by SSN. Do takes a Person and a database context and returns a
 * string, and IsValidSsnForQuery judges a number before any query. CheckPendingUpdates takes
 * fetched IRegInfo and a Person and returns a bool. PendingUpdates holds a flag set naming company
 * fields. IRegInfo carries the fetched data: company type, industry, founding date, roles,
 * addresses, contact details and official-type mappings.
 */
using System;
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Services.AkReg
{
	//Interface to query akreg with ssn
	public interface IPersonSsnQuery
	{
		string Do(Person person, IBureauDbContext context);
		bool IsValidSsnForQuery(string ssn);
		bool CheckPendingUpdates(IRegInfo data, Person person);
		PendingUpdatesEnum PendingUpdates { get; set; }
	}

	/// <summary>
	/// Each member is a single bit from 0x1 to 0x100, so several can be OR-ed together; for
	/// example, CompanyName | Email gives 0x12, and None (0) means no bit is set.
	/// </summary>
	[Flags]
	public enum PendingUpdatesEnum
	{
		None                    = 0,
		FoundingDate            = 0x00001,
		CompanyName             = 0x00002,
		CompanyPostalAddress    = 0x00004,
		CompanyStreetAddress    = 0x00008,
		Email                   = 0x00010,
		WebAddress              = 0x00020,
		PhoneMobile             = 0x00040,
		IndustryCode            = 0x00080,
		HeadQuarter             = 0x00100,
    }

	public interface IRegInfo
	{
        PersonTypeEnum? CompanyType { get; }
		
        string IndustryCode { get; }
		string IndustryDescription { get; }
		DateTime? FoundingDate { get; }

		/// <summary>
		/// These role arrays hold Dto.CvrRole entries, and ResolveOfficialType maps any one such
		/// role to an OfficialTypeEnum.
		/// </summary>
		Dto.CvrRole[] Chairman  { get; }
		Dto.CvrRole[] BoardChairman  { get; }
		Dto.CvrRole[] Board  { get; }

		/// <summary>
		/// Auditor is itself an IRegInfo, so auditor data has the same shape as the company's and
		/// can nest further.
		/// </summary>
		IRegInfo Auditor  { get; }

		string Name { get; }
		
        /// <summary>
        /// Postal and street addresses both split into the same four parts: care-of line, address,
        /// zip code and city.
        /// </summary>
        string PostalAddressCo { get; }
		string PostalAddress { get; }
		string PostalZipCode { get; }
		string PostalCity { get; }

		string StreetAddressCo { get; }
		string StreetAddress { get; }
		string StreetZipCode { get; }
		string StreetCity { get; }
		
        string Email { get; }
		string WebAddress { get; }
		string Phone { get; }
		string Mobile { get; }

		string OrganizationNumber { get; }
		Dto.CvrPeriod PeriodOfRelevance { get; set; }
        
		/// <summary>
		/// These nullable official types can be left empty, whereas ResolveOfficialType returns a
		/// non-nullable value.
		/// </summary>
		OfficialTypeEnum? ChairmanOfficialType { get; }
		OfficialTypeEnum? BoardChairmanOfficialType { get; }
		OfficialTypeEnum? BoardOfficialType { get; }
		OfficialTypeEnum? AuditorOfficialType { get; }
        bool IsCompanyTypeUndefined { get; set; }

		OfficialTypeEnum ResolveOfficialType(Dto.CvrRole role);
		Dictionary<string, OfficialTypeEnum> OfficialTypeMapping { get; set; }
	}
}
