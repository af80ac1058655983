/*
 * Holds self-named constants; GetClientOfficialIds, GetClientIds, GetFavoriteClientIds,
 * GetOfficeClientIds and GetAdministratorOffices match ISystemFilterDataProviderMetadata, and the
 * others appear only here.
 */
namespace Cyvevia.Bureau.Data.Services.SystemFilter.Impl.Metadata
{
    public static class SystemFilterDataProviderMetadata
    {
        public const string configurator = nameof(configurator);
		/// <summary>
		/// A name string carries no parameter list, so it cannot tell apart the three
		/// GetClientOfficialIds overloads of ISystemFilterDataProvider.
		/// </summary>
		public const string GetClientOfficialIds = nameof(GetClientOfficialIds);
		public const string GetAdministratorOffices = nameof(GetAdministratorOffices);
		public const string GetFavoriteClientIds = nameof(GetFavoriteClientIds);
		public const string GetOfficeClientIds = nameof(GetOfficeClientIds);
		public const string GetClientIds = nameof(GetClientIds);
		public const string Merge = nameof(Merge);
		/// <summary>
		/// The As-prefixed names pair up, for example AsOperationCoWorker with
		/// AsCheckPointCoWorker, and each is a distinct string.
		/// </summary>
		public const string AsCheckPointCoWorker = nameof(AsCheckPointCoWorker);
		public const string AsOperationCoWorker = nameof(AsOperationCoWorker);
		public const string AsCheckPointResponsible = nameof(AsCheckPointResponsible);
		public const string AsOperationResponsible = nameof(AsOperationResponsible);
		public const string GetRelevantCheckPoints = nameof(GetRelevantCheckPoints);
		public const string GetRelevantOperations = nameof(GetRelevantOperations);
		public const string AsFan = nameof(AsFan);
		public const string AsAdministrator = nameof(AsAdministrator);
        public const string AsManager = nameof(AsManager);
	}
}
