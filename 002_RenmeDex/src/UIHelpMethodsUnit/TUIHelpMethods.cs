/*
 * Places windows and the main form on screen and persists the main form's bounds. The two
 * CenterAndMove methods centre a child over a parent, then keep it inside the rectangle that
 * GetScreenRect fills; one works on raw window handles and the other on VCL forms.
 * GetMainFormPosition and SaveMainFormPosition share the Left, Top, Height, Width and Maximised
 * keys in TMEPAppSettings. Saving writes those keys from the live form, and reading fills
 * TCreateParams from them, correcting positions that fall off the desktop. Both skip the stored
 * values for an out-of-process server.
 */
namespace UIHelpMethodsUnit {
    [Borland.Delphi.TUnitName("UIHelpMethodsUnit")]
    public partial class TUIHelpMethods {
        /// <summary>
        /// Does nothing unless HWindow is a valid window. It places the window so its centre
        /// matches the centre of the parent's rectangle, then clamps it to SelectedRect, which
        /// GetScreenRect fills for HWindow. Example: a parent spanning 100..900 and a window width
        /// of 400 give X = 100 + 400 - 200 = 300.
        /// </summary>
        [Borland.Delphi.TMethod(4u)]
        public static void CenterAndMoveWindow(TUIHelpMethods.MetaTUIHelpMethods Self, [Borland.Vcl.THandle] nint HWindow, [Borland.Vcl.THandle] nint aParentHWindow) {
            int Max, Width, Height;
            Borland.Vcl.TRect SelectedRect = new Borland.Vcl.TRect();
            if (Borland.Vcl.Units.Windows.IsWindow(HWindow) != (Borland.Delphi.LongBool)0) {
                GetScreenRect(Self, ref SelectedRect, HWindow);
                Borland.Vcl.TRect PRect, Rect;
                Borland.Vcl.Units.Windows.GetWindowRect(aParentHWindow, out PRect);
                Borland.Vcl.Units.Windows.GetWindowRect(HWindow, out Rect);
                // A parent edge equal to Int32.MinValue is replaced by the matching SelectedRect
                // edge before centring.
                if (PRect.Right == System.Int32.MinValue) {
                    PRect.Right = SelectedRect.Right;
                }

                if (PRect.Bottom == System.Int32.MinValue) {
                    PRect.Bottom = SelectedRect.Bottom;
                }

                Width = Rect.Right - Rect.Left;
                Height = Rect.Bottom - Rect.Top;
                Borland.Vcl.TPoint Point;
                int[] _p0 = new int[2];
                _p0[0] = (PRect.Left + ((PRect.Right - PRect.Left) / 2)) - (Width / 2);
                _p0[1] = SelectedRect.Left;
                // The first clamp raises X and Y to the area's left and top edges.
                Point.X = Borland.Vcl.Units.Math.MaxIntValue(_p0);
                int[] _p1 = new int[2];
                _p1[0] = (PRect.Top + ((PRect.Bottom - PRect.Top) / 2)) - (Height / 2);
                _p1[1] = SelectedRect.Top;
                Point.Y = Borland.Vcl.Units.Math.MaxIntValue(_p1);
                // Overflow past the bottom, then the right edge, shifts the point back by the
                // excess. When the window is larger than the area, this can push the point above
                // or left of it, which the final clamp corrects.
                Max = (Point.Y + Height) - SelectedRect.Bottom;
                if (Max > 0) {
                    Point.Y = Point.Y - Max;
                }

                Max = (Point.X + Width) - SelectedRect.Right;
                if (Max > 0) {
                    Point.X = Point.X - Max;
                }

                // The final clamp keeps the top-left corner inside the area, so an oversized
                // window hangs off the right or bottom instead. Example: width 1200 in area
                // 0..1000 gives X = 0, overflow 200 moves it to -200, and max(-200, 0) restores 0.
                // The false argument moves the window without repainting.
                nint _p2 = HWindow;
                int[] _p3 = new int[2];
                _p3[0] = Point.X;
                _p3[1] = SelectedRect.Left;
                int _p4 = Borland.Vcl.Units.Math.MaxIntValue(_p3);
                int[] _p5 = new int[2];
                _p5[0] = Point.Y;
                _p5[1] = SelectedRect.Top;
                Borland.Vcl.Units.Windows.MoveWindow(_p2, _p4, Borland.Vcl.Units.Math.MaxIntValue(_p5), Width, Height, (Borland.Delphi.LongBool)0);
            }
        }

