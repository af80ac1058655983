/*
 * Defines string constants equal to their identifiers. The first group holds container and three
 * date-named entries, and the second holds capitalized names.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl.Metadata
{
public static class RespiteDbFacadeMetadata
{
	public const string container = "container";
	/// <summary>
	/// Date1MonthDay, Date2MonthDay and Date3MonthDay are capitalized but grouped with the
	/// lowercase-initial container, and the three values differ only in their digit.
	/// </summary>
	public const string Date1MonthDay = "Date1MonthDay";
	public const string Date2MonthDay = "Date2MonthDay";
	public const string Date3MonthDay = "Date3MonthDay";
	
	public const string AddRespiteRequest = "AddRespiteRequest";
	public const string GetRespiteRequests = "GetRespiteRequests";
	/// <summary>
	/// GetRespiteRequest is a leading part of GetRespiteRequests, GetRespiteRequestWithClient and
	/// GetRespiteRequestClientIds.
	/// </summary>
	public const string GetRespiteRequest = "GetRespiteRequest";
	public const string CreateBureauRespiteRequest = "CreateBureauRespiteRequest";
	public const string DeleteRespiteRequestWithStatusRejectedAndNoClients = "DeleteRespiteRequestWithStatusRejectedAndNoClients";
	public const string DeleteRespiteClient = "DeleteRespiteClient";
	public const string GetRespiteRequestWithClient = "GetRespiteRequestWithClient";
	public const string RemoveRespiteRequest = "RemoveRespiteRequest";
	public const string GetRespiteRequestClientIds = "GetRespiteRequestClientIds";
	public const string GetCurrentTaxYear = "GetCurrentTaxYear";
	public const string GetRespiteDeliveryPlan = "GetRespiteDeliveryPlan";
	public const string UpdateRespiteDeliveryPlan = "UpdateRespiteDeliveryPlan";
	
	
}
}
