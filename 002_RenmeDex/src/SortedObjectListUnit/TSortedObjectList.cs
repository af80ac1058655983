/*
 * Keeps objects in a TObjectList and, while Sorted is on, places each new item by binary search
 * using Compare. Every comparison in sorted mode, including those in Add, Search, Remove and Sort,
 * therefore throws until CompareEvent is set, while unsorted searching falls back to
 * object.Equals. Duplicates decides whether an equal item is skipped, rejected or inserted next to
 * it, and OwnsObjects is handed straight to the inner list. The class takes no locks.
 */
using System;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace SortedObjectListUnit
{

	/// <Note>
	/// To provide a specialized sort order the user should use CompareEvent.
	/// the Compare() method simply calls CompareEvent if it is set. If CompareEvent
	/// is not set an exception is thrown.
	/// </Note>
	[TUnitName("SortedObjectListUnit")]
	public class TSortedObjectList : IDisposable
	{
		internal TObjectList FList;

		internal TDuplicates FDuplicates;

		internal TCompareEvent FCompareEvent;

		internal bool FSorted;

		/// <summary>
		/// On a match with Duplicates other than dupAccept, L = mid ends the loop at once, so Index
		/// is whichever equal item was hit first; with dupAccept it keeps moving left to the first
		/// equal item. Example [2,2,2], key 2: dupIgnore gives Index 1, while dupAccept continues
		/// through mid 0 and gives Index 0. Without a match Index is the insertion point.
		/// </summary>
		internal bool BinarySearch(object SearchedItem, ref int Index)
		{
			int mid;
			int C;
			bool BinarySearch_result;
			BinarySearch_result = false;
			int L = 0;
			int H = Count - 1;
			if (L <= H)
			{
				do
				{
					mid = (L + H) >> 1;
					C = Compare(this.FList.get_Items(mid), SearchedItem);
					if (C < 0)
						L = mid + 1;
					else
					{
						H = mid - 1;
						if (C == 0)
						{
							BinarySearch_result = true;
							if (Duplicates != TDuplicates.dupAccept)
								L = mid;
						}
					}
				} while (L <= H);
			}
			Index = L;
			return BinarySearch_result;
		}

		/// <summary>
		/// Quicksort with the pivot held as an index P: when Exchange moves the pivot element, P
		/// follows it to its new slot, so later comparisons still use the same pivot value.
		/// </summary>
		internal void QuickSort(int L, int R)
		{
			int I;
			do
			{
				I = L;
				int J = R;
				int P = (L + R) >> 1;
				do
				{
					for (; Compare(this.FList.get_Items(I), this.FList.get_Items(P)) < 0; I++);

					for (; Compare(this.FList.get_Items(J), this.FList.get_Items(P)) > 0; J--);

					if (I <= J)
					{
						this.FList.Exchange(I, J);
						if (P == I)
							P = J;
						else
							if (P == J)
								P = I;
						I++;
						J--;
					}
				}
				while (I <= J);

				if (L < J)
					QuickSort(L, J);
				L = I;
			}
			while (I < R);
		}

		protected internal bool Disposed_ = false;

		internal int GetCount()
		{
			int GetCount_result;
			GetCount_result = FList.Count;
			return GetCount_result;
		}

		internal object GetItem(int I)
		{
			object GetItem_result;
			GetItem_result = FList.get_Items(I);
			return GetItem_result;
		}

		internal bool GetOwnsObjects()
		{
			bool GetOwnsObjects_result;
			GetOwnsObjects_result = FList.OwnsObjects;
			return GetOwnsObjects_result;
		}

		internal void SetOwnsObjects([System.Runtime.InteropServices.In] bool Value)
		{
			FList.OwnsObjects = Value;
		}

		/// <summary>
		/// Turning Sorted on calls Sort first, which throws without a CompareEvent when the list
		/// has items; turning it off keeps the current order.
		/// </summary>
		internal void SetSorted([System.Runtime.InteropServices.In] bool Value)
		{
			if (this.FSorted != Value)
			{
				if (Value)
					Sort();
				this.FSorted = Value;
			}
		}

		internal void Init()
		{
			FList = new TObjectList();
			FSorted = true;
			FDuplicates = TDuplicates.dupIgnore;
		}

		public TSortedObjectList()
			: base()
		{
			Init();
		}

		public TSortedObjectList(TCompareEvent Event)
			: this()
		{
			FCompareEvent = Event;
		}

		public virtual void Dispose()
		{
			if (!Disposed_)
			{
				FList.Free();
				Disposed_ = true;
			}
		}

		public int Add(object Item)
		{
			int Index = default(int);
			// Unsorted lists append at Count; sorted lists insert where Search says.
			if (!Sorted)
				Index = Count;
			else
				if (Search(Item, ref Index))
				{
					// dupIgnore returns the existing index and leaves Item unstored, dupError
					// throws with Item's class name, and dupAccept inserts Item before the first
					// equal item Search found.
					switch (Duplicates)
					{
						case TDuplicates.dupIgnore:
							return Index;
						case TDuplicates.dupError:
							throw new System.Exception(
							  "TSortedObjectList: Duplicate item (" +
							  TObjectHelper.ClassName(TObjectHelper.ClassType(Item)) +
							  ")");
					}
				}
			FList.Insert(Index, Item);
			return Index;
		}

		/// <summary>
		/// Item ends up either stored in the list or freed: it is freed when Add leaves Count
		/// unchanged, as when dupIgnore finds an equal item, and also when Add throws.
		/// </summary>
		public void AddElseRemove(object Item)
		{
			int OldCount;
			OldCount = Count;
			try
			{
				Add(Item);
				if (OldCount == Count)
					TObjectHelper.Free(Item);
			}
			catch (System.Exception)
			{
				TObjectHelper.Free(Item);
			}
		}

		public void Clear()
		{
			FList.Clear();
		}

		public void Delete(int I)
		{
			FList.Delete(I);
		}

		public int IndexOf(object Item)
		{
			int IndexOf_result;
			IndexOf_result = FList.IndexOf(Item);
			return IndexOf_result;
		}

		public int Remove(object Item)
		{
			int Remove_result;
			Remove_result = 0;
			// Search finds the item by Compare when sorted or by object.Equals when not. The
			// result is the deleted index on a match; otherwise it is the insertion point when
			// sorted and -1 when unsorted.
			if (Search(Item, ref Remove_result))
				Delete(Remove_result);
			return Remove_result;
		}

		public object Extract(object Item)
		{
			object Extract_result;
			Extract_result = FList.Extract(Item);
			return Extract_result;
		}

		public bool SearchFirst(object Key, ref int Index)
		{
			bool SearchFirst_result;
			SearchFirst_result = Search(Key, ref Index);
			return SearchFirst_result;
		}

		public void Assign(TSortedObjectList Source)
		{
			// Copies only the items of Source; Sorted, Duplicates and the comparer of this list
			// stay as they are, and the copied items are not re-sorted.
			FList.Assign(Source.FList, TListAssignOp.laCopy, null);
		}

		public bool Search(object SearchedItem, ref int Index)
		{
			int I;
			bool Search_result;
			if (Sorted)
				Search_result = BinarySearch(SearchedItem, ref Index);
			else
			{
				// Unsorted search is a linear scan with object.Equals, so it needs no CompareEvent
				// and reports -1 when nothing matches.
				Index = -1;
				Search_result = false;
				int LastIndex;
				I = 0;
				LastIndex = Count - 1;
				if (I <= LastIndex)
				{
					do
					{
						if (object.Equals(FList.get_Items(I), SearchedItem))
						{
							Index = I;
							Search_result = true;
							break;
						}
					} while (I++ < LastIndex);
				}
			}
			return Search_result;
		}

		public virtual int Compare(object Obj1, object Obj2)
		{
			int Compare_result;
			if (FCompareEvent != null)
				Compare_result = FCompareEvent(Obj1, Obj2);
			else
				throw new System.Exception(@"TSortedObjectList.Compare: CompareEvent not assigned.");
			return Compare_result;
		}

		public void Sort()
		{
			// Even a single item is compared with itself, so Sort throws without a CompareEvent
			// whenever the list is not empty.
			if (Count > 0)
				QuickSort(0, Count - 1);
		}

		[System.ComponentModel.Browsable(false)]
		public TDuplicates Duplicates
		{
			get
			{
				TDuplicates Duplicates_result;
				Duplicates_result = FDuplicates;
				return Duplicates_result;
			}
			set
			{
				FDuplicates = value;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public TCompareEvent get_CompareEvent()
		{
			TCompareEvent TSortedObjectList__CompareEvent_result;
			TSortedObjectList__CompareEvent_result = this.FCompareEvent;
			return TSortedObjectList__CompareEvent_result;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public void set_CompareEvent(TCompareEvent Value)
		{
			this.FCompareEvent = Value;
		}

		[System.ComponentModel.Browsable(false)]
		public event TCompareEvent CompareEvent
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				set_CompareEvent(value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				if (FCompareEvent == value)
					set_CompareEvent(null);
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
		}

		[System.ComponentModel.Browsable(false)]
		[System.Runtime.CompilerServices.IndexerName("Items")]
		public object this[int I]
		{
			get
			{
				object this_get_result;
				this_get_result = GetItem(I);
				return this_get_result;
			}
		}

		[System.ComponentModel.Browsable(false)]
		public bool OwnsObjects
		{
			get
			{
				bool OwnsObjects_result;
				OwnsObjects_result = GetOwnsObjects();
				return OwnsObjects_result;
			}
			[param: System.Runtime.InteropServices.In] set
			{
				SetOwnsObjects(value);
			}
		}

		[System.ComponentModel.Browsable(false)]
		public bool Sorted
		{
			get
			{
				bool Sorted_result;
				Sorted_result = FSorted;
				return Sorted_result;
			}
			[param: System.Runtime.InteropServices.In] set
			{
				SetSorted(value);
			}
		}

	}

}
