/*
 * Holds string constants for the official type task. Three names carry the SE, NO and DK prefixes
 * with the same UpwardRelationOfficialTypes ending. The remaining eleven repeat, in the same
 * order, the method names declared on IGetOfficialTypeEnumTask. Each value equals its member name.
 */
namespace Cyvevia.Bureau.Data.Services.ClientOfficials.Tasks.Impl.Metadata
{
    public static class GetOfficialTypeEnumTaskMetadata
    {
        /// <summary>
        /// The three prefixed names differ only in their two-letter prefix, so each one is a
        /// distinct key.
        /// </summary>
        public const string SE_UpwardRelationOfficialTypes = "SE_UpwardRelationOfficialTypes";
        public const string NO_UpwardRelationOfficialTypes = "NO_UpwardRelationOfficialTypes";
        public const string DK_UpwardRelationOfficialTypes = "DK_UpwardRelationOfficialTypes";
        public const string ContactPerson = "ContactPerson";
        public const string ShareHolder = "ShareHolder";
        public const string Chairman = "Chairman";
        public const string ViceChairman = "ViceChairman";
        public const string SignatureHolder = "SignatureHolder";
        public const string ServiceablePerson = "ServiceablePerson";
        public const string President = "President";
        public const string VicePresident = "VicePresident";
        public const string DaughterCompany = "DaughterCompany";
        public const string Other = "Other";
        public const string GetUpwardOfficialTypeEnums = "GetUpwardOfficialTypeEnums";
    }
}
