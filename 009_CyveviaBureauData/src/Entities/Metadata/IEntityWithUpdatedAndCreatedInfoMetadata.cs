/*
 * Holds the Id, UpdatedOn, UpdatedBy, CreatedOn and CreatedBy names as constants, each with a
 * PropertyPath created anew on every read. There are no underscore forms.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Metadata
{
	public static class IEntityWithUpdatedAndCreatedInfoMetadata
	{

		public const string Id = "Id";
		public static PropertyPath IdPath => new PropertyPath(Id);

		public const string UpdatedOn = "UpdatedOn";
		public static PropertyPath UpdatedOnPath => new PropertyPath(UpdatedOn);

		public const string UpdatedBy = "UpdatedBy";
		public static PropertyPath UpdatedByPath => new PropertyPath(UpdatedBy);

		public const string CreatedOn = "CreatedOn";
		public static PropertyPath CreatedOnPath => new PropertyPath(CreatedOn);

		public const string CreatedBy = "CreatedBy";
		public static PropertyPath CreatedByPath => new PropertyPath(CreatedBy);

	}

}
