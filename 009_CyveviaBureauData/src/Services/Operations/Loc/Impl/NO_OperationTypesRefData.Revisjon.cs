using System.Windows;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.Operations.Impl;


namespace Cyvevia.Bureau.Data.Services.Operations.Loc.Impl
{
    public partial class NO_OperationTypesRefData : OperationTypeBase, INOOperationTypesRefData
    {
        #region Operation types - local

        /// <summary>
        /// The method takes no input and returns nothing, and it stores nothing in a field. Its
        /// only effect is what CreateOperation and CreateCheckPoint do with the values passed to
        /// them, so any caller that needs the result has to reach it through those helpers.
        /// </summary>
        private void Revisjon()
        {
            // The arguments, in order, are RevisjonGuid as the identifier, "Revisjon" for both
            // text arguments, the NO_Year period type, and null for the fifth argument. Then come
            // the active, singular, system-defined, not-calendar-periodic and user-changeable
            // flags, followed by -3, -6 and false. Every later call uses o, so this call must stay
            // first in the method.
            OperationTypeLocal o = CreateOperation(
            RevisjonGuid,
            "Revisjon", "Revisjon",
            OperationPeriodTypeEnum.NO_Year,
            null,
            IsActive.True,
            IsSingular.True,
            IsSystemDefined.True,
            IsCalenderPeriodic.False,
            CanUserChangeCommand.True,
            -3, -6, false);

            #region Check points

            // This is the first of five checkpoints created with IsActive.True. Only the GUID
            // string and the two texts differ from the other checkpoint calls, and the three
            // trailing zeros are the same in all 36 calls. Passing o.CheckPointLocalList ties each
            // checkpoint to this operation's own list, not to a shared one.
            CreateCheckPoint("{d7610941-daf6-4079-adb9-c36ae352e4a0}", o.CheckPointLocalList,
                    "Planlegging", "Planleggingen er gjennomført",
                    IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False,
                    IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            #endregion
            #region Check points

            // The first text argument is a short label and the second is a full sentence. In this
            // call the two differ, but several later calls pass the same string for both.
            CreateCheckPoint("{a4f35458-03b7-4329-8682-ee9a4ef6ad5d}", o.CheckPointLocalList,
                    "Løpende revisjon", "Løpende revisjon er utført",
                    IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False,
                    IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            #endregion
            #region Check points

            // Each call has its own GUID string in braces, written in lower-case hex for some
            // calls and upper-case for others. A checkpoint added here needs a new GUID, not a
            // copy of a neighbour's.
            CreateCheckPoint("{1a6bc926-852b-4369-9c85-eecd26524650}", o.CheckPointLocalList,
                    "Årsoppgjørsrevisjon", "Årsoppgjørsrevisjon er gjennomført",
                    IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False,
                    IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            #endregion
            #region Check points

            // The wrapped flags are passed by position in this order: IsActive, IsTodo, IsReko,
            // IsDeliverance, IsSystemDefined, CanUserChangeCommand. The named types show at each
            // call which flag a value belongs to, so reordering them is easy to spot.
            CreateCheckPoint("{56bf4f9f-ccff-4199-a687-1a0ca1f05b53}", o.CheckPointLocalList,
                    "Konklusjon", "Konklusjon på revisjonen er gjennomført",
                    IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False,
                    IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            #endregion
            #region Check points

            // This is the last checkpoint created with IsActive.True. From the next call to the
            // end of the method, every checkpoint passes IsActive.False.
            CreateCheckPoint("{ee48733a-a5f9-4d42-87d8-e3194f7da363}", o.CheckPointLocalList,
                    "Rapportering", "Rapportering er avgitt",
                    IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False,
                    IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            #endregion
            #region Check points

            // The inactive checkpoints start here. They are still created and given
            // o.CheckPointLocalList exactly like the active ones and differ only in the first
            // flag. Turning one on needs only a change from IsActive.False to IsActive.True.
            CreateCheckPoint("{d32b6204-5bc7-443d-8020-ac1bcd86c0c6}", o.CheckPointLocalList,
                    "Oppdragsvurdering", "Oppdragsvurdering er gjennomført",
                    IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False,
                    IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            #endregion
            #region Check points

            CreateCheckPoint("{ee7399f3-93e1-4238-a81c-b3d4466b295b}", o.CheckPointLocalList,
                    "Uavhengighetsvurdering", "Uavhengighetsvurdering er gjennomført",
                    IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False,
                    IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            #endregion
            #region Check points

            CreateCheckPoint("{4ffce619-e620-4abc-88af-482b72a7f156}", o.CheckPointLocalList,
                    "Engasjementbrev", "Signert engasjementbrev er mottatt",
                    IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False,
                    IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            #endregion
            #region Check points

            // The label and description are the same string here, as they are for several
            // checkpoints further down. Changing one text without the other makes the pair differ.
            CreateCheckPoint("{0244FE56-7634-4ECD-98CF-3F9FA71C1C81}", o.CheckPointLocalList,
                    "Nummerert brev fra forrige år er fulgt opp", "Nummerert brev fra forrige år er fulgt opp",
                    IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False,
                    IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            #endregion
            #region Check points

            // This call and the next one both describe planning meetings. They differ only in
            // their GUID and texts, since every flag and trailing value is the same.
            CreateCheckPoint("{6d75fc5c-94ff-4074-89ef-5f93f2473ed2}", o.CheckPointLocalList,
                    "Planleggingsmøte med kunden", "Planleggingsmøte med kunden er gjennomført",
                    IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False,
                    IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            #endregion
            #region Check points

            CreateCheckPoint("{841e19bd-6799-4e37-bf6a-2351ed1d1a3c}", o.CheckPointLocalList,
                    "Planleggingsmøte internt", "Planleggingsmøte internt er gjennomført",
                    IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False,
                    IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            #endregion
            #region Check points

            // This call and the next three share the same wording at the end of the description.
            // If that wording changes, all four need the same edit to stay alike.
            CreateCheckPoint("{9a5b1776-54fe-40a6-9ad2-53a7e228e07d}", o.CheckPointLocalList,
                    "Iboende risiko", "Iboende risiko er identifsert og vurdert",
                    IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False,
                    IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            #endregion
            #region Check points

            CreateCheckPoint("{902ce52f-99a6-4b83-8c31-d1ea2d20dc89}", o.CheckPointLocalList,
                    "Kontrollrisiko", "Kontroll risiko er identifsert og vurdert",
                    IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False,
                    IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            #endregion
            #region Check points

            CreateCheckPoint("{f967c239-972b-4f8a-b648-5bb08d0ef22b}", o.CheckPointLocalList,
                    "Særskilt risiko", "Særskilt risiko er identifsert og vurdert",
                    IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False,
                    IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            #endregion
            #region Check points

            CreateCheckPoint("{66babc1d-60e5-4448-ae70-451782bc1336}", o.CheckPointLocalList,
                    "Mislighetsrisiko", "Mislighetsrisiko er identifsert og vurdert",
                    IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False,
                    IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            #endregion
            #region Check points

            // The label and the description use different wording here: the label names an
            // assessment and the description names limits. Each text argument is passed on as
            // written.
            CreateCheckPoint("{e406c406-4f12-472b-883f-4980adb6bb14}", o.CheckPointLocalList,
                    "Vesentlighetsvurdering", "Vesentlighetsgrenser er fastsatt",
                    IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False,
                    IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            #endregion
            #region Check points

            CreateCheckPoint("{5418d72e-ca4b-43e9-a0f2-9f5d46d2b5c1}", o.CheckPointLocalList,
                    "Vurdering av internkontroll", "Vurdering av selskapets internkontroll er gjennomført",
                    IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False,
                    IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            #endregion
            #region Check points

            // The remaining checkpoints keep the same argument pattern. Only the GUID and the two
            // texts change from one call to the next.
            CreateCheckPoint("{152cfddb-6bab-4525-8099-cbe2aa2268b2}", o.CheckPointLocalList,
                    "Overordnet revisjonsstrategi", "Overordnet revisjonsstrategi er gjennomført",
                    IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False,
                    IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            #endregion
            #region Check points

            CreateCheckPoint("{2aa2540e-2a5d-4e53-9c9e-8adee6caa36e}", o.CheckPointLocalList,
                    "Revisjonsprogram", "Revisjonsprogram er laget",
                    IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False,
                    IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            #endregion
            #region Check points

            CreateCheckPoint("{722da940-5cc9-490e-ac6f-c533d41b6e5d}", o.CheckPointLocalList,
                    "Inngående balanse", "Revisjon av inngående balanse er gjennomført",
                    IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False,
                    IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            #endregion
            #region Check points

            CreateCheckPoint("{be9940c0-0355-49f9-b0ee-2db62c244372}", o.CheckPointLocalList,
                    "Generelle revisjonshandlinger", "Generelle revisjonshandlinger er utført",
                    IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False,
                    IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            #endregion
            #region Check points

            // The label and description are identical again. This is also the first of several
            // inactive calls in a row where both text arguments are the same string.
            CreateCheckPoint("{A5C22322-7870-4FD3-B66C-2CB3BC907EF1}", o.CheckPointLocalList,
                    "Avslutningsmøte", "Avslutningsmøte",
                    IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False,
                    IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            #endregion
            #region Check points

            CreateCheckPoint("{2383AADE-3656-4A4D-94EB-2B45F3BB512C}", o.CheckPointLocalList,
                    "Brev til ledelsen er sendt", "Brev til ledelsen er sendt",
                    IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False,
                    IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            #endregion
            #region Check points

            CreateCheckPoint("{1b0bff83-7347-4aea-a244-16c699314f2e}", o.CheckPointLocalList,
                    "Uttalelse fra ledelsen", "Signert uttalelse fra ledelsen er mottatt",
                    IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False,
                    IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            #endregion
            #region Check points

            // This call and the following ones about tax returns, annual accounts and registry
            // approval name public filings in their texts. Their flags match every other inactive
            // checkpoint, so nothing in these arguments treats them differently.
            CreateCheckPoint("{558CA63C-78DC-4DA0-994C-48BE4C37E0B6}", o.CheckPointLocalList,
                    "Selvangivelse ferdigstilt og revidert", "Selvangivelse ferdigstilt og revidert",
                    IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False,
                    IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            #endregion
            #region Check points

            CreateCheckPoint("{F452EAB9-0C18-4E93-B6FD-D71F74478CFA}", o.CheckPointLocalList,
                    "Kopi av nummerert brev til ledelsen er sendt skattekontoret", "Kopi av nummerert brev til ledelsen er sendt skattekontoret",
                    IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False,
                    IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            #endregion
            #region Check points

            CreateCheckPoint("{DC87B732-6051-4654-BB00-168B23D2A52E}", o.CheckPointLocalList,
                    "Selvangivelse levert og signert i Altinn", "Selvangivelse levert og signert i Altinn",
                    IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False,
                    IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            #endregion
            #region Check points

            CreateCheckPoint("{195FF867-B704-45F8-B950-68ABB9B9A71F}", o.CheckPointLocalList,
                    "Årsregnskap ferdigstilt og revidert", "Årsregnskap ferdigstilt og revidert",
                    IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False,
                    IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            #endregion
            #region Check points

            CreateCheckPoint("{97A2DAEC-BBFE-4F1E-9C8E-C0640FD0ADDF}", o.CheckPointLocalList,
                    "Kvalitetskontroll av utført arbeid gjennomført", "Kvalitetskontroll av utført arbeid gjennomført",
                    IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False,
                    IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            #endregion
            #region Check points

            // The label and description are identical, and the checkpoint is created inactive like
            // all its neighbours after the first five.
            CreateCheckPoint("{8867da11-86bf-4373-aec7-6314dd39f79d}", o.CheckPointLocalList,
                    "Revisjonsberetning er avgitt", "Revisjonsberetning er avgitt",
                    IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False,
                    IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            #endregion
            #region Check points

            CreateCheckPoint("{93537364-CDE7-490B-9D04-A6937102070C}", o.CheckPointLocalList,
                    "Årsrapport er godkjent i Brønnøysundregisteret", "Årsrapport er godkjent i Brønnøysundregisteret",
                    IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False,
                    IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            #endregion
            #region Check points

            CreateCheckPoint("{58d54329-6633-4778-84b4-1abf0684c2ab}", o.CheckPointLocalList,
                    "Andre erklæringer og attestasjoner", "Andre erklæringer og attestasjoner er avgitt",
                    IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False,
                    IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            #endregion
            #region Check points

            // This checkpoint's label and description differ only in the word ending and the
            // closing phrase. Both are passed on unchanged.
            CreateCheckPoint("{02bcf7b2-2442-4d8a-9315-16e50a7d7a16}", o.CheckPointLocalList,
                    "Interimsrevisjon", "Interimsrevisjonen er gjennomført",
                    IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False,
                    IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            #endregion
            #region Check points

            CreateCheckPoint("{1933ED23-3B69-4171-AC99-7641399F54AC}", o.CheckPointLocalList,
                    "Møte med kunde etter løpende revisjon", "Møte med kunde etter løpende revisjon",
                    IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False,
                    IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            #endregion
            #region Check points

            // This checkpoint has a single-word label that is repeated as its description. Its
            // flags and trailing zeros are the same as every other inactive call.
            CreateCheckPoint("{FF78B6EB-2D14-4BD5-8B00-2D0810716C0E}", o.CheckPointLocalList,
                    "Varetelling", "Varetelling",
                    IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False,
                    IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            #endregion
            #region Check points

            // This is the last of the 36 checkpoint calls: 5 active and 31 inactive. After it the
            // method ends without any further change to o.
            CreateCheckPoint("{2E5548CF-5A60-4C94-A7EE-B8474DDA35F9}", o.CheckPointLocalList,
                    "Mottatt bilag for revisjon", "Mottatt bilag for revisjon",
                    IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False,
                    IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            #endregion
        }

        #endregion

    }
}
