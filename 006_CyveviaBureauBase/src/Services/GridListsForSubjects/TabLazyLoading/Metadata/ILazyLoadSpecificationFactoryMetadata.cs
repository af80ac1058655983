/*
 * Holds ILazyLoadSpecificationFactory's single method name, CreateSpecification, as a string
 * constant.
 */
namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabLazyLoading.Metadata {
#pragma warning disable 1591

        public static class ILazyLoadSpecificationFactoryMetadata {

            public const string CreateSpecification = @"CreateSpecification";
        }

#pragma warning restore 1591
}
