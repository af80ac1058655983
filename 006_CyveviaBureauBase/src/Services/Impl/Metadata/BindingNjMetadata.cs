/*
 * String constants naming three methods of BindingNj: Init, SetExceptionThrowing and
 * ReturnExceptionHandler, each value spelled as its identifier.
 */
namespace Cyvevia.Bureau.Base.Services.Impl.Metadata {
#pragma warning disable 1591

        public static class BindingNjMetadata {

            public const string Init = @"Init";
            public const string SetExceptionThrowing = @"SetExceptionThrowing";
            public const string ReturnExceptionHandler = @"ReturnExceptionHandler";
        }

#pragma warning restore 1591
}