        /// <summary>
        /// Same centring and clamping as CenterAndMoveWindow, with three differences. The area
        /// comes from GetScreenRect for the parent's handle, there is no IsWindow check, and the
        /// result is applied through the form's Left, Top, Width and Height properties.
        /// </summary>
        [Borland.Delphi.TMethod(4u)]
        public static void CenterAndMoveForm(TUIHelpMethods.MetaTUIHelpMethods Self, Borland.Vcl.TForm ChildForm, Borland.Vcl.TForm ParentForm) {
            int Max, Width, Height;
            Borland.Vcl.TRect SelectedRect = new Borland.Vcl.TRect();
            GetScreenRect(Self, ref SelectedRect, ((Borland.Vcl.TWinControl)ParentForm).Handle);
            Borland.Vcl.TRect PRect, Rect;
            Borland.Vcl.Units.Windows.GetWindowRect(((Borland.Vcl.TWinControl)ParentForm).Handle, out PRect);
            Borland.Vcl.Units.Windows.GetWindowRect(((Borland.Vcl.TWinControl)ChildForm).Handle, out Rect);
            if (PRect.Right == System.Int32.MinValue) {
                PRect.Right = SelectedRect.Right;
            }

            if (PRect.Bottom == System.Int32.MinValue) {
                PRect.Bottom = SelectedRect.Bottom;
            }

            Width = Rect.Right - Rect.Left;
            Height = Rect.Bottom - Rect.Top;
            Borland.Vcl.TPoint Point;
            int[] _p0 = new int[2];
            _p0[0] = (PRect.Left + ((PRect.Right - PRect.Left) / 2)) - (Width / 2);
            _p0[1] = SelectedRect.Left;
            Point.X = Borland.Vcl.Units.Math.MaxIntValue(_p0);
            int[] _p1 = new int[2];
            _p1[0] = (PRect.Top + ((PRect.Bottom - PRect.Top) / 2)) - (Height / 2);
            _p1[1] = SelectedRect.Top;
            Point.Y = Borland.Vcl.Units.Math.MaxIntValue(_p1);
            Max = (Point.Y + Height) - SelectedRect.Bottom;
            if (Max > 0) {
                Point.Y = Point.Y - Max;
            }

            Max = (Point.X + Width) - SelectedRect.Right;
            if (Max > 0) {
                Point.X = Point.X - Max;
            }

            Borland.Vcl.TForm _p2 = ChildForm;
            int[] _p3 = new int[2];
            _p3[0] = Point.X;
            _p3[1] = SelectedRect.Left;
            ((Borland.Vcl.TCustomForm)_p2).Left = Borland.Vcl.Units.Math.MaxIntValue(_p3);
            Borland.Vcl.TForm _p4 = ChildForm;
            int[] _p5 = new int[2];
            _p5[0] = Point.Y;
            _p5[1] = SelectedRect.Top;
            ((Borland.Vcl.TCustomForm)_p4).Top = Borland.Vcl.Units.Math.MaxIntValue(_p5);
            // Width and Height are reassigned the outer size measured by GetWindowRect, so the
            // form keeps its current size.
            ChildForm.Width = Width;
            ChildForm.Height = Height;
        }

