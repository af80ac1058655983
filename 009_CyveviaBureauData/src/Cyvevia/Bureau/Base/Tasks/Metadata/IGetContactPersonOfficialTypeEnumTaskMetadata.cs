/*
 * Names the interface's Do member as a string equal to itself.
 */
namespace Cyvevia.Bureau.Base.Tasks.Metadata
{
    public static class IGetContactPersonOfficialTypeEnumTaskMetadata
    {
        public const string Do = "Do";
    }
}
