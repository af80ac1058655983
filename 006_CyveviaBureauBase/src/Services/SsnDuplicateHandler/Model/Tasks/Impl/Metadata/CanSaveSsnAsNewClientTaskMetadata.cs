/*
 * Name constants configurator and Do, each equal to its own name.
 */
namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Tasks.Impl.Metadata
{
    public static class CanSaveSsnAsNewClientTaskMetadata
    {
        public const string configurator = "configurator";

        public const string Do = "Do";
    }
}
