/*
 * Names a lazy-load specification's lower-case vm entry and VM method; the two values differ only
 * in letter case.
 */
namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabLazyLoading.Impl.Metadata {
#pragma warning disable 1591

        public static class LazyLoadSpecificationMetadata {

            public const string vm = @"vm";
            public const string VM = @"VM";
        }

#pragma warning restore 1591
}
