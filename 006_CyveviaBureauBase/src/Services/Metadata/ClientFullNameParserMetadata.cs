/*
 * String constants naming a client full-name parser's Parse and ParseFormatted methods.
 */
namespace Cyvevia.Bureau.Base.Services.Metadata {
#pragma warning disable 1591

        public static class ClientFullNameParserMetadata {

            public const string Parse = @"Parse";
            public const string ParseFormatted = @"ParseFormatted";
        }

#pragma warning restore 1591
}
