/*
 * Manages the static state of TMEPMessages. Initialization clears FInstance and creates a fresh
 * TInterfaceList for FObservers, and Finalization drops both references. ButtonsArray keeps four
 * dialog button sets as raw values.
 */
using System.Security;
using Borland.Delphi;
using Borland.Vcl;
using BSA = Borland.Delphi.Units.System;
using D = Borland.Vcl.Units.Classes;
using MD = Borland.Vcl.Units.Dialogs;
using SysU = Borland.Vcl.Units.SysUtils;
using CO = Borland.Vcl.Units.Controls;
using SC = Borland.Vcl.Units.StdCtrls;
using Fo = Borland.Vcl.Units.Forms;
using MS = CyveviaSystemStrings.Units;
using static Borland.Delphi.Units.System;
using static Borland.Vcl.Units.Classes;
using static Borland.Vcl.Units.Dialogs;
using static Borland.Vcl.Units.SysUtils;
using static Borland.Vcl.Units.Controls;
using static Borland.Vcl.Units.StdCtrls;
using static Borland.Vcl.Units.Forms;
namespace SelvaNix
{
    namespace Units
    {
        public sealed class SelvaNix
        {
            static SelvaNix()
            {
                // Finalization is handed over as a _FinalizeHandler before Initialization creates
                // the observer list.
                __na72c6c8fc57917a5275fac75(new _FinalizeHandler(Finalization));
                Initialization();
            }
            
            /// <summary>
            /// Read by index 0 to 3. It is internal, so any code in the assembly can read it, and
            /// readonly fixes only the array reference, not its elements.
            /// </summary>
            internal static readonly TMsgDlgButtons[] ButtonsArray = {(TMsgDlgButtons)3, (TMsgDlgButtons)11, (TMsgDlgButtons)12, (TMsgDlgButtons)4};
            
            public static void Finalization()
            {
                // Clears the observers before the instance, the reverse of the order
                // Initialization uses.
                TMEPMessages.FObservers = null;
                TMEPMessages.FInstance = null;
            }
            
            public static void Initialization()
            {
                // Initialization
                TMEPMessages.FInstance = null;
                // The list exists from start-up, so observers can be added before any TMEPMessages
                // instance is set.
                TMEPMessages.FObservers = new TInterfaceList();;
            }
            
            private static class TypeReferences
            {
                private static TErrMsgKind TErrMsgKind;
                private static TAskMsgBtn TAskMsgBtn;
                private static TAskMsgDefaultBtn TAskMsgDefaultBtn;
                private static TAskMsgResult TAskMsgResult;
                private static IMEPMessages IMEPMessages;
                private static IMEPMessagesObserver IMEPMessagesObserver;
                private static TMEPMessages TMEPMessages;
                private static TMEPMessagesDefault TMEPMessagesDefault;
            }
        }
    }
}
