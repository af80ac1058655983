/*
 * Holds the member name Do as a string equal to itself.
 */
namespace Cyvevia.Bureau.Base.Tasks.Impl.Metadata
{
    public static class GetContactPersonOfficialTypeEnumTaskMetadata
    {
        public const string Do = "Do";
    }
}
