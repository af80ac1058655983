/*
 * Holds three self-named constants; Do matches the method of IUpdateOrAddLastOpenedDocumentTask,
 * while container and documentDbFacade keep their lowercase text.
 */
namespace Cyvevia.Bureau.Data.Tasks.Documents.Impl.Metadata
{
    public static class UpdateOrAddLastOpenedDocumentTaskMetadata
    {
        public const string container = nameof(container);
        public const string documentDbFacade = nameof(documentDbFacade);
		public const string Do = nameof(Do);
	}
}
