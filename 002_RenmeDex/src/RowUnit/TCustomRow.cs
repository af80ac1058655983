/*
 * A node in an ordered tree of rows. Each row keeps its child rows in a list, a back reference to
 * its parent, and the manager that is told about additions, moves and its own disposal. The adding
 * and moving methods change the tree first, through InternalAddRow or the child list, and only
 * then call FRowManager.RowChanged, so the manager sees the finished change. Navigation follows
 * pre-order. DoGetNextRow descends to the first child or climbs through InternalGetNext.
 * DoGetPrevRow steps back through InternalGetPrev to the deepest last descendant of the previous
 * sibling. A row with no parent acts as the root, and several operations treat it differently.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using Borland.Delphi.Units;

namespace RowUnit
{
    [TUnitName("RowUnit")]
    public class TCustomRow : IDisposable
    {
        /// <summary>
        /// row manager that is notified of row changes
        /// </summary>
        protected internal TCustomRowManager FRowManager;

        /// <summary>
        /// parent row
        /// </summary>
        protected internal TCustomRow FParent;

        /// <summary>
        /// Children property list
        /// </summary>
        protected internal TObjectList FChildren;

        /// <summary>
        /// Set once Dispose has run, so a later Dispose skips both the notification and a second
        /// free of the child list.
        /// </summary>
        protected internal bool Disposed_;

        /// <summary>
        /// accessor to the fChildren[index] property
        /// </summary>
        internal TCustomRow GetChild([In] int Index)
        {
            TCustomRow Result;

            // as yields null instead of throwing when the stored item is not a TCustomRow. An
            // Index outside 0..ChildCount-1 is left to the list to reject.
            Result = FChildren[Index] as TCustomRow;
            return Result;
        }

        /// <summary>
        /// accessor to the fChildren.Count property
        /// </summary>
        internal int GetChildCount()
        {
            int Result;

            Result = FChildren.Count;
            return Result;
        }
        /// <summary>
        /// Finds this row's position among its parent's children with a linear IndexOf. Gives -1
        /// for a row with no parent, and also -1 if the parent's list does not hold this row.
        /// </summary>
        internal int GetListIndex()
        {
            int Result;

            if (DoHasParentRow())
            {
                Result = FParent.DoIndexOf(this);
            }
            else
            {
                Result = -1;
            }

            return Result;
        }
        /// <summary>
        /// Replaces the list entry only: the new row's FParent is not updated and the manager is
        /// not notified.
        /// </summary>
        internal void SetChild([In] int Index, [In] TCustomRow Value)
        {
            FChildren[Index] = Value;
        }

        /// <summary>
        /// Places NewRow relative to this row according to AttachMode and sets its FParent. Returns
        /// false when NewRow is null or when the mode needs a parent this row lacks. It neither
        /// detaches NewRow from an earlier parent nor notifies the manager; the Do* callers send
        /// the notification, and DoMoveTo detaches first.
        /// </summary>
        internal bool InternalAddRow([In] TCustomRow NewRow, [In] TRMAttachMode AttachMode)
        {
            bool Result = false;

            if (NewRow != null)
            {
                switch (AttachMode)
                {
                    // amAdd and amAddFirst add a sibling. A row without a parent has no sibling
                    // list, so the root takes NewRow as its own child instead.
                    case TRMAttachMode.amAdd:
                        if (DoHasParentRow())
                        {
                            FParent.FChildren.Add(NewRow);
                            NewRow.FParent = FParent;
                            Result = true;
                        }
                        else
                        {
                            FChildren.Add(NewRow);
                            NewRow.FParent = this;
                            Result = true;
                        }
                        break;
                    case TRMAttachMode.amAddFirst:
                        if (DoHasParentRow())
                        {
                            FParent.FChildren.Insert(0, NewRow);
                            NewRow.FParent = FParent;
                            Result = true;
                        }
                        else
                        {
                            FChildren.Insert(0, NewRow);
                            NewRow.FParent = this;
                            Result = true;
                        }
                        break;
                    case TRMAttachMode.amAddChild:
                        FChildren.Add(NewRow);
                        NewRow.FParent = this;
                        Result = true;
                        break;
                    case TRMAttachMode.amAddChildFirst:
                        FChildren.Insert(0, NewRow);
                        NewRow.FParent = this;
                        Result = true;
                        break;
                    // Example: with this row at ListIndex 2 among 5 siblings, amInsertAfter
                    // inserts at 3, while amInsertBefore inserts at 2 and pushes this row to 3.
                    // Without a parent, both modes leave Result false.
                    case TRMAttachMode.amInsertAfter:
                        if (DoHasParentRow())
                        {
                            FParent.FChildren.Insert(ListIndex + 1, NewRow);
                            NewRow.FParent = FParent;
                            Result = true;
                        }
                        break;
                    case TRMAttachMode.amInsertBefore:
                        if (DoHasParentRow())
                        {
                            FParent.FChildren.Insert(ListIndex, NewRow);
                            NewRow.FParent = FParent;
                            Result = true;
                        }
                        break;
                }
            }

            return Result;
        }

        /// <summary>
        /// Delete removes the entry at Index. An owning TObjectList, the default, also frees the
        /// removed row, unlike the Extract used in DoMoveTo.
        /// </summary>
        internal void InternalDelete([In] int Index)
        {
            FChildren.Delete(Index);
        }

        /// <summary>
        /// Called on a parent with the index of a child whose subtree has been fully visited.
        /// Returns the child after Index, or else climbs to the grandparent with this row's own
        /// index, and gives null once a parentless row has no later child. Example: parent P has
        /// children [A, B]; from B, Index 1 is not below ChildCount-1 = 1, so the search continues
        /// at P's parent from P's ListIndex.
        /// </summary>
        internal TCustomRow InternalGetNext([In] int Index)
        {
            TCustomRow Result = null;

            if (DoHasChildren() && ChildCount - 1 > Index)
            {
                Result = this[Index + 1];
            }
            else
            {
                if (DoHasParentRow())
                {
                    Result = FParent.InternalGetNext(ListIndex);
                }
            }

            return Result;
        }

        /// <summary>
        /// Returns the deepest last descendant of the child at Index, or of the last child when
        /// Index is -1; this is the row just before the following sibling in pre-order. This row
        /// must have children, otherwise aux is -1. Example: child S has children [X, Y] and Y has
        /// child Z, so InternalGetPrev with S's index returns Z.
        /// </summary>
        internal TCustomRow InternalGetPrev([In] int Index)
        {
            int aux;
            TCustomRow Result;

            if (Index > -1)
            {
                aux = Index;
            }
            else
            {
                aux = ChildCount - 1;
            }

            if (this[aux].DoHasChildren())
            {
                Result = this[aux].InternalGetPrev(-1);
            }
            else
            {
                Result = this[aux];
            }

            return Result;
        }

        /// <summary>
        /// deletes self from parent's list
        /// </summary>
        protected internal virtual void DoDelete()
        {
            // A row with a parent is removed through the parent's list at its ListIndex. A
            // parentless row is freed only if it is the manager's root; any other parentless row
            // is left as it is.
            if (DoHasParentRow())
            {
                FParent.InternalDelete(ListIndex);
            }
            else
            {
                if ((FRowManager != null) && object.Equals(FRowManager.FRoot, this))
                {
                    FRowManager.DoDeleteRoot();
                }
            }
        }

        protected internal bool DoHasChildren()
        {
            bool Result;

            Result = FChildren.Count > 0;
            return Result;
        }

        protected internal bool DoHasParentRow()
        {
            bool Result;

            Result = FParent != null;
            return Result;
        }

        /// <summary>
        /// adds ChildRow as child of self
        /// </summary>
        protected internal bool DoAddChild([In] TCustomRow ChildRow)
        {
            bool Result;

            // RowChanged is called only after InternalAddRow succeeds, so a null ChildRow produces
            // no notification. FRowManager must be set whenever the add succeeds, because it is
            // called without a check.
            Result = InternalAddRow(ChildRow, TRMAttachMode.amAddChild);
            if (Result)
            {
                FRowManager.RowChanged(TRowCommand.rcAdded, ChildRow);
            }

            return Result;
        }

        /// <summary>
        /// adds ChildRow as child of self
        /// </summary>
        protected internal bool DoAddChildFirst([In] TCustomRow ChildRow)
        {
            bool Result;

            Result = InternalAddRow(ChildRow, TRMAttachMode.amAddChildFirst);
            if (Result)
            {
                FRowManager.RowChanged(TRowCommand.rcAdded, ChildRow);
            }

            return Result;
        }

        protected internal bool DoAdd([In] TCustomRow ChildRow)
        {
            bool Result;

            Result = InternalAddRow(ChildRow, TRMAttachMode.amAdd);
            if (Result)
            {
                FRowManager.RowChanged(TRowCommand.rcAdded, ChildRow);
            }

            return Result;
        }

        protected internal bool DoAddFirst([In] TCustomRow ChildRow)
        {
            bool Result;

            Result = InternalAddRow(ChildRow, TRMAttachMode.amAddFirst);
            if (Result)
            {
                FRowManager.RowChanged(TRowCommand.rcAdded, ChildRow);
            }

            return Result;
        }

        /// <summary>
        /// insert newRow as sibling redefined methods
        /// </summary>
        protected internal bool DoInsertBefore([In] TCustomRow NewRow)
        {
            bool Result;

            // Fails without notification when this row is the root, since amInsertBefore needs a
            // parent; the same holds for DoInsertAfter.
            Result = InternalAddRow(NewRow, TRMAttachMode.amInsertBefore);
            if (Result)
            {
                FRowManager.RowChanged(TRowCommand.rcAdded, NewRow);
            }

            return Result;
        }

        protected internal bool DoInsertAfter([In] TCustomRow NewRow)
        {
            bool Result;

            Result = InternalAddRow(NewRow, TRMAttachMode.amInsertAfter);
            if (Result)
            {
                FRowManager.RowChanged(TRowCommand.rcAdded, NewRow);
            }

            return Result;
        }

        /// <summary>
        /// Unlike the other add methods, this inserts at a caller-chosen Index and returns nothing.
        /// Index must lie in 0..ChildCount, and the manager is notified for any non-null NewRow.
        /// </summary>
        protected internal void DoInsertChild([In] int Index, [In] TCustomRow NewRow)
        {
            if (NewRow != null)
            {
                FChildren.Insert(Index, NewRow);
                NewRow.FParent = this;
                FRowManager.RowChanged(TRowCommand.rcAdded, NewRow);
            }
        }

        protected internal void DoDeleteChildren()
        {
            // Empties the list without calling RowChanged for the removed rows.
            FChildren.Clear();
        }

        protected internal bool DoMoveTo([In] TCustomRow DestRow, [In] TRMAttachMode AttachMode)
        {
            bool Result = false;

            // Moving a row onto itself or into its own subtree is refused, because attaching it
            // below itself would make the tree cyclic.
            if (!object.Equals(DestRow, this))
            {
                if (!DoIsParentTo(DestRow))
                {
                    if (DoHasParentRow())
                    {
                        // Extract detaches this row from its old parent without freeing it.
                        // Because this happens before InternalAddRow, DestRow's ListIndex is
                        // measured after the removal. Example: with siblings [A, B, C],
                        // A.DoMoveTo(C, amInsertAfter) first leaves [B, C]; C's ListIndex is then
                        // 1, so A goes in at 2, giving [B, C, A].
                        FParent.FChildren.Extract(this);
                    }
                    Result = DestRow.InternalAddRow(this, AttachMode);
                    if (Result)
                    {
                        FRowManager.RowChanged(TRowCommand.rcMoved, this);
                    }
                }
            }

            return Result;
        }

        /// <summary>
        /// True when this row is any ancestor of Child, not only its direct parent. The walk starts
        /// at Child's parent, so a row is never parent to itself, and a null Child gives false.
        /// </summary>
        protected internal bool DoIsParentTo([In] TCustomRow Child)
        {
            TCustomRow aRow;
            bool Result;

            if (Child != null)
            {
                aRow = Child.FParent;
                while (aRow != null && !object.Equals(aRow, this))
                {
                    aRow = aRow.FParent;
                }

                Result = object.Equals(aRow, this);
            }
            else
            {
                Result = false;
            }

            return Result;
        }

        protected internal int DoIndexOf([In] object Child)
        {
            int Result;

            Result = FChildren.IndexOf(Child);
            return Result;
        }

        /// <summary>
        /// Pre-order successor: the first child if there is one, otherwise the next sibling of this
        /// row or of the nearest ancestor that has one. Returns null after the last row.
        /// </summary>
        protected internal TCustomRow DoGetNextRow()
        {
            TCustomRow Result = null;

            if (DoHasChildren())
            {
                Result = this[0];
            }
            else
            {
                if (DoHasParentRow())
                {
                    Result = FParent.InternalGetNext(ListIndex);
                }
            }

            return Result;
        }

        /// <summary>
        /// Pre-order predecessor: the parent when this row is a first child, otherwise the deepest
        /// last descendant of the previous sibling. The root has no predecessor and gets null.
        /// Example: for [A, B] under P, B's predecessor is A's last descendant, or A itself when A
        /// has no children.
        /// </summary>
        protected internal TCustomRow DoGetPrevRow()
        {
            TCustomRow Result = null;

            if (DoHasParentRow())
            {
                if (ListIndex != 0)
                {
                    Result = FParent.InternalGetPrev(ListIndex - 1);
                }
                else
                {
                    Result = FParent;
                }
            }

            return Result;
        }

        protected internal TCustomRow DoGetNextSibling()
        {
            int i;
            TCustomRow Result;

            // Without a parent, ListIndex is -1 and i becomes 0, but the parent check below still
            // yields null.
            i = ListIndex + 1;
            if (DoHasParentRow() && i < FParent.ChildCount)
            {
                Result = FParent[i];
            }
            else
            {
                Result = null;
            }

            return Result;
        }

        /// <summary>
        /// sorts Self's children using Compare
        /// Deep determines if the fSubRows should be sorted as well
        /// </summary>
        protected internal void DoSortChildren(TListSortCompare Compare, bool Deep)
        {
            int i;
            int stop;

            // Sort reorders only the direct children; without Deep, grandchildren keep their
            // order. No RowChanged is sent for the new order.
            FChildren.Sort(Compare);

            if (Deep)
            {
                stop = ChildCount - 1;
                i = 0;
                // The do-while covers i = 0..ChildCount-1 and is skipped when there are no
                // children, because stop is then -1.
                if (i <= stop)
                {
                    stop++;
                    do
                    {
                        this[i].DoSortChildren(Compare, Deep);
                    } while (++i != stop);
                }
            }
        }

        [IndexerName("Children")]
        protected internal TCustomRow this[[In] int Index]
        {
            get
            {
                TCustomRow Result = GetChild(Index);

                return Result;
            }
            [param: In]
            set { SetChild(Index, value); }
        }

        protected internal int ChildCount
        {
            get
            {
                int Result = GetChildCount();

                return Result;
            }
        }

        protected internal int ListIndex
        {
            get
            {
                int Result = GetListIndex();

                return Result;
            }
        }

        /// <summary>
        /// A new row has an empty child list and no parent; it joins a tree only through one of the
        /// add, insert or move methods.
        /// </summary>
        public TCustomRow(TCustomRowManager aRowManager)
        {
            FChildren = new Borland.Vcl.TObjectList();
            FRowManager = aRowManager;
        }

        public virtual void Dispose()
        {
            // The manager is told rcDeleted before the child list is freed, so the row still has
            // its children when RowChanged sees it.
            if (!Disposed_)
            {
                if (FRowManager != null)
                {
                    FRowManager.RowChanged(TRowCommand.rcDeleted, this);
                }
                FChildren.Free();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Like the class-level helpers below, Free forwards to TObjectHelper with this instance.
        /// </summary>
        public void Free()
        {
            TObjectHelper.Free(this);
        }

        public TAliasType ClassType()
        {
            return TObjectHelper.ClassType(this);
        }

        [TMethod(DispatchKind.Static)]
        public static string ClassName(TAliasType Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        [TMethod(DispatchKind.Static)]
        public static bool ClassNameIs(TAliasType Self, [In] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        [TMethod(DispatchKind.Static)]
        public static TAliasType ClassParent(TAliasType Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        [TMethod(DispatchKind.Static)]
        public static Type ClassInfo(TAliasType Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        [TMethod(DispatchKind.Static)]
        public static bool InheritsFrom(TAliasType Self, TAliasType AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        [TMethod(DispatchKind.Static)]
        public static MemberInfo MethodAddress(TAliasType Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        [TMethod(DispatchKind.Static)]
        public static string MethodName(TAliasType Self, MemberInfo ACode)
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
    }
}
