/*
 * Keeps a list that is created at startup and freed at exit, and exposes static push, pop and
 * pop-all calls that forward to TScreenCursorStack. The static constructor starts Controls,
 * Classes and Forms, registers Finalization as an exit procedure, then runs Initialization to
 * create the list.
 */
using Borland.Delphi;
using Borland.Vcl;

namespace ScreenCursorStackUnit.Units
{
    /// <summary>
    /// Summary description for ScreenCursorStackUnit.
    /// </summary>
    public sealed class ScreenCursorStackUnit
    {
        /// <summary>
        /// Set by Initialization and released by Finalization; it stays null until the static
        /// constructor reaches Initialization.
        /// </summary>
        internal static TList ScreenCursorStack;

        static ScreenCursorStackUnit()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ScreenCursorStackUnit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Controls).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Forms).TypeHandle);
            // Registered before the list exists, so Finalization depends on Initialization having
            // run on the next line.
            Borland.Delphi.Units.System.AddExitProc(Finalization);
            Initialization();
        }

        public static void PushScreenCursor(TCursor ACursor)
        {
            TScreenCursorStack.PushScreenCursor(ACursor);
        }

        public static void PopScreenCursor()
        {
            TScreenCursorStack.PopScreenCursor();
        }

        public static void PopAllCursors()
        {
            TScreenCursorStack.PopAllCursors();
        }

        public static void Finalization()
        {
            ScreenCursorStack.Free();
        }

        public static void Initialization()
        {
            ScreenCursorStack = new TList();
        }
    }
}
