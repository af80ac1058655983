/*
 * Carries one client row for respite lists. It works out from PersonTypeFk whether the client is a
 * private person and uses that to pick the display name.
 */
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// A client row of a respite request list: who the client is, its responsible administrator
    /// and its respite type.
    /// </summary>
    public class SlimRespiteClient
    {
        public int ClientId { get; set; }

        public string Ssn { get; set; }

        public string ClientNumber { get; set; }

        public int? AdministratorId { get; set; }

        public string AdministratorName { get; set; }

        public bool ElectronicInk { get; set; }

        public bool ElectronicTaxReturn { get; set; }

        public int? RespiteTypeFk { get; set; }

        public string RespiteTypeName { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string CompanyName { get; set; }

        public int? PersonTypeFk { get; set; }

        public bool IsPrivatePersonType
        {
            get
            {
                // Compares the nullable key against three enum values. A null PersonTypeFk matches
                // none of them, so this returns false and the company name is shown.
                return PersonTypeFk == (int)PersonTypeEnum.SE_PrivatePerson ||
                       PersonTypeFk == (int)PersonTypeEnum.NO_PrivatePerson ||
                       PersonTypeFk == (int)PersonTypeEnum.DK_Privatperson;
            }
        }

        public string FullNameWithCompanyFallback
        {
            // Private persons show their first and last name; other clients show CompanyName, and
            // the interpolation turns a null CompanyName into an empty string.
            get { return IsPrivatePersonType ? GetFullName() : $"{CompanyName}"; }
        }

        public RespiteRequest RespiteRequest { get; set; }

        public string GetFullName()
        {
            // Trim drops the joining space when a part is missing: a FirstName of "Ola" with a
            // null LastName gives "Ola", not "Ola ".
            return string.Format("{0} {1}", FirstName, LastName).Trim();
        }
    }
}
