/*
 * Gathers twenty-three property names without a List part as string constants, each spelled the
 * same as its identifier. Each name has a PropertyPath property that wraps the matching constant
 * on every read. Every name ends in B. Only OfficialsDaughterCompanyB begins with Officials, and
 * its text equals the constant of that name in ISE_OfficialInstancesMetadata.
 */
using System.Windows;
using Cyvevia.Bureau.Controls.Common;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc.Metadata
{
    /// <summary>
    /// Holds nothing but constants, so no setup is needed before any member is read and every read
    /// returns the same text.
    /// </summary>
    public static class INO_OfficialInstancesMetadata
    {
        #region -- Constants --

        /// <summary>
        /// The value repeats the identifier, so nameof(StyretsLederB) yields the same text and can
        /// be used to check that the two have not drifted apart.
        /// </summary>
        public const string StyretsLederB = "StyretsLederB";
        public const string StyretsNestlederB = "StyretsNestlederB";
        public const string StyremedlemB = "StyremedlemB";
        public const string VaramedlemB = "VaramedlemB";
        /// <summary>
        /// Longest name in this class; the PropertyPath parser still reads it as one plain property
        /// step, because it has no dot, bracket or parenthesis.
        /// </summary>
        public const string DagligLederAdministrerendeDirektorB = "DagligLederAdministrerendeDirektorB";
        public const string ViseAdministrerendeDirektorB = "ViseAdministrerendeDirektorB";
        public const string SignaturinnehaverB = "SignaturinnehaverB";
        public const string ProkurainnehaverB = "ProkurainnehaverB";
        /// <summary>
        /// The text differs from OfficialsDeltagerListB in INO_EditOwnershipGroupMetadata, so a
        /// path built from one will not resolve the other's property.
        /// </summary>
        public const string DeltagerB = "DeltagerB";
        public const string AksjonererB = "AksjonererB";
        public const string RevisorB = "RevisorB";
        public const string OppdragsansvarligRevisorB = "OppdragsansvarligRevisorB";
        public const string UtforendeRevisorB = "UtforendeRevisorB";
        public const string KontaktpersonB = "KontaktpersonB";
        public const string EkonomisjefB = "EkonomisjefB";
        public const string RegnskapssjefB = "RegnskapssjefB";
        public const string RegnskapsforerB = "RegnskapsforerB";
        public const string ForretningsforerB = "ForretningsforerB";
        public const string AndreB = "AndreB";
        public const string LawyerB = "LawyerB";
        public const string BankerB = "BankerB";
        /// <summary>
        /// The text must match the name of the property it targets exactly as written; nothing in
        /// this class checks that such a property exists.
        /// </summary>
        public const string FakturareferanseB = "FakturareferanseB";
        /// <summary>
        /// Same text as the constant of this name in ISE_OfficialInstancesMetadata, but a separate
        /// field, so either can change without the other.
        /// </summary>
        public const string OfficialsDaughterCompanyB = "OfficialsDaughterCompanyB";

      #endregion --- Constants ---

        /// <summary>
        /// Returns a new PropertyPath each time. If it is used as a binding path and the source has
        /// no matching property, WPF logs a binding error and leaves the target at its fallback or
        /// default value rather than throwing.
        /// </summary>
        public static PropertyPath StyretsLederBPath { get { return new PropertyPath(StyretsLederB); } }

        public static PropertyPath StyretsNestlederBPath { get { return new PropertyPath(StyretsNestlederB); } }

        public static PropertyPath StyremedlemBPath { get { return new PropertyPath(StyremedlemB); } }

        public static PropertyPath VaramedlemBPath { get { return new PropertyPath(VaramedlemB); } }

        /// <summary>
        /// Like every Path member here, it reads the constant instead of repeating the literal, so
        /// editing the constant's value updates both.
        /// </summary>
        public static PropertyPath DagligLederAdministrerendeDirektorBPath { get { return new PropertyPath(DagligLederAdministrerendeDirektorB); } }

        public static PropertyPath ViseAdministrerendeDirektorBPath { get { return new PropertyPath(ViseAdministrerendeDirektorB); } }

        public static PropertyPath SignaturinnehaverBPath { get { return new PropertyPath(SignaturinnehaverB); } }

        public static PropertyPath ProkurainnehaverBPath { get { return new PropertyPath(ProkurainnehaverB); } }

        public static PropertyPath DeltagerBPath { get { return new PropertyPath(DeltagerB); } }

        public static PropertyPath AksjonererBPath { get { return new PropertyPath(AksjonererB); } }

        public static PropertyPath RevisorBPath { get { return new PropertyPath(RevisorB); } }

        public static PropertyPath OppdragsansvarligRevisorBPath { get { return new PropertyPath(OppdragsansvarligRevisorB); } }

        public static PropertyPath UtforendeRevisorBPath { get { return new PropertyPath(UtforendeRevisorB); } }

        public static PropertyPath KontaktpersonBPath { get { return new PropertyPath(KontaktpersonB); } }

        /// <summary>
        /// A property getter, so unlike the constant it is evaluated at run time and cannot appear
        /// in an attribute argument or a case label.
        /// </summary>
        public static PropertyPath EkonomisjefBPath { get { return new PropertyPath(EkonomisjefB); } }

        public static PropertyPath RegnskapssjefBPath { get { return new PropertyPath(RegnskapssjefB); } }

        public static PropertyPath RegnskapsforerBPath { get { return new PropertyPath(RegnskapsforerB); } }

        public static PropertyPath ForretningsforerBPath { get { return new PropertyPath(ForretningsforerB); } }

        public static PropertyPath AndreBPath { get { return new PropertyPath(AndreB); } }

        public static PropertyPath LawyerBPath { get { return new PropertyPath(LawyerB); } }

        public static PropertyPath BankerBPath { get { return new PropertyPath(BankerB); } }

        /// <summary>
        /// Each read costs one small allocation for the new PropertyPath; the text comes unchanged
        /// from the constant.
        /// </summary>
        public static PropertyPath FakturareferanseBPath { get { return new PropertyPath(FakturareferanseB); } }

        /// <summary>
        /// Last of the twenty-three pairs; adding a name needs both a constant and a Path property,
        /// because nothing generates one from the other.
        /// </summary>
        public static PropertyPath OfficialsDaughterCompanyBPath { get { return new PropertyPath(OfficialsDaughterCompanyB); } }
    }
}
