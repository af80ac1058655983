/*
 * Plain data holders with no behavior: tax figures and place names for a location, two tax office
 * address records, and a tree of groups that each hold codes with descriptions. The Internal
 * variants mirror the group and code shapes and add per-node expanded and selected flags.
 */
namespace Cyvevia.Base.Services.StructuredInfoManagement.Model {
    using System.Collections.Generic;

    public class Lkf {
        public string City { get; set; }
        public string Parish { get; set; }
        public string CityParish { get; set; }

        /// <summary>
        /// All tax figures are held as strings, so callers parse them themselves and no numeric
        /// range or format is enforced here.
        /// </summary>
        public string TotalTaxChurchMember { get; set; }
        public string TotalTaxNotChurchMember { get; set; }
        public string MunicipalityTax { get; set; }
        public string CountyTax { get; set; }
        public string FuneralTax { get; set; }
        public string ChurchTax { get; set; }
        public string LkfCode { get; set; }
        public string TotalChurchTax { get; set; }
        public string ClimateZone { get; set; }
    }

    public class RespiteTaxOffice {
        public string OfficeCode { get; set; }
        public string Address { get; set; }
        public string PostalNumber { get; set; }
        public string PostalAddress { get; set; }
        public string FullName { get; set; }
    }

    public class SniCode {
        public string Description { get; set; }
        public string Sni { get; set; }
    }

    public class SniGroup {
        /// <summary>
        /// Only SniCodes starts as an empty list; ChildSniGroups stays null until assigned, so code
        /// walking the tree must check it before iterating.
        /// </summary>
        public SniGroup() {
            SniCodes = new List<SniCode>();
        }

        public string GroupName { get; set; }
        public string Code { get; set; }
        public List<SniCode> SniCodes { get; set; }
        public List<SniGroup> ChildSniGroups { get; set; }
    }

    public class SniGroupInternal {
        /// <summary>
        /// As in SniGroup, ChildSniGroups is not initialized and is null on a new instance.
        /// </summary>
        public SniGroupInternal() {
            SniCodes = new List<SniCodeInternal>();
        }

        public string GroupName { get; set; }
        public string Code { get; set; }
        public List<SniCodeInternal> SniCodes { get; set; }
        public bool IsExpanded { get; set; }
        public bool IsSelected { get; set; }
        public List<SniGroupInternal> ChildSniGroups { get; set; }
    }

    public class SniCodeInternal {
        public string Description { get; set; }
        public string Sni { get; set; }
        public bool IsExpanded { get; set; }
        public bool IsSelected { get; set; }
    }

    public class TaxOffice {
        /// <summary>
        /// Same fields as RespiteTaxOffice plus RegionCode.
        /// </summary>
        public string RegionCode { get; set; }
        public string OfficeCode { get; set; }
        public string Address { get; set; }
        public string PostalNumber { get; set; }
        public string PostalAddress { get; set; }
        public string FullName { get; set; }
    }
}
