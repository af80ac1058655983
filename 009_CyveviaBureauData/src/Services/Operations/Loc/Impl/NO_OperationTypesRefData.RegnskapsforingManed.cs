using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.Operations.Impl;

namespace Cyvevia.Bureau.Data.Services.Operations.Loc.Impl
{
    public partial class NO_OperationTypesRefData : Operations.Impl.OperationTypeBase, INOOperationTypesRefData
    {
        /// <summary>
        /// Takes no input and returns nothing, so its whole effect is the operation and the
        /// checkpoint list it fills. Every identifier below is fixed in the code, so calling the
        /// method twice issues the same identifiers a second time.
        /// </summary>
        private void RegnskapsforingManed()
        {
            // The operation's identifier is a literal braced GUID string, so it is the same on
            // every run. NO_Month is the period type, with IsCalenderPeriodic.False and
            // IsSingular.True passed alongside. The two zeros and the final false are passed as
            // written. Casting null to OperationAssignmentTypeEnum? gives the literal a type, so
            // it binds to that nullable enum parameter and no assignment type is given.
            var op = CreateOperation("{e4e33d7d-7cb1-4814-b8ce-f482decf6a13}", "Regnskapsføring måned", "Løpende regnskapsføring hver måned", OperationPeriodTypeEnum.NO_Month, (OperationAssignmentTypeEnum?)null,
              OperationTypeBase.IsActive.True, OperationTypeBase.IsSingular.True, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.IsCalenderPeriodic.False, OperationTypeBase.CanUserChangeCommand.True, 0, 0, false);

            // "Periodeavslutning startet" is the first checkpoint and is created inactive. Its
            // identifier comes from the named member RegnskapsforingManedPeriodeavslutningStartet
            // rather than an inline literal. RegnskapsforingManedMaterialInkommit,
            // RegnskapsforingManedMaterialAterlamnat and
            // RegnskapsforingManedPeriodeavslutningKlart below do the same.
            CreateCheckPoint(RegnskapsforingManedPeriodeavslutningStartet, op.CheckPointLocalList, "Periodeavslutning startet", "Periodeavslutning startet",
              OperationTypeBase.IsActive.False, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            // "Bilag ankommet" is the first checkpoint created active. Flags are passed as named
            // values from OperationTypeBase instead of bare bools, so the meaning of each position
            // shows at the call site. Across this method only the IsActive value changes from call
            // to call.
            CreateCheckPoint(RegnskapsforingManedMaterialInkommit, op.CheckPointLocalList, "Bilag ankommet", "Bilag og annet regnskapsmateriale mottatt",
              OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            // Of the steps from here through "Driftsmidler avstemt", only "Bilag bokført" is
            // created active. The rest start inactive.
            CreateCheckPoint("{ca235233-a135-4713-8c80-7a4d24e277d3}", op.CheckPointLocalList, "Bilag skannet", "Skanning av bilag direkte regnskapssystem",
              OperationTypeBase.IsActive.False, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            // Active, like "Bilag ankommet" above. These are the only two active checkpoints among
            // the first six calls.
            CreateCheckPoint("{97f4a261-b53d-46bb-abab-3b460d56e499}", op.CheckPointLocalList, "Bilag bokført", "Mottatte bilag er ført",
              OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            // Invoicing and the two remittance checkpoints after it are all created inactive, each
            // with its own inline GUID literal.
            CreateCheckPoint("{6d720820-6e7c-41e7-ad06-46d0f1f6effa}", op.CheckPointLocalList, "Fakturering utført", "Fakturering utført til avtalt tid. Utgående faktura er sjekket i henhold til lovbestemte krav.",
              OperationTypeBase.IsActive.False, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{a5e99b40-b23f-4fb9-bd1a-9f070d3a2be0}", op.CheckPointLocalList, "Remitteringsforslag attestert", "Remitteringsforslag attestert av oppdragsgiver.",
              OperationTypeBase.IsActive.False, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{b5b4d7cd-2cc4-40a0-a40c-88b6c14c282e}", op.CheckPointLocalList, "Remittering utført", "Remittering utført til avtalt tid.",
              OperationTypeBase.IsActive.False, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            // Inactive. Its description lists the fixed-asset movements to check, but it is passed
            // only as text; no argument here encodes those items separately.
            CreateCheckPoint("{914af59c-eb33-452f-9c50-583d0d7df50a}", op.CheckPointLocalList, "Driftsmidler avstemt", "Driftsmidler avstemt mot anleggsregister (tilgang, avgang, avskrivninger, gevinst/tap)",
              OperationTypeBase.IsActive.False, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            // "Kundereskonto verifisert" is active. The next checkpoint has a near-identical name
            // but its own identifier and is inactive, so the two cannot be told apart by flags
            // alone.
            CreateCheckPoint("{f697cf5e-3789-4932-b3a6-74d9d50545d2}", op.CheckPointLocalList, "Kundereskonto verifisert", "Kundereskonto verifisert. Åpne poster dokumentert",
              OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            // This GUID literal is written in upper case, like the two quality-control checkpoints
            // at the end. The string is passed exactly as written.
            CreateCheckPoint("{E4482E0E-5365-4BFB-A23B-312C35BDFFF9}", op.CheckPointLocalList, "Kundekontoer verifisert", "Kundekontoer verifisert",
              OperationTypeBase.IsActive.False, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            // Every checkpoint from here through "Varelager avstemt" is created inactive, each
            // keyed by its own inline GUID literal.
            CreateCheckPoint("{b43dc5f6-386a-4736-b1f7-3456beb8baae}", op.CheckPointLocalList, "Fordring ansatte/eiere avstemt", "Fordring ansatte/eiere avstemt og renteberegnet.  Åpne poster dokumentert",
              OperationTypeBase.IsActive.False, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{e735dfbc-167f-4b69-9b75-cb006639350a}", op.CheckPointLocalList, "Forskuddsbet. kostnader avstemt", "Forskuddsbetalte kostnader avstemt.  Åpne poster dokumentert'",
              OperationTypeBase.IsActive.False, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{33482a74-cab8-4a77-82ed-1a39226d7933}", op.CheckPointLocalList, "Påløpte inntekter avstemt", "Påløpte inntekter avstemt.  Åpne poster dokumentert",
              OperationTypeBase.IsActive.False, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{7e564313-85be-4d40-9499-24cfbac4b595}", op.CheckPointLocalList, "Andre fordringer avstemt", "Andre fordringer avstemt.  Åpne poster dokumentert",
              OperationTypeBase.IsActive.False, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{fba2708b-d8ee-41c2-bf78-7098fd9654cc}", op.CheckPointLocalList, "Varelager avstemt", "Varelager avstemt mot lagerregnskap/tellelister",
              OperationTypeBase.IsActive.False, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            // "Kasse avstemt", "Bank avstemt" and "Kassekreditt avstemt" are created active. "Lån
            // avstemt", which sits between them, is not.
            CreateCheckPoint("{15dda444-3e86-49a0-82b7-9fee4c096be3}", op.CheckPointLocalList, "Kasse avstemt", "Kasse avstemt mot kassetelling, event. dagsrapporter, x-rapporter og z-rapporter.",
              OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{3a94e302-c708-46a5-8110-7d5c3169d80e}", op.CheckPointLocalList, "Bank avstemt", "Bank avstemt mot bankkontoutdrag",
              OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{583b01b9-35e1-4b32-93aa-d2ef6b4c06a4}", op.CheckPointLocalList, "Lån avstemt", "Lån avstemt mot avtaler",
              OperationTypeBase.IsActive.False, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{47117bcb-6cef-4e67-b268-35053f89e125}", op.CheckPointLocalList, "Kassekreditt avstemt", "Kassekreditt avstemt mot bankkontoutdrag",
              OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            // This checkpoint has the longest description in the list, passed as one literal, and
            // it is created inactive.
            CreateCheckPoint("{f6e94535-b82a-41ce-b2df-ad95883fe445}", op.CheckPointLocalList, "Lønnsområdet avstemt", "Oppdatert avstemmingsskjema for lønnsområdet. Innrapportert arbeidsgiveravgift og forskuddstrekk avstemt mot balansekonti (forskuddstrekk, andre trekk, arbeidsgiveravgift og arbeidsgiveravgift pål. feriepenger), og resultatkonti    (arbeidsgiveravgift, arbeidsgiveravgift pål. feriepenger.)",
              OperationTypeBase.IsActive.False, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            // This checkpoint and "Merverdiavgift avstemt" are both active. Of the checkpoints
            // after them through "Rapportering av lovbrudd mm.", only "Periodisk rapportering til
            // kunde" is active.
            CreateCheckPoint("{8d57af4a-5386-4568-bee6-0e40f751cefe}", op.CheckPointLocalList, "Leverandørreskontro verifisert ", "Leverandørreskontro verifisert.  Åpne poster dokumentert",
              OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{bf151ab1-8d01-4692-b8b0-1fd223c46d73}", op.CheckPointLocalList, "Merverdiavgift avstemt", "Oppdatert avstemmingsskjema for merverdiavgift, herunder sjekke avgiftspl. omsetning av hovedbok.",
              OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{8bccc489-1e25-4e6b-a006-f5e8b8d04500}", op.CheckPointLocalList, "Gjeld til ansatte/eiere avstemt", "Gjeld til ansatte/eiere avstemt og renteberegnet. Åpne poster dokumentert",
              OperationTypeBase.IsActive.False, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{982fc1bd-ca31-4dce-a3f7-e2813ed1be2a}", op.CheckPointLocalList, "Påløpte kostnader avstemt", "Påløpte kostnader avstemt. Åpne poster dokumentert",
              OperationTypeBase.IsActive.False, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{44fbe160-e13a-468e-a5c7-59299f7279af}", op.CheckPointLocalList, "Annen kortsiktig gjeld avstemt", "Annen kortsiktig gjeld avstemt.  Åpne poster dokumentert",
              OperationTypeBase.IsActive.False, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            // Inactive. Its description treats period closing and periodic preparation as
            // alternatives, but only a single checkpoint is created for both.
            CreateCheckPoint("{6d78f851-7317-497b-8a9b-3ca5618eab4f}", op.CheckPointLocalList, "Lukking av perioder/pliktig rapp", "Reglene om spesifikasjoner av pliktig regnskapsrapportering er ivaretatt enten ved periodevis utarbeidelse eller ved lukking av periodene.",
              OperationTypeBase.IsActive.False, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            // The only active checkpoint among the reporting steps near the end. The next one,
            // "Rapportering av lovbrudd mm.", starts inactive.
            CreateCheckPoint("{a075330d-b59d-48cf-8b37-46bb777d76b0}", op.CheckPointLocalList, "Periodisk rapportering til kunde", "Styringsrapporter i samsvar med spesifikasjon i oppdragsavtaler er sendt til kunde",
              OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{e386384e-5ca9-4a3e-bd91-0603defe1a7d}", op.CheckPointLocalList, "Rapportering av lovbrudd mm.", "Rapportert brudd på regnskaps-, skatte- og avgiftslovgivningen og alvorlige feil i regnskapsføringen.",
              OperationTypeBase.IsActive.False, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            // Active, and keyed by the named member RegnskapsforingManedMaterialAterlamnat.
            // Together with RegnskapsforingManedMaterialInkommit near the top, it brackets the
            // checks that run on the received material.
            CreateCheckPoint(RegnskapsforingManedMaterialAterlamnat, op.CheckPointLocalList, "Bilag returnert", "Bilag og annet regnskapsmateriale returnert",
              OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            // Keyed by RegnskapsforingManedPeriodeavslutningKlart and inactive, like the opening
            // Startet checkpoint it pairs with. It comes before the two quality-control calls, so
            // it is not last in call order.
            CreateCheckPoint(RegnskapsforingManedPeriodeavslutningKlart, op.CheckPointLocalList, "Periodeavslutning klart", "Periodeavslutning klart",
              OperationTypeBase.IsActive.False, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            // An annual check is created inside this monthly operation and is active. Nothing in
            // its arguments sets it apart from the monthly steps except its texts and identifier.
            CreateCheckPoint("{B904C5AF-043E-4C8E-BEAB-B65EDFE55686}", op.CheckPointLocalList, "Årlig kvalitetskontroll av oppdragsav. gjennomført", "Årlig kvalitetskontroll av oppdragsavtalen gjennomført",
              OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            // The last call, active, with an upper-case GUID literal. Any checkpoint added after
            // this line lands at the end of the call order.
            CreateCheckPoint("{D569F064-355A-4727-A4F0-DDB934F0D1CF}", op.CheckPointLocalList, "Kvalitetskontroll av utført arbeid gjennomført", "Kvalitetskontroll av utført arbeid gjennomført",
              OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
        }
    }
}
