/*
 * Holds a single string constant, Do, whose value equals its name.
 */
namespace Cyvevia.Bureau.Base.Tasks.Impl.Metadata
{
    public static class ActivateInActivateCheckPointTaskMetadata
    {
        public const string Do = "Do";
    }
}
