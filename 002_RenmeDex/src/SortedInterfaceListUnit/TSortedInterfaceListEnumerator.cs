/*
 * Walks a TSortedInterfaceList by index from the first item to the last. MoveNext advances a
 * private cursor and Current reads the list at that position, so it reflects the list as it is
 * now. Count is read again on each MoveNext, so adding or removing items while walking changes how
 * far the walk goes.
 */
using System.ComponentModel;
using Borland.Delphi;
using Borland.Vcl;
using SortedInterfaceListUnit.Units;

namespace SortedInterfaceListUnit
{
    [TUnitName("SortedInterfaceListUnit")]
    public class TSortedInterfaceListEnumerator
    {
        internal int FIndex;

        internal TSortedInterfaceList FInterfaceList;

        public TSortedInterfaceListEnumerator(TSortedInterfaceList AInterfaceList)
        {
            // -1 means before the first item, so the first MoveNext lands on index 0; reading
            // Current before any MoveNext asks the list for index -1.
            FIndex = -1;
            FInterfaceList = AInterfaceList;
        }

        [return: IInterface]
        public object GetCurrent()
        {
            object Result;
            Result = FInterfaceList[FIndex];
            return Result;
        }

        public bool MoveNext()
        {
            bool Result;
            // With Count 3, successive calls return true at FIndex 0, 1 and 2, then false because
            // 2 < 2 fails, and FIndex stays at 2. An empty list returns false at once.
            Result = FIndex < (FInterfaceList.Count - 1);
            if (Result)
            {
                FIndex++;
            }

            return Result;
        }

        [Browsable(false)]
        [IInterface]
        public object Current
        {
            [return: IInterface]
            get
            {
                object Result;
                Result = GetCurrent();
                return Result;
            }
        }
    }
}
