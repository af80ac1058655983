using System;
using System.Diagnostics;

namespace Cyvevia.Base.Services
{
    /// <summary>
    /// Formats the product version of an executable, not its file version, for display.
    /// </summary>
    public static class FileVersionDisplay
    {
        /// <summary>
        /// Gets the formatted file version for a specified executable file.
        /// </summary>
        /// <param name="exePath">The path to the executable file.</param>
        /// <returns>A formatted string representation of the file version. If the file path is invalid or an error occurs, an empty string is returned.</returns>
        public static string GetFileVersionFormatted(string exePath)
        {
            // Any failure, such as a null, empty or missing path, yields an empty string rather
            // than an exception.
            try
            {
                var versionInfo = FileVersionInfo.GetVersionInfo(exePath);

                if (versionInfo.ProductBuildPart == 0 && versionInfo.ProductPrivatePart == 0)
                {
                    return $"{versionInfo.ProductMajorPart}.{versionInfo.ProductMinorPart}";
                }
                else if (versionInfo.ProductPrivatePart == 0)
                {
                    // Only the private part is zero here, so the build part is kept even when it
                    // is zero only in combination with a non-zero private part.
                    return $"{versionInfo.ProductMajorPart}.{versionInfo.ProductMinorPart}.{versionInfo.ProductBuildPart}";
                }
                else
                {
                    return $"{versionInfo.ProductMajorPart}.{versionInfo.ProductMinorPart}.{versionInfo.ProductBuildPart}.{versionInfo.ProductPrivatePart}";
                }
            }
            catch (Exception)
            {
                return string.Empty;
            }

        }
        /// <summary>
        /// Gets the formatted file version for a specified executable file for display in time view.
        /// </summary>
        /// <param name="exePath">The path to the executable file.</param>
        /// <returns>A formatted string representation of the file version. If an error occurs, an empty string is returned.</returns>
        /// <remarks>The time view represents the file version as a three-part version (Major.Minor.Build).</remarks>
        public static string GetFileVersionFormattedForTimeView(string exePath)
        {
            try
            {
                var versionInfo = FileVersionInfo.GetVersionInfo(exePath);

                return $"{versionInfo.ProductMajorPart}.{versionInfo.ProductMinorPart}.{versionInfo.ProductBuildPart}";

            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    }
}
