using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.Units;
using Borland.Vcl.Units;
namespace ValviTo
{
    [TUnitName("ValviTo")]
    public partial class TMEPNavigatorItem
    {
        internal string FIdentifier;
        /// <summary>
        /// Each item gets a fresh GUID string as its identifier, which ReplaceItem uses to find it.
        /// </summary>
        public TMEPNavigatorItem() { Guid tmpGUID; SysUtils.CreateGUID(out tmpGUID); FIdentifier= SysUtils.GUIDToString(tmpGUID); }
        /// <summary>
        /// The base returns false, so an item that does not override this is pruned by Validate.
        /// </summary>
        public virtual bool IsValid()
        {
            bool Result = default(bool);
            return Result;
        }
        public virtual bool Equal(TMEPNavigatorItem NavigatorItem)
        {
            bool Result = default(bool);
            return Result;
        }
        /// <summary>
        /// The base returns false, so by default an equal item is discarded rather than replacing
        /// the current one.
        /// </summary>
        public virtual bool ReplaceIfEqual()
        {
            bool Result = default(bool);
            return Result;
        }
        public virtual void Go()
        {
        }
        [Browsable(false)]
        public string Identifier
        {
            get
            {
                return FIdentifier;
            }
        }
#region Non-Delphi code
        /// <summary><para>Free this instance.</para></summary>
        public void Free()
        {
			TObjectHelper.Free(this);
        }
        /// <summary><para>Return a <see cref="TClass"/> instance with information about this class type.</para></summary>
        [return: TAliasType(typeof(TClass))]
        public TClass ClassType()
        {
			return TObjectHelper.ClassType(this);
        }
        /// <summary><para>Return the name of this class type.</para></summary>
        /// <remarks>This is a static method.</remarks>
        public static string ClassName(MetaTMEPNavigatorItem Self)
        {
			return TObjectHelper.ClassName(Self);
        }
        /// <summary><para>Return true if the name of this class type equals <c>Name</c>.</para></summary>
        /// <remarks>This is a static method.</remarks>
        public static bool ClassNameIs(MetaTMEPNavigatorItem Self, [In] string Name)
        {
			return TObjectHelper.ClassNameIs(Self, Name);
        }
        /// <summary><para>Return the parent class type of this class type.</para></summary>
        /// <remarks>This is a static method.</remarks>
        [return: TAliasType(typeof(TClass))]
        public static TClass ClassParent(MetaTMEPNavigatorItem Self)
        {
			return TObjectHelper.ClassParent(Self);
        }
        /// <summary><para>Return the class information type.</para></summary>
        /// <remarks>This is a static method.</remarks>
        public static Type ClassInfo(MetaTMEPNavigatorItem Self)
        {
			return TObjectHelper.ClassInfo(Self);
        }
        /// <summary><para>Return true if this class type inherits from the class specified by <c>AClass</c>.</para></summary>
        /// <remarks>This is a static method.</remarks>
        public static bool InheritsFrom(MetaTMEPNavigatorItem Self, TClass AClass)
        {
			return TObjectHelper.InheritsFrom(Self, AClass);
        }
        /// <summary><para>Return property or method information of this class type with the specified name.</para></summary>
        /// <remarks>This is a static method.</remarks>
        public static System.Reflection.MemberInfo MethodAddress(MetaTMEPNavigatorItem Self, [In] string AName)
        {
			return TObjectHelper.MethodAddress(Self, AName);
        }
        /// <summary><para>Return the method name of this class type based on the method information provided.</para></summary>
        /// <remarks>This is a static method.</remarks>
        public static string MethodName(MetaTMEPNavigatorItem Self, System.Reflection.MemberInfo ACode)
        {
			return TObjectHelper.MethodName(Self, ACode);
        }
        /// <summary><para>Return property field information of this instance with the specified name.</para></summary>
        public object FieldAddress([In] string AName)
        {
			return TObjectHelper.FieldAddress(this, AName);
        }
        /// <summary><para>Process a specific message passed to this instance. The message typically is interface specific and you should reference the interface declaration to find out which messages are permissable. Failing to pass valid message data is an error and will give unpredictable results.</para></summary>
        public void Dispatch(ref object Message)
        {
			TObjectHelper.Dispatch(this, ref Message);
        }
#endregion
    }
    [TUnitName("ValviTo")]
    public partial class TMEPNavigatorList : IDisposable
    {
        internal TObjectList FList;
        internal int FCurrentIndex;
        internal bool FGo_Active;
        protected internal bool Disposed_;
        /// <summary>
        /// Prunes invalid entries around the current position so that Prev and Next never land on
        /// one; it runs on every query of PrevEnabled or NextEnabled.
        /// </summary>
        internal void Validate()
        {
            // An out-of-range index, including -1 on an empty list, is clamped to the last entry
            // before any pruning.
            if ((FCurrentIndex < 0) || (FCurrentIndex >= FList.Count))
            {
                FCurrentIndex= FList.Count - 1;
            };
            // Invalid entries at the current position are removed and the index steps back, so the
            // current entry falls back to the nearest earlier valid one; on an empty list the
            // index ends at -1.
            while ((FCurrentIndex >= 0) && !((FList[FCurrentIndex] as TMEPNavigatorItem).IsValid()))
            {
                FList.Delete(FCurrentIndex);
                FCurrentIndex= FCurrentIndex - 1;
            };
            // Invalid entries directly after the current one are deleted in place; the index stays
            // put because deletions happen above it.
            while ((FCurrentIndex < (FList.Count - 1)) && !((FList[FCurrentIndex + 1] as TMEPNavigatorItem).IsValid()))
            {
                FList.Delete(FCurrentIndex + 1);
            };

            {
                // Scans backward from just before the current entry and stops at the first valid
                // one, so only the unbroken run of invalid entries directly behind the current one
                // is removed; invalid entries further back stay until they become adjacent.
                int i = FCurrentIndex - 1;
                if (i >= 0)
                  do
                    if (!((FList[i] as TMEPNavigatorItem).IsValid()))
                    {
                        FList.Delete(i);
                        // Each deletion below the current entry shifts it down by one, so the
                        // index is decremented to keep pointing at the same entry.
                        FCurrentIndex= FCurrentIndex - 1;
                    }
                    else
                      break;
                while (i-- != 0);
            }
        }
        /// <summary>
        /// Assumes the current index points at an entry; Prev and Next only call it after Validate
        /// has confirmed a neighbour exists.
        /// </summary>
        internal void Go()
        {
            // Blocks re-entry: while an item's Go runs, a nested Go call does nothing, and
            // InsertItem frees any item offered meanwhile instead of recording it.
            if (!FGo_Active)
            {
                FGo_Active= true;
                try
                {
                    (FList[FCurrentIndex] as TMEPNavigatorItem).Go();
                }
                finally
                {
                    // Reset in finally so an exception from an item's Go does not leave navigation
                    // permanently blocked.
                    FGo_Active= false;
                }
            }
        }
        internal bool GetNextEnabled()
        {
            bool Result = default(bool);
            Validate();
            Result= FCurrentIndex < (FList.Count - 1);
            return Result;
        }
        internal bool GetPrevEnabled()
        {
            bool Result = default(bool);
            Validate();
            Result= FCurrentIndex > 0;
            return Result;
        }
        public TMEPNavigatorList() { FList = new TObjectList(); }
        public virtual void Dispose()
        {
            // The flag makes repeated Dispose calls free the list only once.
            if (!Disposed_)
            {
                FList.Free();
                Disposed_= true;
            }
        }
        /// <summary>
        /// Takes ownership of Item in every branch: it is either stored in the list or freed, so
        /// the caller must not use it afterwards. A null Item is ignored.
        /// </summary>
        public void InsertItem(TMEPNavigatorItem Item)
        {
            if (null != Item)
            {
                // Entries created as a side effect of navigating are discarded, so moving back or
                // forward does not erase forward history.
                if (FGo_Active)
                {
                    Item.Free();
                }
                else
                {
                    // An item equal to the current entry does not create a new history step; it
                    // either replaces the current entry or is dropped.
                    if ((FList.Count > 0) && (((FList[FCurrentIndex] as TMEPNavigatorItem).Equal(Item))))
                    {
                        if (Item.ReplaceIfEqual())
                        {
                            // Assigning into the object list releases the replaced entry if the
                            // list owns its objects, as TObjectList does by default.
                            FList[FCurrentIndex]= Item;
                        }
                        else
                        {
                            Item.Free();
                        }
                    }
                    else
                    {
                        // Adding a new place cuts off everything after the current entry; with 5
                        // entries and the current index at 2, entries 4 and 3 are deleted before
                        // the new item becomes index 3.
                        for (int i = FList.Count - 1, first = FCurrentIndex + 1; i >= first; --i) FList.Delete(i);
                        FList.Add(Item);
                        FCurrentIndex= FList.Count - 1;
                    }
                }
            }
        }
        /// <summary>
        /// Takes ownership of Item: it replaces the first entry whose identifier matches ordinally,
        /// and is freed if no entry matches. The current index is left unchanged.
        /// </summary>
        public void ReplaceItem(TMEPNavigatorItem Item, string aIdentifier)
        {
            if (null != Item)
            {
                for (int i= 0, last = FList.Count - 1; i <= last; i++)
                  if (string.CompareOrdinal((FList[i] as TMEPNavigatorItem).Identifier, aIdentifier) == 0)
                  {
                      FList[i]= Item;
                      // Cleared so the stored item is not freed by the check below.
                      Item= null;
                      // Setting i past the last index ends the loop after the first match, so at
                      // most one entry is replaced.
                      i= FList.Count;
                  };
                if (null != Item)
                  Item.Free();
            }
        }
        public void Prev()
        {
            if (PrevEnabled)
            {
                FCurrentIndex= FCurrentIndex - 1;
                Go();
            }
        }
        public void Next()
        {
            if (NextEnabled)
            {
                FCurrentIndex= FCurrentIndex + 1;
                Go();
            }
        }
        [Browsable(false)]
        public bool PrevEnabled
        {
            get
            {
                return GetPrevEnabled();
            }
        }
        [Browsable(false)]
        public bool NextEnabled
        {
            get
            {
                return GetNextEnabled();
            }
        }
#region Non-Delphi code
        /// <summary><para>Free this instance.</para></summary>
        public void Free()
        {
			TObjectHelper.Free(this);
        }
        /// <summary><para>Return a <see cref="TClass"/> instance with information about this class type.</para></summary>
        [return: TAliasType(typeof(TClass))]
        public TClass ClassType()
        {
			return TObjectHelper.ClassType(this);
        }
        /// <summary><para>Return the name of this class type.</para></summary>
        /// <remarks>This is a static method.</remarks>
        public static string ClassName(MetaTMEPNavigatorList Self)
        {
			return TObjectHelper.ClassName(Self);
        }
        /// <summary><para>Return true if the name of this class type equals <c>Name</c>.</para></summary>
        /// <remarks>This is a static method.</remarks>
        public static bool ClassNameIs(MetaTMEPNavigatorList Self, [In] string Name)
        {
			return TObjectHelper.ClassNameIs(Self, Name);
        }
        /// <summary><para>Return the parent class type of this class type.</para></summary>
        /// <remarks>This is a static method.</remarks>
        [return: TAliasType(typeof(TClass))]
        public static TClass ClassParent(MetaTMEPNavigatorList Self)
        {
			return TObjectHelper.ClassParent(Self);
        }
        /// <summary><para>Return the class information type.</para></summary>
        /// <remarks>This is a static method.</remarks>
        public static Type ClassInfo(MetaTMEPNavigatorList Self)
        {
			return TObjectHelper.ClassInfo(Self);
        }
        /// <summary><para>Return true if this class type inherits from the class specified by <c>AClass</c>.</para></summary>
        /// <remarks>This is a static method.</remarks>
        public static bool InheritsFrom(MetaTMEPNavigatorList Self, TClass AClass)
        {
			return TObjectHelper.InheritsFrom(Self, AClass);
        }
        /// <summary><para>Return property or method information of this class type with the specified name.</para></summary>
        /// <remarks>This is a static method.</remarks>
        public static System.Reflection.MemberInfo MethodAddress(MetaTMEPNavigatorList Self, [In] string AName)
        {
			return TObjectHelper.MethodAddress(Self, AName);
        }
        /// <summary><para>Return the method name of this class type based on the method information provided.</para></summary>
        /// <remarks>This is a static method.</remarks>
        public static string MethodName(MetaTMEPNavigatorList Self, System.Reflection.MemberInfo ACode)
        {
			return TObjectHelper.MethodName(Self, ACode);
        }
        /// <summary><para>Return property field information of this instance with the specified name.</para></summary>
        public object FieldAddress([In] string AName)
        {
			return TObjectHelper.FieldAddress(this, AName);
        }
        /// <summary><para>Process a specific message passed to this instance. The message typically is interface specific and you should reference the interface declaration to find out which messages are permissable. Failing to pass valid message data is an error and will give unpredictable results.</para></summary>
        public void Dispatch(ref object Message)
        {
			TObjectHelper.Dispatch(this, ref Message);
        }
#endregion
    }
}
