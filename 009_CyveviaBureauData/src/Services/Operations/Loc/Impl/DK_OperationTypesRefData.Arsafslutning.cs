/*
 * Builds the DK localization's reference data for the year-end closing operation type,
 * "Årsafslutning", together with its checkpoints. The private method Arsafslutning first gets an
 * OperationTypeLocal from CreateOperation. It then passes that object's CheckPointLocalList to 29
 * CreateCheckPoint calls, so the operation must exist before any checkpoint is declared. Each
 * checkpoint gets a GUID, a short name, a longer description and four flags. In all 29 calls
 * isTodo, isReko and isDeliverance are False; only isActive varies, and it is True for seven of
 * them.
 */
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.Operations.Impl;

namespace Cyvevia.Bureau.Data.Services.Operations.Loc.Impl
{
    /// <summary>
    /// DK_OperationTypesRefData setup operation types and checkpoints reference data on DK Localization.
    /// </summary>
    public partial class DK_OperationTypesRefData : OperationTypeBase, IDKOperationTypesRefData, IOperationTypesRefDataBase
    {
        /// <summary>
        /// Returns nothing, so callers see its effect only through what CreateOperation and
        /// CreateCheckPoint record. Every argument is a literal or a named constant, so each call
        /// passes the same operation and checkpoint data.
        /// </summary>
        private void Arsafslutning()
        {
            // The result is kept in a local because every checkpoint call below reads
            // arsafslutning.CheckPointLocalList from it. Moving the checkpoints above this call,
            // or passing another operation's list, would attach them elsewhere. The operation is
            // keyed by the ArsavslutningGuid constant and uses the DK_Year period type with no
            // assignment type. It is marked active, singular, system-defined, not
            // calendar-periodic, changeable by the user and not for office use.
            OperationTypeLocal arsafslutning = this.CreateOperation(
                guid: ArsavslutningGuid,
                name: "Årsafslutning",
                description: "Årsafslutning",
                operationPeriodType: OperationPeriodTypeEnum.DK_Year,
                operationAssignmentType: null,
                isActive: IsActive.True,
                isSingular: IsSingular.True,
                isSystemDefined: IsSystemDefined.True,
                isCalenderPeriodic: IsCalenderPeriodic.False,
                canUserChangeCommand: CanUserChangeCommand.True,
                klientOmradeId: -2,
                klientMomentId: -4,
                isForOffice: false);


            #region Arsafslutning/Operation checkpoints
            // Each checkpoint call follows one pattern: a braced GUID string that identifies the
            // checkpoint, the target list, a name, then a description, which here is the name with
            // a full stop. This call and the five after it, down to the owner-register entry, are
            // all passed isActive False.
            CreateCheckPoint("{B827D01B-EE32-4708-BEC4-E1BDD1310507}", arsafslutning.CheckPointLocalList,
                "Materiale iht. tjekliste modtaget",
                "Materiale iht. tjekliste modtaget.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False);

            CreateCheckPoint("{8F6E5911-0995-40AE-A65B-238097EC19C5}", arsafslutning.CheckPointLocalList,
                "Balancen afstemt og dokumenteret",
                "Balancen afstemt og dokumenteret.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False);

            CreateCheckPoint("{6C109A0A-225E-42C8-BF32-934080C1EA5D}", arsafslutning.CheckPointLocalList,
                "Resultatet afstemt og dokumenteret",
                "Resultatet afstemt og dokumenteret.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False);

            CreateCheckPoint("{ADD4D5A0-DDD4-458C-8F9C-3E99EF37F17B}", arsafslutning.CheckPointLocalList,
                "Årsafslutningsposteringer, råbalance m.m. sendt retur til kunde",
                "Årsafslutningsposteringer, råbalance m.m. sendt retur til kunde.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False);

            CreateCheckPoint("{E3B85D55-B2D1-4E4E-8E18-E9EF5E03605F}", arsafslutning.CheckPointLocalList,
                "Opgaven er specificeret i kundeaftalen/engagement",
                "Opgaven er specificeret i kundeaftalen/engagement.",
                isActive:IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False);

            // Unlike most entries, the description adds a condition the name lacks: updating the
            // owner register is relevant when the company is an A/S.
            CreateCheckPoint("{2974E64B-206F-4FE1-977E-B39DAA6DD455}", arsafslutning.CheckPointLocalList,
                "Opdateret ejerbog",
                "Opdateret ejerbog relevant hvis A/S.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False);

            // The first checkpoint passed isActive True, for the year-end closing having started.
            // It and the opening-balance entry after it are the only active checkpoints before the
            // final-report step.
            CreateCheckPoint("{39DE23B3-DBE7-4842-957D-CFBCDDE38ED9}", arsafslutning.CheckPointLocalList,
                "Årsafslutning indledt",
                "Årsafslutning indledt.",
                isActive:IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False);

           // The description states what the opening balance is reconciled against: last year's
           // annual accounts.
           CreateCheckPoint("{19A1DF1A-1B94-4C59-8480-A41728A07BD7}", arsafslutning.CheckPointLocalList,
                "Primo balance afstemt",
                "Primo balance afstemt mod sidste års årsregnskab.",
                isActive:IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False);

            // The name and description differ here: the name says final trial balance, while the
            // description records importing accounting data into the year-end program or an
            // equivalent.
            CreateCheckPoint("{B8B847FE-F0E1-40EE-9CB7-030731A7768F}", arsafslutning.CheckPointLocalList,
                "Endelig råbalance",
                "Importeret regnskabsdata til Årsafslutning eller tilsvarende program.",
                isActive:IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False);



            // Filing the annual report in XBRL is inactive, like every analysis, disclosure and
            // checklist entry that follows, through the signed annual statement.
            CreateCheckPoint("{0F1EDA38-946D-4C96-9C2C-CB10CF1C6F27}", arsafslutning.CheckPointLocalList,
                "Indberettet til ERST - i XBRL",
                "indsendt årsrapporten til ERST.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False);

            CreateCheckPoint("{D499D25C-854D-439D-B298-9B47EC7EB8F2}", arsafslutning.CheckPointLocalList,
                "Analyse af resultat og balanse. Nøgletalsanalyse",
                "Gennemført analyse af ændringer for bruttofortjeneste og andre nøgletal.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False);

            CreateCheckPoint("{D495E8BF-4315-48BF-A502-7D7C5001A4E6}", arsafslutning.CheckPointLocalList,
                "Selskabets aktivitet oplyses",
                "Såfremt ledelsesberetning er fravalgt skal noterne indeholde oplysninger om selskabets aktivitet.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False);

            // The A/S and ENK checklists are two separate checkpoints with their own GUIDs, one
            // per company form, rather than one checkpoint carrying a condition.
            CreateCheckPoint("{607D77CC-55AD-4182-8449-3D2E89D8B456}", arsafslutning.CheckPointLocalList,
                "Tjekliste årsrapporten (A/S)",
                "Tjekliste årsopgørelse og årsregnskab for A/S sendt til kunde.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False);
            CreateCheckPoint("{9DCBA143-1992-4F65-AB4B-236649FC1C70}", arsafslutning.CheckPointLocalList,
                "Tjekliste årsrapporter (ENK)",
                "Tjekliste årsopgørelse og årsregnskab for enkeltmandsvirksomhed sendt til kunde.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False);

            CreateCheckPoint("{443EE7C6-73B2-49FD-9F7E-4346D0D3D158}", arsafslutning.CheckPointLocalList,
                "Hændelser efter årsslutning",
                "Tag hensyn til hændelser efter årsslutning.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False);

            CreateCheckPoint("{F29E79D1-82E1-4E0F-9AB6-107717FABA2F}", arsafslutning.CheckPointLocalList,
                "Going concern",
                "Gennemgå forudsætningerne for going concern.",
                isActive:IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False);
            CreateCheckPoint("{795345E2-E8A8-472A-A55B-324E0CC67736}", arsafslutning.CheckPointLocalList,
                "Sikkerhedsstilliger, leasing, pantsætninger",
                "kontroller at årsregnskabet indeholder oplysninger omkring sikkerhedsstillelser, pantsætninger og leasing.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False);

            CreateCheckPoint("{B187A95B-57D2-4BBD-A044-AF6D49F2869C}", arsafslutning.CheckPointLocalList,
                "Årsberetning udarbejdet og underskrevet",
                "Årsberetning udarbejdet og underskrevet.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False);
            // Active again from here. The final annual report, its review with the customer,
            // sending it for signature, the signature itself and the returned material are the
            // remaining five checkpoints passed isActive True.
            CreateCheckPoint("{A12BBA71-7363-408A-B915-700D37A98714}", arsafslutning.CheckPointLocalList,
                "Endelig årsrapport",
                "Udkast til årsrapport med bestyrelsen beretning, resultatopgørelse, balance og noter er afsluttet.",
                isActive:IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False);

            

            CreateCheckPoint("{A9D79B5C-A8F8-48B2-A4E5-EE12207C510A}", arsafslutning.CheckPointLocalList,
                "Årsrapport gennemgået med kunden",
                "Årsrapport gennemgået med kunden.",
                isActive:IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False);

            CreateCheckPoint("{D3B6EC4D-4A92-41E3-B211-2AAF39787C14}", arsafslutning.CheckPointLocalList,
                "Regnskabserklæring modtaget",
                "Regnskabserklæring modtaget.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False);

            // This is the only checkpoint whose identifier comes from a named constant,
            // ArsavslutningMaterialToMagnusBusinessPoint, instead of a GUID literal, so the same
            // value can be referenced elsewhere by name. Its text covers transferring year-end
            // data and reports for reporting to the customer.
            CreateCheckPoint(ArsavslutningMaterialToMagnusBusinessPoint, arsafslutning.CheckPointLocalList,
               "Overført til Business Point",
               "Udført overføring af årsafslutningsdata og -rapporter til Business Point for rapportering til kunden.",
               isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False);

            // Receipt of the auditor's statement is inactive. It sits between the transfer entry
            // and the active signature steps.
            CreateCheckPoint("{EF7B7774-E7FB-4C50-ABC9-5EB10F459B40}", arsafslutning.CheckPointLocalList,
                "Modtaget revisors erklæring",
                "Modtaget revisors erklæring.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False);

            CreateCheckPoint("{39B7FA00-F00C-4153-B7A4-1E3F5CAD599A}", arsafslutning.CheckPointLocalList,
                "Årsrapport sendt til underskrift",
                "Årsrapport sendt til underskrift.",
                isActive: IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False);

            CreateCheckPoint("{C12FB554-CDA9-4980-9FA8-16593689EC8C}", arsafslutning.CheckPointLocalList,
                "Årsrapport underskrevet",
                "Årsrapport underskrevet.",
                isActive:IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False);

            // Receipt of the general meeting minutes is passed isActive False, although the
            // signed-report checkpoint just before it is active.
            CreateCheckPoint("{D714F8A9-65F2-4FB0-AE1E-70E0FFCC743F}", arsafslutning.CheckPointLocalList,
                "Referat af generalforsamling underskrevet/modtaget",
                "Referat af generalforsamling underskrevet/modtaget.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False);

            // Archiving the full documentation, meaning signed reports, specifications and
            // post-closing entries, is passed isActive False, while the returned-material
            // checkpoint after it is active.
            CreateCheckPoint("{FFBDE90B-427C-472C-9979-E2F3ACC3E157}", arsafslutning.CheckPointLocalList,
                "Arkivering af årsopgørelse dokumentation",
                "Arkivering af komplet dokumentation af årsopgørelsesmateriale: Underskrevne rapporter, specifikationer, efterposteringer.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False);
            
            CreateCheckPoint("{7A08F03E-2DD4-4BAE-86BC-02AA30CA60AC}", arsafslutning.CheckPointLocalList,
                "Materiale returneret",
                "Materiale returneret, underskrevet regnskaber, spec.hæfte m.m..",
                isActive:IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False);

            // The last checkpoint, covering a short- and long-term budget and forecast, is
            // inactive like all the others apart from the seven noted above. The region ends here,
            // and with it the method's checkpoint declarations.
            CreateCheckPoint("{2DFE78CC-AE6B-47E1-91FE-2C73A784FE15}", arsafslutning.CheckPointLocalList,
                "Oprettet Budget/Prognose",
                "Budget og prognose på kortere og længere sigt er oprettet.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False);
            #endregion
        }
    }
}
