/*
 * Holds member names as constants matching their identifiers; AsSingleton alone also has a
 * PropertyPath getter, which builds a new path on every call.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Services.Impl.Metadata
{
    public static class UnityManagerForDataMetadata
    {
        public const string decorateFunc = "decorateFunc";
        public const string AsSingleton = "AsSingleton";
        public static PropertyPath AsSingletonPath {get{return new PropertyPath(AsSingleton);}}
        public const string GetDecoratedContainer = "GetDecoratedContainer";
        public const string Decorate = "Decorate";
        public const string Resolve = "Resolve";
        public const string Create = "Create";
    }
}
