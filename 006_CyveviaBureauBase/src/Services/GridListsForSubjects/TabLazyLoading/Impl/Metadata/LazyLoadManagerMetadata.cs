/*
 * String constants naming a lazy-load manager's factory dependency and its AddSpecification
 * method.
 */
namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabLazyLoading.Impl.Metadata {
#pragma warning disable 1591

        public static class LazyLoadManagerMetadata {

            public const string factory = @"factory";
            public const string AddSpecification = @"AddSpecification";
        }

#pragma warning restore 1591
}