        /// <summary>
        /// A nonzero stored value means maximised. SaveMainFormPosition writes 1 or 0 under this
        /// key.
        /// </summary>
        [Borland.Delphi.TMethod(4u)]
        public static bool WasMainFormMaximized(TUIHelpMethods.MetaTUIHelpMethods Self) => WelveLio.TMEPAppSettings.Read("Maximised", 1, false) != 0;
        /// <summary>
        /// Fills the main form's creation parameters. An out-of-process server gets a fixed 100 by
        /// 100 window at X = -200, Y = 0, and stored settings are not read.
        /// </summary>
        [Borland.Delphi.TMethod(4u)]
        public static void GetMainFormPosition(TUIHelpMethods.MetaTUIHelpMethods Self, bool IsOutOfProcServer, ref Borland.Vcl.TCreateParams Params) {
            if (IsOutOfProcServer) {
                Params.X = -200;
                Params.Y = 0;
                Params.Height = 100;
                Params.Width = 100;
            } else {
                Params.X = WelveLio.TMEPAppSettings.Read("Left", 0, false);
                Params.Y = WelveLio.TMEPAppSettings.Read("Top", 0, false);
                Params.Height = WelveLio.TMEPAppSettings.Read("Height", 0, false);
                Params.Width = WelveLio.TMEPAppSettings.Read("Width", 0, false);
                // A stored Width of 0 is taken as no saved bounds. All four values then become
                // Int32.MinValue, the bit pattern of CW_USEDEFAULT, so Windows chooses position
                // and size.
                if (Params.Width == 0) {
                    Params.X = System.Int32.MinValue;
                    Params.Y = System.Int32.MinValue;
                    Params.Width = System.Int32.MinValue;
                    Params.Height = System.Int32.MinValue;
                } else {
                    // Horizontal correction: a left edge beyond DesktopWidth - 20, or a right edge
                    // (X + Width) left of DesktopLeft + 20, moves the form to DesktopLeft + 10,
                    // and the new value is saved. Example: with DesktopLeft 0 and DesktopWidth
                    // 1920, a stored X of 1910 exceeds 1900 and becomes 10.
                    if (Params.X > (Borland.Vcl.Units.Forms.Screen.DesktopWidth - 20) ||
                        Params.X + Params.Width < Borland.Vcl.Units.Forms.Screen.DesktopLeft + 20) {
                        Params.X = Borland.Vcl.Units.Forms.Screen.DesktopLeft + 10;
                        WelveLio.TMEPAppSettings.Write("Left", Params.X, false);
                    }

                    // Vertical correction: a Y beyond DesktopHeight - 20, or more than 15 pixels
                    // above DesktopTop, resets to DesktopTop + 10 and is saved. Width and Height
                    // are never checked.
                    if (Params.Y > (Borland.Vcl.Units.Forms.Screen.DesktopHeight - 20) ||
                        Params.Y < Borland.Vcl.Units.Forms.Screen.DesktopTop - 15) {
                        Params.Y = Borland.Vcl.Units.Forms.Screen.DesktopTop + 10;
                        WelveLio.TMEPAppSettings.Write("Top", Params.Y, false);
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing for an out-of-process server. When the form is maximised, only Maximised =
        /// 1 is written, so the last saved normal bounds stay stored. Otherwise the current bounds
        /// are written along with Maximised = 0.
        /// </summary>
        [Borland.Delphi.TMethod(4u)]
        public static void SaveMainFormPosition(TUIHelpMethods.MetaTUIHelpMethods Self, bool IsOutOfProcServer, Borland.Vcl.TForm MainForm) {
            if (!IsOutOfProcServer) {
                if (Borland.Vcl.Units.Windows.IsZoomed(((Borland.Vcl.TWinControl)MainForm).Handle) != (Borland.Delphi.LongBool)0) {
                    WelveLio.TMEPAppSettings.Write("Maximised", 1, false);
                } else {
                    WelveLio.TMEPAppSettings.Write("Left", ((Borland.Vcl.TCustomForm)MainForm).Left, false);
                    WelveLio.TMEPAppSettings.Write("Top", ((Borland.Vcl.TCustomForm)MainForm).Top, false);
                    WelveLio.TMEPAppSettings.Write("Height", MainForm.Height, false);
                    WelveLio.TMEPAppSettings.Write("Width", MainForm.Width, false);
                    WelveLio.TMEPAppSettings.Write("Maximised", 0, false);
                }
            }
        }

        /// <summary>
        /// These helpers delegate to Borland.Delphi.TObjectHelper. The static ones cast the
        /// MetaTUIHelpMethods Self to __na21253d601aa31a4612b438b.
        /// </summary>
        public void Free() => Borland.Delphi.TObjectHelper.Free(this);
        [return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.__na21253d601aa31a4612b438b))]
        public Borland.Delphi.__na21253d601aa31a4612b438b ClassType() => Borland.Delphi.TObjectHelper.ClassType(this);

        [Borland.Delphi.TMethod(4u)]
        public static string ClassName(TUIHelpMethods.MetaTUIHelpMethods Self) =>
            Borland.Delphi.TObjectHelper.ClassName((Borland.Delphi.__na21253d601aa31a4612b438b)Self);

        [Borland.Delphi.TMethod(4u)]
        public static bool ClassNameIs(TUIHelpMethods.MetaTUIHelpMethods Self, [System.Runtime.InteropServices.In] string Name) =>
            Borland.Delphi.TObjectHelper.ClassNameIs((Borland.Delphi.__na21253d601aa31a4612b438b)Self, Name);

        [Borland.Delphi.TMethod(4u)]
        [return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.__na21253d601aa31a4612b438b))]
        public static Borland.Delphi.__na21253d601aa31a4612b438b ClassParent(TUIHelpMethods.MetaTUIHelpMethods Self) =>
            Borland.Delphi.TObjectHelper.ClassParent((Borland.Delphi.__na21253d601aa31a4612b438b)Self);

