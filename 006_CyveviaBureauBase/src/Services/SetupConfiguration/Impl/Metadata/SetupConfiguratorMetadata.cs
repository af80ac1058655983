/*
 * Holds member names used around a setup configurator as strings equal to their identifiers. Of
 * the eleven names, only Container and ParentContainer also get a PropertyPath, each built fresh
 * from its constant on every read.
 */
#pragma warning disable 1591
namespace Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl.Metadata
{
    using System.Windows;

    public static class SetupConfiguratorMetadata
    {

        public const string CreateCommand = "CreateCommand";
        public const string CreateWaitCursorCommand = "CreateWaitCursorCommand";
        public const string Container = "Container";
        public const string Resolve = "Resolve";
        public const string Create = "Create";
        public const string CreateCollection = "CreateCollection";
        public const string CreateReadOnlyCollection = "CreateReadOnlyCollection";
        public const string UseChildContainer = "UseChildContainer";
        public const string ParentContainer = "ParentContainer";
        public const string CreateFromContainer = "CreateFromContainer";
        public const string CreateFromContainerThreaded = "CreateFromContainerThreaded";

        /// <summary>
        /// Built from the Container constant rather than from a second literal, so the path and the
        /// name cannot drift apart.
        /// </summary>
        public static PropertyPath ContainerPath { get { return new PropertyPath(Container); } }
        public static PropertyPath ParentContainerPath { get { return new PropertyPath(ParentContainer); } }
    }
}
#pragma warning restore 1591
