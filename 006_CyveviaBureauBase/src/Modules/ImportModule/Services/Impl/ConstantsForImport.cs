/*
 * Holds the authorization key and the localized display name used to register the import
 * permission.
 */
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base.Properties;

namespace Cyvevia.Bureau.Base.Modules.ImportModule.Services.Impl
{
    public static class ConstantsForImport
    {
        public const string AuthImport = "3AAF1585-2EED-4C7B-B02C-5A6EC2BF1ED0";
        public static string Name = ResourcesBureauBase.Perform_Import;
    }
}
