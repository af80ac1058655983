/*
 * Keeps binding names for official and upward-relation members as string constants whose values
 * match their own identifiers, and offers most of them a second time as WPF PropertyPath objects.
 * Constants and Path properties come in pairs: each getter wraps the constant with the same stem.
 * Code that needs the name as text and code that needs a PropertyPath for a binding therefore read
 * one spelling. Nothing is stored beyond the constants, and each getter builds its path on demand,
 * so no call order or setup is needed.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc.Metadata
{
    public static class SE_OfficialInstancesMetadata
    {
        /// <summary>
        /// Each value here repeats its identifier exactly, so the identifier and the text it
        /// produces can be found as one word. Changing a value makes every path built from it name
        /// a different property. Because these are const, other assemblies that use them hold a
        /// compiled-in copy of the old text until they are rebuilt.
        /// </summary>
        public const string OfficialsOrdforandeB = "OfficialsOrdforandeB";
        public const string OfficialsViceOrdforandeB = "OfficialsViceOrdforandeB";
        public const string OfficialsLedamotB = "OfficialsLedamotB";
        public const string OfficialsSuppleanterB = "OfficialsSuppleanterB";
        public const string OfficialsRevisorB = "OfficialsRevisorB";
        public const string OfficialsRevisorsSuppleantB = "OfficialsRevisorsSuppleantB";
        public const string OfficialsVdB = "OfficialsVdB";
        public const string OfficialsViceVdB = "OfficialsViceVdB";
        public const string OfficialsFirmatecknareB = "OfficialsFirmatecknareB";
        public const string OfficialsExternFirmatecknareB = "OfficialsExternFirmatecknareB";
        public const string OfficialsDelgivningsmottagareB = "OfficialsDelgivningsmottagareB";
        public const string OfficialsAbDelagareB = "OfficialsAbDelagareB";
        public const string OfficialsArbetstagarrepresentantB = "OfficialsArbetstagarrepresentantB";
        public const string OfficialsHbBolagsmanB = "OfficialsHbBolagsmanB";
        public const string OfficialsKbKommanditDelagareB = "OfficialsKbKommanditDelagareB";
        public const string OfficialsKbKomplementarB = "OfficialsKbKomplementarB";
        public const string OfficialsRevisionsbolagB = "OfficialsRevisionsbolagB";
        public const string OfficialsHuvudrevisorB = "OfficialsHuvudrevisorB";
        public const string OfficialsLekmannarevisorB = "OfficialsLekmannarevisorB";
        public const string OfficialsLekmannarevisorSuppleantB = "OfficialsLekmannarevisorSuppleantB";
        public const string OfficialsContactPersonB = "OfficialsContactPersonB";
        public const string OfficialsLikvidatorB = "OfficialsLikvidatorB";
        public const string OfficialsNextOfKinB = "OfficialsNextOfKinB";
        public const string OfficialsOtherB = "OfficialsOtherB";
        public const string OfficialsLawyerB = "OfficialsLawyerB";
        public const string OfficialsBankerB = "OfficialsBankerB";
        public const string OfficialsKyrkoradetsOrdforandeB = "OfficialsKyrkoradetsOrdforandeB";
        public const string OfficialsKyrkoherdeB = "OfficialsKyrkoherdeB";
        public const string OfficialsFakturareferensB = "OfficialsFakturareferensB";
        /// <summary>
        /// OfficialsDaughterCompanyB carries the same text as the constant of that name in
        /// IDK_OfficialInstancesMetadata, so paths built from either one name the same property.
        /// </summary>
        public const string OfficialsDaughterCompanyB = "OfficialsDaughterCompanyB";
        public const string OfficialsSoleProprietorshipB = "OfficialsSoleProprietorshipB";
        public const string OfficialsHusbandAndWifeB = "OfficialsHusbandAndWifeB";
        public const string OfficialsLivingTogetherB = "OfficialsLivingTogetherB";
        public const string OfficialsOtherPairRelationB = "OfficialsOtherPairRelationB";
        public const string OfficialsOtherFamilyRelationB = "OfficialsOtherFamilyRelationB";
        /// <summary>
        /// OfficialsVerkligHuvudmanB closes the Officials run: thirty-six constants from
        /// OfficialsOrdforandeB to here, each with a Path property below.
        /// </summary>
        public const string OfficialsVerkligHuvudmanB = "OfficialsVerkligHuvudmanB";
        /// <summary>
        /// The ten UpwardRelation constants follow, again one per Path property. Their prefix sets
        /// them apart from Officials names with a similar stem, such as OfficialsHusbandAndWifeB
        /// and UpwardRelationHusbandAndWifeB, which are distinct strings and so name different
        /// properties.
        /// </summary>
        public const string UpwardRelationMotherCompanyB = "UpwardRelationMotherCompanyB";
        public const string UpwardRelationOwnerB = "UpwardRelationOwnerB";
        public const string UpwardRelationHusbandAndWifeB = "UpwardRelationHusbandAndWifeB";
        public const string UpwardRelationLivingTogetherB = "UpwardRelationLivingTogetherB";
        public const string UpwardRelationOtherPairRelationB = "UpwardRelationOtherPairRelationB";
        public const string UpwardRelationOwnedCompanyBolagsmanB = "UpwardRelationOwnedCompanyBolagsmanB";
        public const string UpwardRelationOwnedCompanyKommanditDelagareB = "UpwardRelationOwnedCompanyKommanditDelagareB";
        public const string UpwardRelationOwnedCompanyKomplementarB = "UpwardRelationOwnedCompanyKomplementarB";
        public const string UpwardRelationJointStockCompanyB = "UpwardRelationJointStockCompanyB";
        public const string UpwardRelationPartnersB = "UpwardRelationPartnersB";
        /// <summary>
        /// SetUpInstances and GetOfficials are the only two constants with no Path property, so
        /// they exist only as plain text; unlike every other value here, neither ends in B.
        /// </summary>
        public const string SetUpInstances = "SetUpInstances";
        public const string GetOfficials = "GetOfficials";


        /// <summary>
        /// Each getter calls the PropertyPath constructor afresh on every read and caches nothing,
        /// so two reads give two separate objects; keep the result if one shared instance is
        /// wanted. The text is parsed as a property path, and a bare identifier with no dots,
        /// brackets or parentheses gives a path of a single step.
        /// </summary>
        public static PropertyPath OfficialsOrdforandeBPath
        {
            // For example, reading this property gives a PropertyPath whose Path text is
            // OfficialsOrdforandeB, the same string as the constant it wraps.
            get { return new PropertyPath(OfficialsOrdforandeB); }
        }
        
        public static PropertyPath OfficialsViceOrdforandeBPath
        {
            get { return new PropertyPath(OfficialsViceOrdforandeB); }
        }
        
        public static PropertyPath OfficialsLedamotBPath
        {
            get { return new PropertyPath(OfficialsLedamotB); }
        }
        
        public static PropertyPath OfficialsSuppleanterBPath
        {
            get { return new PropertyPath(OfficialsSuppleanterB); }
        }
        
        public static PropertyPath OfficialsRevisorBPath
        {
            get { return new PropertyPath(OfficialsRevisorB); }
        }
        
        public static PropertyPath OfficialsRevisorsSuppleantBPath
        {
            get { return new PropertyPath(OfficialsRevisorsSuppleantB); }
        }
        
        /// <summary>
        /// Each getter's name is its constant's name plus Path, which holds for all forty-six
        /// getters in this class and is how a caller finds the PropertyPath twin of a given
        /// constant.
        /// </summary>
        public static PropertyPath OfficialsVdBPath
        {
            get { return new PropertyPath(OfficialsVdB); }
        }
        
        public static PropertyPath OfficialsViceVdBPath
        {
            get { return new PropertyPath(OfficialsViceVdB); }
        }
        
        public static PropertyPath OfficialsFirmatecknareBPath
        {
            get { return new PropertyPath(OfficialsFirmatecknareB); }
        }
        
        public static PropertyPath OfficialsExternFirmatecknareBPath
        {
            get { return new PropertyPath(OfficialsExternFirmatecknareB); }
        }
        
        public static PropertyPath OfficialsDelgivningsmottagareBPath
        {
            get { return new PropertyPath(OfficialsDelgivningsmottagareB); }
        }
        
        public static PropertyPath OfficialsAbDelagareBPath
        {
            get { return new PropertyPath(OfficialsAbDelagareB); }
        }
        
        public static PropertyPath OfficialsArbetstagarrepresentantBPath
        {
            get { return new PropertyPath(OfficialsArbetstagarrepresentantB); }
        }
        
        public static PropertyPath OfficialsHbBolagsmanBPath
        {
            get { return new PropertyPath(OfficialsHbBolagsmanB); }
        }
        
        /// <summary>
        /// This getter and UpwardRelationOwnedCompanyKommanditDelagareBPath share a word in their
        /// names but wrap different constants, so they produce paths with different text.
        /// </summary>
        public static PropertyPath OfficialsKbKommanditDelagareBPath
        {
            get { return new PropertyPath(OfficialsKbKommanditDelagareB); }
        }
        
        public static PropertyPath OfficialsKbKomplementarBPath
        {
            get { return new PropertyPath(OfficialsKbKomplementarB); }
        }
        
        public static PropertyPath OfficialsRevisionsbolagBPath
        {
            get { return new PropertyPath(OfficialsRevisionsbolagB); }
        }
        
        public static PropertyPath OfficialsHuvudrevisorBPath
        {
            get { return new PropertyPath(OfficialsHuvudrevisorB); }
        }
        
        public static PropertyPath OfficialsLekmannarevisorBPath
        {
            get { return new PropertyPath(OfficialsLekmannarevisorB); }
        }
        
        public static PropertyPath OfficialsLekmannarevisorSuppleantBPath
        {
            get { return new PropertyPath(OfficialsLekmannarevisorSuppleantB); }
        }
        
        public static PropertyPath OfficialsContactPersonBPath
        {
            get { return new PropertyPath(OfficialsContactPersonB); }
        }
        
        public static PropertyPath OfficialsLikvidatorBPath
        {
            get { return new PropertyPath(OfficialsLikvidatorB); }
        }
        
        public static PropertyPath OfficialsNextOfKinBPath
        {
            get { return new PropertyPath(OfficialsNextOfKinB); }
        }
        
        /// <summary>
        /// OfficialsOtherBPath wraps OfficialsOtherB only. The longer OfficialsOtherPairRelationB
        /// and OfficialsOtherFamilyRelationB have their own getters, and since each path is one
        /// exact name, none of them matches another by prefix.
        /// </summary>
        public static PropertyPath OfficialsOtherBPath
        {
            get { return new PropertyPath(OfficialsOtherB); }
        }
        
        public static PropertyPath OfficialsLawyerBPath
        {
            get { return new PropertyPath(OfficialsLawyerB); }
        }
        
        public static PropertyPath OfficialsBankerBPath
        {
            get { return new PropertyPath(OfficialsBankerB); }
        }
        
        public static PropertyPath OfficialsKyrkoradetsOrdforandeBPath
        {
            get { return new PropertyPath(OfficialsKyrkoradetsOrdforandeB); }
        }
        
        public static PropertyPath OfficialsKyrkoherdeBPath
        {
            get { return new PropertyPath(OfficialsKyrkoherdeB); }
        }
        
        public static PropertyPath OfficialsFakturareferensBPath
        {
            get { return new PropertyPath(OfficialsFakturareferensB); }
        }
        
        public static PropertyPath OfficialsDaughterCompanyBPath
        {
            get { return new PropertyPath(OfficialsDaughterCompanyB); }
        }
        
        public static PropertyPath OfficialsSoleProprietorshipBPath
        {
            get { return new PropertyPath(OfficialsSoleProprietorshipB); }
        }
        
        public static PropertyPath OfficialsHusbandAndWifeBPath
        {
            get { return new PropertyPath(OfficialsHusbandAndWifeB); }
        }
        
        public static PropertyPath OfficialsLivingTogetherBPath
        {
            get { return new PropertyPath(OfficialsLivingTogetherB); }
        }
        
        public static PropertyPath OfficialsOtherPairRelationBPath
        {
            get { return new PropertyPath(OfficialsOtherPairRelationB); }
        }
        
        public static PropertyPath OfficialsOtherFamilyRelationBPath
        {
            get { return new PropertyPath(OfficialsOtherFamilyRelationB); }
        }
        
        public static PropertyPath OfficialsVerkligHuvudmanBPath
        {
            get { return new PropertyPath(OfficialsVerkligHuvudmanB); }
        }
        
        /// <summary>
        /// The UpwardRelation getters start here and follow the order of their constants, ending
        /// with UpwardRelationPartnersBPath.
        /// </summary>
        public static PropertyPath UpwardRelationMotherCompanyBPath
        {
            get { return new PropertyPath(UpwardRelationMotherCompanyB); }
        }
        
        public static PropertyPath UpwardRelationOwnerBPath
        {
            get { return new PropertyPath(UpwardRelationOwnerB); }
        }
        
        /// <summary>
        /// This path is UpwardRelationHusbandAndWifeB, not OfficialsHusbandAndWifeB; the two
        /// getters return paths with different text and so bind to different properties.
        /// </summary>
        public static PropertyPath UpwardRelationHusbandAndWifeBPath
        {
            get { return new PropertyPath(UpwardRelationHusbandAndWifeB); }
        }
        
        public static PropertyPath UpwardRelationLivingTogetherBPath
        {
            get { return new PropertyPath(UpwardRelationLivingTogetherB); }
        }
        
        public static PropertyPath UpwardRelationOtherPairRelationBPath
        {
            get { return new PropertyPath(UpwardRelationOtherPairRelationB); }
        }
        
        public static PropertyPath UpwardRelationOwnedCompanyBolagsmanBPath
        {
            get { return new PropertyPath(UpwardRelationOwnedCompanyBolagsmanB); }
        }
        
        public static PropertyPath UpwardRelationOwnedCompanyKommanditDelagareBPath
        {
            get { return new PropertyPath(UpwardRelationOwnedCompanyKommanditDelagareB); }
        }
        
        public static PropertyPath UpwardRelationOwnedCompanyKomplementarBPath
        {
            get { return new PropertyPath(UpwardRelationOwnedCompanyKomplementarB); }
        }
        
        public static PropertyPath UpwardRelationJointStockCompanyBPath
        {
            get { return new PropertyPath(UpwardRelationJointStockCompanyB); }
        }
        
        /// <summary>
        /// This is the last getter of the class; a constant added to either group has no
        /// PropertyPath form until a getter like this one is written for it.
        /// </summary>
        public static PropertyPath UpwardRelationPartnersBPath
        {
            get { return new PropertyPath(UpwardRelationPartnersB); }
        }
    
	}
}
