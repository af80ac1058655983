/*
 * Holds three self-named constants; Do matches IGetChildOperationNameServiceMetadata.Do, while the
 * other two appear only here.
 */
namespace Cyvevia.Bureau.Data.Services.Operations.Impl.Metadata
{
	public static class GetChildOperationNameServiceMetadata
	{
		public const string Do = nameof(Do);
		public const string GetCalenderPeriodicOperationName = nameof(GetCalenderPeriodicOperationName);
        public const string ToMonthName = nameof(ToMonthName);
    }
}
