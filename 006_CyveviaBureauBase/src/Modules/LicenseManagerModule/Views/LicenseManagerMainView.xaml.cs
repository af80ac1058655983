/*
 * Lets another window or process report that license activation has finished, using a registered
 * Windows message. The constructor registers the message name. The Loaded handler attaches WndProc
 * to the hosting window's message loop once. When that message arrives, WndProc passes the current
 * view model to the application services' activation-completed routine.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using Cyvevia.Bureau.Base.Modules.LicenseManagerModule.ViewModels;

namespace Cyvevia.Bureau.Base.Modules.LicenseManagerModule.Views
{
    /// <summary>
    /// Interaction logic for LicenseManagerMainView.xaml
    /// </summary>
    public partial class LicenseManagerMainView : UserControl
    {
        /// <summary>
        /// Shared by all instances. RegisterWindowMessage returns the same id for the same string
        /// in every process of a session, so registering again in each constructor leaves the value
        /// unchanged.
        /// </summary>
        private static uint licenseManagerOnActivatedMessage;

        public LicenseManagerMainView()
        {
            licenseManagerOnActivatedMessage = RegisterWindowMessage("CyveviaLicenseManagerD137F784-6A4C-43FD-8962-DDA417FB6C3A");
            this.Loaded += LicenseManagerMainView_Loaded;

            InitializeComponent();
        }

        private void LicenseManagerMainView_Loaded(object sender, RoutedEventArgs e)
        {
            var window = Window.GetWindow(this);              
            var source = HwndSource.FromHwnd(new WindowInteropHelper(window).Handle);
            // The hook has to wait for Loaded, because the control has no parent window, and so no
            // window handle, until it has been placed in one.
            source.AddHook(new HwndSourceHook(WndProc));                

            // Unsubscribing stops a later Loaded event from adding the hook a second time, which
            // would make WndProc run twice for each message.
            this.Loaded -= LicenseManagerMainView_Loaded;
        }

        private IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (msg == licenseManagerOnActivatedMessage)
            {
                var vm = this.DataContext as ILicenseManagerMainVM;
                if (vm != null)
                {
                    var appServices = vm.Configurator.Resolve<IAppServices>();
                    bool isActivated;
                    int daysSinceActivation;
                    // The activation flag and the day count come back as out values and are
                    // discarded here.
                    appServices.OpenActivationCompleted(vm, out isActivated, out daysSinceActivation);
                }
                // The message is marked handled even when the DataContext is not the expected view
                // model, so it is not passed on as unhandled.
                handled = true;
            }
            return IntPtr.Zero;
        }

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern uint RegisterWindowMessage(string lpProcName);
    }
}
