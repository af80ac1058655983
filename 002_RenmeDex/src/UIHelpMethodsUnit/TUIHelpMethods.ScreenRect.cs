namespace UIHelpMethodsUnit {
    public partial class TUIHelpMethods {
        /// <summary>
        /// The work area (screen less the task bar) of the monitor that holds most of the window,
        /// the rectangle the centring methods keep a window inside.
        /// </summary>
        [Borland.Delphi.TMethod(4u)]
        public static void GetScreenRect(TUIHelpMethods.MetaTUIHelpMethods Self, ref Borland.Vcl.TRect SelectedRect, [Borland.Vcl.THandle] nint HWindow) {
            System.Windows.Forms.Control control = System.Windows.Forms.Control.FromHandle(HWindow);
            System.Drawing.Rectangle area = control != null
                ? System.Windows.Forms.Screen.FromControl(control).WorkingArea
                : System.Windows.Forms.Screen.FromHandle(HWindow).WorkingArea;
            SelectedRect = new Borland.Vcl.TRect(area.Left, area.Top, area.Right, area.Bottom);
        }
    }
}
