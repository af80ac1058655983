/*
 * Holds the same two self-named constants, entityFactory and Do, with Do naming the only method of
 * IGetNewDocumentObjectTask.
 */
namespace Cyvevia.Bureau.Data.Tasks.Documents.Impl.Metadata
{
    public static class GetNewDocumentObjectTaskMetadata
    {
        public const string entityFactory = nameof(entityFactory);
		public const string Do = nameof(Do);
	}
}
