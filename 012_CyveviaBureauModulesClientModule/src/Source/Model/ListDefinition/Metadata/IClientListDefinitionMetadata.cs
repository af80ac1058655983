/*
 * Holds three list definition member names, Columns, ColumnChooserSource and GroupDefinition, and
 * wraps each in a PropertyPath created on every read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.ListDefinition.Metadata
{
    public static class IClientListDefinitionMetadata
    {
        public const string Columns = "Columns";
        /// <summary>
        /// This has the same text as the ColumnChooserSource constants in the other list definition
        /// metadata classes, but it is a separate copy.
        /// </summary>
        public const string ColumnChooserSource = "ColumnChooserSource";
        public const string GroupDefinition = "GroupDefinition";

        public static PropertyPath ColumnsPath { get { return new PropertyPath(Columns); } }
        public static PropertyPath ColumnChooserSourcePath { get { return new PropertyPath(ColumnChooserSource); } }
        public static PropertyPath GroupDefinitionPath { get { return new PropertyPath(GroupDefinition); } }
    }
}
