/*
 * Adapts an Ionic.Zip ZipEntry to the IZipEntry interface. The constructor stores the wrapped
 * entry in a field, and the interface's Name is answered from that entry's FileName. The remaining
 * instance and static members forward unchanged to TObjectHelper. The static constructor forces
 * the DotNetZipLibraryImplUnit unit type to initialize before this class is used.
 */
using Ionic.Zip;
using IxveTix;
using System;
using Borland.Delphi;
using System.Reflection;
using System.Runtime.InteropServices;

namespace DotNetZipLibraryImplUnit
{
	/// <summary>
	/// TDotNetZipLibraryEntryImpl Class
	/// </summary>
	[TUnitNameAttribute("DotNetZipLibraryImplUnit")]
	public partial class TDotNetZipLibraryEntryImpl : IZipEntry
	{
		/// <summary>
		/// Wrapped entry. The constructor stores whatever it is given without a null check, so
		/// get_Name throws a NullReferenceException when this field is null.
		/// </summary>
		internal Ionic.Zip.ZipEntry FEntry;
		public TDotNetZipLibraryEntryImpl(Ionic.Zip.ZipEntry Entry)
		{
			FEntry = Entry;
		}
		/// <summary>
		/// Explicit interface implementation, so callers holding an IZipEntry reach get_Name
		/// through this property.
		/// </summary>
		string IZipEntry.Name => get_Name();

		public string get_Name()
		{
			string Result = default;
			// Read from the wrapped entry on every call rather than cached, so the result follows
			// the entry's current FileName.
			Result = FEntry.FileName;
			return Result;
		}
		
		public void Free()
		{
			TObjectHelper.Free(this);
		}
		
		public global::Borland.Delphi.__na21253d601aa31a4612b438b ClassType()
		{
			return TObjectHelper.ClassType(this);
		}
		
		[TMethodAttribute(4)]
		public static string ClassName(TDotNetZipLibraryEntryImpl.bt Self)
		{
			return TObjectHelper.ClassName(Self);
		}
		
		[TMethodAttribute(4)]
		public static bool ClassNameIs(TDotNetZipLibraryEntryImpl.bt Self, [In]string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}
		
		[TMethodAttribute(4)]
		public static global::Borland.Delphi.__na21253d601aa31a4612b438b ClassParent(TDotNetZipLibraryEntryImpl.bt Self)
		{
			return TObjectHelper.ClassParent(Self);
		}
		
		[TMethodAttribute(4)]
		public static Type ClassInfo(TDotNetZipLibraryEntryImpl.bt Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}
		
		[TMethodAttribute(4)]
		public static bool InheritsFrom(TDotNetZipLibraryEntryImpl.bt Self, global::Borland.Delphi.__na21253d601aa31a4612b438b AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}
		
		[TMethodAttribute(4)]
		public static MemberInfo MethodAddress(TDotNetZipLibraryEntryImpl.bt Self, [In]string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}
		
		[TMethodAttribute(4)]
		public static string MethodName(TDotNetZipLibraryEntryImpl.bt Self, MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}
		
		public object FieldAddress([In]string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}
		
		public void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}
		static TDotNetZipLibraryEntryImpl()
		{
			// RunClassConstructor runs the unit type's static constructor if it has not run yet,
			// so unit-level setup is done before any member of this class executes.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::DotNetZipLibraryImplUnit.Units.DotNetZipLibraryImplUnit).TypeHandle);
		}
	}
}
