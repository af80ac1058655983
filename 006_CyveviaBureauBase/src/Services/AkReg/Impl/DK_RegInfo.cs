/*
 * Adapts a CVRInfo record to the IRegInfo shape. Most properties pass source fields straight
 * through. Numeric company-type codes are mapped to PersonTypeEnum values, and the source's role
 * lists are split into officer groups by exact role strings. Reading CompanyType also sets
 * IsCompanyTypeUndefined, so that flag only means something after CompanyType has been read.
 * Industry, street-address and mobile properties always return empty strings, and the
 * official-type properties return fixed DK_ enum values.
 */
using System;
using System.Linq;
using Cyvevia.Bureau.Base.Services.Dto;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Services.AkReg.Impl
{
    public class DK_RegInfo:IRegInfo
    {
        /// <summary>
        /// The wrapped record; every computed property reads it again on each access, so no derived
        /// value is cached here.
        /// </summary>
        private CVRInfo _source;

        public DK_RegInfo(CVRInfo source)
        {
            this._source = source;
        }

        /// <summary>
        /// Computed on every read through CompanyTypeConverter, which also resets and possibly sets
        /// IsCompanyTypeUndefined as a side effect.
        /// </summary>
        public PersonTypeEnum? CompanyType
        {
            get { return CompanyTypeConverter(_source.CompanyType); }
        }

        public string IndustryCode
        {
            get { return string.Empty; }
        }

        public string IndustryDescription
        {
            get { return string.Empty; }
        }

        public DateTime? FoundingDate
        {
            get { return this._source.FoundingDate; }
        }

        /// <summary>
        /// Role strings are matched exactly and case-sensitively: only "direktør" or "direktion"
        /// count, so a capitalised "Direktør" is left out. Each read builds a new array.
        /// </summary>
        public CvrRole[] Chairman
        {
            get { return this._source.Chairman.Where(x => (x.Role == "direktør" || x.Role == "direktion")).ToArray(); }
        }

        /// <summary>
        /// Filters the same Chairman list as the Chairman property, but only by the
        /// managing-director role with and without a trailing period. The string sets don't
        /// overlap, so no entry lands in both results.
        /// </summary>
        public CvrRole[] CEO
        {
            get { return this._source.Chairman.Where(x => (x.Role == "adm. dir" || x.Role == "adm. dir.")).ToArray(); }
        }

        /// <summary>
        /// Board chairman and vice chairman both come from the source's BoardChairman list, split
        /// by role "formand" versus "næstformand". Entries with any other role appear in neither.
        /// </summary>
        public CvrRole[] BoardChairman
        {
            get { return this._source.BoardChairman.Where(x => x.Role == "formand").ToArray(); }
        }

        public CvrRole[] BoardViceChairman
        {
            get { return this._source.BoardChairman.Where(x => x.Role == "næstformand").ToArray(); }
        }

        /// <summary>
        /// Passed through unfiltered, unlike the officer groups above.
        /// </summary>
        public CvrRole[] Board
        {
            get { return this._source.Board; }
        }

        public CvrRole[] BeneficialOwners
        {
            get { return this._source.BeneficialOwners; }
        }

        /// <summary>
        /// Not filled from the source; stays null until a caller assigns it, as do
        /// PeriodOfRelevance and OfficialTypeMapping.
        /// </summary>
        public IRegInfo[] LegalOwners
        {
            get;
            set;
        }

        public IRegInfo Auditor
        {
            get { return null; }
        }

        public string Name
        {
            get { return this._source.Name; }
        }

        /// <summary>
        /// A null from the source becomes an empty string. PostalAddress and PostalCity follow the
        /// same null-to-empty rule.
        /// </summary>
        public string PostalAddressCo
        {
            get
            {
                if (this._source.AddressCo == null)
                    return string.Empty;
                else
                    return this._source.AddressCo;
            }
        }

        public string PostalAddress
        {
            get {
                if (this._source.Address == null)
                    return string.Empty;
                else
                    return this._source.Address;
            }
        }

        /// <summary>
        /// Converted with ToString; for example, a code 2100 yields "2100".
        /// </summary>
        public string PostalZipCode
        {
            get
            {
                return this._source.PostalCode.ToString();
            }
        }

        public string PostalCity
        {
            get
            {
                if (this._source.City == null)
                    return string.Empty;
                else
                    return this._source.City;
            }
        }

        public string StreetAddressCo
        {
            get { return string.Empty; }
        }

        public string StreetAddress
        {
            get { return string.Empty; }
        }

        public string StreetZipCode
        {
            get { return string.Empty; }
        }

        public string StreetCity
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Email and WebAddress return the source values as they are, without the null-to-empty
        /// conversion used for the postal fields.
        /// </summary>
        public string Email
        {
            get { return this._source.Email; }
        }

        public string WebAddress
        {
            get { return this._source.WebSite; }
        }

        /// <summary>
        /// Only positive numbers are rendered: 0 or a negative value yields an empty string, while
        /// 12345678 yields "12345678".
        /// </summary>
        public string Phone
        {
            get
            {
                string phoneNumber = string.Empty;

                if (this._source.PhoneNumber > 0)
                    phoneNumber = this._source.PhoneNumber.ToString();

                return phoneNumber;
            }
        }

        public string Mobile
        {
            get { return string.Empty; }
        }

        public string OrganizationNumber
        {
            get { return this._source.CvrNummer; }
        }

        public CvrPeriod PeriodOfRelevance
        {
            get;
            set;
        }

        /// <summary>
        /// These official-type values are constants of this adapter and do not depend on the source
        /// record.
        /// </summary>
        public OfficialTypeEnum? ChairmanOfficialType
        {
            get { return OfficialTypeEnum.DK_DirectorGeneraleDirigent; }
        }

        public OfficialTypeEnum? CEOOfficialType
        {
            get { return OfficialTypeEnum.DK_DagligLederAdministrerendeDirektoer; }
        }

        public OfficialTypeEnum? BoardChairmanOfficialType
        {
            get { return OfficialTypeEnum.DK_Bestyrelsesformand; }
        }

        public OfficialTypeEnum? BoardViceChairmanOfficialType
        {
            get { return OfficialTypeEnum.DK_Bestyrelsesnaestformand; }
        }

        public OfficialTypeEnum? BoardOfficialType
        {
            get { return OfficialTypeEnum.DK_Bestyrelsesmedlem; }
        }

        /// <summary>
        /// No auditor data is mapped, so both Auditor and its official type return null.
        /// </summary>
        public OfficialTypeEnum? AuditorOfficialType
        {
            get { return null; }
        }

        /// <summary>
        /// Callers can set it, but the next read of CompanyType overwrites it.
        /// </summary>
        public bool IsCompanyTypeUndefined
        {
            get;
            set;
        }

        /// <summary>
        /// Always throws, so callers of this type must use the fixed official-type properties
        /// instead.
        /// </summary>
        public OfficialTypeEnum ResolveOfficialType(CvrRole role)
        {
            throw new System.NotImplementedException("Not applicable to localization variant.");
        }

        public System.Collections.Generic.Dictionary<string, OfficialTypeEnum> OfficialTypeMapping
        {
            get;
            set;
        }

        public OfficialTypeEnum? BeneficialOwnerType
        {
            get { return OfficialTypeEnum.DK_ReelleEjere; }
        }

        public OfficialTypeEnum? LegalOwnerType
        {
            get { return OfficialTypeEnum.DK_LegaleEjere; }
        }

        /// <summary>
        /// Several codes share a result: 10 and 60 both give DK_Anpartsselskab, 40 and 45 give
        /// DK_Interessentskab, and 150 and 151 give DK_Andelsselskab.
        /// </summary>
        private PersonTypeEnum? CompanyTypeConverter(int cvrType)
        {
            // Reset first so that an earlier unknown code does not leave the flag true after a
            // known code is read.
            this.IsCompanyTypeUndefined = false;

            switch (cvrType)
            {
                case 10:
                    {
                        return PersonTypeEnum.DK_Anpartsselskab;
                    }
                case 30:
                    {
                        return PersonTypeEnum.DK_Enkeltmandsvirksomhed;
                    }
                case 40:
                    {
                        return PersonTypeEnum.DK_Interessentskab;
                    }
                case 45:
                    {
                        return PersonTypeEnum.DK_Interessentskab;
                    }
                case 60:
                    {
                        return PersonTypeEnum.DK_Anpartsselskab;
                    }
                case 70:
                    {
                        return PersonTypeEnum.DK_PSI;
                    }
                case 80:
                    {
                        return PersonTypeEnum.DK_Aktieselskab;
                    }
                case 81:
                    {
                        return PersonTypeEnum.DK_OlieselskaberMv;
                    }
                case 90:
                    {
                        return PersonTypeEnum.DK_AndenForening;
                    }
                case 100:
                    {
                        return PersonTypeEnum.DK_Folkeoplysende;
                    }
                case 110:
                    {
                        return PersonTypeEnum.DK_OffentligEjetVirksomhed;
                    }
                case 115:
                    {
                        return PersonTypeEnum.DK_UNImunitet;
                    }
                case 130:
                    {
                        return PersonTypeEnum.DK_FondSelvejendeInstitution;
                    }
                case 140:
                    {
                        return PersonTypeEnum.DK_Momsfonden;
                    }
                case 150:
                    {
                        return PersonTypeEnum.DK_Andelsselskab;
                    }
                case 151:
                    {
                        return PersonTypeEnum.DK_Andelsselskab;
                    }
                case 152:
                    {
                        return PersonTypeEnum.DK_Ivaerksaetterselskab;
                    }
                // Any unlisted code, for example 20, sets the flag and falls through to return
                // null.
                default:
                    {
                        this.IsCompanyTypeUndefined = true;
                        break;
                    }
            }

            return null;
        }
    }
}
