/*
 * Names the OldName, NewName and Extension members as string constants and wraps each in a
 * PropertyPath built anew on every read.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.DuplicateFile.Models.Metadata
{
    public static class RenamedFileModelMetadata
    {
        public const String OldName = "OldName";
        public const String NewName = "NewName";
        public const String Extension = "Extension";

        /// <summary>
        /// A PropertyPath made from a single name like this addresses that one property of the
        /// source object.
        /// </summary>
        public static PropertyPath OldNamePath { get { return new PropertyPath(RenamedFileModelMetadata.OldName); } }
        public static PropertyPath NewNamePath { get { return new PropertyPath(RenamedFileModelMetadata.NewName); } }
        public static PropertyPath ExtensionPath { get { return new PropertyPath(RenamedFileModelMetadata.Extension); } }
    }
}
