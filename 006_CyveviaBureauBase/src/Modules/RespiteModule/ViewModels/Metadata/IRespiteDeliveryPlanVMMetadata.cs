/*
 * Holds four names, each also present with the same text in RespiteDeliveryPlanVMMetadata, and
 * PropertyPath getters for all of them but Init. The classes keep separate constants, so a change
 * to one does not reach the other.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RespiteModule.ViewModels.Metadata
{
    public static class IRespiteDeliveryPlanVMMetadata
    {
        public const String OkClicked = "OkClicked";
        public static PropertyPath OkClickedPath
        {
            get
            {
                return new PropertyPath(OkClicked);
            }
        }
        
        public const String Init = "Init";
        
        public const String SelectedOfficeIdB = "SelectedOfficeIdB";
        public static PropertyPath SelectedOfficeIdBPath
        {
            get
            {
                return new PropertyPath(SelectedOfficeIdB);
            }
        }
        
        /// <summary>
        /// Only the capitalised form is here; the lowercase currentTaxYear exists in
        /// RespiteDeliveryPlanVMMetadata alone.
        /// </summary>
        public const String CurrentTaxYear = "CurrentTaxYear";
        public static PropertyPath CurrentTaxYearPath
        {
            get
            {
                return new PropertyPath(CurrentTaxYear);
            }
        }
    }
}
