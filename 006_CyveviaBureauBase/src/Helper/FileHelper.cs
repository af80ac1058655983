/*
 * Checks and clears a file's read-only attribute, leaving its other attributes as they were.
 */
using System.IO;

namespace Cyvevia.Bureau.Base.Helper
{
    public class FileHelper
    {
        public static void RemoveReadOnlyFlag(string filePath)
        {
            var fa = File.GetAttributes(filePath);

            // Returns early when the flag is already clear, so no attribute write takes place.
            if ((fa & FileAttributes.ReadOnly) != FileAttributes.ReadOnly)
            {
                return;
            }

            fa = RemoveAttribute(fa, FileAttributes.ReadOnly);
            File.SetAttributes(filePath, fa);
        }

        private static FileAttributes RemoveAttribute(FileAttributes attributes, FileAttributes attributesToRemove)
        {
            // Masks off only the given bits. For example, ReadOnly combined with Archive keeps
            // Archive.
            return attributes & ~attributesToRemove;
        }

        public static bool IsFileReadOnly(string filePath)
        {
            var ffileInfo = new FileInfo(filePath);
            
            if (ffileInfo.IsReadOnly)
                return true;

            return false;
        }
    }
}
