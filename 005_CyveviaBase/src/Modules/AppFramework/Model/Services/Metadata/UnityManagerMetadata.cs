/*
 * Holds seven name strings equal to their identifiers, with a PropertyPath getter for AsSingleton
 * alone.
 */
namespace Cyvevia.Base.Modules.AppFramework.Model.Services.Metadata
{
    using System.Windows;

    public static class UnityManagerMetadata
    {
        /// <summary>
        /// decorateFunc is the only lower-case name here and has no upper-case twin.
        /// </summary>
        public const string decorateFunc = "decorateFunc";

        public const string AsSingleton = "AsSingleton";

        public const string GetDecoratedContainer = "GetDecoratedContainer";
		
        public const string Decorate = "Decorate";

        public const string Resolve = "Resolve";

        public const string Create = "Create";

        public const string GetDecoratedChildContainer = "GetDecoratedChildContainer";

        /// <summary>
        /// Returns a new PropertyPath per read.
        /// </summary>
        public static PropertyPath AsSingletonPath
        {
            get
            {
                return new PropertyPath(AsSingleton);
            }
        }
    }
}
