
/*
 * Holds one installed program's registry details: its names, exe path, file version and two
 * readiness flags.
 */
namespace Cyvevia.Bureau.Base.Tasks.Impl
{
	public class NjAppInfo : INjAppInfo
	{
		public string ProgramName { get; set; }
		public string ProgramDisplayName { get; set; }
		public string ExePath { get; set; }
		public string FileVersion { get; set; }
	    public int IsBureauReady { get; set; }
	    public bool? IsFileImportReady { get; set; }
    }
}
