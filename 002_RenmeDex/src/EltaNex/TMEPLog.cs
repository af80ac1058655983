/*
 * Sends log messages to the ICyveviaLog registered through Init, or to the Windows debug output
 * through OutputDebugString while none is set.
 */
using System;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace EltaNex
{
    [TUnitName("EltaNex")]
    public class TMEPLog {
    internal static ICyveviaLog FCyveviaLog;
    
    public static void Init(ICyveviaLog CyveviaLog)
    {
      FCyveviaLog = CyveviaLog;
    }

    public static void Log(String Msg)
    {
      if (FCyveviaLog != null)
      {
        FCyveviaLog.CyveviaLogMsg(Msg);
      }
      else
      {
        Windows.OutputDebugString(Msg);
      }
    }

    
  }
}
