/*
 * Holds entityFactory and Do, each valued with its own name; Do matches the method of
 * IGetNewDocumentNodeObjectTask.
 */
namespace Cyvevia.Bureau.Data.Tasks.Documents.Impl.Metadata
{
    public static class GetNewDocumentNodeObjectTaskMetadata
    {
        public const string entityFactory = nameof(entityFactory);
		public const string Do = nameof(Do);
	}
}
