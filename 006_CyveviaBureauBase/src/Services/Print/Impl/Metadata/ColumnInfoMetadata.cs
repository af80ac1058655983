/*
 * Names each column property of the print column info in two spellings, lower-case and
 * capitalised, as constants equal to their identifiers. Only the five capitalised names get
 * PropertyPath getters, each new per read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.Print.Impl.Metadata
{
    public static class ColumnInfoMetadata
    {
        /// <summary>
        /// The pairs differ only in the case of the first letter, so picking gridViewColumn where
        /// GridViewColumn was meant gives a different string that will not match the other member.
        /// </summary>
        public const string gridViewColumn = "gridViewColumn";
        public const string GridViewColumn = "GridViewColumn";
        public const string columnCaption = "columnCaption";
        public const string ColumnCaption = "ColumnCaption";
        public const string fieldName = "fieldName";
        public const string FieldName = "FieldName";
        public const string columnWidth = "columnWidth";
        public const string ColumnWidth = "ColumnWidth";
        public const string isVisible = "isVisible";
        public const string IsVisible = "IsVisible";

        public static PropertyPath GridViewColumnPath { get { return new PropertyPath(GridViewColumn); } }
        public static PropertyPath ColumnCaptionPath { get { return new PropertyPath(ColumnCaption); } }
        public static PropertyPath FieldNamePath { get { return new PropertyPath(FieldName); } }
        public static PropertyPath ColumnWidthPath { get { return new PropertyPath(ColumnWidth); } }
        public static PropertyPath IsVisiblePath { get { return new PropertyPath(IsVisible); } }
    }
}
