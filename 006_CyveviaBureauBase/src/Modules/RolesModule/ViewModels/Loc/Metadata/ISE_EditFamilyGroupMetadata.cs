/*
 * Gives four property names as string constants that repeat their identifiers, and a matching
 * PropertyPath property for each that wraps the constant anew on every read. All the names here
 * end in ListB rather than ListVMB.
 */
using System.Windows;
using Cyvevia.Bureau.Controls.Common;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc.Metadata
{
    public static class ISE_EditFamilyGroupMetadata
    {
        #region -- Constants --

        /// <summary>
        /// The constant's text and the property it names must stay identical; a mismatch shows up
        /// only at run time, never at compile time.
        /// </summary>
        public const string OfficialsHusbandAndWifeListB = "OfficialsHusbandAndWifeListB";
        public const string OfficialsLivingTogetherListB = "OfficialsLivingTogetherListB";
        public const string OfficialsOtherPairRelationListB = "OfficialsOtherPairRelationListB";
        public const string OfficialsOtherFamilyRelationListB = "OfficialsOtherFamilyRelationListB";

      #endregion --- Constants ---

        /// <summary>
        /// Reading this twice gives two PropertyPath objects, so reference equality between them is
        /// false.
        /// </summary>
        public static PropertyPath OfficialsHusbandAndWifeListBPath { get { return new PropertyPath(OfficialsHusbandAndWifeListB); } }

        public static PropertyPath OfficialsLivingTogetherListBPath { get { return new PropertyPath(OfficialsLivingTogetherListB); } }

        public static PropertyPath OfficialsOtherPairRelationListBPath { get { return new PropertyPath(OfficialsOtherPairRelationListB); } }

        public static PropertyPath OfficialsOtherFamilyRelationListBPath { get { return new PropertyPath(OfficialsOtherFamilyRelationListB); } }
    }
}
