/*
 * Gathers command-line arguments into a string list, either copied from a caller's list or read
 * from the process arguments, and searches them for a switch by case-insensitive substring match.
 * GetParameter returns the first matching argument, either whole or with the switch's length cut
 * from its front, and it can skip arguments that contain a second text. IsOutOfProcServer builds a
 * short-lived instance over the process arguments and looks for -Embedding, freeing the instance
 * afterwards. IsFirstParamFilename reads the first process argument directly, drops up to two
 * double quotes, and reports whether the rest names an existing file.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;
using Borland.Vcl.Units;
using SystemUnit = Borland.Delphi.Units.System;

namespace CommandLineParametersUnit
{
	[TUnitName("CommandLineParametersUnit")]
	public partial class TCommandLineParameters : Object, IDisposable
	{
		/// <summary>
		/// The arguments list is created in the constructor and freed by Dispose.
		/// </summary>
		internal TStringList FCmds = null;
		protected internal bool Disposed_ = false;

		public TCommandLineParameters(TStrings aCmds) : base()
		{
			FCmds = new TStringList();

			// A null list selects the process arguments. ParamStr(0) is the program path, so the
			// copy loop starts at 1.
			if (aCmds != null)
			{
				FCmds.Assign(aCmds);
			}
			else
			{
				int i = 0;

				for (i = 1; i <= SystemUnit.ParamCount(); i++)
				{
					FCmds.Add(SystemUnit.ParamStr(i));
				}
			}
		}

		public virtual void Dispose()
		{
			// The flag keeps a second Dispose from freeing the list again.
			if (!Disposed_)
			{
				FCmds.Free();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Both sides are upper-cased with the user locale for the comparison. Value is taken from
		/// the unchanged argument, so its case survives. An empty IgnoreParam skips nothing;
		/// otherwise any argument containing it is passed over. For example, searching for -x with
		/// IgnoreParam -xml skips "-xml" and still finds "-x5".
		/// </summary>
		public bool GetParameter(String Param, ref String Value, bool CutParameter, [DefaultParameterValue("")] String IgnoreParam)
		{
			bool result = false;
			int i = 0;
			String s = null;

			Value = "";
			result = false;
			Param = SysUtils.UpperCase(Param, TLocaleOptions.loUserLocale);
			IgnoreParam = SysUtils.UpperCase(IgnoreParam, TLocaleOptions.loUserLocale);

			for (i = 0; i <= (FCmds.Count - 1); i++)
			{
				s = SysUtils.UpperCase(FCmds.get_Strings(i), TLocaleOptions.loUserLocale);

				if ((IgnoreParam == "") || (SystemUnit.Pos(IgnoreParam, s) <= 0))
				{
					if (SystemUnit.Pos(Param, s) > 0)
					{
						if (CutParameter)
						{
							// Cutting removes the first Param.Length characters of the argument,
							// whatever position the match was found at. Searching "/LOG=out.txt"
							// for "/log=" gives "out.txt", and "-x5" for "-x" gives "5".
							Value = FCmds.get_Strings(i).Substring(Param.Length);
						}
						else
						{
							Value = FCmds.get_Strings(i);
						}

						result = true;
						// Only the first match counts, and later arguments with the same switch
						// are ignored.
						break;
					}
				}
			}

			return result;
		}

		public static bool IsFirstParamFilename(out String aFileName)
		{
			bool result = false;
			String s = null;

			aFileName = null;

			if (SystemUnit.ParamCount() > 0)
			{
				s = SystemUnit.ParamStr(1);

				// Pos is 1-based, so subtracting 1 gives the index String.Remove needs. The two
				// passes each drop the first remaining quote, so a quoted "C:\a b.txt" becomes
				// C:\a b.txt.
				if (SystemUnit.Pos("\"", s) > 0)
				{
					s = s.Remove(SystemUnit.Pos("\"", s) - 1, 1);
				}

				if (SystemUnit.Pos("\"", s) > 0)
				{
					s = s.Remove(SystemUnit.Pos("\"", s) - 1, 1);
				}

				// aFileName stays null unless the file exists. With no arguments at all the result
				// is false.
				result = SysUtils.FileExists(s);

				if (result)
				{
					aFileName = s;
				}
			}
			else
			{
				result = false;
			}

			return result;
		}

		public static bool IsOutOfProcServer()
		{
			bool result = false;
			TCommandLineParameters cmd = null;
			String s = null;
			String sParam = "-Embedding";

			// Passing null makes the instance read the process arguments, and the finally block
			// frees it even if the search throws. Because the match is a substring test,
			// "--Embedding" also counts, while "/Embedding" does not.
			cmd = new TCommandLineParameters(null);

			try
			{
				result = cmd.GetParameter(sParam, ref s, false, "");
			}
			finally
			{
				cmd.Free();
			}

			return result;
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
		public static String ClassName(TCommandLineParameters.ae Self)
		{
			return TObjectHelper.ClassName((__na21253d601aa31a4612b438b)Self);
		}

		[TMethod(TMethodKind.mkClassProcedure)]
		public static bool ClassNameIs(TCommandLineParameters.ae Self, [In] String Name)
		{
			return TObjectHelper.ClassNameIs((__na21253d601aa31a4612b438b)Self, Name);
		}

		[TMethod(TMethodKind.mkClassProcedure)]
		[return: TAliasType(typeof(__na21253d601aa31a4612b438b))]
		public static __na21253d601aa31a4612b438b ClassParent(TCommandLineParameters.ae Self)
		{
			return TObjectHelper.ClassParent((__na21253d601aa31a4612b438b)Self);
		}

		[TMethod(TMethodKind.mkClassProcedure)]
		public static System.Type ClassInfo(TCommandLineParameters.ae Self)
		{
			return TObjectHelper.ClassInfo((__na21253d601aa31a4612b438b)Self);
		}

		[TMethod(TMethodKind.mkClassProcedure)]
		public static bool InheritsFrom(TCommandLineParameters.ae Self, __na21253d601aa31a4612b438b AClass)
		{
			return TObjectHelper.InheritsFrom((__na21253d601aa31a4612b438b)Self, AClass);
		}

		[TMethod(TMethodKind.mkClassProcedure)]
		public static MemberInfo MethodAddress(TCommandLineParameters.ae Self, [In] String AName)
		{
			return TObjectHelper.MethodAddress((__na21253d601aa31a4612b438b)Self, AName);
		}

		[TMethod(TMethodKind.mkClassProcedure)]
		public static String MethodName(TCommandLineParameters.ae Self, MemberInfo ACode)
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
		static TCommandLineParameters()
		{
			RuntimeHelpers.RunClassConstructor((typeof(CommandLineParametersUnit.Units.CommandLineParametersUnit)).TypeHandle);
		}
	}
}
