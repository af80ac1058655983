/*
 * Seeds Norwegian reference data for three groups of operation types. Kvalitetskontroll and GDPR
 * each create one operation and then attach system-defined check points to it through the
 * CheckPointLocalList of the object that CreateOperation returns, so each operation must be
 * created before its check points. Internal creates one operation per entry in InternalOperations
 * and attaches no check points. The class also exposes a fixed array of eight GUID strings that
 * none of these methods reads.
 */
namespace Cyvevia.Bureau.Data.Services.Operations.Loc.Impl
{
    using Cyvevia.Bureau.Data.Entities.Impl;
    using Cyvevia.Bureau.Data.Enums;
    using Cyvevia.Bureau.Data.Services.Operations.Impl;

    public partial class NO_OperationTypesRefData : OperationTypeBase, INOOperationTypesRefData, IOperationTypesRefDataBase
    {
        /// <summary>
        /// Builds a yearly (NO_Year) operation with seven check points covering the engagement
        /// agreement, handling of client material, internal routines, reconciliations, reporting,
        /// staff work and error follow-up. No calendar-periodic flag is passed, so
        /// CreateOperation's default for that optional parameter applies.
        /// </summary>
        private void Kvalitetskontroll()
        {
            // The literal GUID gives this operation the same identifier on every call. The
            // returned object is kept because its CheckPointLocalList receives each check point
            // below.
            var operationType = CreateOperation("{F23279BB-D02B-4876-9575-7626BF5997C7}", "Kvalitetskontroll", "Kvalitetskontroll av overordnet IK, medarbeider, feil og mangler og dokumentasjon", OperationPeriodTypeEnum.NO_Year,
                                                isActive: IsActive.True, isSingular: IsSingular.True, isSystemDefined: IsSystemDefined.True);

            CreateCheckPoint(guid: "{585CAF88-5743-4926-BDFB-9B281BF94601}", checkPointList: operationType.CheckPointLocalList,
                             name: "Ajour oppdragsavtale", description: "Kontroll av at oppdragsavtalen og fullmakter er ajour og etterleves",
                             isActive: IsActive.True, isTodo: IsTodo.False, isReko: IsReko.False, isDeliverance: IsDeliverance.False, isSystemDefined: IsSystemDefined.True);

            CreateCheckPoint(guid: "{CB5B38E9-0AB4-44FA-ACCC-4BFBC0BC2C3A}", checkPointList: operationType.CheckPointLocalList,
                             name: "Mottak/utlevering av materiale er ajour", description: "Oversikt over mottak og utlevering av oppdragsgivers regnskapsmateriale er ajour",
                             isActive: IsActive.True, isTodo: IsTodo.False, isReko: IsReko.False, isDeliverance: IsDeliverance.False, isSystemDefined: IsSystemDefined.True);

            CreateCheckPoint(guid: "{193B450E-6636-4ABC-ADE3-4F2550E50E91}", checkPointList: operationType.CheckPointLocalList,
                             name: "Interne rutiner er vurdert", description: "Vurdering av oppdragsgivers interne rutiner er gjennomført og dokumentert",
                             isActive: IsActive.True, isTodo: IsTodo.False, isReko: IsReko.False, isDeliverance: IsDeliverance.False, isSystemDefined: IsSystemDefined.True);

            CreateCheckPoint(guid: "{6479C30E-4816-4C19-A38C-4C755839AC43}", checkPointList: operationType.CheckPointLocalList,
                             name: "Avstemminger er utført og dokumentert", description: "Avstemminger og handlinger ifm årsoppgjøret er utført og dokumentert",
                             isActive: IsActive.True, isTodo: IsTodo.False, isReko: IsReko.False, isDeliverance: IsDeliverance.False, isSystemDefined: IsSystemDefined.True);

            CreateCheckPoint(guid: "{B2129346-801C-4D71-8376-A6F4A1857394}", checkPointList: operationType.CheckPointLocalList,
                             name: "Rapportering iht avtale og lover", description: "Rapportering er gjennomført iht oppdragsavtale og krav gitt i eller i medhold av lov",
                             isActive: IsActive.True, isTodo: IsTodo.False, isReko: IsReko.False, isDeliverance: IsDeliverance.False, isSystemDefined: IsSystemDefined.True);

            CreateCheckPoint(guid: "{ADEE93A3-C547-4DDC-A075-EF7EA9FFC606}", checkPointList: operationType.CheckPointLocalList,
                             name: "Medarbeiders arbeid er kontrollert", description: "Kontroller av medarbeiders oppdragsutførelse (fakturering, lønn, bokføring, avstemming, årsoppgjør mv.) og rapportering (pliktig regnskapsrapportering og rapportering til oppdragsgiver).",
                             isActive: IsActive.True, isTodo: IsTodo.False, isReko: IsReko.False, isDeliverance: IsDeliverance.False, isSystemDefined: IsSystemDefined.True);

            CreateCheckPoint(guid: "{6C4EB62E-F8C9-4540-8B94-5F054C412F4C}", checkPointList: operationType.CheckPointLocalList,
                             name: "Avdekkede feil/mangler er dokumentert", description: "Avdekkede feil/mangler er korrigert raskt og gjennomførte korreksjoner er dokumentert",
                             isActive: IsActive.True, isTodo: IsTodo.False, isReko: IsReko.False, isDeliverance: IsDeliverance.False, isSystemDefined: IsSystemDefined.True);
        }

