/*
 * Keeps the text names of grid column members as string constants, and turns the six Def names
 * into WPF PropertyPath objects, building a fresh one from the constant on every read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Controls.NjGrid.Metadata
{
    public static class NjGridThreeColumnsMetadata
    {
        /// <summary>
        /// ShortContentLength and GetColumnDefinition have no path getter below; only the Def names
        /// do.
        /// </summary>
        public const string ShortContentLength = "ShortContentLength";
        public const string DefLabel = "DefLabel";
        public const string DefInnerMargin = "DefInnerMargin";
        public const string DefOuterMargin = "DefOuterMargin";
        public const string DefContent = "DefContent";
        public const string DefLeftIcon = "DefLeftIcon";
        public const string DefRightIcon = "DefRightIcon";
        public const string GetColumnDefinition = "GetColumnDefinition";
        
        /// <summary>
        /// Wraps the one-segment name, for example DefLabel, so a binding using this path reads
        /// that property from its source.
        /// </summary>
        public static PropertyPath DefLabelPath { get { return new PropertyPath(DefLabel); } }
        public static PropertyPath DefInnerMarginPath { get { return new PropertyPath(DefInnerMargin); } }
        public static PropertyPath DefOuterMarginPath { get { return new PropertyPath(DefOuterMargin); } }
        public static PropertyPath DefContentPath { get { return new PropertyPath(DefContent); } }
        public static PropertyPath DefLeftIconPath { get { return new PropertyPath(DefLeftIcon); } }
        public static PropertyPath DefRightIconPath { get { return new PropertyPath(DefRightIcon); } }
    }
}
