/*
 * Sixteen grid-column member names kept as string constants whose values equal their identifiers,
 * plus PropertyPath getters for four of them: UpdateIsCheckedCommand, DatabaseObject,
 * ColumnChooserGroup and CustomSortIndex.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.GridLists.Columns.Metadata
{
    public static class BureauGridColumnMetadata
    {
        public const String UpdateIsCheckedCommand = "UpdateIsCheckedCommand";
        public const String UpdateColumnVisible = "UpdateColumnVisible";
        public const String DatabaseObject = "DatabaseObject";
        public const String ColumnChooserGroup = "ColumnChooserGroup";
        public const String CustomSortIndex = "CustomSortIndex";
        /// <summary>
        /// Create here holds the same string as Create in BureauCustomFieldGridColumnMetadata.
        /// </summary>
        public const String Create = "Create";
        public const String CleanAndSetColumnName = "CleanAndSetColumnName";
        public const String CleanName = "CleanName";
        public const String SetAllHeaders = "SetAllHeaders";
        public const String HideAlways = "HideAlways";
        public const String SetGridHeader = "SetGridHeader";
        public const String SetGroup = "SetGroup";
        public const String ShowInitially = "ShowInitially";
        public const String SetAutoFilterConditionToContains = "SetAutoFilterConditionToContains";
        /// <summary>
        /// ColumnChooserIndex has no PropertyPath, unlike CustomSortIndex; only the four constants
        /// used in the getters below get one.
        /// </summary>
        public const String ColumnChooserIndex = "ColumnChooserIndex";
        public const String SetColumnChooserHeader = "SetColumnChooserHeader";

        /// <summary>
        /// Every getter creates a fresh PropertyPath from its constant, so two reads give two
        /// different objects.
        /// </summary>
        public static PropertyPath UpdateIsCheckedCommandPath { get { return new PropertyPath(BureauGridColumnMetadata.UpdateIsCheckedCommand); } }
        public static PropertyPath DatabaseObjectPath { get { return new PropertyPath(BureauGridColumnMetadata.DatabaseObject); } }
        public static PropertyPath ColumnChooserGroupPath { get { return new PropertyPath(BureauGridColumnMetadata.ColumnChooserGroup); } }
        public static PropertyPath CustomSortIndexPath { get { return new PropertyPath(BureauGridColumnMetadata.CustomSortIndex); } }
    }
}
