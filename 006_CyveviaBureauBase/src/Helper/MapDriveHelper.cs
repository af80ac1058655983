/*
 * Finds the folder that a drive letter maps to by calling the Windows QueryDosDevice function, and
 * returns an empty string when there is none or the call fails.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Cyvevia.Bureau.Base.Helper
{
    public class MapDriveHelper
    {
        [DllImport("Kernel32.dll")]
        public static extern uint QueryDosDevice(string lpDeviceName, StringBuilder lpTargetPath, uint ucchMax);

        public static string GetMappedPathByDriveLetter(string driveLetter)
        {
            try
            {
                var s = new StringBuilder(512);
                string mappedPath = string.Empty;
                // Trimming the slashes turns "C:\" into "C:". Only targets that begin with \??\
                // count, and the prefix is cut off, so \??\D:\work gives D:\work.
                if (0 != QueryDosDevice(driveLetter.Trim(new char[] { '\\', '/' }), s, 512) && s.ToString().StartsWith(@"\??\"))
                {
                    mappedPath = s.ToString().Substring(4);
                }

                return mappedPath;
            }
            catch (Exception)
            {

                return string.Empty;
            }

        }
    }
}
