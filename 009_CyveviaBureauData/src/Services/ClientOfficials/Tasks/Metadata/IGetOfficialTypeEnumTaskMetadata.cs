/*
 * Holds eleven string constants, one for each method declared on IGetOfficialTypeEnumTask and in
 * the same order. Each value equals its member name. Unlike the matching class under Impl, it has
 * no country-prefixed names.
 */
namespace Cyvevia.Bureau.Data.Services.ClientOfficials.Tasks.Metadata
{
    public  static class IGetOfficialTypeEnumTaskMetadata
    {
        #region methods metadata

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

        #endregion
    }
}