        [Borland.Delphi.TMethod(4u)]
        public static System.Type ClassInfo(TUIHelpMethods.MetaTUIHelpMethods Self) =>
            Borland.Delphi.TObjectHelper.ClassInfo((Borland.Delphi.__na21253d601aa31a4612b438b)Self);

        [Borland.Delphi.TMethod(4u)]
        public static bool InheritsFrom(TUIHelpMethods.MetaTUIHelpMethods Self, Borland.Delphi.__na21253d601aa31a4612b438b AClass) =>
            Borland.Delphi.TObjectHelper.InheritsFrom((Borland.Delphi.__na21253d601aa31a4612b438b)Self, AClass);

        [Borland.Delphi.TMethod(4u)]
        public static System.Reflection.MemberInfo MethodAddress(TUIHelpMethods.MetaTUIHelpMethods Self,
                                                                 [System.Runtime.InteropServices.In] string AName) =>
            Borland.Delphi.TObjectHelper.MethodAddress((Borland.Delphi.__na21253d601aa31a4612b438b)Self, AName);

        [Borland.Delphi.TMethod(4u)]
        public static string MethodName(TUIHelpMethods.MetaTUIHelpMethods Self, System.Reflection.MemberInfo ACode) =>
            Borland.Delphi.TObjectHelper.MethodName((Borland.Delphi.__na21253d601aa31a4612b438b)Self, ACode);

        public object FieldAddress([System.Runtime.InteropServices.In] string AName) => Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
        public void Dispatch(ref object Message) => Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
        /// <summary>
        /// Runs the type initializer of UIHelpMethodsUnit.Units.UIHelpMethodsUnit before this class
        /// is used. A repeat call has no effect.
        /// </summary>
        static TUIHelpMethods() {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UIHelpMethodsUnit.Units.UIHelpMethodsUnit).TypeHandle);
        }
    }
}
