/*
 * Start-up hook for the command-line parameters type: the static constructor calls Initialization,
 * whose body is empty, and TypeReferences names TCommandLineParameters.
 */
using System.Security;
using Borland.Delphi;
using BSA = Borland.Delphi.Units.System;
using D = Borland.Vcl.Units.SysUtils;
using MC = Borland.Vcl.Units.Classes;
using Win = Borland.Vcl.Units.Windows;
using static Borland.Delphi.Units.System;
using static Borland.Vcl.Units.SysUtils;
using static Borland.Vcl.Units.Windows;
using static Borland.Vcl.Units.Classes;
namespace CommandLineParametersUnit
{
  namespace Units
  {
    public sealed class CommandLineParametersUnit
    {
      /// <summary>
      /// Runs once, before the first use of any static member; Initialization stays public, so it
      /// can still be called again directly.
      /// </summary>
      static CommandLineParametersUnit()
      {
        Initialization();
      }
      
      public static void Initialization()
      {
        // Initialization
        
      }
      
      private static class TypeReferences
      {
        private static TCommandLineParameters TCommandLineParameters;
      }
    }
  }
}
