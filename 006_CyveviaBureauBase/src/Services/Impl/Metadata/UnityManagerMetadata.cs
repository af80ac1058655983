/*
 * Keeps the member names of a container manager as string constants matching their identifiers;
 * only AsSingleton is given a PropertyPath, and the rest, such as decorateFunc, Resolve and
 * Create, remain plain strings.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.Impl.Metadata
{
    public static class UnityManagerMetadata
    {
        public const string decorateFunc = "decorateFunc";
        public const string AsSingleton = "AsSingleton";
        public const string GetDecoratedContainer = "GetDecoratedContainer";
        public const string Decorate = "Decorate";
        public const string Resolve = "Resolve";
        public const string Create = "Create";
        public const string GetDecoratedChildContainer = "GetDecoratedChildContainer";

        public static PropertyPath AsSingletonPath { get { return new PropertyPath(AsSingleton); } }
    }
}
