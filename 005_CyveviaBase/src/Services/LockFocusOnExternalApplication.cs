using System.Runtime.InteropServices;

namespace Cyvevia.Base.Services
{
    /// <summary>
    /// Lets a program this application starts bring its window to the front.
    /// </summary>
    public static class LockFocusOnExternalApplication
    {
        private const int ASFW_ANY = -1;

        [DllImport("user32.dll", EntryPoint = "AllowSetForegroundWindow")]
        private static extern bool NativeAllowSetForegroundWindow(int processId);

        public static bool AllowSetForegroundWindow()
        {
            return NativeAllowSetForegroundWindow(ASFW_ANY);
        }
    }
}
