/*
 * Holds four family-relation list names as constants equal to their identifiers, with one getter
 * per constant that wraps it in a new WPF PropertyPath on every read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc.Metadata
{
    /// <summary>
    /// The values match those of INO_EditFamilyGroupMetadata exactly, so the two classes are
    /// interchangeable for these four paths; changing one spelling in only one class makes them
    /// diverge.
    /// </summary>
    public static class IDK_EditFamilyGroupMetadata
    {
        public const string OfficialsHusbandAndWifeListB = "OfficialsHusbandAndWifeListB";
        public const string OfficialsLivingTogetherListB = "OfficialsLivingTogetherListB";
        public const string OfficialsOtherPairRelationListB = "OfficialsOtherPairRelationListB";
        public const string OfficialsOtherFamilyRelationListB = "OfficialsOtherFamilyRelationListB";


        public static PropertyPath OfficialsHusbandAndWifeListBPath
        {
            get { return new PropertyPath(OfficialsHusbandAndWifeListB); }
        }
        
        public static PropertyPath OfficialsLivingTogetherListBPath
        {
            get { return new PropertyPath(OfficialsLivingTogetherListB); }
        }
        
        public static PropertyPath OfficialsOtherPairRelationListBPath
        {
            get { return new PropertyPath(OfficialsOtherPairRelationListB); }
        }
        
        public static PropertyPath OfficialsOtherFamilyRelationListBPath
        {
            get { return new PropertyPath(OfficialsOtherFamilyRelationListB); }
        }
    
	}
}
