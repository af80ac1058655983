/*
 * Declares a getter and setter pair for the screen cursor, using the VCL TCursor type.
 */
using Borland.Delphi;
using Borland.Vcl;

namespace ScreenCursorStackUnit
{
    [TUnitName("ScreenCursorStackUnit")]
    public interface IScreenCursor
    {
        void SetScreenCursor(TCursor ACursor);
        TCursor GetScreenCursor();
    }
}
