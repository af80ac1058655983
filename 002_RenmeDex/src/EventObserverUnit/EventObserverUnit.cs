/*
 * Start-up hook for the event observer type TEventObserver: the static constructor calls
 * Initialization, which has an empty body, and the imports bring in the VCL Classes and Contnrs
 * units.
 */
using System.Security;
using Borland.Delphi;
using BSA = Borland.Delphi.Units.System;
using MC = Borland.Vcl.Units.Classes;
using D = Borland.Vcl.Units.Contnrs;
using static Borland.Delphi.Units.System;
using static Borland.Vcl.Units.Classes;
using static Borland.Vcl.Units.Contnrs;
namespace EventObserverUnit
{
  namespace Units
  {
    public sealed class EventObserverUnit
    {
      static EventObserverUnit()
      {
        Initialization();
      }
      
      public static void Initialization()
      {
        // Initialization
        
      }
      
      private static class TypeReferences
      {
        private static TEventObserver TEventObserver;
      }
    }
  }
}
