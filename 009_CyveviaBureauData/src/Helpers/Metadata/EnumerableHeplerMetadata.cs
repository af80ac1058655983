/*
 * One const name string, Batch, equal to its member name.
 */
namespace Cyvevia.Bureau.Data.Helpers.Metadata
{
    public static class EnumerableHeplerMetadata
    {
        public const string Batch = "Batch";
    }
}
