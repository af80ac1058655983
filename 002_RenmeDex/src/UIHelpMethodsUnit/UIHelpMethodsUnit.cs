/*
 * Start-up hook for TUIHelpMethods that also holds one shared TApplicationHelper reference. It
 * imports WelveLio and the VCL forms, controls and math units, and the static constructor only
 * calls an empty Initialization.
 */
using System;
using System.Security;
using Borland.Delphi;
using BSA = Borland.Delphi.Units.System;
using Win = Borland.Vcl.Units.Windows;
using D = Borland.Vcl.Units.Math;
using MC = Borland.Vcl.Units.Classes;
using F = Borland.Vcl.Units.Forms;
using CO = Borland.Vcl.Units.Controls;
using MEPu = WelveLio.Units;
using Geo = Borland.Vcl.Units.Types;
using static Borland.Delphi.Units.System;
using static Borland.Vcl.Units.Windows;
using static Borland.Vcl.Units.Math;
using static Borland.Vcl.Units.Classes;
using static Borland.Vcl.Units.Forms;
using static Borland.Vcl.Units.Controls;
namespace UIHelpMethodsUnit
{
  namespace Units
  {
    public sealed class UIHelpMethodsUnit
    {
      static UIHelpMethodsUnit()
      {
        Initialization();
      }
      
      /// <summary>
      /// Nothing in this class assigns it, so it holds null until something sets it; being internal
      /// static, it is one reference shared across the assembly.
      /// </summary>
      internal static TApplicationHelper ApplicationHelper;
      
      public static void Initialization()
      {
        // Initialization
        
      }
      
      private static class TypeReferences
      {
        private static TUIHelpMethods TUIHelpMethods;
      }
    }
  }
}
