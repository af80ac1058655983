using System;
using System.Globalization;
using System.Linq;
using System.Windows.Controls;
using System.Xml;
using System.Xml.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpf.Grid;
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Exceptions;

namespace Cyvevia.Bureau.Base.Controls.Dx.Impl
{
    /// <summary>
    /// Table view of the bureau's lists. Rows are found by the value in KeyColumnName. The layout
    /// (columns shown, their order and width) and the filter are saved as an XML view definition
    /// and restored from one.
    /// </summary>
    public abstract class NjTableViewBase : TableView
    {
        private const string DefinitionTag = "ViewDefinition";
        private const string ColumnTag = "Column";
        private const string FilterTag = "Filter";

        public virtual string KeyColumnName
        {
            get { return "Id"; }
        }

        public CriteriaOperator FilterCriteria
        {
            get { return Grid == null ? null : Grid.FilterCriteria; }
            set
            {
                if (Grid != null)
                    Grid.FilterCriteria = value;
            }
        }

        public string GetViewDefinition()
        {
            var columns = Grid == null ? Enumerable.Empty<GridColumn>() : Grid.Columns.AsEnumerable();
            var definition = new XElement(DefinitionTag,
                columns.Select(column => new XElement(ColumnTag,
                    new XAttribute("FieldName", column.FieldName ?? string.Empty),
                    new XAttribute("Visible", column.Visible),
                    new XAttribute("VisibleIndex", column.Visible ? column.DisplayIndex : -1),
                    new XAttribute("Width", column.ActualWidth.ToString(CultureInfo.InvariantCulture)))),
                new XElement(FilterTag, FilterCriteria == null ? string.Empty : FilterCriteria.ToString()));
            return definition.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// Throws ListDefinitionParseException when the definition is not one GetViewDefinition
        /// wrote. Columns the definition does not name are hidden.
        /// </summary>
        public void ApplyViewDefinition(string definition)
        {
            XElement root;
            CriteriaOperator filter;
            try
            {
                root = XElement.Parse(definition);
                if (root.Name != DefinitionTag)
                    throw new ListDefinitionParseException();
                filter = CriteriaOperator.Parse((string)root.Element(FilterTag));
            }
            catch (XmlException)
            {
                throw new ListDefinitionParseException();
            }
            catch (FormatException)
            {
                throw new ListDefinitionParseException();
            }
            catch (ArgumentNullException)
            {
                throw new ListDefinitionParseException();
            }

            if (Grid == null)
                return;
            foreach (var column in Grid.Columns)
            {
                var saved = root.Elements(ColumnTag).FirstOrDefault(x => (string)x.Attribute("FieldName") == column.FieldName);
                column.Visible = saved != null && (bool?)saved.Attribute("Visible") == true;
                column.VisibleIndex = saved == null ? -1 : ((int?)saved.Attribute("VisibleIndex") ?? -1);
                var width = saved == null ? null : (double?)saved.Attribute("Width");
                if (width.HasValue && width.Value > 0)
                    column.Width = new DataGridLength(width.Value);
            }
            FilterCriteria = filter;
        }

        /// <summary>
        /// Shows only the named columns (by field name), in the given order, with no filter.
        /// </summary>
        public void ResetLayout(string[] columnsToShowInNewList)
        {
            if (Grid == null)
                return;
            var shown = (columnsToShowInNewList ?? new string[0]).ToList();
            foreach (var column in Grid.Columns)
            {
                var index = shown.IndexOf(column.FieldName);
                column.Visible = index >= 0;
                column.VisibleIndex = index;
            }
            FilterCriteria = null;
        }

        /// <summary>
        /// The handle of the row whose key column holds the key, or InvalidRowHandle.
        /// </summary>
        public int FindRowHandleByKey(object key)
        {
            if (Grid == null || key == null)
                return DataControlBase.InvalidRowHandle;
            for (var i = 0; i < Grid.VisibleRowCount; i++)
            {
                var handle = Grid.GetRowHandleByVisibleIndex(i);
                if (Equals(Convert.ToString(Grid.GetCellValue(handle, KeyColumnName), CultureInfo.InvariantCulture),
                           Convert.ToString(key, CultureInfo.InvariantCulture)))
                    return handle;
            }
            return DataControlBase.InvalidRowHandle;
        }

        public void DeleteRowByKey(object key)
        {
            var handle = FindRowHandleByKey(key);
            if (handle != DataControlBase.InvalidRowHandle)
                DeleteRow(handle);
        }

        /// <summary>
        /// Asks where to save and writes the shown rows there as a CSV file named after the list.
        /// </summary>
        public void ExportList(string listName)
        {
            var dialog = new Microsoft.Win32.SaveFileDialog
            {
                FileName = string.Join("_", (listName ?? string.Empty).Split(System.IO.Path.GetInvalidFileNameChars())),
                DefaultExt = ".csv",
                Filter = "CSV (*.csv)|*.csv"
            };
            if (dialog.ShowDialog() == true)
                ExportToCsv(dialog.FileName);
        }

        /// <summary>
        /// The list's own column chooser dialog is used instead of one in the header menu; this grid's
        /// header has no built-in chooser, so nothing is left to take away.
        /// </summary>
        public void DisableColumnChooserMenu()
        {
        }
    }
}
