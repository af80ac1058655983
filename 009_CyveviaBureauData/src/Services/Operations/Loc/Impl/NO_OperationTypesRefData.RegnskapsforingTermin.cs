/*
 * Builds one system-defined operation type for two-month periods and fills its checkpoint list
 * with 37 checkpoints. CreateOperation runs first, with a fixed braced GUID string, a name, a
 * description, the NO_TwoMonths period type and a set of flag values, and the method keeps the
 * returned OperationTypeLocal. Every later CreateCheckPoint call passes that object's
 * CheckPointLocalList, so CreateOperation must run before them and every checkpoint goes to this
 * one operation type. Four checkpoint ids come from class members and the other 33 are literal
 * braced GUID strings. 17 checkpoints are passed IsActive.True and 20 IsActive.False. The
 * remaining flags and the three zero ids are the same in every call.
 */
using Borland.Delphi;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.Operations;
using Cyvevia.Bureau.Data.Services.Operations.Impl;

namespace Cyvevia.Bureau.Data.Services.Operations.Loc.Impl
{
    public partial class NO_OperationTypesRefData : OperationTypeBase, INOOperationTypesRefData
    {
		/// <summary>
		/// Private, with no parameters and no return value. Its only effects are the calls below,
		/// so whatever it builds can be reached only through what CreateOperation and
		/// CreateCheckPoint do with their arguments.
		/// </summary>
		private void RegnskapsforingTermin()
        {
			#region Regnskapsføring termin
			// The first argument is a fixed id string in braced GUID form. Keep it unchanged,
			// because any edit passes a different id for this operation type. The period type is
			// NO_TwoMonths, with IsSingular.True and IsCalenderPeriodic.False. The client area id,
			// moment id and office flag are passed by name as 0, 0 and false. The variable is
			// named regnskapsforingKvartal, and every CreateCheckPoint call below reads its
			// CheckPointLocalList.
			OperationTypeLocal regnskapsforingKvartal = CreateOperation("{98852e41-e460-4d45-86c5-68ff5feb16c2}", "Regnskapsføring termin", "Løpende regnskapsføring med oppgjør av offentlige avgifter hver termin", OperationPeriodTypeEnum.NO_TwoMonths, null,
            OperationTypeBase.IsActive.True, OperationTypeBase.IsSingular.True, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.IsCalenderPeriodic.False, OperationTypeBase.CanUserChangeCommand.True,
            klientOmradeId: 0, klientMomentId: 0, isForOffice: false
            );

            // One of four checkpoints whose id comes from a class member rather than a literal, so
            // any code that reads RegnskapsforingTerminPeriodeavslutningStartet gets this
            // checkpoint's id. It is passed IsActive.False, like
            // RegnskapsforingTerminPeriodeavslutningKlart near the end of the method.
            CreateCheckPoint(RegnskapsforingTerminPeriodeavslutningStartet, regnskapsforingKvartal.CheckPointLocalList, "Periodeavslutning startet", "Periodeavslutning startet", OperationTypeBase.IsActive.False, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, klientOmradeId: 0, klientMomentId: 0, klientStatusId: 0);
			
			CreateCheckPoint(RegnskapsforingTerminMaterialInkommit, regnskapsforingKvartal.CheckPointLocalList, "Bilag ankommet", "Bilag og annet regnskapsmateriale mottatt", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, klientOmradeId: 0, klientMomentId: 0, klientStatusId: 0);
			
			// From here on, most ids are literal braced GUID strings. Keep each one distinct from
			// the other ids passed to this list, because a repeated literal would give two
			// checkpoints the same id. Bilag skannet is passed IsActive.False.
			CreateCheckPoint("{bb56476f-b6d8-4948-8f11-01377167c0d8}", regnskapsforingKvartal.CheckPointLocalList, "Bilag skannet", "Skanning av bilag direkte regnskapssystem", OperationTypeBase.IsActive.False, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, klientOmradeId: 0, klientMomentId: 0, klientStatusId: 0);
			
			// Passed IsActive.True. Among the first four checkpoints, only this one and Bilag
			// ankommet have the active flag set.
			CreateCheckPoint("{4133a570-666c-425d-b871-97f24acd0827}", regnskapsforingKvartal.CheckPointLocalList, "Bilag bokført", "Mottatte bilag er ført", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, klientOmradeId: 0, klientMomentId: 0, klientStatusId: 0);
			
			// The three calls starting here, Fakturering utført, Remitteringsforslag attestert and
			// Remittering utført, are all passed IsActive.False. To switch one of them on, change
			// only its IsActive argument, because every other flag already matches the active
			// checkpoints.
			CreateCheckPoint("{fec2ca00-dfd2-4756-aec5-6a78593aff7d}", regnskapsforingKvartal.CheckPointLocalList, "Fakturering utført", "Fakturering utført til avtalt tid. Utgående faktura er sjekket i henhold til lovbestemte krav.", OperationTypeBase.IsActive.False, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, klientOmradeId: 0, klientMomentId: 0, klientStatusId: 0);
			
			CreateCheckPoint("{fdbe5727-5a8d-43b2-882b-775181149bf9}", regnskapsforingKvartal.CheckPointLocalList, "Remitteringsforslag attestert", "Remitteringsforslag attestert av oppdragsgiver.", OperationTypeBase.IsActive.False, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, klientOmradeId: 0, klientMomentId: 0, klientStatusId: 0);
			
			CreateCheckPoint("{05cc653f-849b-42c8-8c96-7fa7de0cba25}", regnskapsforingKvartal.CheckPointLocalList, "Remittering utført", "Remittering utført til avtalt tid.", OperationTypeBase.IsActive.False, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, klientOmradeId: 0, klientMomentId: 0, klientStatusId: 0);
			
			// The calls from here through Annen kortsiktig gjeld avstemt all have labels ending in
			// avstemt or verifisert. Within that run, only Kundereskonto verifisert, Kasse
			// avstemt, Bank avstemt, Kassekreditt avstemt, Leverandørreskontro verifisert and
			// Merverdiavgift avstemt are passed IsActive.True.
			CreateCheckPoint("{9fc08eb7-77ae-40de-99a5-64cfcf2ebe39}", regnskapsforingKvartal.CheckPointLocalList, "Driftsmidler avstemt", "Driftsmidler avstemt mot anleggsregister (tilgang, avgang, avskrivninger, gevinst/tap)", OperationTypeBase.IsActive.False, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, klientOmradeId: 0, klientMomentId: 0, klientStatusId: 0);
			
			// Passed IsActive.True. The next call, Kundekontoer verifisert, has a similar label
			// but is passed IsActive.False, so the two checkpoints differ in that flag and in
			// their id and texts.
			CreateCheckPoint("{7577efb2-febe-4bd7-8d5b-117192cd76f6}", regnskapsforingKvartal.CheckPointLocalList, "Kundereskonto verifisert", "Kundereskonto verifisert. Åpne poster dokumentert", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, klientOmradeId: 0, klientMomentId: 0, klientStatusId: 0);
			
			// This id is written in upper case, as are the ids of the last two checkpoints in the
			// method, while the other literal ids are lower case. The string is passed exactly as
			// written, so changing its case would pass a different string.
			CreateCheckPoint("{4DF389A1-67FA-460D-9784-23AB66D4668D}", regnskapsforingKvartal.CheckPointLocalList, "Kundekontoer verifisert", "Kundekontoer verifisert", OperationTypeBase.IsActive.False, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, klientOmradeId: 0, klientMomentId: 0, klientStatusId: 0);
			
			CreateCheckPoint("{36115bd5-2e8d-418c-9dbd-8cb14f3f3e6c}", regnskapsforingKvartal.CheckPointLocalList, "Fordring ansatte/eiere avstemt", "Fordring ansatte/eiere avstemt og renteberegnet.  Åpne poster dokumentert", OperationTypeBase.IsActive.False, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, klientOmradeId: 0, klientMomentId: 0, klientStatusId: 0);
			
			// The short label is abbreviated, and the description carries the full wording. The
			// pattern of a short label plus a longer or equal description holds for every call
			// here.
			CreateCheckPoint("{bf1c8c45-2c21-47f5-bc41-642237330ada}", regnskapsforingKvartal.CheckPointLocalList, "Forskuddsbet. kostnader avstemt", "Forskuddsbetalte kostnader avstemt.  Åpne poster dokumentert'", OperationTypeBase.IsActive.False, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, klientOmradeId: 0, klientMomentId: 0, klientStatusId: 0);
			
			CreateCheckPoint("{7c74fb82-80d1-4dc4-8b4f-cd8d114add17}", regnskapsforingKvartal.CheckPointLocalList, "Påløpte inntekter avstemt", "Påløpte inntekter avstemt.  Åpne poster dokumentert", OperationTypeBase.IsActive.False, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, klientOmradeId: 0, klientMomentId: 0, klientStatusId: 0);
			
			CreateCheckPoint("{952c1fd7-67fd-4097-bb1f-0d5883b6c1a1}", regnskapsforingKvartal.CheckPointLocalList, "Andre fordringer avstemt", "Andre fordringer avstemt.  Åpne poster dokumentert", OperationTypeBase.IsActive.False, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, klientOmradeId: 0, klientMomentId: 0, klientStatusId: 0);
			
			// Passed IsActive.False, like the five calls before it, from Kundekontoer verifisert
			// onward.
			CreateCheckPoint("{8e58ded5-ad79-4804-9b89-18ef4aa4812d}", regnskapsforingKvartal.CheckPointLocalList, "Varelager avstemt", "Varelager avstemt mot lagerregnskap/tellelister", OperationTypeBase.IsActive.False, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, klientOmradeId: 0, klientMomentId: 0, klientStatusId: 0);
			
			// Kasse avstemt, Bank avstemt and Kassekreditt avstemt are passed IsActive.True. Lån
			// avstemt, which sits between them, is passed IsActive.False.
			CreateCheckPoint("{7ce57151-5c27-4203-8374-d54936f355da}", regnskapsforingKvartal.CheckPointLocalList, "Kasse avstemt", "Kasse avstemt mot kassetelling, event. dagsrapporter, x-rapporter og z-rapporter.", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, klientOmradeId: 0, klientMomentId: 0, klientStatusId: 0);
			
			CreateCheckPoint("{c152708a-37dd-48ce-ba96-ee4371fbf691}", regnskapsforingKvartal.CheckPointLocalList, "Bank avstemt", "Bank avstemt mot bankkontoutdrag", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, klientOmradeId: 0, klientMomentId: 0, klientStatusId: 0);
			
			CreateCheckPoint("{ee93e81e-9d04-4e41-ac2d-93ffd2d82055}", regnskapsforingKvartal.CheckPointLocalList, "Lån avstemt", "Lån avstemt mot avtaler", OperationTypeBase.IsActive.False, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, klientOmradeId: 0, klientMomentId: 0, klientStatusId: 0);
			
			CreateCheckPoint("{8968c3a8-4499-4578-8e85-5806507b71bc}", regnskapsforingKvartal.CheckPointLocalList, "Kassekreditt avstemt", "Kassekreditt avstemt mot bankkontoutdrag", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, klientOmradeId: 0, klientMomentId: 0, klientStatusId: 0);
			
			// The longest description in the method, passed as a single literal. The checkpoint
			// itself is passed IsActive.False.
			CreateCheckPoint("{398aef72-55e1-4fd6-aa72-ec56aeb811bd}", regnskapsforingKvartal.CheckPointLocalList, "Lønnsområdet avstemt", "Oppdatert avstemmingsskjema for lønnsområdet. Innrapportert arbeidsgiveravgift og forskuddstrekk avstemt mot balansekonti (forskuddstrekk, andre trekk, arbeidsgiveravgift og arbeidsgiveravgift pål. feriepenger), og resultatkonti (arbeidsgiveravgift, arbeidsgiveravgift pål. feriepenger.)", OperationTypeBase.IsActive.False, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, klientOmradeId: 0, klientMomentId: 0, klientStatusId: 0);
			
			// Passed IsActive.True, like the customer ledger checkpoint Kundereskonto verifisert
			// earlier in the method.
			CreateCheckPoint("{558de9a3-882d-4f49-a7fe-d01bae33e921}", regnskapsforingKvartal.CheckPointLocalList, "Leverandørreskontro verifisert", "Leverandørreskontro verifisert.  Åpne poster dokumentert", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, klientOmradeId: 0, klientMomentId: 0, klientStatusId: 0);
			
			// Passed IsActive.True. It is the last of the active avstemt or verifisert
			// checkpoints. The three calls after it are all passed IsActive.False.
			CreateCheckPoint("{407bb212-2e3c-41f4-a36b-05220bb57dba}", regnskapsforingKvartal.CheckPointLocalList, "Merverdiavgift avstemt", "Oppdatert avstemmingsskjema for merverdiavgift, herunder sjekke avgiftspl. omsetning av hovedbok.", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, klientOmradeId: 0, klientMomentId: 0, klientStatusId: 0);
			
			CreateCheckPoint("{09ce72d3-4f9d-4f45-92cd-5cca9cb00947}", regnskapsforingKvartal.CheckPointLocalList, "Gjeld til ansatte/eiere avstemt", "Gjeld til ansatte/eiere avstemt og renteberegnet. Åpne poster dokumentert", OperationTypeBase.IsActive.False, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, klientOmradeId: 0, klientMomentId: 0, klientStatusId: 0);
			
			CreateCheckPoint("{7045c4c0-08e3-4434-8733-d9d575af5529}", regnskapsforingKvartal.CheckPointLocalList, "Påløpte kostnader avstemt", "Påløpte kostnader avstemt. Åpne poster dokumentert", OperationTypeBase.IsActive.False, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, klientOmradeId: 0, klientMomentId: 0, klientStatusId: 0);
			
			CreateCheckPoint("{9f3b0cee-97f5-438e-82d5-b268727b90cf}", regnskapsforingKvartal.CheckPointLocalList, "Annen kortsiktig gjeld avstemt", "Annen kortsiktig gjeld avstemt.  Åpne poster dokumentert", OperationTypeBase.IsActive.False, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, klientOmradeId: 0, klientMomentId: 0, klientStatusId: 0);
			
			// The five calls starting here, Sendt merverdiavgiftsoppgave, Sendt terminoppgave
			// skattetrekk og AGA, Betalt skattetrekk, Betalt arbeidsgiveravgift and Betalt
			// merverdiavgift, are all passed IsActive.True. This is the longest unbroken run of
			// active checkpoints in the method.
			CreateCheckPoint("{3b33ba9c-9eff-4fb6-8d60-b05d628a54d0}", regnskapsforingKvartal.CheckPointLocalList, "Sendt merverdiavgiftsoppgave", "Sendt merverdiavgiftsoppgave", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, klientOmradeId: 0, klientMomentId: 0, klientStatusId: 0);
			
			// The short label says skattetrekk while the description says forskuddstrekk. Both
			// strings are passed as written, and no other argument depends on them.
			CreateCheckPoint("{d51daab6-90f9-452d-848a-fe8a55bc89dd}", regnskapsforingKvartal.CheckPointLocalList, "Sendt terminoppgave skattetrekk og AGA", "Sendt terminoppgave forskuddstrekk/AGA", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, klientOmradeId: 0, klientMomentId: 0, klientStatusId: 0);
			
			CreateCheckPoint("{4d23cca6-d4bd-4cd4-a728-8cba0f5f1080}", regnskapsforingKvartal.CheckPointLocalList, "Betalt skattetrekk", "Betalt skattetrekk", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, klientOmradeId: 0, klientMomentId: 0, klientStatusId: 0);
			
			CreateCheckPoint("{8a8f530e-8d68-44a7-bfb9-250b98ab9d75}", regnskapsforingKvartal.CheckPointLocalList, "Betalt arbeidsgiveravgift", "Betalt arbeidsgiveravgift", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, klientOmradeId: 0, klientMomentId: 0, klientStatusId: 0);
			
			CreateCheckPoint("{1214b9f4-452f-4d7b-910c-445e00317fca}", regnskapsforingKvartal.CheckPointLocalList, "Betalt merverdiavgift", "Betalt merverdiavgift", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, klientOmradeId: 0, klientMomentId: 0, klientStatusId: 0);
			
			// Passed IsActive.False. It is one of the few checkpoints between the filing and
			// payment run and the class-member checkpoints near the end that has the active flag
			// cleared.
			CreateCheckPoint("{efc20d8c-8374-4532-ba4f-6f270ab6ea89}", regnskapsforingKvartal.CheckPointLocalList, "Lukking av perioder/pliktig rapp", "Reglene om spesifikasjoner av pliktig regnskapsrapportering er ivaretatt enten ved periodevis utarbeidelse eller ved lukking av periodene.", OperationTypeBase.IsActive.False, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, klientOmradeId: 0, klientMomentId: 0, klientStatusId: 0);
			
			// Passed IsActive.True. It is the only active checkpoint between Betalt merverdiavgift
			// and Bilag returnert.
			CreateCheckPoint("{42cf1b70-de99-48ad-8eba-b2a91b627d11}", regnskapsforingKvartal.CheckPointLocalList, "Periodisk rapportering til kunde", "Styringsrapporter i samsvar med spesifikasjon i oppdragsavtaler er sendt til kunde", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, klientOmradeId: 0, klientMomentId: 0, klientStatusId: 0);
			
			// Passed IsActive.False. It is the last of the literal-id checkpoints before the two
			// calls whose ids come from class members.
			CreateCheckPoint("{aeae1f91-8275-437e-8ccf-be44556125f0}", regnskapsforingKvartal.CheckPointLocalList, "Rapportering av lovbrudd mm.", "Rapportert brudd på regnskaps-, skatte- og avgiftslovgivningen og alvorlige feil i regnskapsføringen.", OperationTypeBase.IsActive.False, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, klientOmradeId: 0, klientMomentId: 0, klientStatusId: 0);


			// Takes its id from the class member RegnskapsforingTerminMaterialAterlamnat, so code
			// that reads that member gets this checkpoint's id. Passed IsActive.True, like Bilag
			// ankommet, the other checkpoint whose short label starts with Bilag and whose id
			// comes from a member.
			CreateCheckPoint(RegnskapsforingTerminMaterialAterlamnat, regnskapsforingKvartal.CheckPointLocalList, "Bilag returnert", "Bilag og annet regnskapsmateriale returnert", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, klientOmradeId: 0, klientMomentId: 0, klientStatusId: 0);
			
			// The fourth and last checkpoint whose id comes from a class member. It is passed
			// IsActive.False, matching RegnskapsforingTerminPeriodeavslutningStartet at the start
			// of the list.
			CreateCheckPoint(RegnskapsforingTerminPeriodeavslutningKlart, regnskapsforingKvartal.CheckPointLocalList, "Periodeavslutning klart", "Periodeavslutning klart", OperationTypeBase.IsActive.False, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, klientOmradeId: 0, klientMomentId: 0, klientStatusId: 0);

			// Upper-case literal id, passed IsActive.True. The short label is abbreviated to
			// oppdragsav. while the description spells out oppdragsavtalen.
			CreateCheckPoint("{05F92D4C-7513-43B1-B735-4EC09B33F52E}", regnskapsforingKvartal.CheckPointLocalList, "Årlig kvalitetskontroll av oppdragsav. gjennomført", "Årlig kvalitetskontroll av oppdragsavtalen gjennomført", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, klientOmradeId: 0, klientMomentId: 0, klientStatusId: 0);

			// The final call, with an upper-case literal id and IsActive.True. Label and
			// description are identical, and all of its flags match the other active checkpoints,
			// so it differs from them only in id and text.
			CreateCheckPoint("{731482E0-7CCD-4991-B218-EA1FCED0A25F}", regnskapsforingKvartal.CheckPointLocalList, "Kvalitetskontroll av utført arbeid gjennomført", "Kvalitetskontroll av utført arbeid gjennomført", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, klientOmradeId: 0, klientMomentId: 0, klientStatusId: 0);
			
			#endregion Regnskapsføring termin
		}
    }
}
