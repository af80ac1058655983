/*
 * Static wrappers that forward a program name and start path to Units.FsLibExe.ExecProcess; the
 * second overload also hands a _PROCESS_INFORMATION record through by reference.
 */
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace FsLibExe
{
  [TUnitName("FsLibExe")]
  
  public class TExternalProcess
  {
    public static void Execute(string ProgramName,
      string StartPath)
    {
      Units.FsLibExe.ExecProcess(ProgramName,
        StartPath);
    }

    public static void Execute
      (string ProgramName, string StartPath,
        ref _PROCESS_INFORMATION ProcInfo)
    {
      Units.FsLibExe.ExecProcess(ProgramName,
        StartPath, ref ProcInfo);
    }
  }
}
