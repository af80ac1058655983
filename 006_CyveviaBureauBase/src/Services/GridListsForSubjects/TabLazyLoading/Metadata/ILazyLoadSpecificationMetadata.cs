/*
 * Holds ILazyLoadSpecification's single method name, VM, as a string constant.
 */
namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabLazyLoading.Metadata {
#pragma warning disable 1591

        public static class ILazyLoadSpecificationMetadata {

            public const string VM = @"VM";
        }

#pragma warning restore 1591
}
