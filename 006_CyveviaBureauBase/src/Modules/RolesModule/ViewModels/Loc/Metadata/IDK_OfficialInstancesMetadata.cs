/*
 * Holds seventeen single-official names as constants equal to their identifiers, each paired with
 * a getter that returns a new one-step WPF PropertyPath over the same text. Callers that need the
 * name as a string and callers that need a binding path read one spelling. Because the values are
 * const, other assemblies compile them in and see a change only after a rebuild.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc.Metadata
{
    public static class IDK_OfficialInstancesMetadata
    {
        /// <summary>
        /// Sixteen names carry no prefix, and OfficialsDaughterCompanyB, the last, does. Its text
        /// is the same as the constant of that name in SE_OfficialInstancesMetadata, so paths from
        /// either class name the same property.
        /// </summary>
        public const string BestyrelsesformandB = "BestyrelsesformandB";
        public const string BestyrelsesnaestformandB = "BestyrelsesnaestformandB";
        public const string BestyrelsesmedlemB = "BestyrelsesmedlemB";
        public const string DagligLederAdministrerendeDirektoerB = "DagligLederAdministrerendeDirektoerB";
        public const string ViseadministrerendeDirektoerB = "ViseadministrerendeDirektoerB";
        public const string KontaktpersonB = "KontaktpersonB";
        public const string OekonomichefB = "OekonomichefB";
        public const string RegnskabschefB = "RegnskabschefB";
        /// <summary>
        /// DirektoerB is a separate name from DagligLederAdministrerendeDirektoerB and
        /// ViseadministrerendeDirektoerB; since each path is matched whole, none of them resolves
        /// to the others.
        /// </summary>
        public const string DirektoerB = "DirektoerB";
        public const string AktionaerB = "AktionaerB";
        public const string RevisorB = "RevisorB";
        public const string MedrevisorB = "MedrevisorB";
        public const string UdfoerendeRevisorB = "UdfoerendeRevisorB";
        public const string AndreB = "AndreB";
        public const string LawyerB = "LawyerB";
        public const string BankerB = "BankerB";
        public const string OfficialsDaughterCompanyB = "OfficialsDaughterCompanyB";


        /// <summary>
        /// Each getter calls the PropertyPath constructor on every read and keeps nothing, so
        /// repeated reads give separate objects with equal Path text, here BestyrelsesformandB.
        /// </summary>
        public static PropertyPath BestyrelsesformandBPath
        {
            get { return new PropertyPath(BestyrelsesformandB); }
        }
        
        public static PropertyPath BestyrelsesnaestformandBPath
        {
            get { return new PropertyPath(BestyrelsesnaestformandB); }
        }
        
        public static PropertyPath BestyrelsesmedlemBPath
        {
            get { return new PropertyPath(BestyrelsesmedlemB); }
        }
        
        public static PropertyPath DagligLederAdministrerendeDirektoerBPath
        {
            get { return new PropertyPath(DagligLederAdministrerendeDirektoerB); }
        }
        
        public static PropertyPath ViseadministrerendeDirektoerBPath
        {
            get { return new PropertyPath(ViseadministrerendeDirektoerB); }
        }
        
        public static PropertyPath KontaktpersonBPath
        {
            get { return new PropertyPath(KontaktpersonB); }
        }
        
        public static PropertyPath OekonomichefBPath
        {
            get { return new PropertyPath(OekonomichefB); }
        }
        
        public static PropertyPath RegnskabschefBPath
        {
            get { return new PropertyPath(RegnskabschefB); }
        }
        
        public static PropertyPath DirektoerBPath
        {
            get { return new PropertyPath(DirektoerB); }
        }
        
        public static PropertyPath AktionaerBPath
        {
            get { return new PropertyPath(AktionaerB); }
        }
        
        public static PropertyPath RevisorBPath
        {
            get { return new PropertyPath(RevisorB); }
        }
        
        public static PropertyPath MedrevisorBPath
        {
            get { return new PropertyPath(MedrevisorB); }
        }
        
        public static PropertyPath UdfoerendeRevisorBPath
        {
            get { return new PropertyPath(UdfoerendeRevisorB); }
        }
        
        public static PropertyPath AndreBPath
        {
            get { return new PropertyPath(AndreB); }
        }
        
        public static PropertyPath LawyerBPath
        {
            get { return new PropertyPath(LawyerB); }
        }
        
        public static PropertyPath BankerBPath
        {
            get { return new PropertyPath(BankerB); }
        }
        
        /// <summary>
        /// This is the only getter here whose name starts with Officials; it wraps the prefixed
        /// constant exactly as the others wrap theirs.
        /// </summary>
        public static PropertyPath OfficialsDaughterCompanyBPath
        {
            get { return new PropertyPath(OfficialsDaughterCompanyB); }
        }
    
	}
}
