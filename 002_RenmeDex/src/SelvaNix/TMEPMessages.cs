/*
 * ErrMsg and AskMsg pass each message through the registered observers, last added first. Each
 * observer gets the kind, texts, buttons and answer by reference, so it can change them for the
 * observers after it and for the final display. Any observer can also stop the display by clearing
 * ShowMessage. If no observer stops it, the message goes to Instance, which falls back to
 * TMEPMessagesDefault. That class shows the message in the standard dialog, with the action text
 * appended. FObservers has to exist before AddObserver, ErrMsg or AskMsg runs; only RemoveObserver
 * allows it to be null.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace SelvaNix
{
    /// <summary>
    /// The program's message channel: every error text and question goes through ErrMsg/AskMsg.
    /// Each registered observer sees the message first and may answer it or keep it from being
    /// shown (ShowMessage = false); otherwise FInstance shows it (TMEPMessagesDefault when the host
    /// installed none). The unit SelvaNix sets up and clears FObservers and FInstance.
    /// </summary>
    [TUnitName("SelvaNix")]
    public class TMEPMessages
    {
        public static IMEPMessages FInstance;
        public static TInterfaceList FObservers;

        /// <summary>
        /// Running the SelvaNix unit's class constructor first gives that unit the chance to
        /// prepare FObservers and FInstance before any member here is reached.
        /// </summary>
        static TMEPMessages()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SelvaNix.Units.SelvaNix).TypeHandle);
        }

        internal static IMEPMessages Instance
        {
            get
            {
                // An FInstance set by the host is always used. The default dialog implementation
                // is created only when none was set, and it is then kept for later calls.
                if (FInstance == null)
                    FInstance = new TMEPMessagesDefault();
                return FInstance;
            }
        }

        public static void AddObserver(IMEPMessagesObserver Observer)
        {
            // Adding the same observer twice changes nothing, so no observer is asked twice about
            // one message.
            if (FObservers.IndexOf(Observer) < 0)
                FObservers.Add(Observer);
        }

        public static void RemoveObserver(IMEPMessagesObserver Observer)
        {
            if (FObservers != null)
                FObservers.Remove(Observer);
        }

        /// <summary>
        /// This short form offers no "don't tell again" box, and whatever ends up in DontTellAgain
        /// is thrown away.
        /// </summary>
        public static void ErrMsg(TErrMsgKind Kind, int ErrorCode, string Msg, string Action = "", string HelpTopic = "")
        {
            bool DontTellAgain = false;
            ErrMsg(Kind, ErrorCode, Msg, Action, HelpTopic, false, ref DontTellAgain);
        }

        public static void ErrMsg(TErrMsgKind Kind, int ErrorCode, string Msg, string Action, string HelpTopic, bool ShowDontTellAgain, ref bool DontTellAgain)
        {
            bool ShowMessage = true;
            // The loop stops as soon as one observer sets ShowMessage to false. Observers earlier
            // in the list then never see the message.
            for (int i = FObservers.Count - 1; i >= 0 && ShowMessage; i--)
                ((IMEPMessagesObserver)FObservers[i]).ErrMsg(ref Kind, ErrorCode, ref Msg, ref Action, ref HelpTopic, ShowDontTellAgain, ref DontTellAgain, ref ShowMessage);
            if (ShowMessage)
                Instance.ErrMsg(Kind, ErrorCode, Msg, Action, HelpTopic, ShowDontTellAgain, ref DontTellAgain);
        }

        public static TAskMsgResult AskMsg(int ErrorCode, string Msg, string Action, TAskMsgBtn Buttons, string HelpTopic = "", TAskMsgDefaultBtn Default = TAskMsgDefaultBtn.dbDefault)
        {
            bool DontAskAgain = false;
            return AskMsg(ErrorCode, Msg, Action, Buttons, HelpTopic, Default, false, ref DontAskAgain);
        }

        public static TAskMsgResult AskMsg(int ErrorCode, string Msg, string Action, TAskMsgBtn Buttons, string HelpTopic, TAskMsgDefaultBtn Default, bool ShowDontAskAgain, ref bool DontAskAgain)
        {
            bool ShowMessage = true;
            // This default is the answer when an observer suppresses the question without setting
            // Result. For example, an observer that only clears ShowMessage gives amrCancel.
            TAskMsgResult Result = TAskMsgResult.amrCancel;
            for (int i = FObservers.Count - 1; i >= 0 && ShowMessage; i--)
                ((IMEPMessagesObserver)FObservers[i]).AskMsg(ErrorCode, ref Msg, ref Action, ref Buttons, ref HelpTopic, ref Default, ShowDontAskAgain, ref DontAskAgain, ref Result, ref ShowMessage);
            if (ShowMessage)
                Result = Instance.AskMsg(ErrorCode, Msg, Action, Buttons, HelpTopic, Default, ShowDontAskAgain, ref DontAskAgain);
            return Result;
        }
    }

    /// <summary>Shows messages and questions in the standard message dialog.</summary>
    [TUnitName("SelvaNix")]
    public class TMEPMessagesDefault : IMEPMessages
    {
        internal static string Text(string Msg, string Action)
        {
            // With Msg "Save failed" and Action "Check the disk", the two texts are joined with a
            // blank line between them. A null or empty Action leaves Msg unchanged.
            return string.IsNullOrEmpty(Action) ? Msg : Msg + "\r\n\r\n" + Action;
        }

        public void ErrMsg([In] TErrMsgKind Kind, [In] int ErrorCode, [In] string Msg, [In] string Action, [In] string HelpTopic, [In] bool ShowDontTellAgain, ref bool DontTellAgain)
        {
            // emkError and emkWarning map to their own dialog types; every other kind is shown as
            // information.
            TMsgDlgType DlgType = Kind == TErrMsgKind.emkError ? TMsgDlgType.mtError
                : Kind == TErrMsgKind.emkWarning ? TMsgDlgType.mtWarning : TMsgDlgType.mtInformation;
            Dialogs.MessageDlg(Text(Msg, Action), DlgType, TMsgDlgButtons.mbOK, 0);
        }

        public TAskMsgResult AskMsg([In] int ErrorCode, [In] string Msg, [In] string Action, [In] TAskMsgBtn Buttons, [In] string HelpTopic, [In] TAskMsgDefaultBtn Default, [In] bool ShowDontAskAgain, ref bool DontAskAgain)
        {
            // The ordinal of Buttons picks the button set from the unit's ButtonsArray.
            TModalResult Answer = Dialogs.MessageDlg(Text(Msg, Action), TMsgDlgType.mtConfirmation, SelvaNix.Units.SelvaNix.ButtonsArray[(int)Buttons], 0);
            // Yes, No and OK map to their matching answers. Cancel and any other dialog result
            // become amrCancel.
            switch (Answer)
            {
                case TModalResult.mrYes: return TAskMsgResult.amrYes;
                case TModalResult.mrNo: return TAskMsgResult.amrNo;
                case TModalResult.mrOk: return TAskMsgResult.amrOk;
                default: return TAskMsgResult.amrCancel;
            }
        }
    }
}
