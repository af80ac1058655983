using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace StructuredInfoUnit
{
    /// <summary>
    /// Reads the reference tables of a structured-info file (.sia). The file holds named models,
    /// each a caption and rows of cells, written here as XML:
    /// &lt;StructuredInfo&gt;&lt;Model Name="x.xml" Caption="..."&gt;&lt;Row&gt;&lt;Cell&gt;...&lt;/Cell&gt;&lt;/Row&gt;&lt;/Model&gt;&lt;/StructuredInfo&gt;.
    /// One shared instance; Init points it at a file before each read.
    /// </summary>
    public class TStructuredInfoManager
    {
        private static readonly TStructuredInfoManager instance = new TStructuredInfoManager();

        private string filePath;

        private TStructuredInfoManager()
        {
        }

        public static TStructuredInfoManager GetInstance()
        {
            return instance;
        }

        public void Init(string path)
        {
            filePath = path;
        }

        /// <summary>
        /// The model of the given name. filter, when given, is the names of the columns to keep;
        /// with loadRows false only the caption is read.
        /// </summary>
        public TStructuredInfo GetModel(string modelName, IList<string> filter, bool loadRows)
        {
            if (filePath == null)
            {
                throw new InvalidOperationException("Init has not been called.");
            }

            var model = XDocument.Load(filePath).Root.Elements("Model")
                .FirstOrDefault(m => string.Equals((string)m.Attribute("Name"), modelName, StringComparison.OrdinalIgnoreCase));
            if (model == null)
            {
                throw new InvalidDataException("No model " + modelName + " in " + Path.GetFileName(filePath) + ".");
            }

            var rows = new List<TStructuredInfoRow>();
            if (loadRows)
            {
                var columns = model.Elements("Column").Select(c => (string)c.Attribute("Name")).ToList();
                foreach (var row in model.Elements("Row"))
                {
                    var cells = row.Elements("Cell").Select((c, i) => new { Value = c.Value, Column = i < columns.Count ? columns[i] : null });
                    if (filter != null)
                    {
                        cells = cells.Where(c => filter.Contains(c.Column));
                    }
                    rows.Add(new TStructuredInfoRow(cells.Select(c => new TStructuredInfoCell(c.Value)).ToList()));
                }
            }

            return new TStructuredInfo((string)model.Attribute("Caption") ?? string.Empty, rows);
        }
    }

    public class TStructuredInfo
    {
        private readonly List<TStructuredInfoRow> rows;

        internal TStructuredInfo(string caption, List<TStructuredInfoRow> rows)
        {
            Caption = caption;
            this.rows = rows;
        }

        public string Caption { get; private set; }

        public int RowCount
        {
            get { return rows.Count; }
        }

        public TStructuredInfoRow get_Rows(int index)
        {
            return rows[index];
        }
    }

    public class TStructuredInfoRow
    {
        private readonly List<TStructuredInfoCell> cells;

        internal TStructuredInfoRow(List<TStructuredInfoCell> cells)
        {
            this.cells = cells;
        }

        public TStructuredInfoCell get_Cells(int index)
        {
            return cells[index];
        }
    }

    public class TStructuredInfoCell
    {
        private readonly string value;

        internal TStructuredInfoCell(string value)
        {
            this.value = value;
        }

        public override string ToString()
        {
            return value;
        }
    }
}
