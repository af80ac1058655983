/*
 * One constant, AllowUIToUpdate, storing its identifier as text.
 */
using System.Windows.Threading;

namespace Cyvevia.Base.Services.Metadata
{
	public static class UIHelperMetadata
	{
		public const string AllowUIToUpdate = "AllowUIToUpdate";
	}
}
