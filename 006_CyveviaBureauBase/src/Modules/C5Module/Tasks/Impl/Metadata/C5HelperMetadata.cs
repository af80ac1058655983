/*
 * Gathers name constants for the C5 helper, each valued with its own name. Blank lines group them
 * into a root tag, name fields, identifiers, address parts, contact details, bookkeeping fields, a
 * PersonTypes region and four helper names. Matching is by exact, case-sensitive string, so a
 * constant renamed in one place no longer equals its old value elsewhere.
 */
namespace Cyvevia.Bureau.Base.Modules.C5Module.Tasks.Impl.Metadata
{
    public static class C5HelperMetadata
    {
        public const string RootTag = "RootTag";

        /// <summary>
        /// Four name fields: company name, first and last name, and client type.
        /// </summary>
        public const string CompanyName = "CompanyName";
        public const string FirstName = "FirstName";
        public const string LastName = "LastName";
        public const string ClientType = "ClientType";

        /// <summary>
        /// Three identifier names. JuridicalCVR and PhysicalCVR are distinct strings.
        /// </summary>
        public const string ClientNumber = "ClientNumber";
        public const string JuridicalCVR = "JuridicalCVR";
        public const string PhysicalCVR = "PhysicalCVR";

        /// <summary>
        /// Five address-part names, with two numbered address lines.
        /// </summary>
        public const string Address1 = "Address1";
        public const string Address2 = "Address2";
        public const string PostalCode = "PostalCode";
        public const string City = "City";
        public const string Country = "Country";

        /// <summary>
        /// Six contact names: numbered Phone and Email pairs, plus Mobile and Url.
        /// </summary>
        public const string Phone1 = "Phone1";
        public const string Phone2 = "Phone2";
        public const string Mobile = "Mobile";
        public const string Email1 = "Email1";
        public const string Email2 = "Email2";
        public const string Url = "Url";

        /// <summary>
        /// Seven further field names, running from FiscalYear to ActiveClient.
        /// </summary>
        public const string FiscalYear = "FiscalYear";
        public const string ExternalId = "ExternalId";
        public const string BureauId = "BureauId";
        public const string Administrator = "Administrator";
        public const string Manager = "Manager";
        public const string TimeStamp = "TimeStamp";
        public const string ActiveClient = "ActiveClient";

        public const string UpdatedBy = "UpdatedBy";

        #region PersonTypes

        /// <summary>
        /// Twenty-six person-type names share the PT_ prefix. Ten come in _v and _b pairs and six
        /// stand alone, and each member of a pair is a separate string.
        /// </summary>
        public const string PT_AS = "PT_AS";
        public const string PT_Amba = "PT_Amba";
        public const string PT_Andelsbof_b = "PT_Andelsbof_b";
        public const string PT_Andelsbof_v = "PT_Andelsbof_v";
        public const string PT_Aps = "PT_Aps";
        public const string PT_Dodsbo = "PT_Dodsbo";
        public const string PT_Ejerfore_v = "PT_Ejerfore_v";
        public const string PT_Ejerfore_b = "PT_Ejerfore_b";
        public const string PT_Fond_v = "PT_Fond_v";
        public const string PT_Fond_b = "PT_Fond_b";
        public const string PT_Foreninger_v = "PT_Foreninger_v";
        public const string PT_Foreninger_b = "PT_Foreninger_b";
        public const string PT_Hovedakt_v = "PT_Hovedakt_v";
        public const string PT_Hovedakt_b = "PT_Hovedakt_b";
        public const string PT_IS = "PT_IS";
        public const string PT_Interessen_v = "PT_Interessen_v";
        public const string PT_Interessen_b = "PT_Interessen_b";
        public const string PT_KS = "PT_KS";
        public const string PT_Kommanditi_v = "PT_Kommanditi_v";
        public const string PT_Kommanditi_b = "PT_Kommanditi_b";
        public const string PT_Lonmodt_v = "PT_Lonmodt_v";
        public const string PT_Lonmodt_b = "PT_Lonmodt_b";
        public const string PT_Offentlig_v = "PT_Offentlig_v";
        public const string PT_Offentlig_b = "PT_Offentlig_b";
        public const string PT_Personlig_v = "PT_Personlig_v";
        public const string PT_Personlig_b = "PT_Personlig_b";
        #endregion

        /// <summary>
        /// Four helper-method names close the class, in lower camel case unlike the field names
        /// above.
        /// </summary>
        public const string getAddress = "getAddress";

        public const string getFiscalYear = "getFiscalYear";
        public const string getClientType = "getClientType";
        public const string getClientTypeString = "getClientTypeString";
    }
}
