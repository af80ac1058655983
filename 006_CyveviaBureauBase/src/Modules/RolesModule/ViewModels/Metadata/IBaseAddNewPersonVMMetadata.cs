/*
 * Holds five names as string constants equal to their identifiers. PersonB, PersonVMB and
 * PreExistingToUseInstead also get getters that build a new WPF PropertyPath on each read, while
 * IsOkAllowed and SavePerson are text only.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Metadata
{
    public static class IBaseAddNewPersonVMMetadata
    {
        public const String PersonB = "PersonB";
        public static PropertyPath PersonBPath
        {
            get
            {
                return new PropertyPath(PersonB);
            }
        }
        
        public const String PersonVMB = "PersonVMB";
        public static PropertyPath PersonVMBPath
        {
            get
            {
                return new PropertyPath(PersonVMB);
            }
        }
        
        public const String PreExistingToUseInstead = "PreExistingToUseInstead";
        public static PropertyPath PreExistingToUseInsteadPath
        {
            get
            {
                return new PropertyPath(PreExistingToUseInstead);
            }
        }
        
        /// <summary>
        /// Same text as IsOkAllowed in IListOfClientOfficialsVMMetadata, which defines it
        /// separately.
        /// </summary>
        public const String IsOkAllowed = "IsOkAllowed";
        
        public const String SavePerson = "SavePerson";
    }
}
