/*
 * Presents a Person entity through the IRegInfo shape, so a person can be handled like register
 * data. Name, contact and number members read straight from the person. The Postal members read
 * the person's first address with AddressTypeFk 1, and the Street members read the first with
 * AddressTypeFk 2. Every chairman, board and auditor member returns null. No getter caches
 * anything, so each read looks at the entity and its Addresses again.
 */
using System.Linq;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using System;
using System.Collections.Generic;
using Cyvevia.Bureau.Base.Services.Dto;
using Cyvevia.Bureau.Base.Services.AkReg;

namespace Cyvevia.Bureau.Base.Modules.CvrDiffModule.Model.Impl
{
    public class RegInfoPersonWrapper : IRegInfo
    {

        /// <summary>
        /// The wrapped person. Getters read it at call time, so later changes to the entity show
        /// through. A null source is accepted by the constructor and only fails, with a
        /// NullReferenceException, when a getter reads it.
        /// </summary>
        private Person _source;

        public RegInfoPersonWrapper(Person source)
        {
            _source = source;
        }

        private Address _postalAddress
        {
            get
            {
                // When no address has type 1, a new blank Address is returned instead of null. The
                // Postal members then yield empty strings rather than throwing.
                var address = _source.Addresses.FirstOrDefault(x => x.AddressTypeFk == 1);
                if (address == null)
                {
                    return new Address()
                    {
                        Address1 = string.Empty,
                        Address2 = string.Empty,
                        City = string.Empty,
                        Country = string.Empty,
                        PostalCode = string.Empty,
                    };
                }
                return address;
            }
        }

        private Address _streetAddress {
            get
            {
                // Same lookup and blank fallback as the postal address, but for AddressTypeFk 2,
                // feeding the Street members.
                var address = _source.Addresses.FirstOrDefault(x => x.AddressTypeFk == 2);
                if (address == null)
                {
                    return new Address()
                    {
                        Address1 = string.Empty,
                        Address2 = string.Empty,
                        City = string.Empty,
                        Country = string.Empty,
                        PostalCode = string.Empty
                    };
                }
                return address;
            }
        }

        public PersonTypeEnum? CompanyType { get { return _source.PersonTypeEnum; } }
        /// <summary>
        /// Returns null when the person has no BranchOfTrade.
        /// </summary>
        public string IndustryCode { get { return _source.BranchOfTrade?.Code; } }
        public string IndustryDescription { get { return null; } }
        public DateTime? FoundingDate { get
            {
                var foundingDate = _source.CompanyRegistrationDate;

                // Never yields null. A person without a CompanyRegistrationDate reports 1 January
                // 1900 at midnight, parsed from an ISO-style string.
                return foundingDate.HasValue? _source.CompanyRegistrationDate.Value: DateTime.Parse("1900-01-01");
            }
        }
        /// <summary>
        /// The wrapper takes no role data from the person, so chairman, board and auditor data is
        /// null here.
        /// </summary>
        public CvrRole[] Chairman { get { return null; } }
        public CvrRole[] BoardChairman { get { return null; } }
        public CvrRole[] Board { get { return null; } }
        public IRegInfo Auditor { get { return null; } }
        public string Name { get { return _source.PersonFullNameWithCompanyFallback; } }
        /// <summary>
        /// For both the postal and the street address, Address1 is exposed as the c/o line and
        /// Address2 as the address line.
        /// </summary>
        public string PostalAddressCo { get { return _postalAddress.Address1; } }
        public string PostalAddress { get { return _postalAddress.Address2; } }
        public string PostalZipCode { get { return _postalAddress.PostalCode; } }
        public string PostalCity { get { return _postalAddress.City; } }
        public string StreetAddressCo { get { return _streetAddress.Address1; } }
        public string StreetAddress { get { return _streetAddress.Address2; } }
        public string StreetZipCode { get { return _streetAddress.PostalCode; } }
        public string StreetCity { get { return _streetAddress.City; } }
        public string Email { get { return _source.Email; } }
        public string WebAddress { get { return _source.Url; } }
        /// <summary>
        /// Phone comes from Phone1 and Mobile from Phone3; Phone2 is not exposed through this type.
        /// </summary>
        public string Phone { get { return _source.Phone1; } }
        public string Mobile{ get { return _source.Phone3; } }
        /// <summary>
        /// The person's Ssn is what callers see as the organization number.
        /// </summary>
        public string OrganizationNumber { get { return _source.Ssn; } }
        
        /// <summary>
        /// Plain stored values that the wrapper never sets itself; callers must assign them.
        /// </summary>
        public CvrPeriod PeriodOfRelevance { get; set; }

        public OfficialTypeEnum? ChairmanOfficialType { get { return null; } }
        public OfficialTypeEnum? BoardChairmanOfficialType { get { return null; } }
        public OfficialTypeEnum? BoardOfficialType { get { return null; } }
        public OfficialTypeEnum? AuditorOfficialType { get { return null; } }
        public bool IsCompanyTypeUndefined { get; set; }

        /// <summary>
        /// Throws for every role, so callers must not route a wrapped person through role
        /// resolution.
        /// </summary>
        public OfficialTypeEnum ResolveOfficialType(CvrRole role)
        {
            throw new NotImplementedException("Not applicable to type variant.");
        }

        public Dictionary<string, OfficialTypeEnum> OfficialTypeMapping { get; set; }
    }
}
