/*
 * Keeps a list of method references, each a Code and Data pair, and calls them through reflection
 * when an event is raised. Add_ refuses a pair that is already present and Remove_ deletes the
 * first equal one, so each pair is held at most once. Assign rebuilds the list from another
 * observer and also copies its enable state. DoEvent walks the list from last to first, so later
 * additions run earlier, and it does nothing while the enable counter is nonzero. Enabled reads
 * that counter, and each write to Enabled moves the counter by one instead of storing the value.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace EventObserverUnit
{
	[TUnitName("EventObserverUnit")]
	public partial class TEventObserver : Object, IDisposable
	{
		internal TObjectList FMethods = null;
		/// <summary>
		/// Events fire only while this is zero.
		/// </summary>
		internal int FEnabledCounter = 0;
		protected internal bool Disposed_ = false;

		internal bool GetEnabled()
		{
			bool result = false;
			result = FEnabledCounter == 0;

			return result;
		}

		/// <summary>
		/// Writes are counted rather than stored. From 0, setting false gives -1, which reads as
		/// disabled, and setting true then returns it to 0, which reads as enabled. Two false
		/// writes need two true writes before events fire again. Setting true at 0 gives 1, which
		/// also reads as disabled.
		/// </summary>
		internal void SetEnabled([In] bool Value)
		{
			if (Value)
			{
				FEnabledCounter++;
			}
			else
			{
				FEnabledCounter--;
			}
		}

		internal int GetCount()
		{
			int result = 0;
			result = FMethods.Count;

			return result;
		}

		/// <summary>
		/// Code is treated as a MethodInfo and invoked on the Data object. Exceptions thrown by the
		/// handler surface wrapped in TargetInvocationException.
		/// </summary>
		internal void Call([In] TMethod aMethod, [In] params Object[] Args)
		{
			(aMethod.Code as MethodInfo).Invoke(aMethod.Data, Args);
		}

		/// <summary>
		/// A pair matches only when both Code and Data are Equal. So the same method on two
		/// different objects is kept twice, while a repeat on the same object is dropped.
		/// </summary>
		protected internal void Add_([In] TMethod aMethod)
		{
			int i = 0;
			TMethodObj mo = null;

			for (i = 0; i <= (FMethods.Count - 1); i++)
			{
				mo = FMethods.get_Items(i) as TMethodObj;

				if ((Object.Equals(aMethod.Code, mo.Method.Code) && (Object.Equals(aMethod.Data, mo.Method.Data))))
				{
					return;
				}
			}
			// The pair goes into a TMethodObj so it can be held in the object list.
			mo = new TMethodObj();
			mo.Method.Code = aMethod.Code;
			mo.Method.Data = aMethod.Data;
			FMethods.Add(mo);
		}

		/// <summary>
		/// Removing a pair that is not present changes nothing.
		/// </summary>
		protected internal void Remove_([In] TMethod aMethod)
		{
			int i = 0;
			TMethodObj mo = null;

			for (i = 0; i <= (FMethods.Count - 1); i++)
			{
				mo = FMethods.get_Items(i) as TMethodObj;

				if ((Object.Equals(aMethod.Code, mo.Method.Code) && (Object.Equals(aMethod.Data, mo.Method.Data))))
				{
					FMethods.Delete(i);
					break;
				}
			}
		}

		public TEventObserver() : base()
		{
			FMethods = new TObjectList();
		}

		public virtual void Dispose()
		{
			if (!Disposed_)
			{
				FMethods.Free();
				Disposed_ = true;
			}
		}

		public void Assign(TEventObserver Source)
		{
			int i = 0;

			// The old list is cleared first, so the result mirrors Source instead of merging with
			// it. Re-adding through Add_ keeps the no-duplicate rule.
			FMethods.Clear();

			for (i = 0; i <= (Source.FMethods.Count - 1); i++)
			{
				Add_((Source.FMethods.get_Items(i) as TMethodObj).Method);
			}

			// The counter is copied as well, so a disabled source yields a disabled copy.
			FEnabledCounter = Source.FEnabledCounter;
		}

		public void DoEvent([In] params Object[] Args)
		{
			int i = 0;

			if (Enabled)
			{
				// Walking backwards and re-checking the index lets a handler remove entries during
				// the call. With A and B registered, B runs first. If B removes both itself and A,
				// the loop reaches i = 0 while Count is 0, and the check skips the call.
				for (i = (FMethods.Count - 1); i >= 0; i--)
				{
					if (i < FMethods.Count)
					{
						Call((FMethods.get_Items(i) as TMethodObj).Method, Args);
					}
				}
			}
		}

		/// <summary>
		/// Hidden from the designer. Reading gives the counter test, and writing moves the counter
		/// as SetEnabled describes.
		/// </summary>
		[Browsable(false)]
		public bool Enabled
		{
			get
			{
				bool result = false;
				result = GetEnabled();

				return result;
			}

			[param: In]
			set
			{
				SetEnabled(value);
			}
		}

		/// <summary>
		/// Gives the number of distinct registered pairs.
		/// </summary>
		[Browsable(false)]
		public int Count
		{
			get
			{
				int result = 0;
				result = GetCount();

				return result;
			}
		}

		public void Free()
		{
			TObjectHelper.Free(this);
		}

		[return: TAliasType(typeof(__na21253d601aa31a4612b438b))]
		public __na21253d601aa31a4612b438b ClassType()
		{
			return TObjectHelper.ClassType(this);
		}

		[TMethod(TMethodKind.mkClassProcedure)]
		public static String ClassName(TEventObserver.af Self)
		{
			return TObjectHelper.ClassName((__na21253d601aa31a4612b438b)Self);
		}

		[TMethod(TMethodKind.mkClassProcedure)]
		public static bool ClassNameIs(TEventObserver.af Self, [In] String Name)
		{
			return TObjectHelper.ClassNameIs((__na21253d601aa31a4612b438b)Self, Name);
		}

		[TMethod(TMethodKind.mkClassProcedure)]
		[return: TAliasType(typeof(__na21253d601aa31a4612b438b))]
		public static __na21253d601aa31a4612b438b ClassParent(TEventObserver.af Self)
		{
			return TObjectHelper.ClassParent((__na21253d601aa31a4612b438b)Self);
		}

		[TMethod(TMethodKind.mkClassProcedure)]
		public static System.Type ClassInfo(TEventObserver.af Self)
		{
			return TObjectHelper.ClassInfo((__na21253d601aa31a4612b438b)Self);
		}

		[TMethod(TMethodKind.mkClassProcedure)]
		public static bool InheritsFrom(TEventObserver.af Self, __na21253d601aa31a4612b438b AClass)
		{
			return TObjectHelper.InheritsFrom((__na21253d601aa31a4612b438b)Self, AClass);
		}

		[TMethod(TMethodKind.mkClassProcedure)]
		public static MemberInfo MethodAddress(TEventObserver.af Self, [In] String AName)
		{
			return TObjectHelper.MethodAddress((__na21253d601aa31a4612b438b)Self, AName);
		}

		[TMethod(TMethodKind.mkClassProcedure)]
		public static String MethodName(TEventObserver.af Self, MemberInfo ACode)
		{
			return TObjectHelper.MethodName((__na21253d601aa31a4612b438b)Self, ACode);
		}

		public System.Object FieldAddress([In] String AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}

		public void Dispatch(ref Object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}

		/// <summary>
		/// Running the unit's class constructor first makes unit-level initialization happen before
		/// this class is used.
		/// </summary>
		static TEventObserver()
		{
			RuntimeHelpers.RunClassConstructor((typeof(EventObserverUnit.Units.EventObserverUnit)).TypeHandle);
		}

		internal partial class TMethodObj : Object
		{
			/// <summary>
			/// Call uses Code as the MethodInfo and Data as the object it runs on.
			/// </summary>
			public TMethod Method;

			public void Free()
			{
				TObjectHelper.Free(this);
			}

			[return: TAliasType(typeof(__na21253d601aa31a4612b438b))]
			public __na21253d601aa31a4612b438b ClassType()
			{
				return TObjectHelper.ClassType(this);
			}

			[TMethod(TMethodKind.mkClassProcedure)]
			public static String ClassName(TEventObserver.TMethodObj.da Self)
			{
				return TObjectHelper.ClassName((__na21253d601aa31a4612b438b)Self);
			}

			[TMethod(TMethodKind.mkClassProcedure)]
			public static bool ClassNameIs(TEventObserver.TMethodObj.da Self, [In] String Name)
			{
				return TObjectHelper.ClassNameIs((__na21253d601aa31a4612b438b)Self, Name);
			}

			[TMethod(TMethodKind.mkClassProcedure)]
			[return: TAliasType(typeof(__na21253d601aa31a4612b438b))]
			public static __na21253d601aa31a4612b438b ClassParent(TEventObserver.TMethodObj.da Self)
			{
				return TObjectHelper.ClassParent((__na21253d601aa31a4612b438b)Self);
			}

			[TMethod(TMethodKind.mkClassProcedure)]
			public static System.Type ClassInfo(TEventObserver.TMethodObj.da Self)
			{
				return TObjectHelper.ClassInfo((__na21253d601aa31a4612b438b)Self);
			}

			[TMethod(TMethodKind.mkClassProcedure)]
			public static bool InheritsFrom(TEventObserver.TMethodObj.da Self, __na21253d601aa31a4612b438b AClass)
			{
				return TObjectHelper.InheritsFrom((__na21253d601aa31a4612b438b)Self, AClass);
			}

			[TMethod(TMethodKind.mkClassProcedure)]
			public static MemberInfo MethodAddress(TEventObserver.TMethodObj.da Self, [In] String AName)
			{
				return TObjectHelper.MethodAddress((__na21253d601aa31a4612b438b)Self, AName);
			}

			[TMethod(TMethodKind.mkClassProcedure)]
			public static String MethodName(TEventObserver.TMethodObj.da Self, MemberInfo ACode)
			{
				return TObjectHelper.MethodName((__na21253d601aa31a4612b438b)Self, ACode);
			}

			public System.Object FieldAddress([In] String AName)
			{
				return TObjectHelper.FieldAddress(this, AName);
			}

			public void Dispatch(ref Object Message)
			{
				TObjectHelper.Dispatch(this, ref Message);
			}

			/// <summary>
			/// The nested class triggers the same unit initialization as its outer class.
			/// </summary>
			static TMethodObj()
			{
				RuntimeHelpers.RunClassConstructor((typeof(EventObserverUnit.Units.EventObserverUnit)).TypeHandle);
			}
		}
	}
}
