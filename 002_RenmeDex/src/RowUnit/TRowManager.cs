/*
 * Gives a TRow-typed face to TCustomRowManager: each public method or property passes its
 * arguments to the matching Do* or Get* member of the base class and casts any TCustomRow result
 * back to TRow. Root creation runs from the base's DoCreateRoot override into the virtual
 * CreateRoot, so a subclass can supply its own root row. Change notices come in through the
 * TCustomRow RowChanged override and are sent on to an empty TRow overload, which is the one
 * subclasses should override.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using RowUnit;

namespace RowUnit
{
    [TUnitName("RowUnit")]
    public class TRowManager : TCustomRowManager
    {
        internal TRow GetRoot()
        {
            TRow Result;
            // A null result stays null, but a row that is not a TRow makes this cast throw
            // InvalidCastException.
            Result = ((TRow)(DoGetRoot()));
            return Result;
        }

        internal void SetRoot([In] TRow Value)
        {
            DoSetRoot(Value);
        }

        protected internal override TCustomRow DoCreateRoot()
        {
            TCustomRow Result;
            Result = CreateRoot();
            return Result;
        }

        /// <summary>
        /// Override this to make the root a TRow descendant; DoCreateRoot returns whatever this
        /// gives.
        /// </summary>
        protected internal virtual TRow CreateRoot()
        {
            TRow Result;
            Result = new TRow(this);
            return Result;
        }

        protected internal override void RowChanged(TRowCommand Command, TCustomRow aRow)
        {
            // The cast is what selects the TRow overload; passing aRow as a TCustomRow would call
            // this same override again and recurse without end.
            RowChanged(Command, ((TRow)(aRow)));
        }

        /// <summary>
        /// Empty by default, so change notices are ignored unless a subclass overrides this.
        /// </summary>
        protected internal virtual void RowChanged(TRowCommand Command, TRow aRow)
        {
        }

        public void AddChild(TRow DestRow, TRow ChildRow)
        {
            DoAddChild(DestRow, ChildRow);
        }

        public void AddChildFirst(TRow DestRow, TRow ChildRow)
        {
            DoAddChildFirst(DestRow, ChildRow);
        }

        public void Add(TRow DestRow, TRow NewRow)
        {
            DoAdd(DestRow, NewRow);
        }

        public void AddFirst(TRow DestRow, TRow NewRow)
        {
            DoAddFirst(DestRow, NewRow);
        }

        /// <summary>
        /// The attach mode is passed through unchanged and the result is whatever DoMoveTo reports.
        /// </summary>
        public bool MoveTo(TRow DestRow, TRow SourceRow, TRMAttachMode RMAttachMode)
        {
            bool Result;
            Result = DoMoveTo(DestRow, SourceRow, RMAttachMode);
            return Result;
        }

        public TRow GetNextRow(TRow StartRow)
        {
            TRow Result;
            Result = ((TRow)(DoGetNextRow(StartRow)));
            return Result;
        }

        public TRow GetPrevRow(TRow StartRow)
        {
            TRow Result;
            Result = ((TRow)(DoGetPrevRow(StartRow)));
            return Result;
        }

        public TRow GetLastRow()
        {
            TRow Result;
            Result = ((TRow)(DoGetLastRow()));
            return Result;
        }

        public void DeleteRoot()
        {
            DoDeleteRoot();
        }

        public void SortChildren(TListSortCompare Compare)
        {
            DoSortChildren(Compare);
        }

        /// <summary>
        /// Browsable(false) keeps the property out of the designer's property grid; the setter
        /// hands the row to DoSetRoot.
        /// </summary>
        [Browsable(false)]
        public TRow Root
        {
            get
            {
                TRow Result;
                Result = GetRoot();
                return Result;
            }

            [param: In]
            set
            {
                SetRoot(value);
            }
        }

        /// <summary>
        /// Read-only and likewise hidden from the property grid; the value comes straight from the
        /// base's GetRootExists.
        /// </summary>
        [Browsable(false)]
        public bool RootExists
        {
            get
            {
                bool Result;
                Result = GetRootExists();
                return Result;
            }
        }
    }
}
