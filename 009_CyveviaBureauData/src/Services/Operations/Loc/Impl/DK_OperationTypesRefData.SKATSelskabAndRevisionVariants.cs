/*
 * Defines three yearly, system-defined operation types and their checkpoint lists inside the
 * partial DK_OperationTypesRefData class: one tax operation in SKATSelskab and two revision
 * operations in Revision_AssistanceSelskab and Revision_Review. Each method first calls
 * CreateOperation and keeps the returned object in a local variable. It then calls
 * CreateCheckPoint once per checkpoint, passing that object's CheckPointLocalList so each
 * checkpoint is handed to the operation just built. That local is the only state the steps share,
 * and the methods neither call nor depend on each other. Every argument is a constant, so each run
 * passes identical data, and each entry is keyed by a fixed GUID string or GUID constant.
 */
namespace Cyvevia.Bureau.Data.Services.Operations.Loc.Impl
{
    using Cyvevia.Bureau.Data.Enums;
    using Cyvevia.Bureau.Data.Services.Operations.Impl;
    using Microsoft.Practices.Unity;

    /// <summary>
    ///   The dk operation types data.
    /// </summary>
    public partial class DK_OperationTypesRefData : OperationTypeBase, IDKOperationTypesRefData
    {
        /// <summary>
        /// The selskab skat.
        /// </summary>
        private void SKATSelskab()
        {
            // Builds the tax operation. Unlike the two revision operations, it passes different
            // strings as its second and third arguments and the pair -4, -17 where they pass -3,
            // -6. The period type DK_Year, the null argument, the five flag values and the
            // trailing false are the same in all three operations. Its GUID is written here as a
            // literal, while the other two operations use named constants.
            var operation = CreateOperation(
                "{E56D0EDC-FE71-4430-B609-C10572D796D5}", 
                "SKAT - Selskab", 
                "Årsopgørelse selskab", 
                OperationPeriodTypeEnum.DK_Year, 
                null, 
                IsActive.True, 
                IsSingular.True, 
                IsSystemDefined.True, 
                IsCalenderPeriodic.False, 
                CanUserChangeCommand.True, 
                -4, 
                -17, 
                false);

            // Checkpoints can only be created after CreateOperation has returned, because each
            // call needs operation.CheckPointLocalList. All nine checkpoints of this operation
            // pass the same flags (IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False,
            // IsSystemDefined.True, CanUserChangeCommand.True) and three trailing zeros. They
            // differ only in GUID, title and description.
            CreateCheckPoint(
                "{F77EEEFF-B17C-4E6F-B3DB-0A6230497CA3}", 
                operation.CheckPointLocalList, 
                "Kontrol af udbytteskatte og kildeartsbegrænsede tab", 
                "Kontrol af udbytteskatte og kildeartsbegrænsede tab.", 
                IsActive.True, 
                IsTodo.False, 
                IsReko.False, 
                IsDeliverance.False, 
                IsSystemDefined.True, 
                CanUserChangeCommand.True, 
                0, 
                0, 
                0);

            // The description here is the title with a period added, the same pattern as the
            // checkpoints before and after it. Title and description are still passed as separate
            // arguments, so changing one leaves the other as it is.
            CreateCheckPoint(
                "{0F196F0A-D385-4EBF-8A98-B73FA20B58EC}", 
                operation.CheckPointLocalList, 
                "Kontrol af fremført underskud", 
                "Kontrol af fremført underskud.", 
                IsActive.True, 
                IsTodo.False, 
                IsReko.False, 
                IsDeliverance.False, 
                IsSystemDefined.True, 
                CanUserChangeCommand.True, 
                0, 
                0, 
                0);

            // Same shape as the two calls above. Only the GUID literal and the two text arguments
            // change between these calls.
            CreateCheckPoint(
                "{187B7B63-E67C-4493-B677-52406A916231}", 
                operation.CheckPointLocalList, 
                "Kontrol af modifikationer i påtegning", 
                "Kontrol af modifikationer i påtegning.", 
                IsActive.True, 
                IsTodo.False, 
                IsReko.False, 
                IsDeliverance.False, 
                IsSystemDefined.True, 
                CanUserChangeCommand.True, 
                0, 
                0, 
                0);
            
            // This is the first checkpoint here whose description says more than its title: it
            // adds a clause after the title text. This shows the description argument is not
            // derived from the title.
            CreateCheckPoint(
                "{08308BD7-2628-4C29-B5EC-AED258EDC297}", 
                operation.CheckPointLocalList, 
                "Selvangivelse angivet til SKAT", 
                "Selvangivelse angivet til SKAT, med besked til kunde eventuelt også revisor.", 
                IsActive.True, 
                IsTodo.False, 
                IsReko.False, 
                IsDeliverance.False, 
                IsSystemDefined.True, 
                CanUserChangeCommand.True, 
                0, 
                0, 
                0);

            // To add another checkpoint to this operation, copy a block like this one, give it a
            // new GUID literal and keep operation.CheckPointLocalList as the second argument.
            CreateCheckPoint(
                "{2F91E2FD-8CDB-408B-AF6B-F6E5365D8739}", 
                operation.CheckPointLocalList, 
                "Indberetning af udbytte", 
                "Indberetning af udbytte.", 
                IsActive.True, 
                IsTodo.False, 
                IsReko.False, 
                IsDeliverance.False, 
                IsSystemDefined.True, 
                CanUserChangeCommand.True, 
                0, 
                0, 
                0);

            // The three zeros at the end are the same for every checkpoint in these methods, so
            // none of the checkpoints differ in those values.
            CreateCheckPoint(
                "{02F00A91-158D-44F6-83B8-42E9765B2C6C}", 
                operation.CheckPointLocalList, 
                "Indsend skema til sambeskatning", 
                "Indsend skema til sambeskatning.", 
                IsActive.True, 
                IsTodo.False, 
                IsReko.False, 
                IsDeliverance.False, 
                IsSystemDefined.True, 
                CanUserChangeCommand.True, 
                0, 
                0, 
                0);

            // This description is the longest in the file: one sentence followed by a colon and a
            // list of items, all inside a single string literal.
            CreateCheckPoint(
                "{7A524C3E-1D14-4043-A6F1-4B72C07D9134}", 
                operation.CheckPointLocalList, 
                "Arkivering af selvangivelsesdokumentation", 
                "Arkivering af komplet selvangivelsesdokumentation: Underskrevne blanketter, specifikationer, og materiale fra kunden til brug for selvangivelsen.", 
                IsActive.True, 
                IsTodo.False, 
                IsReko.False, 
                IsDeliverance.False, 
                IsSystemDefined.True, 
                CanUserChangeCommand.True, 
                0, 
                0, 
                0);

            // Like the rest, it has IsDeliverance.False and IsTodo.False. No checkpoint in this
            // file sets either flag to True.
            CreateCheckPoint(
                "{08316624-95D5-44A5-B464-078607FC2E2F}", 
                operation.CheckPointLocalList, 
                "Beregning af frivillig indbetaling af selskabskat", 
                "Beregning af frivillig indbetaling af selskabskat.", 
                IsActive.True, 
                IsTodo.False, 
                IsReko.False, 
                IsDeliverance.False, 
                IsSystemDefined.True, 
                CanUserChangeCommand.True, 
                0, 
                0, 
                0);

            // Last of the nine tax checkpoints. The method returns after this call and does not
            // return the operation.
            CreateCheckPoint(
                "{BA12C8A6-4040-42FC-9EB7-96446E8DFBF9}", 
                operation.CheckPointLocalList, 
                "Søgt udsættelse", 
                "Søgt udsættelse.", 
                IsActive.True, 
                IsTodo.False, 
                IsReko.False, 
                IsDeliverance.False, 
                IsSystemDefined.True, 
                CanUserChangeCommand.True, 
                0, 
                0, 
                0);
        }

