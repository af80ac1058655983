/*
 * Defines the quarterly bookkeeping operation ("Regnskapsføring kvartal") as reference data for
 * this Norwegian operation-type class, along with its ordered list of checkpoints. The operation
 * is created first through CreateOperation with a fixed GUID, its name, its description, the
 * NO_Quarter period type and a set of flags. Every following CreateCheckPoint call is handed that
 * operation's CheckPointLocalList, so the calls depend on returnType already existing. The
 * checkpoints follow the close of a period: period closing started, vouchers received, booked and
 * reconciled across the balance sheet, reporting, vouchers returned, and period closing ready. The
 * "Maler" region at the end adds two quality-control checkpoints.
 */
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.Operations.Impl;




namespace Cyvevia.Bureau.Data.Services.Operations.Loc.Impl
{
    public partial class NO_OperationTypesRefData : OperationTypeBase, INOOperationTypesRefData
    {
        #region Regnskapsføring kvartal

        /// <summary>
        /// Builds the quarterly operation and its 34 checkpoints and returns nothing, so its only
        /// result is whatever CreateOperation and CreateCheckPoint record. Every checkpoint passes
        /// IsTodo, IsReko and IsDeliverance as False, IsSystemDefined and CanUserChangeCommand as
        /// True, and three trailing zeros. IsActive is the only flag that differs: 12 checkpoints
        /// are active and 22 are not. Four ids come from named members of this class rather than
        /// GUID literals: period closing started, material arrived, material returned and period
        /// closing ready. The other 30 ids are written inline.
        /// </summary>
        private void RegnskapsforingKvartal()
        {

            // Regnskapsføring kvartal

            var returnType =
                CreateOperation("{5a078439-6b69-498b-96a8-59d6ad3462a4}", "Regnskapsføring kvartal", "Løpende regnskapsføring hvert kvartal",
                OperationPeriodTypeEnum.NO_Quarter, null, IsActive.True, IsSingular.True, IsSystemDefined.True, IsCalenderPeriodic.True, CanUserChangeCommand.True, 0, 0, false);


            //Periodeavslutning startet
            CreateCheckPoint(NO_OperationTypesRefData.RegnskapsforingKvartalPeriodeavslutningStartet, returnType.CheckPointLocalList,
                "Periodeavslutning startet",
                "Periodeavslutning startet",
                IsActive.False,
                IsTodo.False,
                IsReko.False,
                IsDeliverance.False,
                IsSystemDefined.True,
                CanUserChangeCommand.True,
                0,
                0,
                0);



            //Bilag ankommet
            CreateCheckPoint(NO_OperationTypesRefData.RegnskapsforingKvartalMaterialInkommit, returnType.CheckPointLocalList,
                "Bilag ankommet",
                "Bilag og annet regnskapsmateriale mottatt",
                IsActive.True,
                IsTodo.False,
                IsReko.False,
                IsDeliverance.False,
                IsSystemDefined.True,
                CanUserChangeCommand.True,
                0,
                0,
                0);


            //Bilag skannet
            CreateCheckPoint("{5a747dd4-f972-4f8a-a1dd-d58dcd6fa548}", returnType.CheckPointLocalList,
                "Bilag skannet",
                "Skanning av bilag direkte regnskapssystem",    
                IsActive.False,
                IsTodo.False,
                IsReko.False,
                IsDeliverance.False,
                IsSystemDefined.True,
                CanUserChangeCommand.True,
                0,
                0,
                0);


            //Bilag bokført
            CreateCheckPoint("{4b331aee-fb60-4825-af84-c3f469113cf7}", returnType.CheckPointLocalList,
                "Bilag bokført",
                "Mottatte bilag er ført",
                IsActive.True,
                IsTodo.False,
                IsReko.False,
                IsDeliverance.False,
                IsSystemDefined.True,
                CanUserChangeCommand.True,
                0,
                0,
                0);

            //Fakturering utført
            CreateCheckPoint("{f0a62a15-1986-4352-acf3-a45256aaf0c9}", returnType.CheckPointLocalList,
                "Fakturering utført",
                "Fakturering utført til avtalt tid. Utgående faktura er sjekket i henhold til lovbestemte krav.",
                    IsActive.False,
                    IsTodo.False,
                    IsReko.False,
                    IsDeliverance.False,
                    IsSystemDefined.True,
                    CanUserChangeCommand.True,
                    0,
                    0,
                    0);

            //Remitteringsforslag attestert
            CreateCheckPoint("{71c57f9a-0683-4de9-aa1f-cac0ffce3b89}", returnType.CheckPointLocalList,
                "Remitteringsforslag attestert",
                "Remitteringsforslag attestert av oppdragsgiver.",
                    IsActive.False,
                    IsTodo.False,
                    IsReko.False,
                    IsDeliverance.False,
                    IsSystemDefined.True,
                    CanUserChangeCommand.True,
                    0,
                    0,
                    0);

            //Remittering utført
            CreateCheckPoint("{bedd9a4c-d289-42d3-97b1-22a40c862f43}", returnType.CheckPointLocalList,
                "Remittering utført",
                "Remittering utført til avtalt tid.",
                    IsActive.False,
                    IsTodo.False,
                    IsReko.False,
                    IsDeliverance.False,
                    IsSystemDefined.True,
                    CanUserChangeCommand.True,
                    0,
                    0,
                    0);


            //Driftsmidler avstemt
            CreateCheckPoint("{5f2cc76c-50b0-4966-9a8c-49be4ce15507}", returnType.CheckPointLocalList,
                "Driftsmidler avstemt",
                "Driftsmidler avstemt mot anleggsregister (tilgang, avgang, avskrivninger, gevinst/tap)",
                    IsActive.False,
                    IsTodo.False,
                    IsReko.False,
                    IsDeliverance.False,
                    IsSystemDefined.True,
                    CanUserChangeCommand.True,
                    0,
                    0,
                    0);




            //Kundereskonto verifisert
            CreateCheckPoint("{307d478f-05af-48e8-b028-25594ea35a92}", returnType.CheckPointLocalList,
                "Kundereskonto verifisert",
                "Kundereskonto verifisert. Åpne poster dokumentert",
                    IsActive.True,
                    IsTodo.False,
                    IsReko.False,
                    IsDeliverance.False,
                    IsSystemDefined.True,
                    CanUserChangeCommand.True,
                    0,
                    0,
                    0);


          
            //Kundekontoer verifisert
            CreateCheckPoint("{A8E9A5AC-BAC1-479F-97D5-BE6B56B4E733}", returnType.CheckPointLocalList,
                "Kundekontoer verifisert",
                "Kundekontoer verifisert",
                    IsActive.False,
                    IsTodo.False,
                    IsReko.False,
                    IsDeliverance.False,
                    IsSystemDefined.True,
                    CanUserChangeCommand.True,
                    0,
                    0,
                    0);

            //Fordring ansatte/eiere avstemt
            CreateCheckPoint("{3e7b8a53-a4d5-4c79-82f4-f2dbf7781690}", returnType.CheckPointLocalList,
                "Fordring ansatte/eiere avstemt",
                "Fordring ansatte/eiere avstemt og renteberegnet.  Åpne poster dokumentert",
                    IsActive.False,
                    IsTodo.False,
                    IsReko.False,
                    IsDeliverance.False,
                    IsSystemDefined.True,
                    CanUserChangeCommand.True,
                    0,
                    0,
                    0);

            //Forskuddsbet. kostnader avstemt
            CreateCheckPoint("{c06a5986-498c-4109-9a52-e31dd21ce030}", returnType.CheckPointLocalList,
                "Forskuddsbet. kostnader avstemt",
                "Forskuddsbetalte kostnader avstemt.  Åpne poster dokumentert'",
                    IsActive.False,
                    IsTodo.False,
                    IsReko.False,
                    IsDeliverance.False,
                    IsSystemDefined.True,
                    CanUserChangeCommand.True,
                    0,
                    0,
                    0);


            //Påløpte inntekter
            CreateCheckPoint("{d9391259-e4cb-4c1f-b3bc-4f771900f93f}", returnType.CheckPointLocalList,
                "Påløpte inntekter avstemt",
                "Påløpte inntekter avstemt.  Åpne poster dokumentert",
                    IsActive.False,
                    IsTodo.False,
                    IsReko.False,
                    IsDeliverance.False,
                    IsSystemDefined.True,
                    CanUserChangeCommand.True,
                    0,
                    0,
                    0);


            //Andre fordringer avstemt
            CreateCheckPoint("{75dbfd6c-0a97-40ae-8b86-c7feaa07559d}", returnType.CheckPointLocalList,
                "Andre fordringer avstemt",
                "Andre fordringer avstemt.  Åpne poster dokumentert",
                    IsActive.False,
                    IsTodo.False,
                    IsReko.False,
                    IsDeliverance.False,
                    IsSystemDefined.True,
                    CanUserChangeCommand.True,
                    0,
                    0,
                    0);

            //Varelager avstemt
            CreateCheckPoint("{f245a895-5806-4977-a863-fb00c7c20d9d}", returnType.CheckPointLocalList,
                "Varelager avstemt",
                "Varelager avstemt mot lagerregnskap/tellelister",
                    IsActive.False,
                    IsTodo.False,
                    IsReko.False,
                    IsDeliverance.False,
                    IsSystemDefined.True,
                    CanUserChangeCommand.True,
                    0,
                    0,
                    0);


            //Kasse avstemt
            CreateCheckPoint("{4d705704-52a9-4b8c-b7cd-7d2a624364eb}", returnType.CheckPointLocalList,
                "Kasse avstemt",
                "Kasse avstemt mot kassetelling, event. dagsrapporter, x-rapporter og z-rapporter.",
                    IsActive.True,
                    IsTodo.False,
                    IsReko.False,
                    IsDeliverance.False,
                    IsSystemDefined.True,
                    CanUserChangeCommand.True,
                    0,
                    0,
                    0);


            //Bank avstemt
            CreateCheckPoint("{58cc9bb7-4f6e-4523-9335-580fad54d77d}", returnType.CheckPointLocalList,
                "Bank avstemt",
                "Bank avstemt mot bankkontoutdrag",
                    IsActive.True,
                    IsTodo.False,
                    IsReko.False,
                    IsDeliverance.False,
                    IsSystemDefined.True,
                    CanUserChangeCommand.True,
                    0,
                    0,
                    0);


            //Lån avstemt
            CreateCheckPoint("{b07b8e00-5d35-4438-96f8-8a699ac51385}", returnType.CheckPointLocalList,
                "Lån avstemt",
                "Lån avstemt mot avtaler",
                    IsActive.False,
                    IsTodo.False,
                    IsReko.False,
                    IsDeliverance.False,
                    IsSystemDefined.True,
                    CanUserChangeCommand.True,
                    0,
                    0,
                    0);


            //Kassekreditt avstemt
            CreateCheckPoint("{c9565efb-c5e9-458a-866c-a860d8914b55}", returnType.CheckPointLocalList,
                "Kassekreditt avstemt",
                "Kassekreditt avstemt mot bankkontoutdrag",
                    IsActive.True,
                    IsTodo.False,
                    IsReko.False,
                    IsDeliverance.False,
                    IsSystemDefined.True,
                    CanUserChangeCommand.True,
                    0,
                    0,
                    0);


            //Lønnsområdet avstemt
            CreateCheckPoint("{90b30182-6bd6-4617-97e0-5aa38bc71270}", returnType.CheckPointLocalList,
                "Lønnsområdet avstemt",
                "Oppdatert avstemmingsskjema for lønnsområdet. Innrapportert arbeidsgiveravgift og forskuddstrekk avstemt mot balansekonti (forskuddstrekk, andre trekk, arbeidsgiveravgift og arbeidsgiveravgift pål. feriepenger), og resultatkonti (arbeidsgiveravgift, arbeidsgiveravgift pål. feriepenger.)",
                    IsActive.False,
                    IsTodo.False,
                    IsReko.False,
                    IsDeliverance.False,
                    IsSystemDefined.True,
                    CanUserChangeCommand.True,
                    0,
                    0,
                    0);


            //Leverandørreskontro verifisert
            CreateCheckPoint("{a56129ac-3807-4d13-86d9-0963fe0b6f81}", returnType.CheckPointLocalList,
                "Leverandørreskontro verifisert",
                "Leverandørreskontro verifisert.  Åpne poster dokumentert",
                    IsActive.True,
                    IsTodo.False,
                    IsReko.False,
                    IsDeliverance.False,
                    IsSystemDefined.True,
                    CanUserChangeCommand.True,
                    0,
                    0,
                    0);


            //Merverdiavgift avstemt
            CreateCheckPoint("{8ae20ed7-086c-48b4-94de-effb69d80d04}", returnType.CheckPointLocalList,
                "Merverdiavgift avstemt",
                "Oppdatert avstemmingsskjema for merverdiavgift, herunder sjekke avgiftspl. omsetning av hovedbok.",
                    IsActive.True,
                    IsTodo.False,
                    IsReko.False,
                    IsDeliverance.False,
                    IsSystemDefined.True,
                    CanUserChangeCommand.True,
                    0,
                    0,
                    0);

            //Gjeld til ansatte avstemt
            CreateCheckPoint("{43505575-1595-49a9-80da-7b2881bdf868}", returnType.CheckPointLocalList,
                "Gjeld til ansatte/eiere avstemt",
                "Gjeld til ansatte/eiere avstemt og renteberegnet. Åpne poster dokumentert",
                    IsActive.False,
                    IsTodo.False,
                    IsReko.False,
                    IsDeliverance.False,
                    IsSystemDefined.True,
                    CanUserChangeCommand.True,
                    0,
                    0,
                    0);


            //Påløpte kostnader avstemt
            CreateCheckPoint("{7a74e43b-5074-453d-97c1-65c21c3c31ee}", returnType.CheckPointLocalList,
                "Påløpte kostnader avstemt",
                "Påløpte kostnader avstemt. Åpne poster dokumentert",
                    IsActive.False,
                    IsTodo.False,
                    IsReko.False,
                    IsDeliverance.False,
                    IsSystemDefined.True,
                    CanUserChangeCommand.True,
                    0,
                    0,
                    0);


            //Annen kortsiktig gjeld avstemt
            CreateCheckPoint("{aefe3d17-eae4-4f79-b80b-9afb19250fe7}", returnType.CheckPointLocalList,
                "Annen kortsiktig gjeld avstemt",
                "Annen kortsiktig gjeld avstemt.  Åpne poster dokumentert",
                    IsActive.False,
                    IsTodo.False,
                    IsReko.False,
                    IsDeliverance.False,
                    IsSystemDefined.True,
                    CanUserChangeCommand.True,
                    0,
                    0,
                    0);

            //Lukking av perioder/pliktig rapp
            CreateCheckPoint("{4e050b68-67e2-4e70-8413-cd62d32f8e0f}", returnType.CheckPointLocalList,
                "Lukking av perioder/pliktig rapp",
                "Reglene om spesifikasjoner av pliktig regnskapsrapportering er ivaretatt enten ved periodevis utarbeidelse eller ved lukking av periodene.",
                    IsActive.False,
                    IsTodo.False,
                    IsReko.False,
                    IsDeliverance.False,
                    IsSystemDefined.True,
                    CanUserChangeCommand.True,
                    0,
                    0,
                    0);


            //Periodisk rapportering til kunde
            CreateCheckPoint("{820d1b61-4788-4515-b320-064e725e7caf}", returnType.CheckPointLocalList,
                "Periodisk rapportering til kunde",
                "Styringsrapporter i samsvar med spesifikasjon i oppdragsavtaler er sendt til kunde",
                    IsActive.True,
                    IsTodo.False,
                    IsReko.False,
                    IsDeliverance.False,
                    IsSystemDefined.True,
                    CanUserChangeCommand.True,
                    0,
                    0,
                    0);

            //Sjekkliste kvartalsregnskap AS
            CreateCheckPoint("{4d26aab4-aac6-4bd8-80ef-d4e0090cac44}", returnType.CheckPointLocalList,
                "Sjekkliste kvartalsregnskap AS",
                "Sjekkliste kvartalsregnskap AS",
                    IsActive.False,
                    IsTodo.False,
                    IsReko.False,
                    IsDeliverance.False,
                    IsSystemDefined.True,
                    CanUserChangeCommand.True,
                    0,
                    0,
                    0);


            //Kvartalsregnskap
            CreateCheckPoint("{71b2dbdb-830d-4e64-8c64-e1d59b165fdf}", returnType.CheckPointLocalList,
                "Kvartalsregnskap",
                "Regnskap for kvartalet utarbeidet i henhold de prinsipper som gjelder for offentlig regnskap. Omfatter resultatregnskap og balanse, ev. kontantstrømanalyse, med kort kvartalsrapport fra styret",
                    IsActive.False,
                    IsTodo.False,
                    IsReko.False,
                    IsDeliverance.False,
                    IsSystemDefined.True,
                    CanUserChangeCommand.True,
                    0,
                    0,
                    0);


            //Rapportering av lovbrudd mm.
            CreateCheckPoint("{8b280417-475d-4819-b3ac-6eca9c56dbb4}", returnType.CheckPointLocalList,
                "Rapportering av lovbrudd mm.",
                "Rapportert brudd på regnskaps-, skatte- og avgiftslovgivningen og alvorlige feil i regnskapsføringen.",
                    IsActive.False,
                    IsTodo.False,
                    IsReko.False,
                    IsDeliverance.False,
                    IsSystemDefined.True,
                    CanUserChangeCommand.True,
                    0,
                    0,
                    0);


            //Bilag returnert
            CreateCheckPoint(NO_OperationTypesRefData.RegnskapsforingKvartalMaterialAterlamnat, returnType.CheckPointLocalList,
                "Bilag returnert",
                "Bilag og annet regnskapsmateriale returnert",
                IsActive.True,
                IsTodo.False,
                IsReko.False,
                IsDeliverance.False,
                IsSystemDefined.True,
                CanUserChangeCommand.True,
                0,
                0,
                0);


            
            //Periodeavslutning klart
            CreateCheckPoint(NO_OperationTypesRefData.RegnskapsforingKvartalPeriodeavslutningKlart, returnType.CheckPointLocalList,
                "Periodeavslutning klart",
                "Periodeavslutning klart",
                IsActive.False,
                IsTodo.False,
                IsReko.False,
                IsDeliverance.False,
                IsSystemDefined.True,
                CanUserChangeCommand.True,
                0,
                0,
                0);


            #region Maler

            //Årlig kvalitetskontroll av oppdragsavtalen gjennomført
            CreateCheckPoint("{781B5868-5AE6-47C1-9CAB-CC20AF835615}", returnType.CheckPointLocalList,
                "Årlig kvalitetskontroll av oppdragsav. gjennomført",
                "Årlig kvalitetskontroll av oppdragsavtalen gjennomført",
                    IsActive.True,
                    IsTodo.False,
                    IsReko.False,
                    IsDeliverance.False,
                    IsSystemDefined.True,
                    CanUserChangeCommand.True,
                    0,
                    0,
                    0);


            //Kvalitetskontroll av utført arbeid gjennomført
            CreateCheckPoint("{91E52011-6C59-4370-AC76-ECF6E816C0F5}", returnType.CheckPointLocalList,
                "Kvalitetskontroll av utført arbeid gjennomført",
                "Kvalitetskontroll av utført arbeid gjennomført",
                    IsActive.True,
                    IsTodo.False,
                    IsReko.False,
                    IsDeliverance.False,
                    IsSystemDefined.True,
                    CanUserChangeCommand.True,
                    0,
                    0,
                    0);



            #endregion

        }

        #endregion
    }
}
