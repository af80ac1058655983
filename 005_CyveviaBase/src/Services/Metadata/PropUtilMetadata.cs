/*
 * Groups one constant per nested class, each reached by its own path.
 */
using System.Linq.Expressions;

namespace Cyvevia.Base.Services.Metadata
{
	public static class PropUtilMetadata
	{
		/// <summary>
		/// GetName holds the same text here as in OnObjectMetadata; only the containing class tells
		/// them apart.
		/// </summary>
		public static class ForMetadata
		{
			public const string GetName = "GetName";
		}

		public static class OnObjectMetadata
		{
			public const string GetName = "GetName";
		}
	}
}
