/*
 * Holds string constants naming the five request fields for the company details by organisation
 * number call, each value equal to its name.
 */
namespace Cyvevia.Bureau.Base.akRegService.Metadata
{
    public static class GetCompanyDetailsByOrgNoRequestMetadata
    {
        public const string ASystemId = "ASystemId";
        public const string AModuleId = "AModuleId";
        public const string ACustomerNo = "ACustomerNo";
        public const string AOrgNo = "AOrgNo";
        public const string ADetails = "ADetails";
    }
}
