/*
 * Holds the names used by a role clash list view model: the clash data, a build name, an OK
 * command and a set of close-handling names, with PropertyPath properties for six of them. Each
 * path getter builds a new PropertyPath from its constant on every call.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Metadata
{
    public static class RoleClashListVMMetadata
    {
        /// <summary>
        /// clashes and Clashes differ only in case and are separate strings; only the capitalised
        /// one gets a path.
        /// </summary>
        public const String clashes = "clashes";
        public const String Clashes = "Clashes";
        public const String ClashString = "ClashString";

        public const String BuildClashList = "BuildClashList";
        public const String OkCommand = "OkCommand";

        /// <summary>
        /// Of the close names, CloseDialogExecute and CloseMe have no path, while the other three
        /// do.
        /// </summary>
        public const String CloseDialogExecute = "CloseDialogExecute";
        public const String CanBeClosed = "CanBeClosed";
        public const String PerformOnClose = "PerformOnClose";
        public const String ReturnedOnClose = "ReturnedOnClose";
        public const String CloseMe = "CloseMe";

        /// <summary>
        /// Every getter in this class wraps its constant in a fresh PropertyPath, so no instance is
        /// reused between reads.
        /// </summary>
        public static PropertyPath ClashesPath
        {
            get
            {
                return new PropertyPath(Clashes);
            }
        }

        public static PropertyPath ClashStringPath
        {
            get
            {
                return new PropertyPath(ClashString);
            }
        }


        public static PropertyPath OkCommandPath
        {
            get
            {
                return new PropertyPath(OkCommand);
            }
        }

        public static PropertyPath CanBeClosedPath
        {
            get
            {
                return new PropertyPath(CanBeClosed);
            }
        }

        public static PropertyPath PerformOnClosePath
        {
            get
            {
                return new PropertyPath(PerformOnClose);
            }
        }

        public static PropertyPath ReturnedOnClosePath
        {
            get
            {
                return new PropertyPath(ReturnedOnClose);
            }
        }
    }
}
