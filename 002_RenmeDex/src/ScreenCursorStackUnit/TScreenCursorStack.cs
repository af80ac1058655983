/*
 * Saves earlier Screen.Cursor values in a shared list so cursor changes can be undone in reverse
 * order. Push appends the current cursor and then shows the new one, and pop puts back the most
 * recently saved value. Each push should be matched by one pop.
 */
using System;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using ScreenCursorStackUnit.Units;

namespace ScreenCursorStackUnit
{
    [TUnitName("ScreenCursorStackUnit")]
    public class TScreenCursorStack : Object
    {
        public static void PushScreenCursor(TCursor ACursor)
        {
            ScreenCursorStackUnit.Units.ScreenCursorStackUnit.ScreenCursorStack.Add(
                Forms.Screen.Cursor);
            Forms.Screen.Cursor = ACursor;
        }

        public static void PopScreenCursor()
        {
            // Only with two or more saved entries is the last one restored. With one or none, the
            // list is emptied and the cursor set to (TCursor)0, so the first saved value is not
            // put back: pushing A over D gives [D], and the next pop shows 0 rather than D.
            if (ScreenCursorStackUnit.Units.ScreenCursorStackUnit.ScreenCursorStack.Count
                > 1)
            {
                Forms.Screen.Cursor = (TCursor)(Object)
                    ScreenCursorStackUnit.Units.ScreenCursorStackUnit.ScreenCursorStack
                        .Last();
                // Delete is given the last index, so it drops the last entry even when cursors
                // repeat.
                ScreenCursorStackUnit.Units.ScreenCursorStackUnit.ScreenCursorStack
                    .Delete(
                        ScreenCursorStackUnit.Units.ScreenCursorStackUnit
                            .ScreenCursorStack.Count - 1);
            }
            else
            {
                ScreenCursorStackUnit.Units.ScreenCursorStackUnit.ScreenCursorStack
                    .Clear();
                Forms.Screen.Cursor = (TCursor)0;
            }
        }

        public static void PopAllCursors()
        {
            // Every pass removes at least one entry (one when there are several, all when there is
            // one), so the loop always ends with an empty list.
            while (ScreenCursorStackUnit.Units.ScreenCursorStackUnit.ScreenCursorStack
                       .Count > 0)
            {
                PopScreenCursor();
            }
        }
    }
}
