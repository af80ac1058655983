/*
 * Defines the objects that the TCyveviaAnalytics factories return: a single event that is sent as
 * is, a performance event that measures the milliseconds between Start and StopAndSend, and the
 * info record both events carry. That record holds a method name and five free-text fields. Each
 * event creates its own TCyveviaAnalyticInfo in its constructor and frees it in Dispose. Sending
 * goes through the singleton's IDelphiAnalytics sender and is skipped while no sender is set. A
 * performance event throws if StopAndSend comes before Start, if Start is called twice, or if
 * ResumeTimer comes without SuspendTimer.
 */
namespace SolvaVex
{
   internal partial class TCyveviaAnalyticSingleEvent : global::System.IDisposable, ICyveviaAnalyticSingleEvent
   {
      /// <summary>
      /// Created in the constructor and exposed by reference through Info, so whatever callers
      /// write there is what the sender reads at send time.
      /// </summary>
      internal SolvaVex.TCyveviaAnalyticInfo FCyveviaAnalyticInfo;
      protected internal bool Disposed_;
      public TCyveviaAnalyticSingleEvent()
      : base()
      {
         FCyveviaAnalyticInfo = new SolvaVex.TCyveviaAnalyticInfo();
      }
      /// <summary>
      /// The Disposed_ flag makes a second Dispose a no-op, so the info object is freed at most
      /// once.
      /// </summary>
      public virtual void Dispose()
      {
         if (!Disposed_)
         {
            FCyveviaAnalyticInfo.Free();
            Disposed_ = true;
         }
      }
      /// <summary>
      /// Returns the same object rather than a copy, unlike the struct returned by
      /// DefaultAnalyticInfo.
      /// </summary>
      public SolvaVex.TCyveviaAnalyticInfo Info
      {
         get
         {
            SolvaVex.TCyveviaAnalyticInfo r = FCyveviaAnalyticInfo;
            return r;
         }
      }
      /// <summary>
      /// Does nothing when no sender has been set with InitCyveviaAnalytics.
      /// </summary>
      public void Send()
      {
         // Passes the event itself, so Method and the free texts are read at this moment; calling
         // Send again sends the current values again.
         if (SolvaVex.TCyveviaAnalytics.GetInstance().FDelphiAnalytics != null)
         {
            SolvaVex.TCyveviaAnalytics.GetInstance().FDelphiAnalytics.SendSingleEvent(this);
         }
      }
      /// <summary>
      /// Forwards to TObjectHelper with this instance, as do the class members that follow.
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
      public static string ClassName(SolvaVex.TCyveviaAnalyticSingleEvent.MetaClass Self)
      {
         string Result = global::Borland.Delphi.TObjectHelper.ClassName(Self);
         return Result;
      }
      [global::Borland.Delphi.TMethodAttribute(4u)]
      public static bool ClassNameIs(SolvaVex.TCyveviaAnalyticSingleEvent.MetaClass Self, [global::System.Runtime.InteropServices.InAttribute()] string Name)
      {
         bool Result = global::Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
         return Result;
      }
      [return: global::Borland.Delphi.TAliasTypeAttribute(typeof(global::Borland.Delphi.TClass))]
      [global::Borland.Delphi.TMethodAttribute(4u)]
      public static global::Borland.Delphi.TClass ClassParent(SolvaVex.TCyveviaAnalyticSingleEvent.MetaClass Self)
      {
         var r = global::Borland.Delphi.TObjectHelper.ClassParent(Self);
         return r;
      }
      [global::Borland.Delphi.TMethodAttribute(4u)]
      public static global::System.Type ClassInfo(SolvaVex.TCyveviaAnalyticSingleEvent.MetaClass Self)
      {
         var r = global::Borland.Delphi.TObjectHelper.ClassInfo(Self);
         return r;
      }
      [global::Borland.Delphi.TMethodAttribute(4u)]
      public static bool InheritsFrom(SolvaVex.TCyveviaAnalyticSingleEvent.MetaClass Self, global::Borland.Delphi.TClass AClass)
      {
         bool Result = global::Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
         return Result;
      }
      [global::Borland.Delphi.TMethodAttribute(4u)]
      public static global::System.Reflection.MemberInfo MethodAddress(SolvaVex.TCyveviaAnalyticSingleEvent.MetaClass Self, [global::System.Runtime.InteropServices.InAttribute()] string AName)
      {
         var r = global::Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
         return r;
      }
      [global::Borland.Delphi.TMethodAttribute(4u)]
      public static string MethodName(SolvaVex.TCyveviaAnalyticSingleEvent.MetaClass Self, global::System.Reflection.MemberInfo ACode)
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
   internal partial class TCyveviaAnalyticPerformanceEvent : global::System.IDisposable, ICyveviaAnalyticPerformanceEvent
   {
      internal SolvaVex.TCyveviaAnalyticInfo FCyveviaAnalyticInfo;
      /// <summary>
      /// GetTickCount milliseconds at Start, with 0 meaning not started. Because the arithmetic is
      /// unsigned and unchecked, the elapsed time stays correct across one counter wrap: a start of
      /// 4294967000 and a stop of 500 give 796.
      /// </summary>
      internal uint FStartTime;
      /// <summary>
      /// Tick count at the most recent SuspendTimer call, with 0 meaning no pause is pending.
      /// </summary>
      internal uint FStartSuspend;
      protected internal bool Disposed_;
      public TCyveviaAnalyticPerformanceEvent()
      : base()
      {
         FCyveviaAnalyticInfo = new SolvaVex.TCyveviaAnalyticInfo();
      }
      public virtual void Dispose()
      {
         if (!Disposed_)
         {
            FCyveviaAnalyticInfo.Free();
            Disposed_ = true;
         }
      }
      public SolvaVex.TCyveviaAnalyticInfo Info
      {
         get
         {
            SolvaVex.TCyveviaAnalyticInfo r = FCyveviaAnalyticInfo;
            return r;
         }
      }
      /// <summary>
      /// Returns this instance so the call can be chained onto CreatePerformanceEvent. A second
      /// call throws, because FStartTime is already nonzero.
      /// </summary>
      public SolvaVex.ICyveviaAnalyticPerformanceEvent Start()
      {
         SolvaVex.ICyveviaAnalyticPerformanceEvent Result = this;
         if (FStartTime != 0)
         {
            throw new global::System.Exception("TCyveviaAnalyticPerformanceEvent.Start called several times.");
         }
         else
         {
            FStartTime = (uint)global::Borland.Vcl.Units.Windows.GetTickCount();
         }
         return Result;
      }
      /// <summary>
      /// The tick count is read first, so the measured span ends before the checks and the sender
      /// lookup. FStartTime is not reset, so a second call sends a longer span measured from the
      /// same start. Stopping while suspended counts the paused time, since only ResumeTimer
      /// removes it.
      /// </summary>
      public void StopAndSend()
      {
         uint StopTime = (uint)global::Borland.Vcl.Units.Windows.GetTickCount();
         if (FStartTime == 0)
         {
            throw new global::System.Exception("TCyveviaAnalyticPerformanceEvent.StopAndSend called before TCyveviaAnalyticPerformanceEvent.Start.");
         }
         else
         {
            if (SolvaVex.TCyveviaAnalytics.GetInstance().FDelphiAnalytics != null)
            {
               // Elapsed time is StopTime minus the start time, after any pauses have been shifted
               // out by ResumeTimer.
               SolvaVex.TCyveviaAnalytics.GetInstance().FDelphiAnalytics.SendPerformanceEvent(this, StopTime - FStartTime);
            }
         }
      }
      /// <summary>
      /// A second call without ResumeTimer in between moves the pause start to the later tick, so
      /// the time between the two calls still counts.
      /// </summary>
      public void SuspendTimer()
      {
         FStartSuspend = (uint)global::Borland.Vcl.Units.Windows.GetTickCount();
      }
      /// <summary>
      /// Moves FStartTime forward by the paused span so that the elapsed time leaves it out.
      /// Example: a start at 1000, a suspend at 1500 and a resume at 1800 give FStartTime 1300; a
      /// stop at 2000 then reports 700, which is 500 + 200 of running time.
      /// </summary>
      public void ResumeTimer()
      {
         if (FStartSuspend == 0)
         {
            throw new global::System.Exception("TCyveviaAnalyticPerformanceEvent.ResumeTimer SuspendTimer not called.");
         }
         else
         {
            FStartTime = FStartTime + ((uint)global::Borland.Vcl.Units.Windows.GetTickCount() - FStartSuspend);
            FStartSuspend = 0;
         }
      }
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
      public static string ClassName(SolvaVex.TCyveviaAnalyticPerformanceEvent.MetaClass Self)
      {
         string Result = global::Borland.Delphi.TObjectHelper.ClassName(Self);
         return Result;
      }
      [global::Borland.Delphi.TMethodAttribute(4u)]
      public static bool ClassNameIs(SolvaVex.TCyveviaAnalyticPerformanceEvent.MetaClass Self, [global::System.Runtime.InteropServices.InAttribute()] string Name)
      {
         bool Result = global::Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
         return Result;
      }
      [return: global::Borland.Delphi.TAliasTypeAttribute(typeof(global::Borland.Delphi.TClass))]
      [global::Borland.Delphi.TMethodAttribute(4u)]
      public static global::Borland.Delphi.TClass ClassParent(SolvaVex.TCyveviaAnalyticPerformanceEvent.MetaClass Self)
      {
         var r = global::Borland.Delphi.TObjectHelper.ClassParent(Self);
         return r;
      }
      [global::Borland.Delphi.TMethodAttribute(4u)]
      public static global::System.Type ClassInfo(SolvaVex.TCyveviaAnalyticPerformanceEvent.MetaClass Self)
      {
         var r = global::Borland.Delphi.TObjectHelper.ClassInfo(Self);
         return r;
      }
      [global::Borland.Delphi.TMethodAttribute(4u)]
      public static bool InheritsFrom(SolvaVex.TCyveviaAnalyticPerformanceEvent.MetaClass Self, global::Borland.Delphi.TClass AClass)
      {
         bool Result = global::Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
         return Result;
      }
      [global::Borland.Delphi.TMethodAttribute(4u)]
      public static global::System.Reflection.MemberInfo MethodAddress(SolvaVex.TCyveviaAnalyticPerformanceEvent.MetaClass Self, [global::System.Runtime.InteropServices.InAttribute()] string AName)
      {
         var r = global::Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
         return r;
      }
      [global::Borland.Delphi.TMethodAttribute(4u)]
      public static string MethodName(SolvaVex.TCyveviaAnalyticPerformanceEvent.MetaClass Self, global::System.Reflection.MemberInfo ACode)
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
   [global::Borland.Delphi.TUnitNameAttribute("SolvaVex")]
   public partial class TCyveviaAnalyticInfo
   {
      /// <summary>
      /// Set only by the TCyveviaAnalytics factory methods; it is read-only through Method.
      /// </summary>
      internal string FMethod;
      /// <summary>
      /// No length limit is applied to the free texts here; SendLongStringEvent does its own
      /// 255-character split.
      /// </summary>
      internal string FFreeText1;
      internal string FFreeText2;
      internal string FFreeText3;
      internal string FFreeText4;
      internal string FFreeText5;
      /// <summary>
      /// Copies only the five free texts, so the target keeps its own Method; a null Source throws
      /// a NullReferenceException.
      /// </summary>
      public void Assign(SolvaVex.TCyveviaAnalyticInfo Source)
      {
         FFreeText1 = Source.FFreeText1;
         FFreeText2 = Source.FFreeText2;
         FFreeText3 = Source.FFreeText3;
         FFreeText4 = Source.FFreeText4;
         FFreeText5 = Source.FFreeText5;
      }
      /// <summary>
      /// Read-only, because the method name is fixed when the factory creates the event.
      /// </summary>
      [global::System.ComponentModel.BrowsableAttribute(false)]
      public string Method
      {
         get
         {
            string Result = FMethod;
            return Result;
         }
      }
      /// <summary>
      /// Plain accessors for each free text, with no validation or trimming.
      /// </summary>
      [global::System.ComponentModel.BrowsableAttribute(false)]
      public string FreeText1
      {
         get
         {
            string Result = FFreeText1;
            return Result;
         }
         set
         {
            FFreeText1 = value;
         }
      }
      [global::System.ComponentModel.BrowsableAttribute(false)]
      public string FreeText2
      {
         get
         {
            string Result = FFreeText2;
            return Result;
         }
         set
         {
            FFreeText2 = value;
         }
      }
      [global::System.ComponentModel.BrowsableAttribute(false)]
      public string FreeText3
      {
         get
         {
            string Result = FFreeText3;
            return Result;
         }
         set
         {
            FFreeText3 = value;
         }
      }
      [global::System.ComponentModel.BrowsableAttribute(false)]
      public string FreeText4
      {
         get
         {
            string Result = FFreeText4;
            return Result;
         }
         set
         {
            FFreeText4 = value;
         }
      }
      [global::System.ComponentModel.BrowsableAttribute(false)]
      public string FreeText5
      {
         get
         {
            string Result = FFreeText5;
            return Result;
         }
         set
         {
            FFreeText5 = value;
         }
      }
      /// <summary>
      /// Forwards to TObjectHelper; Dispose on the owning event is what calls this for the info
      /// object.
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
      public static string ClassName(SolvaVex.TCyveviaAnalyticInfo.MetaClass Self)
      {
         string Result = global::Borland.Delphi.TObjectHelper.ClassName(Self);
         return Result;
      }
      [global::Borland.Delphi.TMethodAttribute(4u)]
      public static bool ClassNameIs(SolvaVex.TCyveviaAnalyticInfo.MetaClass Self, [global::System.Runtime.InteropServices.InAttribute()] string Name)
      {
         bool Result = global::Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
         return Result;
      }
      [return: global::Borland.Delphi.TAliasTypeAttribute(typeof(global::Borland.Delphi.TClass))]
      [global::Borland.Delphi.TMethodAttribute(4u)]
      public static global::Borland.Delphi.TClass ClassParent(SolvaVex.TCyveviaAnalyticInfo.MetaClass Self)
      {
         var r = global::Borland.Delphi.TObjectHelper.ClassParent(Self);
         return r;
      }
      [global::Borland.Delphi.TMethodAttribute(4u)]
      public static global::System.Type ClassInfo(SolvaVex.TCyveviaAnalyticInfo.MetaClass Self)
      {
         var r = global::Borland.Delphi.TObjectHelper.ClassInfo(Self);
         return r;
      }
      [global::Borland.Delphi.TMethodAttribute(4u)]
      public static bool InheritsFrom(SolvaVex.TCyveviaAnalyticInfo.MetaClass Self, global::Borland.Delphi.TClass AClass)
      {
         bool Result = global::Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
         return Result;
      }
      [global::Borland.Delphi.TMethodAttribute(4u)]
      public static global::System.Reflection.MemberInfo MethodAddress(SolvaVex.TCyveviaAnalyticInfo.MetaClass Self, [global::System.Runtime.InteropServices.InAttribute()] string AName)
      {
         var r = global::Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
         return r;
      }
      [global::Borland.Delphi.TMethodAttribute(4u)]
      public static string MethodName(SolvaVex.TCyveviaAnalyticInfo.MetaClass Self, global::System.Reflection.MemberInfo ACode)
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
}
