/*
 * One nameof constant, Do, that carries its identifier as its value.
 */
namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Metadata
{
    public static class IRunCustomAppTaskMetadata
    {
        public const string Do = nameof(Do);
    }
}
