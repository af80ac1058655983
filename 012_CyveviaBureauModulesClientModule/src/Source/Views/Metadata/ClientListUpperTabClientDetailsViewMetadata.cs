/*
 * Holds one string constant matching its identifier, compiled into referencing code.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Views.Metadata
{
    public static class ClientListUpperTabClientDetailsViewMetadata
    {
        public const string GridOnMouseDown = "GridOnMouseDown";
    }
}
