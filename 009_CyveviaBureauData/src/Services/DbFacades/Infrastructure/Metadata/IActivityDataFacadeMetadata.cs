/*
 * Holds the activity facade's operation names as string constants, each equal to its own field
 * name and usable wherever a compile-time constant is required.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure.Metadata
{
    public static class IActivityDataFacadeMetadata
    {
        public const string GetActivitiesByStatusId = "GetActivitiesByStatusId";

        public const string GetActivityStatusById = "GetActivityStatusById";

        public const string GetActivityPriorityById = "GetActivityPriorityById";

		public const string DeleteActivity = "DeleteActivity";
    }
}
