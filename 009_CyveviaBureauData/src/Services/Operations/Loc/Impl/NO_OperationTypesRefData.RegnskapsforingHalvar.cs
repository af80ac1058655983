/*
 * Registers a half-year operation type with six checkpoints in one method of a partial class.
 * CreateOperation returns an operation whose CheckPointLocalList is passed to every
 * CreateCheckPoint call. Each checkpoint gets an id string, a short name and a longer description.
 */
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.Operations.Impl;

namespace Cyvevia.Bureau.Data.Services.Operations.Loc.Impl
{
    public partial class NO_OperationTypesRefData : OperationTypeBase, INOOperationTypesRefData
    {
        private void RegnskapsforingHalvar()
        {
            // The id string and the NO_HalfYear period type are stored with the operation, and the
            // returned op is needed for its checkpoint list below.
            var op = CreateOperation("{9d62e2d6-fc7d-49a1-a95c-090f629d06f6}", "Regnskapsføring halvår", "Løpende regnskapsføring hvert halvår",
                OperationPeriodTypeEnum.NO_HalfYear);

            // This id comes from a class member rather than a literal, as does the id of the ready
            // checkpoint further down.
            CreateCheckPoint(RegnskapsforingHalvarPeriodeavslutningStartet, op.CheckPointLocalList, "Periodeavslutning startet",
                                                "Periodeavslutning startet");
            CreateCheckPoint("{07a5c0c1-868a-45a7-a628-062fdfe79c51}", op.CheckPointLocalList, "Sjekkliste halvårsregnskap AS", "Sjekkliste halvårsregnskap AS");
            CreateCheckPoint("{3367f326-ba3b-4bd8-818c-9bada6e195ab}", op.CheckPointLocalList, "Halvårsregnkap ",
                                                    "Regnskap for halvåret utarbeidet i henhold de prinsipper som gjelder for offentlig regnskap. Omfatter resultatregnskap og balanse, ev. kontantstrømanalyse, med kort halvårsrapport fra styret");
            CreateCheckPoint(RegnskapsforingHalvarPeriodeavslutningKlart, op.CheckPointLocalList, "Periodeavslutning klart",
                                "Periodeavslutning klart");
            // Only this checkpoint and the next pass isActive explicitly; the other four take the
            // parameter's default.
            CreateCheckPoint("{FAAB89D5-4041-453B-B656-19022529C0D8}", op.CheckPointLocalList, "Årlig kvalitetskontroll av oppdragsav. gjennomført",
                                    "Årlig kvalitetskontroll av oppdragsavtalen gjennomført", isActive: IsActive.True);
            CreateCheckPoint("{F7DA3A50-0C0E-4984-B959-80CED0781CE5}", op.CheckPointLocalList, "Kvalitetskontroll av utført arbeid gjennomført",
                                        "Kvalitetskontroll av utført arbeid gjennomført", isActive: IsActive.True);
        }
    }
}