        /// <summary>
        /// The Revision_Assistance selskab.
        /// </summary>
        private void Revision_AssistanceSelskab()
        {
            // Uses the Revision_AssistanceSelskabGuid constant instead of a literal and passes
            // "Assistance selskab" as both the second and the third argument. Its -3, -6 pair
            // matches Revision_Review's exactly, and each method passes its own copy, so editing
            // one leaves the other unchanged.
            var operation = CreateOperation(
                Revision_AssistanceSelskabGuid,
                "Assistance selskab",
                "Assistance selskab",
                OperationPeriodTypeEnum.DK_Year,
                null,
                IsActive.True,
                IsSingular.True,
                IsSystemDefined.True,
                IsCalenderPeriodic.False,
                CanUserChangeCommand.True,
                -3,
                -6,
                false);

            // The six checkpoints of this operation appear, with the same titles, descriptions and
            // relative order, among the thirteen of Revision_Review. Each has its own GUID
            // literal, so the same title appears under two different ids. A copied block needs a
            // new GUID so the ids stay distinct.
            CreateCheckPoint(
                "{469DB751-057B-4F8C-9C0E-4186CF495467}",
                operation.CheckPointLocalList,
                "Planlægning udført",
                "Planlægningen er gennemført.",
                IsActive.True,
                IsTodo.False,
                IsReko.False,
                IsDeliverance.False,
                IsSystemDefined.True,
                CanUserChangeCommand.True,
                0,
                0,
                0);

            // Same title and description as the second checkpoint of Revision_Review but a
            // different GUID, so changing the text here does not change that checkpoint.
            CreateCheckPoint(
                "{C245D0A4-1BA0-418D-A684-A649343EE3C3}",
                operation.CheckPointLocalList,
                "Planlægning godkendt",
                "Planlægningen er godkendt.",
                IsActive.True,
                IsTodo.False,
                IsReko.False,
                IsDeliverance.False,
                IsSystemDefined.True,
                CanUserChangeCommand.True,
                0,
                0,
                0);

            // Same title and description as the "Årsrapport udkast sendt" checkpoint in
            // Revision_Review. Keep the two texts in step by hand if one is edited.
            CreateCheckPoint(
                "{1C2C7CE1-A805-4A20-9A6E-78A5F20C402B}",
                operation.CheckPointLocalList,
                "Årsrapport udkast sendt",
                "Årsrapport afsluttet og udast sendt til kunden.",
                IsActive.True,
                IsTodo.False,
                IsReko.False,
                IsDeliverance.False,
                IsSystemDefined.True,
                CanUserChangeCommand.True,
                0,
                0,
                0);


            // The title and description differ in wording here. The description "Rapportering til
            // kunden." is also passed by two checkpoints in Revision_Review, so within that text
            // only the title and GUID set them apart.
            CreateCheckPoint(
                "{10E8605A-F76F-40BC-BF9B-939D1BD389D8}",
                operation.CheckPointLocalList,
                "Generalforsamlings referat",
                "Rapportering til kunden.",
                IsActive.True,
                IsTodo.False,
                IsReko.False,
                IsDeliverance.False,
                IsSystemDefined.True,
                CanUserChangeCommand.True,
                0,
                0,
                0);

            // The flags and trailing zeros match every other checkpoint in the file. Only the GUID
            // and the two texts are specific to this entry.
            CreateCheckPoint(
                "{C3F2754E-054D-467C-B246-6023C9FADCF2}",
                operation.CheckPointLocalList,
                "Andre erklæringer og attestationer",
                "Andre erklæringer og attestationer er udstedt.",
                IsActive.True,
                IsTodo.False,
                IsReko.False,
                IsDeliverance.False,
                IsSystemDefined.True,
                CanUserChangeCommand.True,
                0,
                0,
                0);

            // Last of the six Assistance checkpoints. As in the other methods, the operation
            // object goes out of scope when the method ends.
            CreateCheckPoint(
                "{BD2BEF9A-D9A7-4E69-8A51-D478D334A50F}",
                operation.CheckPointLocalList,
                "Underskrevne dokumenter",
                "Dokumenter modtaget retur fra kunde - ledelsesberetning.",
                IsActive.True,
                IsTodo.False,
                IsReko.False,
                IsDeliverance.False,
                IsSystemDefined.True,
                CanUserChangeCommand.True,
                0,
                0,
                0);
        }
                
