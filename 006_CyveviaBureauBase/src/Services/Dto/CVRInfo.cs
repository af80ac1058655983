using System;

namespace Cyvevia.Bureau.Base.Services.Dto
{
    /// <summary>
    /// The Danish company register's JSON answer for one CVR number, as DK_SsnServiceQuery reads it
    /// and DK_RegInfo adapts it. CompanyType is the register's numeric company form code.
    /// </summary>
    public class CVRInfo
    {
        public string CvrNummer { get; set; }
        public string Name { get; set; }
        public int CompanyType { get; set; }
        public DateTime? FoundingDate { get; set; }
        public string AddressCo { get; set; }
        public string Address { get; set; }
        public int PostalCode { get; set; }
        public string City { get; set; }
        public long PhoneNumber { get; set; }
        public string Email { get; set; }
        public string WebSite { get; set; }
        public CvrRole[] Chairman { get; set; }
        public CvrRole[] BoardChairman { get; set; }
        public CvrRole[] Board { get; set; }
        public CvrRole[] BeneficialOwners { get; set; }
    }
}
