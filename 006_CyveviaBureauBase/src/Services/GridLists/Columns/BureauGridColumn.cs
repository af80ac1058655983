/*
 * Extends the DevExpress GridColumn with the app's own metadata: chooser group, database object
 * and chooser sort index. Its fluent setters each return the column, so definitions can be chained
 * after Create. Columns start hidden and become visible through ShowInitially or from the chooser.
 * UpdateIsCheckedCommand clears the column's filter in the given table view once the column is no
 * longer visible, so a hidden column cannot keep filtering rows.
 */
using System;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpf.Grid;
using Cyvevia.Bureau.Base.Controls.Dx.Impl;
using Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Model.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Services.GridLists.Columns
{
    public class BureauGridColumn : GridColumn
    {
        public BureauGridColumn()
        {
            // Hidden by default, so only columns opted in through ShowInitially appear at first.
            Visible = false;
            UpdateIsCheckedCommand = new Cyvevia.Base.Commands.Impl.DelegateCommand<NjTableViewBase>(UpdateColumnVisible);
        }

        public System.Windows.Input.ICommand UpdateIsCheckedCommand { get; set; }

        private void UpdateColumnVisible(NjTableViewBase view)
        {
            // A column that is still visible, or a null view, is left untouched.
            if (Visible == false && view != null)
            {
                view.Grid.ClearColumnFilter(FieldName);
            }
        }

        public BureauGridDbObjectEnum? DatabaseObject { get; set; }

        public ColumnChooserGroup ColumnChooserGroup { get; set; }

        public int CustomSortIndex { get; set; }

        public static BureauGridColumn Create(ColumnChooserGroup columnChooserGroup, string fieldName, BureauGridDbObjectEnum? databaseObject = null)
        {
            // The header defaults to the field name.
            return Create(columnChooserGroup, fieldName, fieldName, databaseObject);
        }

        public static BureauGridColumn Create(ColumnChooserGroup columnChooserGroup, string fieldName, string header, BureauGridDbObjectEnum? databaseObject = null)
        {
            // Name is the field name with non-word characters stripped, for example
            // "Client.Number" becomes "ClientNumber". SetAllHeaders puts the same text on both the
            // grid header and the chooser caption.
            BureauGridColumn column =
                new BureauGridColumn
                {
                    FieldName = fieldName,
                    Name = CleanName(fieldName),
                    ColumnChooserGroup = columnChooserGroup,
                    DatabaseObject = databaseObject,
                    AutoFilterCriteria = GetDefaultFilterCriteria(fieldName)
                }
                .SetAllHeaders(header);

            return column;
        }

        private static ClauseType GetDefaultFilterCriteria(string fieldName)
        {
            // Only these two exact field names filter by prefix; every other column filters by
            // substring.
            if (fieldName == "FiscalYearType" || fieldName == "ClientNumber")
            {
                return ClauseType.BeginsWith;
            }

            return ClauseType.Contains;
        }

        public void CleanAndSetColumnName(string s)
        {
            Name = CleanName(s);
        }

        private static string CleanName(string s)
        {
            // The \w class already covers letters, digits and underscore, so dots, spaces and
            // hyphens are removed; for example "CustFieldKeyXYZ.12" becomes "CustFieldKeyXYZ12".
            return System.Text.RegularExpressions.Regex.Replace(s, @"[^\w_]", String.Empty);
        }

        public BureauGridColumn SetAllHeaders(string header)
        {
            Header = header;
            ColumnChooserHeaderCaption = header;
            return this;
        }

        public BureauGridColumn HideAlways()
        {
            // With filtering, chooser listing and visibility all off, the user can neither show
            // nor filter the column.
            AllowColumnFiltering = DevExpress.Utils.DefaultBoolean.False;
            ShowInColumnChooser = false;
            Visible = false;
            return this;
        }

        public BureauGridColumn SetGridHeader(string header)
        {
            Header = header;
            return this;
        }

        public BureauGridColumn SetGroup(ColumnChooserGroup group)
        {
            ColumnChooserGroup = group;
            return this;
        }

        [Obsolete("No use setting VisibleIndex - it will be overridden by 'smart' Dx algoritm. ")]
        public BureauGridColumn ShowInitially(int index)
        {
            VisibleIndex = index;

            return ShowInitially();
        }

        public BureauGridColumn ShowInitially()
        {
            // Use this instead of direct Visible assignment.
            Visible = true;
            return this;
        }

        public BureauGridColumn SetAutoFilterConditionToContains()
        {
            AutoFilterCondition = AutoFilterCondition.Contains;
            return this;
        }

        public BureauGridColumn ColumnChooserIndex(int customSortIndex)
        {
            // ColumnSourceUpdater orders the chooser by this index and breaks ties by caption.
            CustomSortIndex = customSortIndex;
            return this;
        }

        public BureauGridColumn SetColumnChooserHeader(string columnChooserHeaderCaption)
        {
            ColumnChooserHeaderCaption = columnChooserHeaderCaption;
            return this;
        }
    }
}
