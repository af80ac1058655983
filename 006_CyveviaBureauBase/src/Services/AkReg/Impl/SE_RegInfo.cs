/*
 * Wraps BVBasicInformation for the shared register interface. Name and OrganizationNumber read the
 * source's fields on every access, while the remaining members return constants: null, empty
 * strings or empty arrays. Under PersonSsnQueryBase's rules, these blanks never count as
 * differences. PeriodOfRelevance, IsCompanyTypeUndefined and OfficialTypeMapping are plain
 * settable properties and do not come from the source.
 */
using System;
using System.Collections.Generic;
using Cyvevia.Bureau.Base.Services.Dto;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Services.AkReg.Impl
{
    /// <summary>
    /// Adapts the Swedish basic company information to IRegInfo: it carries the organisation number
    /// and the name only; every other field is empty.
    /// </summary>
    public class SE_RegInfo : IRegInfo
    {
        private readonly BVBasicInformation _source;

        public SE_RegInfo(BVBasicInformation source)
        {
            // The source is not checked, so a null source makes Name and OrganizationNumber throw
            // when read.
            _source = source;
        }

        public PersonTypeEnum? CompanyType => null;
        public string IndustryCode => string.Empty;
        public string IndustryDescription => string.Empty;
        public DateTime? FoundingDate => null;
        /// <summary>
        /// Each read returns a new empty array, so callers may enumerate it but get no roles.
        /// </summary>
        public CvrRole[] Chairman => new CvrRole[0];
        public CvrRole[] BoardChairman => new CvrRole[0];
        public CvrRole[] Board => new CvrRole[0];
        public IRegInfo Auditor => null;
        /// <summary>
        /// Read through on each access, so later changes to the source show here.
        /// </summary>
        public string Name => _source.namn;
        public string PostalAddressCo => string.Empty;
        public string PostalAddress => string.Empty;
        public string PostalZipCode => string.Empty;
        public string PostalCity => string.Empty;
        public string StreetAddressCo => string.Empty;
        public string StreetAddress => string.Empty;
        public string StreetZipCode => string.Empty;
        public string StreetCity => string.Empty;
        public string Email => string.Empty;
        public string WebAddress => string.Empty;
        public string Phone => string.Empty;
        public string Mobile => string.Empty;
        public string OrganizationNumber => _source.orgnr;
        public CvrPeriod PeriodOfRelevance { get; set; }
        public OfficialTypeEnum? ChairmanOfficialType => null;
        public OfficialTypeEnum? BoardChairmanOfficialType => null;
        public OfficialTypeEnum? BoardOfficialType => null;
        public OfficialTypeEnum? AuditorOfficialType => null;
        public bool IsCompanyTypeUndefined { get; set; }

        public OfficialTypeEnum ResolveOfficialType(CvrRole role)
        {
            // Throws for every role, so callers must not resolve official types through this
            // adapter.
            throw new NotImplementedException("Not applicable to localization variant.");
        }

        public Dictionary<string, OfficialTypeEnum> OfficialTypeMapping { get; set; }
    }
}
