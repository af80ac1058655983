/*
 * Holds interface references in a TThreadList and, while Sorted is on, keeps them in the order
 * given by the FCompare delegate by inserting each new item where a binary search puts it. Every
 * member that touches the items takes the list lock and releases it in a finally block. Several of
 * them call Get, Put, Search or Count while already holding it, so they work only if that lock
 * lets the same thread enter again. Lock and Unlock expose the same lock for callers that need
 * several steps to run as one. FCompare must be set before any sorted Add, Search or Sort, because
 * those throw without it.
 */
using System;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using System.Collections;

namespace SortedInterfaceListUnit
{

	[TUnitName("SortedInterfaceListUnit")]
	public class TSortedInterfaceList : ISortedInterfaceList, IInterfaceList, IDisposable
	{
		internal TThreadList FList;

		internal TDuplicates FDuplicates;

		internal bool FSorted;

		internal TInterfaceListSortCompare FCompare;

		internal void QuickSort(ArrayList List, int L, int R)
		{
			int I;
			do
			{
				I = L;
				int J = R;
				object P = List[(L + R) >> 1] as object;
				do
				{
					for (; FCompare(List[I] as object, P) < 0; I++);

					for (; FCompare(List[J] as object, P) > 0; J--);

					if (I <= J)
					{
						object T = List[I];
						List[I] = List[J];
						List[J] = T;
						I++;
						J--;
					}
				}
				while (I <= J);

				if (L < J)
					QuickSort(List, L, J);
				L = I;
			}
			while (I < R);
		}

		protected internal bool Disposed_ = false;

		/// <summary>
		/// Lower-bound search over indices 0..R: after a match it keeps moving left, so Index ends
		/// on the first equal item, or on the insertion point when none matches. Example [1,2,2,3],
		/// key 2, R=3: I=1 matches so H=0, then I=0 is smaller so L=1, and it returns true with
		/// Index 1. With R=-1 it returns false and Index 0.
		/// </summary>
		internal bool BinarySearchInList(ArrayList SortList, int R, [Borland.Delphi.IInterface] object Key, ref int Index)
		{
			if (FCompare == null)
				throw new Exception("TSortedInterfaceList.BinarySearchInList: Compare not initialized.");

			int I;
			int C;
			bool BinarySearchInList_result;
			BinarySearchInList_result = false;
			int L = 0;
			int H = R;
			if (L <= H)
			{
				do
				{
					I = (L + H) >> 1;
					C = FCompare(SortList[I] as object, Key);
					if (C < 0)
						L = I + 1;
					else
					{
						H = I - 1;
						if (C == 0)
						{
							BinarySearchInList_result = true;
						}
					}
				} while (L <= H);
			}
			Index = L;
			return BinarySearchInList_result;
		}

		[return: Borland.Delphi.IInterface] protected internal object Get(int Index)
		{
			object Get_result;
			TList Lst = this.FList.LockList();
			try
			{
				if (Index < 0 | Index >= Lst.Count)
					throw new EListError(SysUtils.Format(RTLConsts.SListIndexError, new object[] { Index }));
				Get_result = Lst.List[Index] as object;
			}
			finally
			{
				FList.UnlockList();
			}
			return Get_result;
		}

		object IInterfaceList.Get(int Index)
		{
			return Get(Index);
		}

		protected internal int GetCapacity()
		{
			int GetCapacity_result;
			TList Lst = this.FList.LockList();
			try
			{
				GetCapacity_result = Lst.Capacity;
			}
			finally
			{
				FList.UnlockList();
			}
			return GetCapacity_result;
		}

		int IInterfaceList.GetCapacity()
		{
			return GetCapacity();
		}

		protected internal int GetCount()
		{
			int GetCount_result;
			TList Lst = this.FList.LockList();
			try
			{
				GetCount_result = Lst.Count;
			}
			finally
			{
				FList.UnlockList();
			}
			return GetCount_result;
		}

		int IInterfaceList.GetCount()
		{
			return GetCount();
		}

		/// <summary>
		/// Overwrites in place without re-sorting, so storing an item out of order breaks the order
		/// that Add and Search rely on.
		/// </summary>
		protected internal void Put(int Index, [System.Runtime.InteropServices.In] [Borland.Delphi.IInterface] object Item)
		{
			TList Lst = this.FList.LockList();
			try
			{
				if (Index < 0 | Index >= Lst.Count)
					throw new EListError(SysUtils.Format(RTLConsts.SListIndexError, new object[] { Index }));
				Lst.List[Index] = Item;
			}
			finally
			{
				FList.UnlockList();
			}
		}

