/*
 * Holds string constants naming the seven company query request fields, three identifiers followed
 * by four address and name fields. Each value equals its name.
 */
namespace Cyvevia.Bureau.Base.akRegService.Metadata
{
    public static class QueryCompanyRequestMetadata
    {
        public const string ASystemId = "ASystemId";
        public const string AModuleId = "AModuleId";
        public const string ACustomerNo = "ACustomerNo";
        public const string AName = "AName";
        public const string AAddress = "AAddress";
        public const string AZipCode = "AZipCode";
        public const string ACity = "ACity";
    }
}
