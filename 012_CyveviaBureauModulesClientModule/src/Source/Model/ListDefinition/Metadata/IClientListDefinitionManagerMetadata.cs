/*
 * Holds the list definition manager's member names as constants. Only ColumnChooserSource and
 * ColumnsSource get PropertyPath getters; GetData, GetDataAsync and RefreshColumns stay plain
 * strings.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.ListDefinition.Metadata
{
    public static class IClientListDefinitionManagerMetadata
    {
        public const string ColumnChooserSource = "ColumnChooserSource";
        public const string ColumnsSource = "ColumnsSource";
        public const string GetData = "GetData";
        public const string GetDataAsync = "GetDataAsync";
        public const string RefreshColumns = "RefreshColumns";

        /// <summary>
        /// Each read returns a new PropertyPath.
        /// </summary>
        public static PropertyPath ColumnChooserSourcePath { get { return new PropertyPath(ColumnChooserSource); } }
        public static PropertyPath ColumnsSourcePath { get { return new PropertyPath(ColumnsSource); } }
    }
}
