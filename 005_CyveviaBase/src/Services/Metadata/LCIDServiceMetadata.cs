/*
 * One constant, GetLCID, with its identifier as its value.
 */
using System.Windows;

namespace Cyvevia.Base.Services.Metadata
{
	public static class LCIDServiceMetadata
	{
		public const string GetLCID = "GetLCID";
	}
}
