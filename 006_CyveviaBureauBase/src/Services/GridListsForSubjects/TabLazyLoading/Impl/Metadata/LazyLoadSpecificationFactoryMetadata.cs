/*
 * String constants naming a lazy-load specification factory's container dependency and its
 * CreateSpecification method.
 */
namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabLazyLoading.Impl.Metadata {
#pragma warning disable 1591

        public static class LazyLoadSpecificationFactoryMetadata {

            public const string container = @"container";
            public const string CreateSpecification = @"CreateSpecification";
        }

#pragma warning restore 1591
}
