/*
 * Names DbAdminFk and GetItems as strings; only DbAdminFk has a PropertyPath, built anew whenever
 * DbAdminFkPath is read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Controls.ViewModels.Impl.Metadata
{
    public static class NjActiveAdministratorsComboVMMetadata
    {
        public const string DbAdminFk = "DbAdminFk";
        public const string GetItems = "GetItems";

        public static PropertyPath DbAdminFkPath
        {
            get
            {
                return new PropertyPath(DbAdminFk);
            }
        }
    }
}
