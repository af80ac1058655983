using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using Borland.Delphi.Units;

namespace RowUnit
{
    /// <summary>
    /// The public row type. It wraps the TCustomRow operations and returns its results cast to
    /// TRow.
    /// </summary>
    [TUnitName("RowUnit")]
    public class TRow : TCustomRow
    {
        internal TRow GetChild([In] int Index)
        {
            TRow Result;

            Result = FChildren[Index] as TRow;
            return Result;
        }

        internal void SetChild([In] int Index, [In] TRow Value)
        {
            FChildren[Index] = Value;
        }

        /// <summary>
        /// accessor to RowManager property
        /// </summary>
        internal TRowManager GetRowManager()
        {
            TRowManager Result;

            // This is a hard cast, so it throws when the manager is not a TRowManager.
            Result = (TRowManager)(object)FRowManager;
            return Result;
        }

        /// <summary>
        /// accessor to Parent property
        /// </summary>
        internal TRow GetParent()
        {
            TRow Result;

            // Returns null for the root, and also when the parent is not a TRow.
            Result = FParent as TRow;
            return Result;
        }

        /// <summary>
        /// Delete removes self from parents list
        /// </summary>
        public virtual void Delete()
        {
            // A row that has a parent is removed from that parent's list. A detached row that is
            // not the root is left untouched.
            DoDelete();
        }

        /// <summary>
        /// returns true if row has children, false otherwise
        /// </summary>
        public bool HasChildren()
        {
            bool Result;

            Result = DoHasChildren();
            return Result;
        }

        /// <summary>
        /// returns true if any parent rows exists false otherwise
        /// </summary>
        public bool HasParentRow()
        {
            bool Result;

            Result = DoHasParentRow();
            return Result;
        }

        /// <summary>
        /// AddChild adds ChildRow to the end of this row's ChildList
        /// </summary>
        public void AddChild([In] TRow ChildRow)
        {
            DoAddChild(ChildRow);
        }

        /// <summary>
        /// AddChildFirst adds ChildRow to the the head of this row's ChildList
        /// ChildRow becomes the first item in the ChildList
        /// </summary>
        public void AddChildFirst([In] TRow ChildRow)
        {
            DoAddChildFirst(ChildRow);
        }

        /// <summary>
        /// Add adds ChildRow to the end of the parent's child list,
        /// or to the end of Self's child list if Self has no parent
        /// </summary>
        public void Add([In] TRow ChildRow)
        {
            // For a row with a parent, the new row becomes a sibling, not a child.
            DoAdd(ChildRow);
        }

        /// <summary>
        /// AddFirst adds ChildRow to the front of the parent's child list,
        /// or to the front of Self's child list if Self has no parent
        /// </summary>
        public void AddFirst([In] TRow ChildRow)
        {
            DoAddFirst(ChildRow);
        }

        /// <summary>
        /// This does nothing for a row with no parent, such as the root.
        /// </summary>
        public void InsertBefore([In] TRow NewRow)
        {
            DoInsertBefore(NewRow);
        }

        public void InsertAfter([In] TRow NewRow)
        {
            DoInsertAfter(NewRow);
        }

        public void InsertChild([In] int Index, [In] TRow NewRow)
        {
            DoInsertChild(Index, NewRow);
        }

        /// <summary>
        /// The child rows are cleared without any RowChanged notification.
        /// </summary>
        public void DeleteChildren()
        {
            DoDeleteChildren();
        }

        /// <summary>
        /// MoveTo moves self to DestRow, placed according to AttachMode.
        /// </summary>
        public bool MoveTo([In] TRow DestRow, [In] TRMAttachMode AttachMode)
        {
            bool Result;

            Result = DoMoveTo(DestRow, AttachMode);
            return Result;
        }

        /// <summary>
        /// IsParentTo returns true if self is a parent row of Child
        /// Walks up Child's ancestors until self is found or not
        /// </summary>
        public bool IsParentTo([In] TRow Child)
        {
            bool Result;

            Result = DoIsParentTo(Child);
            return Result;
        }

        public int IndexOf([In] object Child)
        {
            int Result;

            Result = DoIndexOf(Child);
            return Result;
        }

        /// <summary>
        /// GetNextRow returns the next non-nil row in the row manager.
        /// GetNextRow advances from siblings' children's to sibling's to ...etc
        /// </summary>
        public TRow GetNextRow()
        {
            // Rows that are not TRow, such as a root created as a plain TCustomRow, come back as
            // null here, which can end the walk early.
            TRow Result;

            Result = DoGetNextRow() as TRow;
            return Result;
        }

        /// <summary>
        /// GetPrevRow return the next non-nil row to the left in the row manager
        /// </summary>
        public TRow GetPrevRow()
        {
            TRow Result;

            Result = DoGetPrevRow() as TRow;
            return Result;
        }

        /// <summary>
        /// SortChildren sorts the children of a row
        /// If Deep = true then the children's children get sorted, etc...
        /// 
        /// If the children of fRoot should be sorted, simply call SortChildren on
        /// the fRoot
        /// </summary>
        public void SortChildren(TListSortCompare Compare, bool Deep)
        {
            DoSortChildren(Compare, Deep);
        }

        /// <summary>
        /// parent row object
        /// </summary>
        [Browsable(false)]
        public TRow Parent
        {
            get
            {
                TRow Result = GetParent();

                return Result;
            }
        }

        [IndexerName("Children")]
        [Browsable(false)]
        public TRow this[[In] int Index]
        {
            get
            {
                TRow Result = GetChild(Index);

                return Result;
            }
            [param: In]
            set { SetChild(Index, value); }
        }

        [Browsable(false)]
        public int ChildCount
        {
            get
            {
                int Result = base.ChildCount;

                return Result;
            }
        }

        [Browsable(false)]
        public int ListIndex
        {
            get
            {
                int Result = base.ListIndex;

                return Result;
            }
        }

        /// <summary>
        /// returns self's FRowManager
        /// </summary>
        [Browsable(false)]
        public TRowManager RowManager
        {
            get
            {
                TRowManager Result = GetRowManager();

                return Result;
            }
        }

        public TRow(TCustomRowManager aRowManager) : base(aRowManager)
        {
        }
    }
}