        /// <summary>
        /// The Review.
        /// </summary>
        private void Revision_Review()
        {
            // Builds the review operation with the Revision_ReviewGuid constant and "Review" as
            // both text arguments. Apart from the GUID and texts, its arguments are the same as
            // those of Revision_AssistanceSelskab.
            var operation = CreateOperation(
                Revision_ReviewGuid,
                "Review",
                "Review",
                OperationPeriodTypeEnum.DK_Year,
                null,
                IsActive.True,
                IsSingular.True,
                IsSystemDefined.True,
                IsCalenderPeriodic.False,
                CanUserChangeCommand.True,
                -3,
                -6,
                false);

            // First of thirteen checkpoints. It repeats the title and description of
            // Revision_AssistanceSelskab's first checkpoint under a different GUID literal.
            CreateCheckPoint(
                "{C6B11FEB-DCE3-4651-94A4-358B4CEF2A08}",
                operation.CheckPointLocalList,
                "Planlægning udført",
                "Planlægningen er gennemført.",
                IsActive.True,
                IsTodo.False,
                IsReko.False,
                IsDeliverance.False,
                IsSystemDefined.True,
                CanUserChangeCommand.True,
                0,
                0,
                0);

            // Paired with the previous checkpoint in the same order as in
            // Revision_AssistanceSelskab. Both methods list the planning steps before any of the
            // others.
            CreateCheckPoint(
                "{BD0FF9AA-AD82-4E90-8C9A-8AB6D3F605E1}",
                operation.CheckPointLocalList,
                "Planlægning godkendt",
                "Planlægningen er godkendt.",
                IsActive.True,
                IsTodo.False,
                IsReko.False,
                IsDeliverance.False,
                IsSystemDefined.True,
                CanUserChangeCommand.True,
                0,
                0,
                0);
                        
            // First of seven checkpoints that Revision_AssistanceSelskab does not have: this
            // engagement pair, the two lawyer-letter checkpoints, "Konklusion", "Hovedkonklusion
            // afstemning" and "Ledelsens regnskabserklæring".
            CreateCheckPoint(
                "{0BEE4E4B-428B-47F7-94F2-CCD8CB037117}",
                operation.CheckPointLocalList,
                "Engagement forespøgsler",
                "Underskrevne Engagement brev er sendt til kunden.",
                IsActive.True,
                IsTodo.False,
                IsReko.False,
                IsDeliverance.False,
                IsSystemDefined.True,
                CanUserChangeCommand.True,
                0,
                0,
                0);

            // The title literal ends with a space, and that string is passed to CreateCheckPoint
            // exactly as written.
            CreateCheckPoint(
                "{02DD2215-2B5A-49E9-83AC-81E06A09F408}",
                operation.CheckPointLocalList,
                "Engagement besvarelser ",
                "Engagement besvarelser modtaget.",
                IsActive.True,
                IsTodo.False,
                IsReko.False,
                IsDeliverance.False,
                IsSystemDefined.True,
                CanUserChangeCommand.True,
                0,
                0,
                0);

            // The two lawyer-letter checkpoints share their description wording except for the
            // last word, and each has its own GUID.
            CreateCheckPoint(
                "{946E9DFD-4D36-490F-9F09-838173EBDB28}",
                operation.CheckPointLocalList,
                "Advokatbrev sendt",
                "Forespørgsel til advokat afsendt.",
                IsActive.True,
                IsTodo.False,
                IsReko.False,
                IsDeliverance.False,
                IsSystemDefined.True,
                CanUserChangeCommand.True,
                0,
                0,
                0);

            // Comes right after the "sent" checkpoint of the same pair. The shared checkpoints
            // before and after it keep the relative order they have in Revision_AssistanceSelskab.
            CreateCheckPoint(
                "{5B2033C1-A242-49AF-B964-60C7443C9C2E}",
                operation.CheckPointLocalList,
                "Advokatbrev modtaget",
                "Forespørgsel til advokat modtaget.",
                IsActive.True,
                IsTodo.False,
                IsReko.False,
                IsDeliverance.False,
                IsSystemDefined.True,
                CanUserChangeCommand.True,
                0,
                0,
                0);

            // Shared with Revision_AssistanceSelskab, with identical title and description. It
            // sits between the lawyer-letter pair and the conclusion checkpoints.
            CreateCheckPoint(
                "{AD668C5C-4EA0-4D4C-9734-BA7E09ABA7A4}",
                operation.CheckPointLocalList,
                "Årsrapport udkast sendt",
                "Årsrapport afsluttet og udast sendt til kunden.",
                IsActive.True,
                IsTodo.False,
                IsReko.False,
                IsDeliverance.False,
                IsSystemDefined.True,
                CanUserChangeCommand.True,
                0,
                0,
                0);

           // Review-only checkpoint. Its description is a full sentence rather than the title with
           // a period added.
           CreateCheckPoint(
                "{B897EE4A-C3D9-476D-9515-0744E5596A68}",
                operation.CheckPointLocalList,
                "Konklusion",
                "Konklusion på revisionen er gennemført.",
                IsActive.True,
                IsTodo.False,
                IsReko.False,
                IsDeliverance.False,
                IsSystemDefined.True,
                CanUserChangeCommand.True,
                0,
                0,
                0);

           // Review-only. Like the lines above, this block starts with three spaces of indentation
           // instead of four, which has no effect on the call.
           CreateCheckPoint(
                "{688632CA-295D-41F7-A132-DD5F8E6C3B05}",
                operation.CheckPointLocalList,
                "Hovedkonklusion afstemning",
                "Hovedkonklusion afstemt til påtegning og protokol.",
                IsActive.True,
                IsTodo.False,
                IsReko.False,
                IsDeliverance.False,
                IsSystemDefined.True,
                CanUserChangeCommand.True,
                0,
                0,
                0);

           // Review-only. It shares the description "Rapportering til kunden." with the next
           // checkpoint and with one in Revision_AssistanceSelskab.
           CreateCheckPoint(
                "{9DDE7BCC-35E6-458E-8DD8-885650478A74}",
                operation.CheckPointLocalList,
                "Ledelsens regnskabserklæring",
                "Rapportering til kunden.",
                IsActive.True,
                IsTodo.False,
                IsReko.False,
                IsDeliverance.False,
                IsSystemDefined.True,
                CanUserChangeCommand.True,
                0,
                0,
                0);

           // Shared with Revision_AssistanceSelskab under the same title and description but a
           // different GUID literal.
           CreateCheckPoint(
                "{D17703D0-0746-479D-A945-F2366EC0C4E0}",
                operation.CheckPointLocalList,
                "Generalforsamlings referat",
                "Rapportering til kunden.",
                IsActive.True,
                IsTodo.False,
                IsReko.False,
                IsDeliverance.False,
                IsSystemDefined.True,
                CanUserChangeCommand.True,
                0,
                0,
                0);

           // Shared with Revision_AssistanceSelskab. The text is identical in both methods, so an
           // edit has to be made in both places to keep them equal.
           CreateCheckPoint(
                "{A0FBFFED-3CAB-4DCB-8BE9-9396ED572259}",
                operation.CheckPointLocalList,
                "Andre erklæringer og attestationer",
                "Andre erklæringer og attestationer er udstedt.",
                IsActive.True,
                IsTodo.False,
                IsReko.False,
                IsDeliverance.False,
                IsSystemDefined.True,
                CanUserChangeCommand.True,
                0,
                0,
                0);

           // Last of the thirteen review checkpoints and the last call in the class part. It
           // matches the last Assistance checkpoint in everything except the GUID.
           CreateCheckPoint(
                "{7480A0E2-7BD1-42EE-85D0-82F4407AAE9A}",
                operation.CheckPointLocalList,
                "Underskrevne dokumenter",
                "Dokumenter modtaget retur fra kunde - ledelsesberetning.",
                IsActive.True,
                IsTodo.False,
                IsReko.False,
                IsDeliverance.False,
                IsSystemDefined.True,
                CanUserChangeCommand.True,
                0,
                0,
                0);
        }
    }
}
