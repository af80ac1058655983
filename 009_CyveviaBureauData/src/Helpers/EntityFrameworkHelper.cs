/*
 * Runs an action with Entity Framework's automatic change detection turned off, then restores the
 * previous setting in a finally block, so it is put back even when the action throws.
 */
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities;
using System;

namespace Cyvevia.Bureau.Data.Helpers
{
	public class EntityFrameworkHelper
	{
		public static void UsingAutoDetectChangesFalse(IBureauDbContext context, Action action)
		{
			bool migratedContextAutoDetectChangesEnabledValue = context.DbContext.Configuration.AutoDetectChangesEnabled;
			context.DbContext.Configuration.AutoDetectChangesEnabled = false;
			try
			{
				action();
			}
			finally
			{
				context.DbContext.Configuration.AutoDetectChangesEnabled = migratedContextAutoDetectChangesEnabledValue;
			}
		}
	}
}
