/*
 * One constant, Mgr, declared via System.String, the same type as string.
 */
using System;

namespace Cyvevia.Bureau.Base.Modules.DatabaseAdministrationModule.Setup.Metadata
{
	public static class UnityForDatabaseAdministrationMetadata
	{
		public const String Mgr = "Mgr";
	}
}
