/*
 * Holds four family-relation list names as constants equal to their identifiers, each paired with
 * a getter that returns a new WPF PropertyPath over the same text on every read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc.Metadata
{
    /// <summary>
    /// Its four values are the same strings as those in IDK_EditFamilyGroupMetadata in this
    /// namespace, so paths from either class name the same properties.
    /// </summary>
    public static class INO_EditFamilyGroupMetadata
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
