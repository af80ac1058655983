/*
 * Holds the name of the print-client-card task interface's Do method.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks.Metadata
{
    public static class IPrintClientCardTaskMetadata
    {
        public const string Do = nameof(Do);
    }
}
