/*
 * Names the members of the setup configurator interface as constants equal to their identifiers.
 * Only Container and ParentContainer get PropertyPath getters; Resolve, Create, UseChildContainer
 * and both CreateFromContainer variants are strings only.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.SetupConfiguration.Metadata
{
    public static class ISetupConfiguratorMetadata
    {
        public const string Container = "Container";
        public const string ParentContainer = "ParentContainer";
        public const string Resolve = "Resolve";
        public const string Create = "Create";
        public const string UseChildContainer = "UseChildContainer";
        public const string CreateFromContainer = "CreateFromContainer";
        public const string CreateFromContainerThreaded = "CreateFromContainerThreaded";

        public static PropertyPath ContainerPath { get { return new PropertyPath(Container); } }

        public static PropertyPath ParentContainerPath { get { return new PropertyPath(ParentContainer); } }
    }
}
