/*
 * Forwards a log entry to an ILogDataFacadeDelphi from the container, stamped with the current
 * time. When no facade is registered, the entry is dropped.
 */
using System;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using DelphiUnityUnit;

namespace ILogDataFacadeDelphiUnit
{
    [TUnitName("ILogDataFacadeDelphiUnit")]
    public class TLogDataFacadeDelphiHelper 
    {
        
        public static void SaveLogMessage(TLogLevelEnumDelphi LogLevel, string Entry)
        {
            // Passes a null exception, so the entry text is logged unchanged.
            SaveLogMessage(LogLevel, Entry, (Exception) null);
        }
        
        public static void SaveLogMessage(TLogLevelEnumDelphi LogLevel, string Entry, Exception E)
        {
            ILogDataFacadeDelphi lLogDataFacadeDelphi = (ILogDataFacadeDelphi) TDelphiUnity.GetInstance().Resolve(typeof(ILogDataFacadeDelphi), false);
            if (lLogDataFacadeDelphi != null) {
                // With an exception, the entry becomes the message, then a backslash and n, then
                // E.ToString(). E is also passed to the facade separately.
                if (E != null) {
                    Entry = Borland.Vcl.Units.SysUtils.Format("%s\\n%s", new object[]{Entry, E.ToString()});
                }
                
                lLogDataFacadeDelphi.SaveLogMessage(LogLevel, Borland.Vcl.Units.SysUtils.Now(), Entry, E);
            }
            
        }

        static TLogDataFacadeDelphiHelper()
        {
            RuntimeHelpers.RunClassConstructor(typeof(ILogDataFacadeDelphiUnit.Units.ILogDataFacadeDelphiUnit).TypeHandle);
        }

    }

}
