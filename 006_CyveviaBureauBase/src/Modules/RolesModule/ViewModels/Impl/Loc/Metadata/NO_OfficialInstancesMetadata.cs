/*
 * Holds, as compile-time string constants, the names of 36 properties and 2 methods, and exposes
 * each property name a second time as a WPF PropertyPath built from the same string. Every
 * constant's value is spelled exactly like its own identifier, so code that refers to a member by
 * name can use the constant instead of a literal. Nothing here checks that a member of that name
 * exists, so a rename elsewhere has to be repeated in the string by hand. The path properties hold
 * the only logic: each read constructs a new PropertyPath from the matching constant. There is no
 * shared state and no call order to keep.
 */
namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc.Metadata
{
    /// <summary>
    /// The class is static, so it is never instantiated and callers go through the class name. Its
    /// constants are inlined into each caller's compiled code, so a changed value only reaches
    /// other assemblies after they are rebuilt.
    /// </summary>
    public static class NO_OfficialInstancesMetadata
    {
        #region Property names

        /// <summary>
        /// The property names come in groups separated by blank lines, and every one ends in B. A
        /// new entry must keep its value equal to its identifier, because the Property paths region
        /// passes that same string to PropertyPath.
        /// </summary>
        public const string StyretsLederB = "StyretsLederB";
        public const string StyretsNestlederB = "StyretsNestlederB";
        public const string StyremedlemB = "StyremedlemB";
        public const string VaramedlemB = "VaramedlemB";
        public const string DagligLederAdministrerendeDirektorB = "DagligLederAdministrerendeDirektorB";
        public const string ViseAdministrerendeDirektorB = "ViseAdministrerendeDirektorB";

        /// <summary>
        /// Like every group here, each of these names gets a path in the Property paths region, in
        /// the same order.
        /// </summary>
        public const string SignaturinnehaverB = "SignaturinnehaverB";
        public const string ProkurainnehaverB = "ProkurainnehaverB";

        public const string DeltagerB = "DeltagerB";
        public const string AksjonererB = "AksjonererB";

        public const string RevisorB = "RevisorB";
        public const string OppdragsansvarligRevisorB = "OppdragsansvarligRevisorB";
        public const string UtforendeRevisorB = "UtforendeRevisorB";

        /// <summary>
        /// This is the largest group, with nine names. In the Property paths region, no blank line
        /// separates its paths from the Officials paths that follow them.
        /// </summary>
        public const string KontaktpersonB = "KontaktpersonB";
        public const string EkonomisjefB = "EkonomisjefB";
        public const string RegnskapssjefB = "RegnskapssjefB";
        public const string RegnskapsforerB = "RegnskapsforerB";
        public const string ForretningsforerB = "ForretningsforerB";
        public const string AndreB = "AndreB";
        public const string LawyerB = "LawyerB";
        public const string BankerB = "BankerB";
        public const string FakturareferanseB = "FakturareferanseB";

        /// <summary>
        /// The Officials and UpwardRelation groups hold six and eight names. Their paths follow the
        /// same order, so a name added here needs a matching path in the same spot below to keep
        /// the two regions easy to compare.
        /// </summary>
        public const string OfficialsDaughterCompanyB = "OfficialsDaughterCompanyB";
        public const string OfficialsSoleProprietorshipB = "OfficialsSoleProprietorshipB";
        public const string OfficialsHusbandAndWifeB = "OfficialsHusbandAndWifeB";
        public const string OfficialsLivingTogetherB = "OfficialsLivingTogetherB";
        public const string OfficialsOtherPairRelationB = "OfficialsOtherPairRelationB";
        public const string OfficialsOtherFamilyRelationB = "OfficialsOtherFamilyRelationB";

        public const string UpwardRelationMotherCompanyB = "UpwardRelationMotherCompanyB";
        public const string UpwardRelationOwnerB = "UpwardRelationOwnerB";
        public const string UpwardRelationHusbandAndWifeB = "UpwardRelationHusbandAndWifeB";
        public const string UpwardRelationLivingTogetherB = "UpwardRelationLivingTogetherB";
        public const string UpwardRelationOtherPairRelationB = "UpwardRelationOtherPairRelationB";
        public const string UpwardRelationOwnedCompanyB = "UpwardRelationOwnedCompanyB";
        public const string UpwardRelationJointStockCompanyB = "UpwardRelationJointStockCompanyB";
        public const string UpwardRelationPartnersB = "UpwardRelationPartnersB";

        //methods
        public const string GetOfficials = "GetOfficials";
        /// <summary>
        /// Like GetOfficials just above, SetUpInstances holds a method name rather than a property
        /// name, so neither of the two has a PropertyPath below. Both still sit inside the Property
        /// names region.
        /// </summary>
        public const string SetUpInstances = "SetUpInstances";
        #endregion
        #region Property paths

        /// <summary>
        /// Each path property is expression-bodied, so every read builds a new PropertyPath, and
        /// two reads never return the same instance. A caller that changes the object it received
        /// does not affect later readers. Each name is plain, with no dot or index, so each path
        /// has a single step resolved against the binding source.
        /// </summary>
        public static System.Windows.PropertyPath StyretsLederBPath => new System.Windows.PropertyPath(StyretsLederB);
        public static System.Windows.PropertyPath StyretsNestlederBPath => new System.Windows.PropertyPath(StyretsNestlederB);
        public static System.Windows.PropertyPath StyremedlemBPath => new System.Windows.PropertyPath(StyremedlemB);
        public static System.Windows.PropertyPath VaramedlemBPath => new System.Windows.PropertyPath(VaramedlemB);
        public static System.Windows.PropertyPath DagligLederAdministrerendeDirektorBPath => new System.Windows.PropertyPath(DagligLederAdministrerendeDirektorB);
        public static System.Windows.PropertyPath ViseAdministrerendeDirektorBPath => new System.Windows.PropertyPath(ViseAdministrerendeDirektorB);

        public static System.Windows.PropertyPath SignaturinnehaverBPath => new System.Windows.PropertyPath(SignaturinnehaverB);
        public static System.Windows.PropertyPath ProkurainnehaverBPath => new System.Windows.PropertyPath(ProkurainnehaverB);

        public static System.Windows.PropertyPath DeltagerBPath => new System.Windows.PropertyPath(DeltagerB);
        public static System.Windows.PropertyPath AksjonererBPath => new System.Windows.PropertyPath(AksjonererB);

        public static System.Windows.PropertyPath RevisorBPath => new System.Windows.PropertyPath(RevisorB);
        public static System.Windows.PropertyPath OppdragsansvarligRevisorBPath => new System.Windows.PropertyPath(OppdragsansvarligRevisorB);
        public static System.Windows.PropertyPath UtforendeRevisorBPath => new System.Windows.PropertyPath(UtforendeRevisorB);

        public static System.Windows.PropertyPath KontaktpersonBPath => new System.Windows.PropertyPath(KontaktpersonB);
        public static System.Windows.PropertyPath EkonomisjefBPath => new System.Windows.PropertyPath(EkonomisjefB);
        public static System.Windows.PropertyPath RegnskapssjefBPath => new System.Windows.PropertyPath(RegnskapssjefB);
        public static System.Windows.PropertyPath RegnskapsforerBPath => new System.Windows.PropertyPath(RegnskapsforerB);
        public static System.Windows.PropertyPath ForretningsforerBPath => new System.Windows.PropertyPath(ForretningsforerB);
        public static System.Windows.PropertyPath AndreBPath => new System.Windows.PropertyPath(AndreB);
        public static System.Windows.PropertyPath LawyerBPath => new System.Windows.PropertyPath(LawyerB);
        public static System.Windows.PropertyPath BankerBPath => new System.Windows.PropertyPath(BankerB);
        public static System.Windows.PropertyPath FakturareferanseBPath => new System.Windows.PropertyPath(FakturareferanseB);
        /// <summary>
        /// From here on, the Officials and UpwardRelation paths mirror their name groups one for
        /// one.
        /// </summary>
        public static System.Windows.PropertyPath OfficialsDaughterCompanyBPath => new System.Windows.PropertyPath(OfficialsDaughterCompanyB);
        public static System.Windows.PropertyPath OfficialsSoleProprietorshipBPath => new System.Windows.PropertyPath(OfficialsSoleProprietorshipB);
        public static System.Windows.PropertyPath OfficialsHusbandAndWifeBPath => new System.Windows.PropertyPath(OfficialsHusbandAndWifeB);
        public static System.Windows.PropertyPath OfficialsLivingTogetherBPath => new System.Windows.PropertyPath(OfficialsLivingTogetherB);
        public static System.Windows.PropertyPath OfficialsOtherPairRelationBPath => new System.Windows.PropertyPath(OfficialsOtherPairRelationB);
        public static System.Windows.PropertyPath OfficialsOtherFamilyRelationBPath => new System.Windows.PropertyPath(OfficialsOtherFamilyRelationB);

        public static System.Windows.PropertyPath UpwardRelationMotherCompanyBPath => new System.Windows.PropertyPath(UpwardRelationMotherCompanyB);
        public static System.Windows.PropertyPath UpwardRelationOwnerBPath => new System.Windows.PropertyPath(UpwardRelationOwnerB);
        public static System.Windows.PropertyPath UpwardRelationHusbandAndWifeBPath => new System.Windows.PropertyPath(UpwardRelationHusbandAndWifeB);
        public static System.Windows.PropertyPath UpwardRelationLivingTogetherBPath => new System.Windows.PropertyPath(UpwardRelationLivingTogetherB);
        public static System.Windows.PropertyPath UpwardRelationOtherPairRelationBPath => new System.Windows.PropertyPath(UpwardRelationOtherPairRelationB);
        public static System.Windows.PropertyPath UpwardRelationOwnedCompanyBPath => new System.Windows.PropertyPath(UpwardRelationOwnedCompanyB);
        public static System.Windows.PropertyPath UpwardRelationJointStockCompanyBPath => new System.Windows.PropertyPath(UpwardRelationJointStockCompanyB);
        /// <summary>
        /// This is the last of 36 paths, one for each property-name constant. The two method-name
        /// constants have none.
        /// </summary>
        public static System.Windows.PropertyPath UpwardRelationPartnersBPath => new System.Windows.PropertyPath(UpwardRelationPartnersB);
        #endregion
    }
}
