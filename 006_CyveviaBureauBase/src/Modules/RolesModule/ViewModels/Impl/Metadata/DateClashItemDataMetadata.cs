/*
 * Holds two item names with matching PropertyPath properties, and two further names whose values
 * also appear in the role item data metadata.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Metadata
{
    public static class DateClashItemDataMetadata
    {
        public const String FirstItem = "FirstItem";
        public const String SecondItem = "SecondItem";

        /// <summary>
        /// No path is offered for these two, only the raw names.
        /// </summary>
        public const String FixDate = "FixDate";
        public const String GetTypeName = "GetTypeName";

        public static PropertyPath FirstItemPath
        {
            get
            {
                return new PropertyPath(FirstItem);
            }
        }

        public static PropertyPath SecondItemPath
        {
            get
            {
                return new PropertyPath(SecondItem);
            }
        }
    }
}
