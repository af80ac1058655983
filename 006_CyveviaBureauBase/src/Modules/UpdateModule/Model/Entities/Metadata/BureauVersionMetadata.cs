/*
 * Names the properties of a bureau version entity as string constants and pairs most of them with
 * a getter that wraps the name in a WPF PropertyPath for use in bindings.
 */
namespace Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Entities.Metadata
{
    public static class BureauVersionMetadata
    {
        /// <summary>
        /// Unlike the other names, Init has no PropertyPath getter.
        /// </summary>
        public const string Init = "Init";

        public const string Version = "Version";
        /// <summary>
        /// Every read builds a new PropertyPath, so two reads never return the same instance.
        /// </summary>
        public static System.Windows.PropertyPath VersionPath
        {
            get { return new System.Windows.PropertyPath(Version); }
        }

        public const string ReleaseDate = "ReleaseDate";
        public static System.Windows.PropertyPath ReleaseDatePath
        {
            get { return new System.Windows.PropertyPath(ReleaseDate); }
        }

        public const string FeaturesList = "FeaturesList";
        public static System.Windows.PropertyPath FeaturesListPath
        {
            get { return new System.Windows.PropertyPath(FeaturesList); }
        }

        public const string UpdatePath = "UpdatePath";
        /// <summary>
        /// The doubled suffix comes from appending Path to a property name that already ends in
        /// Path.
        /// </summary>
        public static System.Windows.PropertyPath UpdatePathPath
        {
            get { return new System.Windows.PropertyPath(UpdatePath); }
        }

        public const string BureauReleaseDocumentPath = "BureauReleaseDocumentPath";
        public static System.Windows.PropertyPath BureauReleaseDocumentPathPath
        {
            get { return new System.Windows.PropertyPath(BureauReleaseDocumentPath); }
        }

        public const string BureauTimeReleaseDocumentPath = "BureauTimeReleaseDocumentPath";
        public static System.Windows.PropertyPath BureauTimeReleaseDocumentPathPath
        {
            get { return new System.Windows.PropertyPath(BureauTimeReleaseDocumentPath); }
        }
    }
}
