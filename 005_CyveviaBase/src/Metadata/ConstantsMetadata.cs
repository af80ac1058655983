/*
 * Nests name constants one level deep, so they are reached as
 * ConstantsMetadata.RegexPatternsMetadata.ValidEmail.
 */
using Cyvevia.Base.Metadata;
using Cyvevia.Base.Properties;

namespace Cyvevia.Base.Metadata
{
	public static class ConstantsMetadata
	{
		/// <summary>
		/// Holds two constants whose values match their identifiers.
		/// </summary>
		public static class RegexPatternsMetadata
		{
			public const string ValidEmail = "ValidEmail";
			public const string ValidUrl = "ValidUrl";
		}
	}
}
