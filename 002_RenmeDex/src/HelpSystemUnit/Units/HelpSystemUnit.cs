/*
 * Resets the help-system globals. Initialization and Finalization both set
 * THelpSystem.HelpSystemInterface to null and detach the unhandled-help-request handler from the
 * TUnhandledHelpRequest singleton. Finalization then frees that singleton.
 */
using System.Security;
using Borland.Delphi;
using BSA = Borland.Delphi.Units.System;
using Fo = Borland.Vcl.Units.Forms;
using static Borland.Delphi.Units.System;
using static Borland.Vcl.Units.Forms;
namespace HelpSystemUnit
{
    namespace Units
    {
        public sealed class HelpSystemUnit
        {
            static HelpSystemUnit()
            {
                // Finalization is handed over as a _FinalizeHandler before Initialization runs.
                __na72c6c8fc57917a5275fac75(new _FinalizeHandler(Finalization));
                Initialization();
            }
            
            public static void Finalization()
            {
                THelpSystem.HelpSystemInterface = null;
                TUnhandledHelpRequest.GetInstance().set_OnUnhandledHelpRequest(null);
                // Runs after the handler is detached through GetInstance, so the freed object has
                // no event handler left.
                TUnhandledHelpRequest.FInstance.Free();
            }
            
            public static void Initialization()
            {
                // Initialization
                THelpSystem.HelpSystemInterface = null;
                TUnhandledHelpRequest.GetInstance().set_OnUnhandledHelpRequest(null);;
            }
            
            private static class TypeReferences
            {
                private static IHelpSystem IHelpSystem;
                private static THelpSystem THelpSystem;
                private static TUnhandledHelpRequestEventHandler TUnhandledHelpRequestEventHandler;
                private static TUnhandledHelpRequest TUnhandledHelpRequest;
            }
        }
    }
}
