/*
 * Keeps analytics state for the whole process in static fields of TCyveviaAnalytics: a lazily
 * created singleton that holds the IDelphiAnalytics sender, a TDefaultAnalyticInfo record with
 * session and user ids, and a suspend flag. CanBeUsedAndAllowedToBeUsed chains an OS version
 * check, a registry opt-out and a runtime DLL check. InitCyveviaAnalytics installs the sender;
 * until then, events built by the CreateSingleEvent and CreatePerformanceEvent factories are not
 * delivered. InitDefaultAnalyticInfo fills the default record and reads, or creates and stores, a
 * persistent user id in the registry. SendLongStringEvent spreads one long value over a chain of
 * single events.
 */
using VelraLin;


namespace SolvaVex
{
   [Borland.Delphi.TUnitNameAttribute("SolvaVex")]
   public partial class TCyveviaAnalytics : global::System.IDisposable
   {
      /// <summary>
      /// Created on the first GetInstance call; nothing in this class resets it, so every later
      /// call returns the same object.
      /// </summary>
      internal static SolvaVex.TCyveviaAnalytics FInstance;
      /// <summary>
      /// A struct held by value: the DefaultAnalyticInfo getter returns a copy, so edits made
      /// through the property never reach this field. It holds default values until
      /// InitDefaultAnalyticInfo runs.
      /// </summary>
      internal static SolvaVex.TDefaultAnalyticInfo FDefaultAnalyticInfo;
      /// <summary>
      /// Only stored and read back through SuspendEvents; Send and StopAndSend do not consult it.
      /// </summary>
      internal static bool FSuspendEvents;
      /// <summary>
      /// Instance field on the singleton, not static, so it must be set through GetInstance(). The
      /// send methods skip delivery while it is null.
      /// </summary>
      internal IDelphiAnalytics FDelphiAnalytics;
      protected internal bool Disposed_;
      internal static SolvaVex.TCyveviaAnalytics GetInstance()
      {
         if (SolvaVex.TCyveviaAnalytics.FInstance == null)
         {
            SolvaVex.TCyveviaAnalytics.FInstance = new SolvaVex.TCyveviaAnalytics();
         }
         SolvaVex.TCyveviaAnalytics Result = SolvaVex.TCyveviaAnalytics.FInstance;
         return Result;
      }
      /// <summary>
      /// Replaces the whole record, so any UserName, ClientId, ClientName or ClientVersion already
      /// stored is reset to null. Every call creates a new SessionId, while UserId is taken from
      /// GetUserId.
      /// </summary>
      internal static void InitDefaultAnalyticInfo()
      {
         SolvaVex.TCyveviaAnalytics.FDefaultAnalyticInfo = new SolvaVex.TDefaultAnalyticInfo();
         // Must target the static field itself, because the DefaultAnalyticInfo property would
         // only hand back a copy of the struct.
         global::Borland.Vcl.Units.SysUtils.CreateGUID(out SolvaVex.TCyveviaAnalytics.FDefaultAnalyticInfo.SessionId);
         SolvaVex.TCyveviaAnalytics.FDefaultAnalyticInfo.CountryCode = "SE";
         SolvaVex.TCyveviaAnalytics.FDefaultAnalyticInfo.UserId = SolvaVex.TCyveviaAnalytics.GetUserId();
      }
      internal static void SetSuspendEvents([global::System.Runtime.InteropServices.InAttribute()] bool Value)
      {
         SolvaVex.TCyveviaAnalytics.FSuspendEvents = Value;
      }
      /// <summary>
      /// Reads the Id value under the key from the registry's default root. If the key is missing,
      /// the read fails or the text is not a GUID, it creates a new GUID and tries to write it back
      /// so that later runs reuse it. Registry exceptions in both phases are swallowed; if the
      /// write fails, each run gets a different id.
      /// </summary>
      internal static global::System.Guid GetUserId()
      {
         global::Borland.Vcl.TRegistry Registry;
         // Cleared only after StringToGUID succeeds, so a missing key or a failed parse leaves it
         // true and leads to a new id.
         bool CreateNewUserId = true;
         global::System.Guid result = new global::System.Guid();
         try
         {
            Registry = new global::Borland.Vcl.TRegistry();
            try
            {
               if (Registry.OpenKeyReadOnly("Software\\Sample Publisher\\Common settings\\Analytics"))
               {
                  try
                  {
                     // If the text is malformed and StringToGUID throws, the next line is skipped;
                     // CloseKey and Free still run before the outer catch takes the exception.
                     result = global::Borland.Vcl.Units.SysUtils.StringToGUID(Registry.ReadString("Id"));
                     CreateNewUserId = false;
                  }
                  finally
                  {
                     Registry.CloseKey();
                  }
               }
            }
            finally
            {
               Registry.Free();
            }
         }
         catch(global::System.Exception)
         {
            // Registry access failures are ignored.
         }
         if (CreateNewUserId)
         {
            global::Borland.Vcl.Units.SysUtils.CreateGUID(out result);
            try
            {
               Registry = new global::Borland.Vcl.TRegistry();
               try
               {
                  // Passing true creates the key path when it does not exist yet.
                  if (Registry.OpenKey("Software\\Sample Publisher\\Common settings\\Analytics", true))
                  {
                     try
                     {
                        Registry.WriteString("Id", global::Borland.Vcl.Units.SysUtils.GUIDToString(result));
                     }
                     finally
                     {
                        Registry.CloseKey();
                     }
                  }
               }
               finally
               {
                  Registry.Free();
               }
            }
            catch(global::System.Exception)
            {
               // Registry access failures are ignored.
            }
         }
         return result;
      }
      /// <summary>
      /// Returns true only when UseAnalytics exists and reads false, so a missing key or value
      /// counts as not opted out. Unlike GetUserId it has no catch, so an exception from the
      /// registry calls reaches the caller after Free runs.
      /// </summary>
      [global::Borland.Delphi.TMethodAttribute(4u)]
      internal static bool DeselectedUsingRegistry(SolvaVex.TCyveviaAnalytics.MetaClass Self)
      {
         bool Result = false;
         global::Borland.Vcl.TRegistry Registry = new global::Borland.Vcl.TRegistry(131097);
         try
         {
            Registry.RootKey = global::Borland.Vcl.THandleHelper.op_Implicit(2147483650U);
            if (Registry.OpenKeyReadOnly("Software\\Sample Publisher\\Common settings\\"))
            {
               if (Registry.ValueExists("UseAnalytics"))
               {
                  Result = !Registry.ReadBool("UseAnalytics");
               }
            }
         }
         finally
         {
            Registry.Free();
         }
         return Result;
      }
      /// <summary>
      /// Both DLLs must exist for a true result. The names are appended directly to the folder
      /// path, so the path that GetSpecialFolder returns has to end with a separator.
      /// </summary>
      [global::Borland.Delphi.TMethodAttribute(4u)]
      internal static bool CPlusPlus2013Installed(SolvaVex.TCyveviaAnalytics.MetaClass Self)
      {
         const int CSIDL_SYSTEM = 0x0025;
         bool Result = false;
         string SystemDirectory = VelraLin.TFileUtils.GetSpecialFolder(CSIDL_SYSTEM);
         if (global::Borland.Vcl.Units.SysUtils.FileExists(SystemDirectory + "msvcp120.dll"))
         {
            if (global::Borland.Vcl.Units.SysUtils.FileExists(SystemDirectory + "msvcr120.dll"))
            {
               Result = true;
            }
         }
         return Result;
      }
      /// <summary>
      /// Returns true only when the reported platform id is 2 and the major version is 6 or above.
      /// If GetVersionEx fails, the result is true, so a failed query does not by itself turn
      /// analytics off.
      /// </summary>
      [global::Borland.Delphi.TMethodAttribute(4u)]
      internal static unsafe bool RunningWindowsVistaOrLater(SolvaVex.TCyveviaAnalytics.MetaClass Self)
      {
         bool Result;
         global::Borland.Vcl._OSVERSIONINFO Info = new global::Borland.Vcl._OSVERSIONINFO();
         // GetVersionEx reads this size field to tell which structure it was given, so the field
         // must be set before the call.
         Info.dwOSVersionInfoSize = (uint) sizeof(global::Borland.Vcl._OSVERSIONINFO);
         if (global::Borland.Vcl.Units.Windows.GetVersionEx(ref Info) != (global::Borland.Delphi.LongBool) 0)
         {
            Result = (Info.dwPlatformId == 2) && (Info.dwMajorVersion >= 6);
         }
         else
         {
            Result = true;
         }
         return Result;
      }
      public TCyveviaAnalytics()
      : base()
      {
      }
      /// <summary>
      /// Only sets the flag and releases nothing; FInstance still refers to the object after
      /// Dispose.
      /// </summary>
      public virtual void Dispose()
      {
         if (!Disposed_)
         {
            Disposed_ = true;
         }
      }
      /// <summary>
      /// Creates the singleton if needed and stores the sender. A later call replaces the earlier
      /// sender, and passing null stops delivery.
      /// </summary>
      public static void InitCyveviaAnalytics(IDelphiAnalytics aDelphiAnalytics)
      {
         SolvaVex.TCyveviaAnalytics.GetInstance().FDelphiAnalytics = aDelphiAnalytics;
      }
      /// <summary>
      /// Writes the internal FMethod field directly, because Method has no setter; all five free
      /// texts start as null.
      /// </summary>
      public static SolvaVex.ICyveviaAnalyticSingleEvent CreateSingleEvent([global::System.Runtime.InteropServices.InAttribute()] string aMethod)
      {
         SolvaVex.TCyveviaAnalyticSingleEvent result = new SolvaVex.TCyveviaAnalyticSingleEvent();
         result.FCyveviaAnalyticInfo.FMethod = aMethod;
         SolvaVex.ICyveviaAnalyticSingleEvent r = result;
         return r;
      }
      public static SolvaVex.ICyveviaAnalyticSingleEvent CreateSingleEvent([global::System.Runtime.InteropServices.InAttribute()] string aMethod, [global::System.Runtime.InteropServices.InAttribute()] string aFreeText1)
      {
         SolvaVex.TCyveviaAnalyticSingleEvent result = new SolvaVex.TCyveviaAnalyticSingleEvent();
         result.FCyveviaAnalyticInfo.FMethod = aMethod;
         result.FCyveviaAnalyticInfo.FFreeText1 = aFreeText1;
         SolvaVex.ICyveviaAnalyticSingleEvent r = result;
         return r;
      }
      /// <summary>
      /// The timer is not running yet: Start has to be called on the result before StopAndSend,
      /// which otherwise throws.
      /// </summary>
      public static SolvaVex.ICyveviaAnalyticPerformanceEvent CreatePerformanceEvent([global::System.Runtime.InteropServices.InAttribute()] string aMethod)
      {
         SolvaVex.TCyveviaAnalyticPerformanceEvent result = new SolvaVex.TCyveviaAnalyticPerformanceEvent();
         result.FCyveviaAnalyticInfo.FMethod = aMethod;
         SolvaVex.ICyveviaAnalyticPerformanceEvent r = result;
         return r;
      }
      /// <summary>
      /// Each pass fills FreeText2 to FreeText5 with up to 255 characters each, so each event
      /// carries up to 1020 characters. Example: a 2500-character value sends three events. The
      /// first, under aFirstMethod with FreeText1 equal to aIdentifier, carries characters 1 to
      /// 1020. The next two, under aNextMethod, carry 1021 to 2040 and 2041 to 2500, with FreeText1
      /// set to "1_id" and "2_id". An empty value still sends one event, because the loop condition
      /// is tested after the first pass.
      /// </summary>
      public static void SendLongStringEvent([global::System.Runtime.InteropServices.InAttribute()] string aFirstMethod, [global::System.Runtime.InteropServices.InAttribute()] string aNextMethod, [global::System.Runtime.InteropServices.InAttribute()] string aIdentifier, string aValue)
      {
         SolvaVex.ICyveviaAnalyticSingleEvent SingleEvent = SolvaVex.TCyveviaAnalytics.CreateSingleEvent(aFirstMethod);
         SingleEvent.Info.FFreeText1 = aIdentifier;
         // The limit is exclusive: a value of exactly 100000 characters is split, giving 99 events
         // (98 full ones of 1020 characters plus 40 characters in the last).
         if ((aValue == null ? 0 : aValue.Length) > 100000)
         {
            SingleEvent.Info.FreeText2 = "Long string has more than 100000 characters.";
            SingleEvent.Send();
            return;
         }
         int I = 1;
         do
         {
            SingleEvent.Info.FFreeText2 = global::Borland.Delphi.Units.System.Copy(aValue, 1, 255);
            global::Borland.Delphi.Units.System.Delete(ref aValue, 1, 255);
            SingleEvent.Info.FFreeText3 = global::Borland.Delphi.Units.System.Copy(aValue, 1, 255);
            global::Borland.Delphi.Units.System.Delete(ref aValue, 1, 255);
            SingleEvent.Info.FFreeText4 = global::Borland.Delphi.Units.System.Copy(aValue, 1, 255);
            global::Borland.Delphi.Units.System.Delete(ref aValue, 1, 255);
            SingleEvent.Info.FFreeText5 = global::Borland.Delphi.Units.System.Copy(aValue, 1, 255);
            global::Borland.Delphi.Units.System.Delete(ref aValue, 1, 255);
            SingleEvent.Send();
            SingleEvent = SolvaVex.TCyveviaAnalytics.CreateSingleEvent(aNextMethod);
            SingleEvent.Info.FFreeText1 = global::Borland.Vcl.Units.SysUtils.Format("%d_%s", new object[2]{(object) I, (object) aIdentifier});
            I = I + 1;
         }
         while ((aValue == null ? 0 : aValue.Length) != 0);
      }
      /// <summary>
      /// The checks run in order and stop at the first false, so the registry is read only when the
      /// version check passes. The DLL check runs only when analytics is not opted out. An
      /// exception from DeselectedUsingRegistry propagates out of this method.
      /// </summary>
      public static bool CanBeUsedAndAllowedToBeUsed()
      {
         bool Result = SolvaVex.TCyveviaAnalytics.RunningWindowsVistaOrLater(SolvaVex.TCyveviaAnalytics.MetaClass.Instance);
         if (Result)
         {
            Result = !SolvaVex.TCyveviaAnalytics.DeselectedUsingRegistry(SolvaVex.TCyveviaAnalytics.MetaClass.Instance);
         }
         if (Result)
         {
            Result = SolvaVex.TCyveviaAnalytics.CPlusPlus2013Installed(SolvaVex.TCyveviaAnalytics.MetaClass.Instance);
         }
         return Result;
      }
      /// <summary>
      /// Returns a copy of the struct, so callers cannot change the stored defaults through it.
      /// </summary>
      [global::System.ComponentModel.BrowsableAttribute(false)]
      public static SolvaVex.TDefaultAnalyticInfo DefaultAnalyticInfo
      {
         get
         {
            SolvaVex.TDefaultAnalyticInfo r = SolvaVex.TCyveviaAnalytics.FDefaultAnalyticInfo;
            return r;
         }
      }
      /// <summary>
      /// The setter goes through SetSuspendEvents, and the getter reads the static field directly.
      /// </summary>
      [global::System.ComponentModel.BrowsableAttribute(false)]
      public static bool SuspendEvents
      {
         get
         {
            bool Result = SolvaVex.TCyveviaAnalytics.FSuspendEvents;
            return Result;
         }
         [param: global::System.Runtime.InteropServices.InAttribute()]
         set
         {
            SolvaVex.TCyveviaAnalytics.SetSuspendEvents(value);
         }
      }
      /// <summary>
      /// Like the class members below, forwards to TObjectHelper, passing this instance or the
      /// MetaClass as Self.
      /// </summary>
      public void Free()
      {
         global::Borland.Delphi.TObjectHelper.Free(this);
      }
      [return: global::Borland.Delphi.TAliasTypeAttribute(typeof(global::Borland.Delphi.TClass))]
      public global::Borland.Delphi.TClass ClassType()
      {
         var r = global::Borland.Delphi.TObjectHelper.ClassType(this);
         return r;
      }
      [global::Borland.Delphi.TMethodAttribute(4u)]
      public static string ClassName(SolvaVex.TCyveviaAnalytics.MetaClass Self)
      {
         string Result = global::Borland.Delphi.TObjectHelper.ClassName(Self);
         return Result;
      }
      [global::Borland.Delphi.TMethodAttribute(4u)]
      public static bool ClassNameIs(SolvaVex.TCyveviaAnalytics.MetaClass Self, [global::System.Runtime.InteropServices.InAttribute()] string Name)
      {
         bool Result = global::Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
         return Result;
      }
      [return: global::Borland.Delphi.TAliasTypeAttribute(typeof(global::Borland.Delphi.TClass))]
      [global::Borland.Delphi.TMethodAttribute(4u)]
      public static global::Borland.Delphi.TClass ClassParent(SolvaVex.TCyveviaAnalytics.MetaClass Self)
      {
         var r = global::Borland.Delphi.TObjectHelper.ClassParent(Self);
         return r;
      }
      [global::Borland.Delphi.TMethodAttribute(4u)]
      public static global::System.Type ClassInfo(SolvaVex.TCyveviaAnalytics.MetaClass Self)
      {
         var r = global::Borland.Delphi.TObjectHelper.ClassInfo(Self);
         return r;
      }
      [global::Borland.Delphi.TMethodAttribute(4u)]
      public static bool InheritsFrom(SolvaVex.TCyveviaAnalytics.MetaClass Self, global::Borland.Delphi.TClass AClass)
      {
         bool Result = global::Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
         return Result;
      }
      [global::Borland.Delphi.TMethodAttribute(4u)]
      public static global::System.Reflection.MemberInfo MethodAddress(SolvaVex.TCyveviaAnalytics.MetaClass Self, [global::System.Runtime.InteropServices.InAttribute()] string AName)
      {
         var r = global::Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
         return r;
      }
      [global::Borland.Delphi.TMethodAttribute(4u)]
      public static string MethodName(SolvaVex.TCyveviaAnalytics.MetaClass Self, global::System.Reflection.MemberInfo ACode)
      {
         string Result = global::Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
         return Result;
      }
      public object FieldAddress([global::System.Runtime.InteropServices.InAttribute()] string AName)
      {
         object Result = global::Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
         return Result;
      }
      public void Dispatch(ref object Message)
      {
         global::Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
      }
   }
   /// <summary>
   /// A value type whose field layout is chosen by the runtime. Within this class only UserId,
   /// SessionId and CountryCode are assigned, by InitDefaultAnalyticInfo.
   /// </summary>
   [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Auto)]
   [global::Borland.Delphi.TUnitNameAttribute("SolvaVex")]
   public struct TDefaultAnalyticInfo
   {
      public global::System.Guid UserId;
      public string UserName;
      public string ClientId;
      public string ClientName;
      public string ClientVersion;
      public global::System.Guid SessionId;
      public string CountryCode;
   }
}
