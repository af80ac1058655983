/*
 * Holds a window handle given at construction and hands it back through GetMainformHandle.
 * DialogBegin sets that handle as the parent window of the screen's only form, but only when that
 * form has a dialog border.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace UIHelpMethodsUnit
{
	internal partial class TApplicationHelper
	{
		/// <summary>
		/// Set once by the constructor and read by both methods below.
		/// </summary>
		internal IntPtr FHandle;

		/// <summary>
		/// The stored handle is returned through the ref parameter rather than as a result.
		/// </summary>
		internal void /* TGeneratedOfsprung */ GetMainformHandle([THandle] ref IntPtr Handle)
		{
			Handle = FHandle;
		}

		/// <summary>
		/// Acts only when exactly one form is on screen and that form has the bsDialog border
		/// style. With zero forms, several forms, or any other border style, nothing changes.
		/// Sender is never read.
		/// </summary>
		internal void /* TGeneratedOfsprung */ DialogBegin(Object Sender)
		{
			if (Forms.Screen.FormCount == 1)
			{
				TForm form = Forms.Screen.get_Forms(0);

				if (form.BorderStyle == TFormBorderStyle.bsDialog)
				{
					form.ParentWindow = FHandle;
				}
			}
		}

		/// <summary>
		/// The handle is kept as given, with no check on its value.
		/// </summary>
		public TApplicationHelper([THandle] IntPtr Handle) : base()
		{
			FHandle = Handle;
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
		public static String ClassName(TApplicationHelper.ad Self)
		{
			return TObjectHelper.ClassName((__na21253d601aa31a4612b438b)Self);
		}

		[TMethod(TMethodKind.mkClassProcedure)]
		public static bool ClassNameIs(TApplicationHelper.ad Self, [In] String Name)
		{
			return TObjectHelper.ClassNameIs((__na21253d601aa31a4612b438b)Self, Name);
		}

		[TMethod(TMethodKind.mkClassProcedure)]
		[return: TAliasType(typeof(__na21253d601aa31a4612b438b))]
		public static __na21253d601aa31a4612b438b ClassParent(TApplicationHelper.ad Self)
		{
			return TObjectHelper.ClassParent((__na21253d601aa31a4612b438b)Self);
		}

		[TMethod(TMethodKind.mkClassProcedure)]
		public static System.Type ClassInfo(TApplicationHelper.ad Self)
		{
			return TObjectHelper.ClassInfo((__na21253d601aa31a4612b438b)Self);
		}

		[TMethod(TMethodKind.mkClassProcedure)]
		public static bool InheritsFrom(TApplicationHelper.ad Self, __na21253d601aa31a4612b438b AClass)
		{
			return TObjectHelper.InheritsFrom((__na21253d601aa31a4612b438b)Self, AClass);
		}

		[TMethod(TMethodKind.mkClassProcedure)]
		public static MemberInfo MethodAddress(TApplicationHelper.ad Self, [In] String AName)
		{
			return TObjectHelper.MethodAddress((__na21253d601aa31a4612b438b)Self, AName);
		}

		[TMethod(TMethodKind.mkClassProcedure)]
		public static String MethodName(TApplicationHelper.ad Self, MemberInfo ACode)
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
		static TApplicationHelper()
		{
			RuntimeHelpers.RunClassConstructor((typeof(UIHelpMethodsUnit.Units.UIHelpMethodsUnit)).TypeHandle);
		}
	}
}
