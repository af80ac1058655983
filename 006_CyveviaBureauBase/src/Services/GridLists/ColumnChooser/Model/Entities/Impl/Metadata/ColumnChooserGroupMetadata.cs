/*
 * Column-chooser-group member names Children, HeaderB and ClearColumns as string constants, with
 * PropertyPath getters for Children and HeaderB only.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Model.Entities.Impl.Metadata
{
    public static class ColumnChooserGroupMetadata
    {
        public const String Children = "Children";
        /// <summary>
        /// The trailing "B" is part of the stored name.
        /// </summary>
        public const String HeaderB = "HeaderB";
        public const String ClearColumns = "ClearColumns";

        public static PropertyPath ChildrenPath { get { return new PropertyPath(ColumnChooserGroupMetadata.Children); } }
        public static PropertyPath HeaderBPath { get { return new PropertyPath(ColumnChooserGroupMetadata.HeaderB); } }
    }
}
