/*
 * Collects thirty property names without a List part as string constants, each spelled exactly as
 * its identifier, and pairs each one with a getter that returns a fresh WPF PropertyPath built
 * from it. Every constant begins with Officials and ends in B. Only OfficialsDaughterCompanyB
 * shares its text with INO_OfficialInstancesMetadata. The class keeps no state beyond the
 * constants, so reads can happen in any order and any number of times.
 */
using System.Windows;
using Cyvevia.Bureau.Controls.Common;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc.Metadata
{
    /// <summary>
    /// Thirty constants and thirty Path getters, one getter per constant and in the same order;
    /// nothing checks that the pairing is complete.
    /// </summary>
    public static class ISE_OfficialInstancesMetadata
    {
        #region -- Constants --

        /// <summary>
        /// The value equals nameof(OfficialsOrdforandeB), which gives a quick test that the text
        /// and the identifier still agree.
        /// </summary>
        public const string OfficialsOrdforandeB = "OfficialsOrdforandeB";
        public const string OfficialsViceOrdforandeB = "OfficialsViceOrdforandeB";
        public const string OfficialsLedamotB = "OfficialsLedamotB";
        public const string OfficialsSuppleanterB = "OfficialsSuppleanterB";
        /// <summary>
        /// Differs in text from OfficialsRevisorListVMB in ISE_EditAuditorsGroupMetadata, so a path
        /// built from one will not resolve the other's property.
        /// </summary>
        public const string OfficialsRevisorB = "OfficialsRevisorB";
        public const string OfficialsRevisorsSuppleantB = "OfficialsRevisorsSuppleantB";
        /// <summary>
        /// Written with a lower-case d, while the management list constant uses OfficialsVDListB;
        /// letter case is part of the text a path matches.
        /// </summary>
        public const string OfficialsVdB = "OfficialsVdB";
        public const string OfficialsViceVdB = "OfficialsViceVdB";
        public const string OfficialsFirmatecknareB = "OfficialsFirmatecknareB";
        public const string OfficialsExternFirmatecknareB = "OfficialsExternFirmatecknareB";
        public const string OfficialsDelgivningsmottagareB = "OfficialsDelgivningsmottagareB";
        /// <summary>
        /// As a compile-time constant, this value can be used in switch case labels or attribute
        /// arguments, which the PropertyPath getters cannot.
        /// </summary>
        public const string OfficialsAbDelagareB = "OfficialsAbDelagareB";
        public const string OfficialsArbetstagarrepresentantB = "OfficialsArbetstagarrepresentantB";
        public const string OfficialsHbBolagsmanB = "OfficialsHbBolagsmanB";
        public const string OfficialsKbKommanditDelagareB = "OfficialsKbKommanditDelagareB";
        public const string OfficialsKbKomplementarB = "OfficialsKbKomplementarB";
        /// <summary>
        /// Inlined into each caller at build time, so a changed value reaches other assemblies only
        /// after they are recompiled.
        /// </summary>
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
        /// <summary>
        /// The text must match the property it targets letter for letter; nothing here checks that
        /// the property exists.
        /// </summary>
        public const string OfficialsFakturareferensB = "OfficialsFakturareferensB";
        /// <summary>
        /// Same text as the constant of this name in INO_OfficialInstancesMetadata, but a separate
        /// field, so changing one leaves the other as it is.
        /// </summary>
        public const string OfficialsDaughterCompanyB = "OfficialsDaughterCompanyB";

      #endregion --- Constants ---

        /// <summary>
        /// Reads the constant instead of repeating the literal, so the constant is the single place
        /// where this path's text lives.
        /// </summary>
        public static PropertyPath OfficialsOrdforandeBPath { get { return new PropertyPath(OfficialsOrdforandeB); } }

        public static PropertyPath OfficialsViceOrdforandeBPath { get { return new PropertyPath(OfficialsViceOrdforandeB); } }

        public static PropertyPath OfficialsLedamotBPath { get { return new PropertyPath(OfficialsLedamotB); } }

        public static PropertyPath OfficialsSuppleanterBPath { get { return new PropertyPath(OfficialsSuppleanterB); } }

        public static PropertyPath OfficialsRevisorBPath { get { return new PropertyPath(OfficialsRevisorB); } }

        public static PropertyPath OfficialsRevisorsSuppleantBPath { get { return new PropertyPath(OfficialsRevisorsSuppleantB); } }

        /// <summary>
        /// Builds a single-step path; with no dot, bracket or parenthesis, the whole string names
        /// one property on the source.
        /// </summary>
        public static PropertyPath OfficialsVdBPath { get { return new PropertyPath(OfficialsVdB); } }

        public static PropertyPath OfficialsViceVdBPath { get { return new PropertyPath(OfficialsViceVdB); } }

        public static PropertyPath OfficialsFirmatecknareBPath { get { return new PropertyPath(OfficialsFirmatecknareB); } }

        public static PropertyPath OfficialsExternFirmatecknareBPath { get { return new PropertyPath(OfficialsExternFirmatecknareB); } }

        public static PropertyPath OfficialsDelgivningsmottagareBPath { get { return new PropertyPath(OfficialsDelgivningsmottagareB); } }

        public static PropertyPath OfficialsAbDelagareBPath { get { return new PropertyPath(OfficialsAbDelagareB); } }

        public static PropertyPath OfficialsArbetstagarrepresentantBPath { get { return new PropertyPath(OfficialsArbetstagarrepresentantB); } }

        public static PropertyPath OfficialsHbBolagsmanBPath { get { return new PropertyPath(OfficialsHbBolagsmanB); } }

        /// <summary>
        /// Returns a new object on each read, so two reads are not reference-equal; keep one result
        /// if a single instance must be shared.
        /// </summary>
        public static PropertyPath OfficialsKbKommanditDelagareBPath { get { return new PropertyPath(OfficialsKbKommanditDelagareB); } }

        public static PropertyPath OfficialsKbKomplementarBPath { get { return new PropertyPath(OfficialsKbKomplementarB); } }

        public static PropertyPath OfficialsRevisionsbolagBPath { get { return new PropertyPath(OfficialsRevisionsbolagB); } }

        public static PropertyPath OfficialsHuvudrevisorBPath { get { return new PropertyPath(OfficialsHuvudrevisorB); } }

        public static PropertyPath OfficialsLekmannarevisorBPath { get { return new PropertyPath(OfficialsLekmannarevisorB); } }

        public static PropertyPath OfficialsLekmannarevisorSuppleantBPath { get { return new PropertyPath(OfficialsLekmannarevisorSuppleantB); } }

        public static PropertyPath OfficialsContactPersonBPath { get { return new PropertyPath(OfficialsContactPersonB); } }

        /// <summary>
        /// If this is set as a binding path and the source has no property of this name, WPF
        /// reports a binding error in trace output and uses the fallback or default value instead
        /// of throwing.
        /// </summary>
        public static PropertyPath OfficialsLikvidatorBPath { get { return new PropertyPath(OfficialsLikvidatorB); } }

        public static PropertyPath OfficialsNextOfKinBPath { get { return new PropertyPath(OfficialsNextOfKinB); } }

        public static PropertyPath OfficialsOtherBPath { get { return new PropertyPath(OfficialsOtherB); } }

        public static PropertyPath OfficialsLawyerBPath { get { return new PropertyPath(OfficialsLawyerB); } }

        public static PropertyPath OfficialsBankerBPath { get { return new PropertyPath(OfficialsBankerB); } }

        public static PropertyPath OfficialsKyrkoradetsOrdforandeBPath { get { return new PropertyPath(OfficialsKyrkoradetsOrdforandeB); } }

        public static PropertyPath OfficialsKyrkoherdeBPath { get { return new PropertyPath(OfficialsKyrkoherdeB); } }

        public static PropertyPath OfficialsFakturareferensBPath { get { return new PropertyPath(OfficialsFakturareferensB); } }

        /// <summary>
        /// Last of the thirty getters; adding a name needs both a constant and a getter here,
        /// because neither is generated from the other.
        /// </summary>
        public static PropertyPath OfficialsDaughterCompanyBPath { get { return new PropertyPath(OfficialsDaughterCompanyB); } }
    }
}