		void IInterfaceList.Put(int Index, object Item)
		{
			Put(Index, Item);
		}

		protected internal void SetCapacity(int NewCapacity)
		{
			TList Lst = this.FList.LockList();
			try
			{
				Lst.Capacity = NewCapacity;
			}
			finally
			{
				FList.UnlockList();
			}
		}

		void IInterfaceList.SetCapacity(int NewCapacity)
		{
			SetCapacity(NewCapacity);
		}

		protected internal void SetCount(int NewCount)
		{
			TList Lst = this.FList.LockList();
			try
			{
				Lst.Count = NewCount;
			}
			finally
			{
				FList.UnlockList();
			}
		}

		void IInterfaceList.SetCount(int NewCount)
		{
			SetCount(NewCount);
		}

		public TInterfaceListSortCompare get_Compare()
		{
			TInterfaceListSortCompare TSortedInterfaceList__Compare_result;
			TSortedInterfaceList__Compare_result = this.FCompare;
			return TSortedInterfaceList__Compare_result;
		}

		public TDuplicates get_Duplicates()
		{
			TDuplicates TSortedInterfaceList__Duplicates_result;
			TSortedInterfaceList__Duplicates_result = this.FDuplicates;
			return TSortedInterfaceList__Duplicates_result;
		}

		public bool get_Sorted()
		{
			bool TSortedInterfaceList__Sorted_result;
			TSortedInterfaceList__Sorted_result = this.FSorted;
			return TSortedInterfaceList__Sorted_result;
		}

		public void set_Compare(TInterfaceListSortCompare Value)
		{
			this.FCompare = Value;
		}

		public void set_Duplicates(TDuplicates Value)
		{
			this.FDuplicates = Value;
		}

		/// <summary>
		/// Turning Sorted on sorts first, so with no comparer it throws and the flag stays off;
		/// turning it off keeps the current order.
		/// </summary>
		public void set_Sorted(bool Value)
		{
			if (this.FSorted != Value)
			{
				if (Value)
					Sort();
				this.FSorted = Value;
			}
		}

		public TSortedInterfaceList()
			: base()
		{
			FList = new TThreadList();
			FDuplicates = TDuplicates.dupIgnore;
			// The list starts sorted with no comparer, so Compare must be set before the first
			// Add.
			FSorted = true;
		}

		public virtual void Dispose()
		{
			if (!Disposed_)
			{
				// Clear runs before the lock list is freed, and FreeAndNil leaves FList null,
				// which Clear checks for, so later Clear calls do nothing.
				Clear();
				object TObject_FList = (object) this.FList;
				SysUtils.FreeAndNil(ref TObject_FList);
				this.FList = TObject_FList as TThreadList;
				Disposed_ = true;
			}
		}

		public void Clear()
		{
			if (FList != null)
			{
				TList Obj = FList.LockList();
				try
				{
					int I;
					int LastIndex;
					I = 0;
					LastIndex = Obj.Count - 1;
					if (I <= LastIndex)
					{
						// Each slot is set to null before the list is emptied, so no reference is
						// left in the backing array; the post-increment test covers indices 0 to
						// LastIndex.
						do
						{
							Obj.List[I] = null;
						} while (I++ < LastIndex);
					}
					Obj.Clear();
				}
				finally
				{
					FList.UnlockList();
				}
			}
		}

		public void Delete(int Index)
		{
			TList Lst = this.FList.LockList();
			try
			{
				// Put range-checks the index and throws EListError before anything is removed; it
				// nests inside the lock taken above.
				Put(Index, null);
				Lst.Delete(Index);
			}
			finally
			{
				FList.UnlockList();
			}
		}

		public void Exchange(int Index1, int Index2)
		{
			TList Lst = this.FList.LockList();
			try
			{
				Lst.Exchange(Index1, Index2);
			}
			finally
			{
				FList.UnlockList();
			}
		}

		public TSortedInterfaceList Expand()
		{
			TList Lst = this.FList.LockList();
			try
			{
				Lst.Expand();
				return this;
			}
			finally
			{
				FList.UnlockList();
			}
		}

		[return: Borland.Delphi.IInterface] public object First()
		{
			object First_result;
			First_result = Get(0);
			return First_result;
		}

		public TSortedInterfaceListEnumerator GetEnumerator()
		{
			TSortedInterfaceListEnumerator GetEnumerator_result;
			GetEnumerator_result = new TSortedInterfaceListEnumerator(this);
			return GetEnumerator_result;
		}

