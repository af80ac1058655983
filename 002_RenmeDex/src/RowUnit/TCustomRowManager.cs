/*
 * Owns the root of a row tree and serves as the entry point for adding, moving, walking and
 * sorting rows. Most of these calls are forwarded to the Do* methods of the row involved. The root
 * is created lazily by DoGetRoot through the virtual DoCreateRoot, so DoGetNextRow(null) or
 * DoGetLastRow create an empty root on an empty manager. Rows call back into RowChanged after
 * adding or moving and when they are disposed; it does nothing here. DoDeleteRoot and Dispose free
 * the root.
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
    public class TCustomRowManager : IDisposable
    {
        /// <summary>
        /// The single root row: null until DoGetRoot or DoSetRoot assigns it, and null again after
        /// DoDeleteRoot. Rows compare themselves with it in DoDelete.
        /// </summary>
        internal TCustomRow FRoot;

        protected internal bool Disposed_;

        /// <summary>
        /// Factory used by DoGetRoot; a derived manager can override it to return a different row
        /// type.
        /// </summary>
        protected internal virtual TCustomRow DoCreateRoot()
        {
            TCustomRow Result;

            Result = new TCustomRow(this);
            return Result;
        }

        /// <summary>
        /// retrieves and existing root element or creates a new one
        /// </summary>
        protected internal TCustomRow DoGetRoot()
        {
            TCustomRow Result;

            if (FRoot == null)
            {
                FRoot = DoCreateRoot();
            }

            Result = FRoot;
            return Result;
        }

        /// <summary>
        /// Replaces the root reference without freeing the previous root or checking that aRow was
        /// made with this manager.
        /// </summary>
        protected internal void DoSetRoot(TCustomRow aRow)
        {
            FRoot = aRow;
        }

        /// <summary>
        /// Tests for a root without creating one, unlike DoGetRoot.
        /// </summary>
        protected internal bool GetRootExists()
        {
            bool Result;

            Result = FRoot != null;
            return Result;
        }
        /// <summary>
        /// Empty notification hook that rows call with rcAdded or rcMoved after a change, and with
        /// rcDeleted when they are disposed.
        /// </summary>
        protected internal virtual void RowChanged(TRowCommand Command, TCustomRow aRow)
        {
        }

        protected internal bool DoAddChild(TCustomRow DestRow, TCustomRow ChildRow)
        {
            bool Result;

            Result = DestRow.DoAddChild(ChildRow);
            return Result;
        }

        protected internal bool DoAddChildFirst(TCustomRow DestRow, TCustomRow ChildRow)
        {
            bool Result;

            Result = DestRow.DoAddChildFirst(ChildRow);
            return Result;
        }

        protected internal bool DoAdd(TCustomRow DestRow, TCustomRow NewRow)
        {
            bool Result;

            Result = DestRow.DoAdd(NewRow);
            return Result;
        }

        protected internal bool DoAddFirst(TCustomRow DestRow, TCustomRow NewRow)
        {
            bool Result;

            Result = DestRow.DoAddFirst(NewRow);
            return Result;
        }

        protected internal bool DoMoveTo(TCustomRow DestRow, TCustomRow SourceRow, TRMAttachMode RMAttachMode)
        {
            bool Result;

            // Forwards to SourceRow, so the self and descendant checks of TCustomRow.DoMoveTo
            // apply, with DestRow as the anchor.
            Result = SourceRow.DoMoveTo(DestRow, RMAttachMode);
            return Result;
        }

        protected internal TCustomRow DoGetNextRow(TCustomRow StartRow)
        {
            TCustomRow Result;

            // A null StartRow starts the walk at the root, creating it if needed.
            if (StartRow != null)
            {
                Result = StartRow.DoGetNextRow();
            }
            else
            {
                Result = DoGetRoot();
            }

            return Result;
        }

        protected internal TCustomRow DoGetPrevRow(TCustomRow StartRow)
        {
            TCustomRow Result;

            // A null StartRow starts from the last row, so walking backwards from null visits the
            // tree in reverse pre-order.
            if (StartRow != null)
            {
                Result = StartRow.DoGetPrevRow();
            }
            else
            {
                Result = DoGetLastRow();
            }

            return Result;
        }

        /// <summary>
        /// returns the last row (bottom rightmost) of the tcustomrowmanager
        /// </summary>
        protected internal TCustomRow DoGetLastRow()
        {
            TCustomRow Result;

            Result = DoGetRoot();
            if (Result.ChildCount > 0)
            {
                // Example: the root has children [A, B] and B has children [C, D]. The last child
                // B goes to GetLastChild, which follows D and returns it if D has no children. An
                // empty root is itself the last row.
                Result = GetLastChild(Result[Result.ChildCount - 1]);
            }

            return Result;
        }

        protected internal void DoDeleteRoot()
        {
            {
                // FreeAndNil needs an object variable by reference, so the root passes through aux
                // and the resulting null is copied back into FRoot. The next DoGetRoot then builds
                // a fresh root.
                object aux = FRoot;
                SysUtils.FreeAndNil(ref aux);
                FRoot = aux as TCustomRow;
            }
        }

        protected internal void DoSortChildren(TListSortCompare Compare)
        {
            // GetRootExists keeps an empty root from being created just to be sorted; the sort
            // always runs deep from the root.
            if (GetRootExists())
            {
                DoGetRoot().DoSortChildren(Compare, true);
            }
        }

        /// <summary>
        /// Follows the last child at each level down to a row that has no children.
        /// </summary>
        private static TCustomRow GetLastChild(TCustomRow aRow)
        {
            TCustomRow Result;

            if (!aRow.DoHasChildren())
            {
                Result = aRow;
            }
            else
            {
                Result = GetLastChild(aRow[aRow.ChildCount - 1]);
            }

            return Result;
        }

        public virtual void Dispose()
        {
            if (!Disposed_)
            {
                // The root is freed only if one was ever created; Disposed_ makes later calls
                // no-ops.
                if (FRoot != null)
                {
                    FRoot.Free();
                }
                Disposed_ = true;
            }
        }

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
