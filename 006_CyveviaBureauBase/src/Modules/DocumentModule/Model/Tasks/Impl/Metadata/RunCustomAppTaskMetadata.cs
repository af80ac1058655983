/*
 * Names as const strings through nameof: container, Do, and the Get and Process names, each equal
 * to its identifier.
 */
namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Impl.Metadata
{
    public static class RunCustomAppTaskMetadata
    {
        public const string container = nameof(container);
        public const string Do = nameof(Do);
        public const string GetApplicationPath = nameof(GetApplicationPath);
        public const string ProcessBureauFields = nameof(ProcessBureauFields);
        public const string GetProgramName = nameof(GetProgramName);
    }
}
