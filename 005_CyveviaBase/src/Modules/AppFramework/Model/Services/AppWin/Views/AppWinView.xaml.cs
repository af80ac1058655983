/*
 * Code-behind for the main window. It lets the user drag the window, toggles between maximized and
 * normal, and sends Ctrl key shortcuts to search and input fields found by walking the visual
 * tree. It also corrects the maximized bounds: once the window handle exists it hooks the window
 * procedure and answers WM_GETMINMAXINFO with the work area of the nearest monitor, using the
 * Win32 monitor calls and the marshalled structures declared here.
 */
using Cyvevia.Base.Modules.AppFramework.Model.Services.AppMenu.Views;
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Threading;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.Views
{
    internal partial class AppWinView
    {
        public AppWinView()
        {
            InitializeComponent();
            // The hook needs a native handle, which exists only after SourceInitialized, so it
            // cannot be added directly in the constructor.
            SourceInitialized += FixMaximizeIssue;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public class MONITORINFO
        {
            /// <summary>
            /// GetMonitorInfo requires cbSize to be set to the structure size before the call. The
            /// field initializer does this for every instance.
            /// </summary>
            public int cbSize = Marshal.SizeOf(typeof(MONITORINFO));
            public RECT rcMonitor;
            public RECT rcWork;
            public int dwFlags;
        }

        // coordinates
        [StructLayout(LayoutKind.Sequential)]
        public struct POINT
        {
            public int x;
            public int y;

            public POINT(int x, int y)
            {
                this.x = x;
                this.y = y;
            }
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct RECT
        {
            public int left;
            public int top;
            public int right;
            public int bottom;
            public static readonly RECT Empty = new RECT();

            public int Width { get { return Math.Abs(right - left); } }
            public int Height { get { return bottom - top; } }

            public RECT(int left, int top, int right, int bottom)
            {
                this.left = left;
                this.top = top;
                this.right = right;
                this.bottom = bottom;
            }

            public RECT(RECT rcSrc)
            {
                left = rcSrc.left;
                top = rcSrc.top;
                right = rcSrc.right;
                bottom = rcSrc.bottom;
            }

            public bool IsEmpty
            {
                get
                {
                    // A rectangle with zero or negative width or height counts as empty. For
                    // example, (0,0,10,0) is empty because top is not less than bottom.
                    return left >= right || top >= bottom;
                }
            }
            public override string ToString()
            {
                // Compares by value through the == operator, so any all-zero rectangle prints as
                // empty.
                if (this == Empty)
                {
                    return "RECT {Empty}";
                }
                return "RECT { left : " + left + " / top : " + top + " / right : " + right + " / bottom : " + bottom + " }";
            }

            public override bool Equals(object obj)
            {
                if (!(obj is RECT))
                {
                    return false;
                }
                return (this == (RECT)obj);
            }
            public override int GetHashCode()
            {
                // Sums the four field hashes, so rectangles with the same field values always hash
                // alike.
                return left.GetHashCode() + top.GetHashCode() + right.GetHashCode() + bottom.GetHashCode();
            }

            public static bool operator ==(RECT rect1, RECT rect2)
            {
                return (rect1.left == rect2.left && rect1.top == rect2.top && rect1.right == rect2.right && rect1.bottom == rect2.bottom);
            }

            public static bool operator !=(RECT rect1, RECT rect2)
            {
                return !(rect1 == rect2);
            }


        }

        // Win32 fnctions
        [DllImport("user32")]
        internal static extern bool GetMonitorInfo(IntPtr hMonitor, MONITORINFO lpmi);

        [DllImport("User32")]
        internal static extern IntPtr MonitorFromWindow(IntPtr handle, int flags);



        private void DragWindow(object sender, MouseButtonEventArgs e)
        {
            // DragMove may only be called while the left button is down. Other buttons are marked
            // handled and ignored.
            if (e.LeftButton != MouseButtonState.Pressed)
            {
                e.Handled = true;
                return;
            }
            DragMove();
            e.Handled = true;
        }


        /// <summary>
        /// Attempt for keyboard shortcut handling
        /// </summary>
        private void DockPanel_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Only keys pressed with Ctrl are considered. The work is queued at Input priority so
            // the focus change runs after the current key event has been dispatched.
            if (e.IsDown && (e.KeyboardDevice.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
            {
                this.Dispatcher.BeginInvoke(DispatcherPriority.Input, new ThreadStart(delegate
                {
                    FrameworkElement element;
                    if (e.Key == System.Windows.Input.Key.F)
                    {
                        if ((e.KeyboardDevice.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
                        {
                            // Ctrl+Shift+F focuses the document search field inside the app menu.
                            element = GetDescendant(appMenu, typeof(System.Windows.Controls.TextBox), "documentSearchField") as System.Windows.FrameworkElement;                            
                        }
                        else
                        {
                            element = GetDescendant(appMenu, typeof(System.Windows.Controls.Border), "clientSearchBd") as System.Windows.FrameworkElement;
                            if (element != null)
                            {
                                // Runs the border's MouseDownClientFieldCommand, found by
                                // reflection on its DataContext, and then looks for the text box
                                // inside the border. Any failure is swallowed. A failure before
                                // the reassignment leaves the border itself as the element to
                                // focus; a missing text box leaves null and leads to the fallback
                                // below.
                                try { ((ICommand)element.DataContext.GetType().GetProperty("MouseDownClientFieldCommand").GetValue(element.DataContext)).Execute(element); element = GetDescendant(element, typeof(System.Windows.Controls.TextBox), "txtClientSearch") as System.Windows.FrameworkElement; }
                                catch { }
                            }

                            if (element == null)
                            {
                                element = GetDescendant(appMenu, typeof(System.Windows.Controls.TextBox), "SearchField") as System.Windows.FrameworkElement;
                            }
                        }
                        if (element != null)
                        {
                            element.Focus();
                        }
                    }
                    else if (e.Key == System.Windows.Input.Key.N)
                    {
                        // The activity description box is searched from the menu's visual parent,
                        // not from the menu itself.
                        element = GetDescendant(VisualTreeHelper.GetParent(appMenu) as System.Windows.Media.Visual, typeof(System.Windows.Controls.TextBox), "txb_activityDescription") as System.Windows.FrameworkElement;
                        if (element != null)
                        {
                            element.Focus();
                        }
                    }
                }));
            }
        }

        public void KeyDown(object sender,KeyEventArgs e)
        {
            // Exposes the same shortcut handling to callers outside the window's own markup.
            DockPanel_KeyDown(sender, e);
        }
        private System.Windows.Media.Visual GetDescendant(System.Windows.Media.Visual element, Type type, string name)
        {
            if (element == null) return null;

            // Matches the exact runtime type only, so subclasses of the requested type are not
            // found, and the name must also match.
            if (element.GetType() == type)
            {
                if (element as System.Windows.FrameworkElement != null && (element as System.Windows.FrameworkElement).Name == name)
                {
                    return element;
                }
            }

            if (element is System.Windows.FrameworkElement)
            {
                (element as System.Windows.FrameworkElement).ApplyTemplate();
            }

            System.Windows.Media.Visual foundElement = null;
            // Depth-first, pre-order search. The first match found ends the loop, and null means
            // no element matched.
            for (int idx = 0; idx < System.Windows.Media.VisualTreeHelper.GetChildrenCount(element); idx++)
            {
                System.Windows.Media.Visual visual = System.Windows.Media.VisualTreeHelper.GetChild(element, idx) as System.Windows.Media.Visual;
                foundElement = GetDescendant(visual, type, name);
                if (foundElement != null)
                {
                    break;
                }
            }

            return foundElement;
        }

        private void FixMaximizeIssue(object sender, EventArgs e)
        {
            IntPtr mWindowHandle = (new System.Windows.Interop.WindowInteropHelper(this)).Handle;
            System.Windows.Interop.HwndSource.FromHwnd(mWindowHandle).AddHook(new System.Windows.Interop.HwndSourceHook(WindowProc));
        }

        private static System.IntPtr WindowProc(
              System.IntPtr hwnd,
              int msg,
              System.IntPtr wParam,
              System.IntPtr lParam,
              ref bool handled)
        {
            const int WM_GETMINMAXINFO = 0x0024;
            switch (msg)
            {
                case WM_GETMINMAXINFO:
                    WmGetMinMaxInfo(hwnd, lParam);
                    // Marking the message handled keeps default processing from replacing the
                    // adjusted values.
                    handled = true;
                    break;
            }

            return (System.IntPtr)0;
        }

        /// <summary>
        /// Fits the maximized window to the work area of the nearest monitor, relative to that
        /// monitor's origin. Example: monitor 0,0-1920,1080 with work area 0,0-1920,1040 gives
        /// position 0,0 and size 1920x1040.
        /// </summary>
        private static void WmGetMinMaxInfo(System.IntPtr hwnd, System.IntPtr lParam)
        {
            MINMAXINFO mmi = (MINMAXINFO)Marshal.PtrToStructure(lParam, typeof(MINMAXINFO));

            // Adjust the maximized size and position to fit the work area of the correct monitor
            int MONITOR_DEFAULTTONEAREST = 2;
            // MonitorFromWindow picks the monitor nearest the window; zero means no monitor was
            // returned, and then the structure is written back unchanged.
            System.IntPtr monitor = MonitorFromWindow(hwnd, MONITOR_DEFAULTTONEAREST);

            if (monitor != System.IntPtr.Zero)
            {

                MONITORINFO monitorInfo = new MONITORINFO();
                GetMonitorInfo(monitor, monitorInfo);
                RECT rcWorkArea = monitorInfo.rcWork;
                RECT rcMonitorArea = monitorInfo.rcMonitor;
                // Position is relative to the monitor's origin. For example, with a 40-pixel
                // taskbar on the left of a 0,0-1920,1080 monitor, the work area is 40,0-1920,1080,
                // which gives position 40,0 and size 1880x1080.
                mmi.ptMaxPosition.x = Math.Abs(rcWorkArea.left - rcMonitorArea.left);
                mmi.ptMaxPosition.y = Math.Abs(rcWorkArea.top - rcMonitorArea.top);
                mmi.ptMaxSize.x = Math.Abs(rcWorkArea.right - rcWorkArea.left);
                mmi.ptMaxSize.y = Math.Abs(rcWorkArea.bottom - rcWorkArea.top);
            }

            // Copies the edited structure back into the memory the message points to, which is how
            // the system receives the new limits.
            Marshal.StructureToPtr(mmi, lParam, true);
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct MINMAXINFO
        {
            public POINT ptReserved;
            public POINT ptMaxSize;
            public POINT ptMaxPosition;
            public POINT ptMinTrackSize;
            public POINT ptMaxTrackSize;
        };

        private void ButtonBase_OnClick(object sender, RoutedEventArgs e)
        {
            // Each click toggles: maximized becomes normal, and any other state becomes maximized.
            if (WindowState == WindowState.Maximized)
            {
                WindowState = WindowState.Normal;
                return;
            }
            WindowState = WindowState.Maximized;

        }
    }
}
