/*
 * Maps a Company XML element to an object for XmlSerializer, with three kinds of person child
 * elements and a flat set of string attributes. Each List property is marked with XmlElement, so
 * its items are read and written as repeated sibling elements with no wrapper around them. Every
 * attribute is a plain string, so nothing is parsed or checked, and on writing, an attribute whose
 * property is null is left out.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Cyvevia.Bureau.Base.Services.Dto
{
    /// <summary>
    /// Child elements are in the ralrenor namespace, but the attributes carry no namespace, so they
    /// must appear unprefixed on the Company element.
    /// </summary>
    [XmlRoot(ElementName = "Company", Namespace = "http://www.ralrenor.no/")]
    public class Company
    {
        /// <summary>
        /// Each KeyPerson entry becomes one KeyPerson element; on writing, the serializer emits
        /// child elements in declaration order, so KeyPerson elements come before Chairman and
        /// BoardMember.
        /// </summary>
        [XmlElement(ElementName = "KeyPerson", Namespace = "http://www.ralrenor.no/")]
        public List<KeyPerson> KeyPerson { get; set; }
        /// <summary>
        /// A single object, not a list, so at most one Chairman element is written, and a null
        /// value writes none.
        /// </summary>
        [XmlElement(ElementName = "Chairman", Namespace = "http://www.ralrenor.no/")]
        public Chairman Chairman { get; set; }
        /// <summary>
        /// Like KeyPerson, repeated BoardMember elements map straight into this list.
        /// </summary>
        [XmlElement(ElementName = "BoardMember", Namespace = "http://www.ralrenor.no/")]
        public List<BoardMember> BoardMember { get; set; }
        /// <summary>
        /// Each AttributeName equals its property name, so renaming a property leaves the XML
        /// unchanged, but editing an AttributeName stops existing documents from matching.
        /// </summary>
        [XmlAttribute(AttributeName = "Accountant")]
        public string Accountant { get; set; }
        [XmlAttribute(AttributeName = "AccountantOrgNo")]
        public string AccountantOrgNo { get; set; }
        [XmlAttribute(AttributeName = "Auditor")]
        public string Auditor { get; set; }
        [XmlAttribute(AttributeName = "AuditorOrgNo")]
        public string AuditorOrgNo { get; set; }
        [XmlAttribute(AttributeName = "CompanyType")]
        public string CompanyType { get; set; }
        [XmlAttribute(AttributeName = "ContactPerson")]
        public string ContactPerson { get; set; }
        [XmlAttribute(AttributeName = "Email")]
        public string Email { get; set; }
        /// <summary>
        /// Established and EstablishedDate are separate attributes that both stay text; nothing
        /// here derives one from the other.
        /// </summary>
        [XmlAttribute(AttributeName = "Established")]
        public string Established { get; set; }
        [XmlAttribute(AttributeName = "EstablishedDate")]
        public string EstablishedDate { get; set; }
        [XmlAttribute(AttributeName = "Industry")]
        public string Industry { get; set; }
        [XmlAttribute(AttributeName = "IndustryCode")]
        public string IndustryCode { get; set; }
        [XmlAttribute(AttributeName = "ManagingDirector")]
        public string ManagingDirector { get; set; }
        [XmlAttribute(AttributeName = "Mobil")]
        public string Mobil { get; set; }
        [XmlAttribute(AttributeName = "Name")]
        public string Name { get; set; }
        [XmlAttribute(AttributeName = "Objective")]
        public string Objective { get; set; }
        /// <summary>
        /// As a string, OrgNo keeps any leading zeros or separators exactly as received.
        /// </summary>
        [XmlAttribute(AttributeName = "OrgNo")]
        public string OrgNo { get; set; }
        /// <summary>
        /// The Postal attributes and the Street attributes below form two parallel groups, each
        /// with an address, city, municipality name and number, and zip code.
        /// </summary>
        [XmlAttribute(AttributeName = "PostalAddress")]
        public string PostalAddress { get; set; }
        [XmlAttribute(AttributeName = "PostalCity")]
        public string PostalCity { get; set; }
        [XmlAttribute(AttributeName = "PostalMunicipalityName")]
        public string PostalMunicipalityName { get; set; }
        [XmlAttribute(AttributeName = "PostalMunicipalityNo")]
        public string PostalMunicipalityNo { get; set; }
        [XmlAttribute(AttributeName = "PostalZipCode")]
        public string PostalZipCode { get; set; }
        [XmlAttribute(AttributeName = "RegistrationDate")]
        public string RegistrationDate { get; set; }
        [XmlAttribute(AttributeName = "StreetAddress")]
        public string StreetAddress { get; set; }
        [XmlAttribute(AttributeName = "StreetCity")]
        public string StreetCity { get; set; }
        [XmlAttribute(AttributeName = "StreetMunicipalityName")]
        public string StreetMunicipalityName { get; set; }
        [XmlAttribute(AttributeName = "StreetMunicipalityNo")]
        public string StreetMunicipalityNo { get; set; }
        [XmlAttribute(AttributeName = "StreetZipCode")]
        public string StreetZipCode { get; set; }
        [XmlAttribute(AttributeName = "Telefax")]
        public string Telefax { get; set; }
        [XmlAttribute(AttributeName = "Telephone")]
        public string Telephone { get; set; }
        [XmlAttribute(AttributeName = "Web")]
        public string Web { get; set; }
    }
}
