/*
 * Keeps a registry that maps a requested type to either a concrete type or a fixed object, and
 * hands out objects for it on request. Entries are TItem objects held in a sorted list keyed by
 * the requested type's full name. FindType looks an entry up by searching with a temporary probe
 * item. The Register methods reject a key that is already present, and the Resolve overloads
 * either build a new object each time or return the stored one. GetInstance offers one shared
 * registry, created lazily.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace DelphiUnityUnit
{
	[TUnitName("DelphiUnityUnit")]
	/// <summary>
	/// Delphi Unity... Simular to Unity .Net
	/// </summary>
	public partial class TDelphiUnity : System.IDisposable
	{
		internal partial class TItem
		{
			/// <summary>
			/// This is the lookup key, and the list is ordered and searched by its FullName.
			/// </summary>
			internal Type FFrom;
		
			/// <summary>
			/// This is set by RegisterType, and Activator builds a fresh object from it on each
			/// Resolve.
			/// </summary>
			internal Type FToType;
		
			/// <summary>
			/// When this is non-null, every Resolve returns this same object and FToType is not
			/// read.
			/// </summary>
			internal object FToInstance;
 
			public TItem([In] Type aFrom, object aToInstance)
			{
				this.FFrom = aFrom;
				this.FToInstance = aToInstance;
			}
 
			public TItem([In] Type aFrom, [In] Type aTo)
			{
				this.FFrom = aFrom;
				this.FToType = aTo;
			}
 
			public TItem()
			{
			}
 
			/// <summary>
			/// If a singleton was registered with a null instance, both fields are null and
			/// Activator.CreateInstance(null) throws ArgumentNullException.
			/// </summary>
			public object Resolve()
			{
				object result;
				if (this.FToInstance != null)
				{
					result = this.FToInstance;
				}
				else
				{
					result = Activator.CreateInstance(this.FToType);
				}
				return result;
			}
 
			/// <summary>
			/// Activator picks the constructor whose parameters match the runtime types of args.
			/// When an instance is stored, args are ignored.
			/// </summary>
			public object Resolve(params object[] args)
			{
				if (args != null)
				{
					args = (object[]) args.Clone();
				}
				object result;
				if (this.FToInstance != null)
				{
					result = this.FToInstance;
				}
				else
				{
					result = Activator.CreateInstance(this.FToType, args);
				}
				return result;
			}
 
			public void Free()
			{
				TObjectHelper.Free(this);
			}
 
			[return: TAliasType(typeof(TClass))]
			public TClass ClassType()
			{
				return TObjectHelper.ClassType(this);
			}
 
			[TMethod(0x4)]
			public static string ClassName(TItemClass Self)
			{
				return TObjectHelper.ClassName(Self);
			}
 
			[TMethod(0x4)]
			public static bool ClassNameIs(TItemClass Self, [In] string Name)
			{
				return TObjectHelper.ClassNameIs(Self, Name);
			}
 
			[TMethod(0x4)]
			[return: TAliasType(typeof(TClass))]
			public static TClass ClassParent(TItemClass Self)
			{
				return TObjectHelper.ClassParent(Self);
			}
 
			[TMethod(0x4)]
			public static Type ClassInfo(TItemClass Self)
			{
				return TObjectHelper.ClassInfo(Self);
			}
 
			[TMethod(0x4)]
			public static bool InheritsFrom(TItemClass Self, TClass AClass)
			{
				return TObjectHelper.InheritsFrom(Self, AClass);
			}
 
			[TMethod(0x4)]
			public static MemberInfo MethodAddress(TItemClass Self, [In] string AName)
			{
				return TObjectHelper.MethodAddress(Self, AName);
			}
 
			[TMethod(0x4)]
			public static string MethodName(TItemClass Self, MemberInfo ACode)
			{
				return TObjectHelper.MethodName(Self, ACode);
			}
 
			public object FieldAddress([In] string AName)
			{
				return TObjectHelper.FieldAddress(this, AName);
			}
 
			public void Dispatch(ref object Message)
			{
				TObjectHelper.Dispatch(this, ref Message);
			}
			/// <summary>
			/// This forces the unit class's initializer to run before TItem is first used.
			/// </summary>
			static TItem()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(DelphiUnityUnit.Units.DelphiUnityUnit).TypeHandle);
			}
		}
		internal static TDelphiUnity FInstance;
		
		/// <summary>
		/// Holds the TItem entries, kept in the order given by CompareEvent.
		/// </summary>
		internal SortedObjectListUnit.TSortedObjectList FList;
		
		/// <summary>
		/// Guards Dispose so that FList is freed only once.
		/// </summary>
		protected internal bool Disposed_;
 
		/// <summary>
		/// The probe item carries only aFrom, which is enough because the comparison reads nothing
		/// but FFrom.FullName. Search sets lIndex on a match, and the probe is freed in finally
		/// even if the search throws. The method returns null when nothing matches.
		/// </summary>
		internal TItem FindType([In] Type aFrom)
		{
			TItem result = null;
			TItem @lItem = new TItem(aFrom, null);
			int @lIndex = 0;
			try
			{
				if (this.FList.Search(@lItem, ref @lIndex))
				{
					result = (TItem) this.FList[@lIndex];
				}
			}
			finally
			{
				@lItem.Free();
			}
			return result;
		}
 
		/// <summary>
		/// The key is FullName alone, so two types with the same full name from different
		/// assemblies count as one entry. For example, "System.IComparable" sorts before
		/// "System.IDisposable" because 'C' comes before 'D'.
		/// </summary>
		internal int CompareEvent(object aItem1, object aItem2)
		{
			int result = SysUtils.CompareStr((aItem1 as TItem).FFrom.FullName, (aItem2 as TItem).FFrom.FullName);
			return result;
		}
 
		/// <summary>
		/// The first call creates the registry, and every later call returns that same object.
		/// </summary>
		public static TDelphiUnity GetInstance()
		{
			if (TDelphiUnity.FInstance == null)
			{
				TDelphiUnity.FInstance = new TDelphiUnity();
			}
			return TDelphiUnity.FInstance;
		}
 
		public TDelphiUnity()
		{
			// The comparison delegate is bound to this instance, so the list cannot outlive the
			// registry's methods.
			this.FList = new SortedObjectListUnit.TSortedObjectList(CompareEvent);
		}
 
		public virtual void Dispose()
		{
			if (!this.Disposed_)
			{
				this.FList.Free();
				this.Disposed_ = true;
			}
		}
 
		public void Clear()
		{
			// Clear empties every registration, so types can be registered again afterwards.
			this.FList.Clear();
		}
 
		/// <summary>
		/// Registering the same aFrom twice throws an Exception whose message has %s replaced by
		/// aFrom.FullName. The caller must ensure that aTo can be cast to aFrom and has a public
		/// parameterless constructor for Resolve(aFrom).
		/// </summary>
		public void RegisterType([In] Type aFrom, [In] Type aTo)
		{
			if (this.FindType(aFrom) != null)
			{
				throw ExceptionHelper.CreateFmt(Borland.Delphi.Units.System.GetMetaFromHandle(typeof(System.Exception).TypeHandle), "TDelphiUnity.RegisterType: Type %s already registred", new object[]
				{
					aFrom.FullName
				});
			}
			this.FList.Add(new TItem(aFrom, aTo));
		}
 
		/// <summary>
		/// The given object is shared by every later Resolve of aFrom.
		/// </summary>
		public void RegisterTypeAsSingelton([In] Type aFrom, object aToInstance)
		{
			if (this.FindType(aFrom) != null)
			{
				throw ExceptionHelper.CreateFmt(Borland.Delphi.Units.System.GetMetaFromHandle(typeof(System.Exception).TypeHandle), "TDelphiUnity.RegisterObject: Type %s already registred", new object[]
				{
					aFrom.FullName
				});
			}
			this.FList.Add(new TItem(aFrom, aToInstance));
		}
 
		/// <summary>
		/// Lookup uses aFrom only, and an unregistered type is ignored without error.
		/// </summary>
		public void UnregisterType([In] Type aFrom, [In] Type aTo)
		{
			TItem @lItem = this.FindType(aFrom);
			if (@lItem != null)
			{
				this.FList.Remove(@lItem);
			}
		}
 
		/// <summary>
		/// Resolve IInterfaceType
		/// </summary>
		/// <param name="aFrom">Type from</param>
		/// <returns>Type to</returns>
		public object Resolve([In] Type aFrom)
		{
			// A missing registration throws rather than returning null.
			object result = this.Resolve(aFrom, true);
			return result;
		}
 
		public object Resolve([In] Type aFrom, bool aFailWithException)
		{
			TItem @lItem = this.FindType(aFrom);
			object result;
			if (@lItem == null)
			{
				// When aFailWithException is false, a miss returns null instead of throwing.
				if (aFailWithException)
				{
					throw ExceptionHelper.CreateFmt(Borland.Delphi.Units.System.GetMetaFromHandle(typeof(System.Exception).TypeHandle), "TDelphiUnity.Resolve: Can not resolve type %s.", new object[]
					{
						aFrom.FullName
					});
				}
				result = null;
			}
			else
			{
				result = @lItem.Resolve();
			}
			return result;
		}
 
		/// <summary>
		/// Resolve IInterfaceType
		/// </summary>
		/// <param name="aFrom">Type from</param>
		/// <returns>Type to</returns>
		public object Resolve([In] Type aFrom, params object[] args)
		{
			if (args != null)
			{
				args = (object[]) args.Clone();
			}
			// The cloned args go to the overload that throws on a miss, which then forwards them
			// to TItem.Resolve.
			object result = this.Resolve(aFrom, args, true);
			return result;
		}
 
		public object Resolve([In] Type aFrom, object[] args, bool aFailWithException)
		{
			if (args != null)
			{
				args = (object[]) args.Clone();
			}
			TItem @lItem = this.FindType(aFrom);
			object result;
			if (@lItem == null)
			{
				if (aFailWithException)
				{
					throw ExceptionHelper.CreateFmt(Borland.Delphi.Units.System.GetMetaFromHandle(typeof(System.Exception).TypeHandle), "TDelphiUnity.Resolve: Can not resolve type %s.", new object[]
					{
						aFrom.FullName
					});
				}
				result = null;
			}
			else
			{
				result = @lItem.Resolve(args);
			}
			return result;
		}
 
		public void Free()
		{
			TObjectHelper.Free(this);
		}
 
		[return: TAliasType(typeof(TClass))]
		public TClass ClassType()
		{
			return TObjectHelper.ClassType(this);
		}
 
		[TMethod(0x4)]
		public static string ClassName(TDelphiUnityClass Self)
		{
			return TObjectHelper.ClassName(Self);
		}
 
		[TMethod(0x4)]
		public static bool ClassNameIs(TDelphiUnityClass Self, [In] string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}
 
		[TMethod(0x4)]
		[return: TAliasType(typeof(TClass))]
		public static TClass ClassParent(TDelphiUnityClass Self)
		{
			return TObjectHelper.ClassParent(Self);
		}
 
		[TMethod(0x4)]
		public static Type ClassInfo(TDelphiUnityClass Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}
 
		[TMethod(0x4)]
		public static bool InheritsFrom(TDelphiUnityClass Self, TClass AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}
 
		[TMethod(0x4)]
		public static MemberInfo MethodAddress(TDelphiUnityClass Self, [In] string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}
 
		[TMethod(0x4)]
		public static string MethodName(TDelphiUnityClass Self, MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}
 
		public object FieldAddress([In] string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}
 
		public void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}
		static TDelphiUnity()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(DelphiUnityUnit.Units.DelphiUnityUnit).TypeHandle);
		}
	}
}
