/*
 * Holds the names of the print-client-card task implementation's configurator and print-document
 * task fields and its Do method.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks.Impl.Metadata
{
    public static class PrintClientCardTaskMetadata
    {
        public const string configurator                              = nameof(configurator);
        public const string printDocumentTask                         = nameof(printDocumentTask);
        public const string Do                                        = nameof(Do);
    }
}
