/*
 * Repeats four names that also appear, with identical text, in PersonMultiSelectVMMetadata: three
 * with PropertyPath getters and Init as text only. The two classes define their constants
 * independently, so editing one value leaves the other unchanged. Each path getter builds a new
 * PropertyPath per call.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.PersonMultiSelectModule.ViewModels.Metadata
{
    public static class IPersonMultiSelectVMMetadata
    {
        public const String SelectedAdministrators = "SelectedAdministrators";
        public static PropertyPath SelectedAdministratorsPath
        {
            get
            {
                return new PropertyPath(SelectedAdministrators);
            }
        }
        
        public const String SelectedPersonB = "SelectedPersonB";
        public static PropertyPath SelectedPersonBPath
        {
            get
            {
                return new PropertyPath(SelectedPersonB);
            }
        }
        
        public const String LoggedInAdminOfficeIdB = "LoggedInAdminOfficeIdB";
        public static PropertyPath LoggedInAdminOfficeIdBPath
        {
            get
            {
                return new PropertyPath(LoggedInAdminOfficeIdB);
            }
        }
        
        public const String Init = "Init";
    }
}
