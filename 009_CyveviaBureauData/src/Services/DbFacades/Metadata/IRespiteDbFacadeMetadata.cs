/*
 * Holds respite operation names as string constants equal to their field names. Keys cover
 * requests, the delivery plan, the current tax year and respite clients.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Metadata
{
    public static class IRespiteDbFacadeMetadata
    {
        public const string AddRespiteRequest = "AddRespiteRequest";

        public const string GetRespiteRequests = "GetRespiteRequests";

        public const string GetRespiteRequest = "GetRespiteRequest";

        public const string GetRespiteRequestWithClient = "GetRespiteRequestWithClient";

        public const string CreateBureauRespiteRequest = "CreateBureauRespiteRequest";

        /// <summary>
        /// Removal is named RemoveRespiteRequest here, while the IRespiteDataFacade method is
        /// DeleteRespiteRequest, so the two strings differ.
        /// </summary>
        public const string RemoveRespiteRequest = "RemoveRespiteRequest";

        public const string GetCurrentTaxYear = "GetCurrentTaxYear";

        public const string GetRespiteDeliveryPlan = "GetRespiteDeliveryPlan";

        public const string UpdateRespiteDeliveryPlan = "UpdateRespiteDeliveryPlan";

        public const string DeleteRespiteClient = "DeleteRespiteClient";

        public const string GetRespiteRequestClientIds = "GetRespiteRequestClientIds";
    }
}