		public int IndexOf([System.Runtime.InteropServices.In] [Borland.Delphi.IInterface] object Item)
		{
			TList Lst = this.FList.LockList();
			try
			{
				return Lst.IndexOf(Item);
			}
			finally
			{
				FList.UnlockList();
			}
		}

		public int Add([System.Runtime.InteropServices.In] [Borland.Delphi.IInterface] object Item)
		{
			int Index = default(int);
			TList Lst;
			Lst = this.FList.LockList();
			try
			{
				// Unsorted lists append; sorted lists use the position Search returns, which is
				// the first equal item or the insertion point.
				if (!FSorted)
					Index = Lst.Add(null);
				else
				{
					object vIItem = Item;
					if (Search(vIItem, ref Index))
					{
						// dupIgnore returns the existing index without storing Item, dupError
						// throws, and any other setting falls through and inserts the new item
						// before its first equal.
						switch (FDuplicates)
						{
							case TDuplicates.dupIgnore:
								return Index;
							case TDuplicates.dupError:
								throw new EDuplicateItem(@"Duplicate item");
						}
					}
					Lst.Insert(Index, null);
				}
				Lst.List[Index] = Item;
			}
			finally
			{
				FList.UnlockList();
			}
			return Index;
		}

		public void Insert(int Index, [System.Runtime.InteropServices.In] [Borland.Delphi.IInterface] object Item)
		{
			TList Lst = this.FList.LockList();
			try
			{
				// The item goes to any index without a comparison, so keeping a sorted list in
				// order is up to the caller.
				Lst.Insert(Index, null);
				Lst.List[Index] = Item;
			}
			finally
			{
				FList.UnlockList();
			}
		}

		[return: Borland.Delphi.IInterface] public object Last()
		{
			TList Lst = this.FList.LockList();
			try
			{
				// An empty list asks for index -1, so Get throws EListError; First does the same
				// through index 0.
				return Get(Lst.Count - 1);
			}
			finally
			{
				FList.UnlockList();
			}
		}

		public int Remove([System.Runtime.InteropServices.In] [Borland.Delphi.IInterface] object Item)
		{
			int Remove_result;
			TList Lst = this.FList.LockList();
			try
			{
				// Uses IndexOf rather than the binary search, so it works without a comparer; the
				// result is -1 when the item is absent.
				Remove_result = Lst.IndexOf(Item);
				if (Remove_result > -1)
				{
					Lst.List[Remove_result] = null;
					Lst.Delete(Remove_result);
				}
			}
			finally
			{
				FList.UnlockList();
			}
			return Remove_result;
		}

		/// <summary>
		/// Holds the list lock until a matching Unlock, letting a caller run several operations as
		/// one step; each Lock needs exactly one Unlock.
		/// </summary>
		public void Lock()
		{
			FList.LockList();
		}

		public void Unlock()
		{
			FList.UnlockList();
		}

		public void Sort()
		{
			if (FCompare == null)
				throw new Exception("TSortedInterfaceList.Sort: Compare not initialized.");

			if (FList != null)
				if (Count > 0)
				{
					TList Lst = FList.LockList();
					try
					{
						QuickSort(Lst.List, 0, Count - 1);
					}
					finally
					{
						FList.UnlockList();
					}

				}
		}

		public bool Search([Borland.Delphi.IInterface] object Key, ref int Index)
		{
			TList Lst = this.FList.LockList();
			try
			{
				// Count - 1 is the last index, so an empty list gives R = -1 and Index 0.
				return BinarySearchInList(Lst.List, Count - 1, Key, ref Index);
			}
			finally
			{
				FList.UnlockList();
			}
		}

		[System.ComponentModel.Browsable(false)]
		public int Capacity
		{
			get
			{
				int Capacity_result;
				Capacity_result = GetCapacity();
				return Capacity_result;
			}
			set
			{
				SetCapacity(value);
			}
		}

		[System.ComponentModel.Browsable(false)]
		public int Count
		{
			get
			{
				int Count_result;
				Count_result = GetCount();
				return Count_result;
			}
			set
			{
				SetCount(value);
			}
		}

		[System.ComponentModel.Browsable(false)]
		[System.Runtime.CompilerServices.IndexerName("Items")]
		public object this[int Index]
		{
			[return: Borland.Delphi.IInterface] get
			{
				object this_get_result;
				this_get_result = Get(Index);
				return this_get_result;
			}
			[param: System.Runtime.InteropServices.In] [param: Borland.Delphi.IInterface] set
			{
				Put(Index, value);
			}
		}

		[System.ComponentModel.Browsable(false)]
		public event TInterfaceListSortCompare Compare
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				set_Compare(value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				if (FCompare == value)
					set_Compare(null);
			}
		}

	}

}
