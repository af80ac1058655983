/*
 * Holds the fixed key and resource-backed display name for the TimeView import authorization.
 */
using Cyvevia.Bureau.Base.Properties;

namespace Cyvevia.Bureau.Base.Modules.TimeViewImportModule.Services.Impl
{
    public static class ConstantsForTimeViewImport
    {
        public const string AuthTimeViewImport = "B52269E8-E234-4CE3-A41A-922BC64A000F";

        /// <summary>
        /// A static field, not a const, so the resource string is read once at type initialization.
        /// </summary>
        public static string Name = ResourcesBureauBase.TimeViewImport_Perform_Import;
    }
}
