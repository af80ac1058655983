/*
 * Wraps a raw window handle as a System.Windows.Forms IWin32Window, so it can be passed wherever
 * WinForms asks for an owner window. Each read of Handle revalidates the stored handle. An invalid
 * handle falls back to the active window, then the application's main form, then zero, and
 * whichever is chosen is stored for later reads. Any error in that lookup is reported through
 * TCyveviaAnalytics, and the getter returns zero instead of throwing.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;
using Borland.Vcl.Units;
using SolvaVex;

namespace StandardDialogsUnit
{
  [TUnitNameAttribute("StandardDialogsUnit")]
  public class TWin32Handle : IWin32Window
  {
    // Classes and Class Members Section
    internal IntPtr FHandle;
    
    // Class Constructor Function
    public TWin32Handle([THandle]  IntPtr Handle)
    {
      // The handle is not checked here; each read of Handle validates it instead.
      FHandle = Handle;
    }
    
    /// <summary>
    /// FHandle stays IntPtr.Zero, which IsWindow rejects, so the first read of Handle falls back to
    /// the active window.
    /// </summary>
    public TWin32Handle()
    {
    }
    
    public IntPtr Handle
    {
      get
      {
        IntPtr Result = default(IntPtr);
        try
        {
          // FHandle is overwritten at each fallback step, so a later read starts from the handle
          // chosen here.
          if (Borland.Vcl.Units.Windows.IsWindow(FHandle) == false)
          {
            FHandle = Borland.Vcl.Units.Windows.GetActiveWindow();
            if (Borland.Vcl.Units.Windows.IsWindow(FHandle) == false)
            {
              FHandle = Borland.Vcl.Units.Forms.Application.MainFormHandle;
              if (Borland.Vcl.Units.Windows.IsWindow(FHandle) == false)
              {
                // Zero means no owner window: callers get IntPtr.Zero rather than a stale handle.
                FHandle = new IntPtr(0);
              }
            }
          }
          Result = new IntPtr(FHandle.ToInt64());
        }
        catch (Exception E)
        {
          try
          {
            Result = new IntPtr(0);
            // The message is cut to at most 255 characters, while the stored handle and the full
            // stack trace go in the long-string part. The inner catch stops a failure in reporting
            // from escaping, so the caller still gets zero.
            TCyveviaAnalytics.SendLongStringEvent("TWin32Handle.get_Handle", "TWin32Handle.get_Handle_Next", E.Message.Substring(0, System.Math.Min(255, E.Message.Length)), "FHandle = " + FHandle.ToString() + " Stacktrace=" + E.StackTrace);
          }
          catch (Exception)
          {
          }
        }
        return Result;
      }
    }
    
    // Class Methods
    public void Free()
    {
      // Free and the members after it only forward to TObjectHelper; the static ones cast Self to
      // the class-reference alias type first.
      TObjectHelper.Free(this);
    }
    
    [return: TAliasTypeAttribute(typeof(__na21253d601aa31a4612b438b))]
    public __na21253d601aa31a4612b438b ClassType()
    {
      return TObjectHelper.ClassType(this);
    }
    
    public static string ClassName(TObject Self)
    {
      return TObjectHelper.ClassName((__na21253d601aa31a4612b438b) (Self));
    }
    
    public static bool ClassNameIs(TObject Self, [In] string Name)
    {
      return TObjectHelper.ClassNameIs((__na21253d601aa31a4612b438b) (Self), Name);
    }
    
    [return: TAliasTypeAttribute(typeof(__na21253d601aa31a4612b438b))]
    public static __na21253d601aa31a4612b438b ClassParent(TObject Self)
    {
      return TObjectHelper.ClassParent((__na21253d601aa31a4612b438b) (Self));
    }
    
    public static Type ClassInfo(TObject Self)
    {
      return TObjectHelper.ClassInfo((__na21253d601aa31a4612b438b) (Self));
    }
    
    public static bool InheritsFrom(TObject Self, __na21253d601aa31a4612b438b AClass)
    {
      return TObjectHelper.InheritsFrom((__na21253d601aa31a4612b438b) (Self), AClass);
    }
    
    public static MemberInfo MethodAddress(TObject Self, [In] string AName)
    {
      return TObjectHelper.MethodAddress((__na21253d601aa31a4612b438b) (Self), AName);
    }
    
    public static string MethodName(TObject Self, MemberInfo ACode)
    {
      return TObjectHelper.MethodName((__na21253d601aa31a4612b438b) (Self), ACode);
    }
    
    public object FieldAddress([In] string AName)
    {
      return TObjectHelper.FieldAddress(this, AName);
    }
    
    public void Dispatch(ref /* var */ object Message)
    {
      TObjectHelper.Dispatch(this, ref Message);
    }
  }
  
}
