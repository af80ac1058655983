/*
 * String constants for an SSN randomizer: one lower-case entry, generatedSsnStrings, and fourteen
 * Random method names covering birth-date, person and several organisation-type variants.
 */
namespace Cyvevia.Bureau.Base.Services.Metadata {
#pragma warning disable 1591

        public static class SsnRandomizerMetadata {

            /// <summary>
            /// The only lower-case entry; every other value in this class starts with Random.
            /// </summary>
            public const string generatedSsnStrings = @"generatedSsnStrings";
            public const string RandomWomanBirthDateSsn = @"RandomWomanBirthDateSsn";
            /// <summary>
            /// RandomMenBirthDateSsn uses Men where its sibling uses Woman; any lookup has to use
            /// these exact spellings.
            /// </summary>
            public const string RandomMenBirthDateSsn = @"RandomMenBirthDateSsn";
            public const string RandomPersonSsn = @"RandomPersonSsn";
            public const string RandomPrivatePersonSsn = @"RandomPrivatePersonSsn";
            public const string RandomJointStockCompanySsn = @"RandomJointStockCompanySsn";
            public const string RandomTradingCompanySsn = @"RandomTradingCompanySsn";
            public const string RandomProprietorshipSsn = @"RandomProprietorshipSsn";
            public const string RandomFoundationSsn = @"RandomFoundationSsn";
            public const string RandomLimitedPartnershipSsn = @"RandomLimitedPartnershipSsn";
            public const string RandomVoluntaryAssociationSsn = @"RandomVoluntaryAssociationSsn";
            public const string RandomEconomicAssociationSsn = @"RandomEconomicAssociationSsn";
            public const string RandomShippingPartnerSsn = @"RandomShippingPartnerSsn";
            public const string RandomSsn = @"RandomSsn";
            public const string RandomBirthDateSsn = @"RandomBirthDateSsn";
        }

#pragma warning restore 1591
}
