/*
 * Collects the name strings of the bureau information record as constants, each value spelled the
 * same as its identifier, and wraps every PascalCase name but OnInit in a newly built WPF
 * PropertyPath. The names fall into the bureau's own contact details, a parallel set for the tax
 * office, the client number fields and two names without underscore forms. Because these are const
 * strings, C# copies their values into each compiled caller, so a changed value reaches callers
 * only once they are rebuilt.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{     
      public static class BureauInformationMetadata
      {
             //property name constants
            public const string OnInit = "OnInit";
            public const string _id = "_id";
            public const string Id = "Id";
            public const string _name = "_name";
            public const string Name = "Name";
            /// <summary>
            /// Ssn keeps the same underscore and PascalCase pairing as the other stored names, and
            /// its path string is exactly Ssn.
            /// </summary>
            public const string _ssn = "_ssn";
            public const string Ssn = "Ssn";
            public const string _address = "_address";
            public const string Address = "Address";
            public const string _postalCode = "_postalCode";
            public const string PostalCode = "PostalCode";
            public const string _city = "_city";
            public const string City = "City";
            public const string _telephone = "_telephone";
            public const string Telephone = "Telephone";
            public const string _email = "_email";
            public const string Email = "Email";
            /// <summary>
            /// The TaxOffice constants repeat the bureau's own address and contact pattern with a
            /// TaxOffice prefix; only TaxOfficeCode lacks an unprefixed counterpart in the first
            /// group.
            /// </summary>
            public const string _taxOfficeEmail = "_taxOfficeEmail";
            public const string TaxOfficeEmail = "TaxOfficeEmail";
            public const string _taxOfficeCode = "_taxOfficeCode";
            public const string TaxOfficeCode = "TaxOfficeCode";
            public const string _taxOfficeName = "_taxOfficeName";
            public const string TaxOfficeName = "TaxOfficeName";
            public const string _taxOfficeAddress = "_taxOfficeAddress";
            public const string TaxOfficeAddress = "TaxOfficeAddress";
            public const string _taxOfficePostalCode = "_taxOfficePostalCode";
            public const string TaxOfficePostalCode = "TaxOfficePostalCode";
            public const string _taxOfficeCity = "_taxOfficeCity";
            public const string TaxOfficeCity = "TaxOfficeCity";
            public const string _concurrencyTracking = "_concurrencyTracking";
            public const string ConcurrencyTracking = "ConcurrencyTracking";
            /// <summary>
            /// ClientNrInformation and ClientNumber are separate names, each with its own
            /// underscore form and path.
            /// </summary>
            public const string _clientNrInformation = "_clientNrInformation";
            public const string ClientNrInformation = "ClientNrInformation";
            public const string _clientNumber = "_clientNumber";
            public const string ClientNumber = "ClientNumber";
            /// <summary>
            /// RespiteRequest and Office have no underscore forms, and their paths below are built
            /// from the class-qualified constants.
            /// </summary>
            public const string RespiteRequest = "RespiteRequest";
            public const string Office = "Office";
            
            //Property-paths
            public static PropertyPath IdPath { get { return new PropertyPath(Id); } }
            public static PropertyPath NamePath { get { return new PropertyPath(Name); } }
            public static PropertyPath SsnPath { get { return new PropertyPath(Ssn); } }
            /// <summary>
            /// AddressPath uses the qualified BureauInformationMetadata.Address, which resolves to
            /// the same constant as the unqualified Address would.
            /// </summary>
            public static PropertyPath AddressPath { get { return new PropertyPath(BureauInformationMetadata.Address); } }
            public static PropertyPath PostalCodePath { get { return new PropertyPath(PostalCode); } }
            public static PropertyPath CityPath { get { return new PropertyPath(City); } }
            public static PropertyPath TelephonePath { get { return new PropertyPath(Telephone); } }
            public static PropertyPath EmailPath { get { return new PropertyPath(Email); } }
            public static PropertyPath TaxOfficeEmailPath { get { return new PropertyPath(TaxOfficeEmail); } }
            public static PropertyPath TaxOfficeCodePath { get { return new PropertyPath(TaxOfficeCode); } }
            public static PropertyPath TaxOfficeNamePath { get { return new PropertyPath(TaxOfficeName); } }
            public static PropertyPath TaxOfficeAddressPath { get { return new PropertyPath(TaxOfficeAddress); } }
            public static PropertyPath TaxOfficePostalCodePath { get { return new PropertyPath(TaxOfficePostalCode); } }
            public static PropertyPath TaxOfficeCityPath { get { return new PropertyPath(TaxOfficeCity); } }
            public static PropertyPath ConcurrencyTrackingPath { get { return new PropertyPath(ConcurrencyTracking); } }
            public static PropertyPath ClientNrInformationPath { get { return new PropertyPath(ClientNrInformation); } }
            public static PropertyPath ClientNumberPath { get { return new PropertyPath(ClientNumber); } }
            /// <summary>
            /// Reading any of these properties allocates a new PropertyPath, so code that reads one
            /// in a loop gets a separate object each time.
            /// </summary>
            public static PropertyPath RespiteRequestPath { get { return new PropertyPath(BureauInformationMetadata.RespiteRequest); } }
            public static PropertyPath OfficePath { get { return new PropertyPath(BureauInformationMetadata.Office); } }

      }
}
