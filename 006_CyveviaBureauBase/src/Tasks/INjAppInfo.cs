/*
 * Describes one installed program: its names, executable path and file version, plus two readiness
 * values, one of them nullable so it can stay unset.
 */
namespace Cyvevia.Bureau.Base.Tasks
{
    public interface INjAppInfo
    {
        string ProgramName { get; set; }
        string ProgramDisplayName { get; set; }
        string ExePath { get; set; }
        string FileVersion { get; set; }

        int IsBureauReady { get; set; }
        bool? IsFileImportReady { get; set; }
    }
}
