/*
 * Adapts a Dto.AkReg record to IRegInfo by reading its Company section directly and turning its
 * KeyPerson list into officer groups by exact position string. Each group getter builds roles
 * through ResolveCvrRole, which also appends a person to the Persons list, so Persons grows on
 * every read of any group property. CompanyType, Auditor, PeriodOfRelevance,
 * IsCompanyTypeUndefined and OfficialTypeMapping are plain settable properties not filled from the
 * source.
 */
using System.Linq;

using Cyvevia.Bureau.Base.Services.Dto;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Services.AkReg.Impl
{
    public class NO_RegInfo : IRegInfo
    {
        private Dto.AkReg _source;

        public NO_RegInfo(Dto.AkReg source)
        {
            this._source = source;
            // Created empty so that ResolveCvrRole can append to it straight away. Persons must
            // stay non-null for the group getters to work.
            this.Persons = new System.Collections.Generic.List<Dto.CvrPerson>();
        }

        /// <summary>
        /// Grows by one entry per matching key person on each group read. For example, reading
        /// Board twice when three people match adds six entries, repeating the same names.
        /// </summary>
        public System.Collections.Generic.List<Dto.CvrPerson> Persons
        {
            get;
            set;
        }

        /// <summary>
        /// Not derived from the source; stays null until assigned, and nothing in this type sets
        /// IsCompanyTypeUndefined.
        /// </summary>
        public PersonTypeEnum? CompanyType
        {
            get;
            set;
        }

        public string IndustryCode
        {
            get { return this._source.Company.IndustryCode; }
        }

        public string IndustryDescription
        {
            get { return this._source.Company.Industry; }
        }

        /// <summary>
        /// Never null: a null EstablishedDate falls back to the fixed date string in the code. A
        /// non-null string that DateTime.Parse cannot read under the current culture throws
        /// FormatException.
        /// </summary>
        public System.DateTime? FoundingDate
        {
            get { return System.DateTime.Parse(this._source.Company.EstablishedDate != null ? this._source.Company.EstablishedDate : "1900-01-01"); }
        }

        /// <summary>
        /// Matches Position exactly, case-sensitively and ordinally against "daglig leder". A key
        /// person with a null Position makes this throw.
        /// </summary>
        public Dto.CvrRole[] Chairman
        {
            get
            {
                return this._source.Company.KeyPerson
                    .Where(x => x.Position.Equals("daglig leder"))
                    .Select(x => ResolveCvrRole(x))
                    .ToArray();
            }
        }

        public Dto.CvrRole[] BoardChairman
        {
            get
            {
                return this._source.Company.KeyPerson
                    .Where(x => x.Position.Equals("styreleder"))
                    .Select(x => ResolveCvrRole(x))
                    .ToArray();
            }
        }

        /// <summary>
        /// Takes two positions, ordinary members and employee representatives; each role keeps its
        /// own position string in Role.
        /// </summary>
        public Dto.CvrRole[] Board
        {
            get
            {
                return this._source.Company.KeyPerson
                    .Where(x => x.Position.Equals("styremedlem") || x.Position.Equals("ansattes representant"))
                    .Select(x => ResolveCvrRole(x))
                    .ToArray();
            }
        }

        public Dto.CvrRole[] BoardViceChairman
        {
            get
            {
                return this._source.Company.KeyPerson
                    .Where(x => x.Position.Equals("nestleder"))
                    .Select(x => ResolveCvrRole(x))
                    .ToArray();
            }
        }

        /// <summary>
        /// Deputies form their own group and are not included in Board.
        /// </summary>
        public Dto.CvrRole[] DeputyMembers
        {
            get
            {
                return this._source.Company.KeyPerson
                    .Where(x => x.Position.Equals("varamedlem"))
                    .Select(x => ResolveCvrRole(x))
                    .ToArray();
            }
        }

        public IRegInfo Auditor
        {
            get;
            set;
        }

        public string Name
        {
            get { return this._source.Company.Name; }
        }

        /// <summary>
        /// Returns null rather than an empty string, as StreetAddressCo does.
        /// </summary>
        public string PostalAddressCo
        {
            get { return null; }
        }

        public string PostalAddress
        {
            get { return this._source.Company.PostalAddress; }
        }

        public string PostalZipCode
        {
            get { return this._source.Company.PostalZipCode; }
        }

        public string PostalCity
        {
            get { return this._source.Company.PostalCity; }
        }

        public string StreetAddressCo
        {
            get { return null; }
        }

        public string StreetAddress
        {
            get { return this._source.Company.StreetAddress; }
        }

        public string StreetZipCode
        {
            get { return this._source.Company.StreetZipCode; }
        }

        public string StreetCity
        {
            get { return this._source.Company.StreetCity; }
        }

        public string Email
        {
            get { return this._source.Company.Email; }
        }

        public string WebAddress
        {
            get { return this._source.Company.Web; }
        }

        public string Phone
        {
            get { return this._source.Company.Telephone; }
        }

        public string Mobile
        {
            get { return this._source.Company.Mobil; }
        }

        public string OrganizationNumber
        {
            get { return this._source.Company.OrgNo; }
        }

        public CvrPeriod PeriodOfRelevance
        {
            get;
            set;
        }

        public OfficialTypeEnum? ChairmanOfficialType
        {
            get { return OfficialTypeEnum.NO_DagligLederAdministrerendeDirektør; }
        }

        public OfficialTypeEnum? BoardChairmanOfficialType
        {
            get { return OfficialTypeEnum.NO_StyretsLeder; }
        }

        public OfficialTypeEnum? BoardOfficialType
        {
            get { return OfficialTypeEnum.NO_Styremedlem; }
        }

        public OfficialTypeEnum? AuditorOfficialType
        {
            get { return OfficialTypeEnum.NO_Revisor; }
        }

        public bool IsCompanyTypeUndefined
        {
            get;
            set;
        }

        /// <summary>
        /// Always throws, so callers must rely on the fixed official-type properties for this type.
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

        public OfficialTypeEnum? BoardViceChairmanOfficialTypeEnum
        {
            get { return OfficialTypeEnum.NO_StyretsNestleder; }
        }

        public OfficialTypeEnum? DeputyMemberOfficialType
        {
            get { return OfficialTypeEnum.NO_Varamedlem; }
        }

        /// <summary>
        /// Builds a new person and role on every call. The person and the role each get their own
        /// empty CvrPeriod, and Role carries the raw position string, for example "styreleder".
        /// </summary>
        private CvrRole ResolveCvrRole(KeyPerson person)
        {
            CvrPerson cvrPerson = new CvrPerson();
            cvrPerson.Name = person.Name;
            cvrPerson.Period = new CvrPeriod();
            // Each role built is recorded here, which is why repeated group reads keep adding
            // entries.
            this.Persons.Add(cvrPerson);

            CvrRole role = new CvrRole()
            {
                 Person = cvrPerson,
                 Role = person.Position,
                 Period = new CvrPeriod()
            };

            return role;
        }
    }
}