        /// <summary>
        /// Builds a quarterly (NO_Quarter) operation and gives it four check points whose names
        /// equal their descriptions. Unlike Kvalitetskontroll, it passes IsCalenderPeriodic.True.
        /// </summary>
        private void GDPR()
        {
            var operationType = CreateOperation("{D170FFD1-BBF4-4AC6-97A1-E2D946BD03C5}", "Oppfylle GDPR kravene", "Oppfylle GDPR kravene", OperationPeriodTypeEnum.NO_Quarter,
                                                isActive: IsActive.True, isSingular: IsSingular.True, isSystemDefined: IsSystemDefined.True, isCalenderPeriodic: IsCalenderPeriodic.True);

            CreateCheckPoint(guid: "{1FE2EA3D-B53D-421D-99DF-C9D8A548F62F}", checkPointList: operationType.CheckPointLocalList,
                             name: "Kontrollere unødvendige relasjoner/rollepersoner", description: "Kontrollere unødvendige relasjoner/rollepersoner",
                             isActive: IsActive.True, isTodo: IsTodo.False, isReko: IsReko.False, isDeliverance: IsDeliverance.False, isSystemDefined: IsSystemDefined.True);

            CreateCheckPoint(guid: "{F1797598-E797-405A-9662-90D2B080E9F9}", checkPointList: operationType.CheckPointLocalList,
                             name: "Kontrollere intern informasjon og kommentarer", description: "Kontrollere intern informasjon og kommentarer",
                             isActive: IsActive.True, isTodo: IsTodo.False, isReko: IsReko.False, isDeliverance: IsDeliverance.False, isSystemDefined: IsSystemDefined.True);

            CreateCheckPoint(guid: "{3471D57C-B1E8-46F0-8380-BA1C9E3D0E34}", checkPointList: operationType.CheckPointLocalList,
                             name: "Kontrollere informasjon i egendefinerte felt", description: "Kontrollere informasjon i egendefinerte felt",
                             isActive: IsActive.True, isTodo: IsTodo.False, isReko: IsReko.False, isDeliverance: IsDeliverance.False, isSystemDefined: IsSystemDefined.True);

            CreateCheckPoint(guid: "{F945CA4D-DA7B-47E9-85ED-2778CE8B5346}", checkPointList: operationType.CheckPointLocalList,
                             name: "Kontrollere endringer i avtaler", description: "Kontrollere endringer i avtaler",
                             isActive: IsActive.True, isTodo: IsTodo.False, isReko: IsReko.False, isDeliverance: IsDeliverance.False, isSystemDefined: IsSystemDefined.True);
        }

        /// <summary>
        /// Registers one operation per key/value pair in InternalOperations. The key is the
        /// identifier, and the value serves as both name and description. Each operation gets
        /// NO_NoPeriod and no check points, and the returned operation is discarded.
        /// </summary>
        private void Internal()
        {
            // An empty InternalOperations creates no operations.
            foreach (var internalOperation in InternalOperations)
            {
                // The arguments here are positional, so their order must match CreateOperation's
                // parameter list. The null, the flag values, the two zeros and the final true are
                // passed through as they stand.
                CreateOperation(internalOperation.Key, internalOperation.Value, internalOperation.Value,
                                OperationPeriodTypeEnum.NO_NoPeriod, null,
                                IsActive.True, IsSingular.True, IsSystemDefined.True, IsCalenderPeriodic.False, CanUserChangeCommand.True, 0, 0, true);
            }
        }

        /// <summary>
        /// Eight fixed GUID strings, written in lower case, unlike the upper-case braced ids above.
        /// readonly fixes only the array reference, so any caller can still reassign its elements.
        /// </summary>
        public static readonly string[] RegnskapsforingPeriodeavslutningGuids = new[]
        {
            "{e2b01079-adb8-4403-8de2-fa951293bd46}",
            "{fe1e28ae-796a-4aaf-8e0a-ff268656d916}",
            "{483c1624-2c3e-4cac-9b9d-be2a7f2e645b}",
            "{e1e8d97f-dcc3-4d55-a509-a1b2fd3785f0}",
            "{14c2337b-f944-4bd1-92bb-3634f3a0c475}",
            "{8a63ef74-f0e4-4551-82d4-986fa683fd40}",
            "{1baf791c-796a-4aa2-b3a4-694459b101e9}",
            "{07b36374-2eae-492b-bb4d-6bb26adce504}",
        };
    }
}
