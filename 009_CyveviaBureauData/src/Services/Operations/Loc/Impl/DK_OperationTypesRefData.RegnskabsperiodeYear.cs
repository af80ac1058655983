/*
 * Defines the Danish yearly bookkeeping operation type ("Regnskabsperiode - år") and its checklist
 * of 33 checkpoints as fixed reference data. A single call to CreateOperation builds the operation
 * type and returns it. Each CreateCheckPoint call then hands over that result's
 * CheckPointLocalList, so the checkpoints all belong to this one operation type. Only five
 * checkpoints are created active: documents received, documents booked, bank reconciled, VAT
 * reported and documents returned. The rest are created inactive. Apart from the active flag,
 * every checkpoint gets the same flags and the same three trailing zeros.
 */
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.Operations.Impl;

namespace Cyvevia.Bureau.Data.Services.Operations.Loc.Impl
{
    /// <summary>
    /// Typedefinition for operationtyper til Danmark
    /// </summary>
    public partial class DK_OperationTypesRefData: OperationTypeBase, IDKOperationTypesRefData 
	{
		/// <summary>
		/// Builds one operation type and fills its checkpoint list. It returns nothing, so its only
		/// effect is whatever CreateOperation and CreateCheckPoint record. The operation must be
		/// created first, because every later call reads operationType501.CheckPointLocalList from
		/// it.
		/// </summary>
		private void RegnskabsperiodeYear()
        {
            // The operation type is active and system defined, with DK_Year as its period type. It
            // is marked singular and not calendar periodic, and the user may change it. The
            // literal GUID string is its only identifier passed here, so editing the string gives
            // the entry a different identifier.
            OperationTypeLocal operationType501 = CreateOperation("{9115A823-3C06-403D-9BD2-7A2CA35CEEE8}", "Regnskabsperiode - år", "Løbende bogføring år", OperationPeriodTypeEnum.DK_Year, null, IsActive.True, IsSingular.True,
                IsSystemDefined.True, IsCalenderPeriodic.False, CanUserChangeCommand.True, 0, 0, false);
            // The checklist opens with the bookkeeper receiving the client's documents. This step
            // is active, so it is part of the default yearly checklist.
            CreateCheckPoint("{AAD48E70-C946-4EE9-8464-6B91C7774F7F}", operationType501.CheckPointLocalList, "Bilag modtaget",
                "Bilag og andet regnskabsmateriale modtaget.", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // Scanning documents straight into the accounting system is set up but created
            // inactive. Switching it on only means changing IsActive here; its position between
            // "received" and "booked" is already in place.
            CreateCheckPoint("{25C0BFD1-CF34-4DC8-9A5B-58DB72D21118}", operationType501.CheckPointLocalList, "Bilag scannet",
                "Scanning af bilag direkte til regnskabssystem.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // Booking the received documents is the second active step, directly after receipt.
            CreateCheckPoint("{E878383C-2B0C-429F-88F9-6B78D198C4AE}", operationType501.CheckPointLocalList, "Bilag bogført",
                "Modtaget bilag er bogført.", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // Invoicing, payment proposal approval and payment execution form a block of
            // checkpoints that are all inactive by default.
            CreateCheckPoint("{476F45AF-EA2E-4D79-8656-8275D81AB2F5}", operationType501.CheckPointLocalList, "Fakturering udført",
                "Fakturering er udført til aftalt tid. Udgående faktura er kontrolleret i henhold til lovgivningens krav.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{388F83E8-764B-4CC0-9984-30E966D4BB24}", operationType501.CheckPointLocalList, "Betalingsforslag godkendt",
                "Betalingsforslag godkendt af opgave ansvarlig..", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{A1209107-4398-49FE-8A37-E0748337C7EE}", operationType501.CheckPointLocalList, "Betaling udført", "Betaling udført til aftalt tid.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{A08C4A57-D92E-4667-A2DB-DD6805F87D4B}", operationType501.CheckPointLocalList, "Aktiver afstemt",
                "Aktiver afstemt mod anlægskartotek (tilgang, afgang, afskrivninger, gevinst/tab).", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{24B64EC4-825E-46C0-8649-0FE7C2AB1577}", operationType501.CheckPointLocalList, "Debitorer bekræftet",
                "Debitorer bekræftet. Åbne poster dokumenteret.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{265C8235-4BC5-4C50-B349-5B587CF58BCB}", operationType501.CheckPointLocalList, "Debitorer afstemt",
                "Debitorer afstemt.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{925391E7-5C71-46FD-9E3A-874B06DD327E}", operationType501.CheckPointLocalList, "Tilgodehavende fra medarbejdere/ejere afstemt",
                "Tilgodehavende fra medarbejdere/ejere afstemt og renter beregnet. Åbne poster dokumenteret.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{A39946B3-C689-459E-8182-629B9319844E}", operationType501.CheckPointLocalList, "Forudbetalt omkostninger afstemt",
                "Forudbetalt omkostninger afstemt. Åbne poster dokumenteret.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{A45D66C2-8EFC-43AD-A55E-EB9714F90DBA}", operationType501.CheckPointLocalList, "Periodiserede omsætning afstemt",
                "Periodiserede omsætning afstemt. Åbne poster dokumenteret.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{0566CB71-5B14-4FC8-93B6-6B278F00BEC6}", operationType501.CheckPointLocalList, "Andre tilgodehavende afstemt",
                "Andre tilgodehavende afstemt. Åbne poster dokumenteret.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{1F7D40B0-866C-4BCF-B72F-B08C5F078E57}", operationType501.CheckPointLocalList, "Varelager afstemt",
                "Varelager afstemt mod lagerregnskab/lagerlister.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // Cash reconciliation is a single-line call, and it is still inactive. Its neighbour
            // for the bank is the only active reconciliation step.
            CreateCheckPoint("{FD468617-B428-432F-ACCF-08B4E8FA6088}", operationType501.CheckPointLocalList, "Kasse afstemt", "Kasse afstemt mod optælling.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // The bank reconciliation against bank statements is active. It is the one
            // reconciliation checkpoint in the default yearly checklist.
            CreateCheckPoint("{1DA6E073-F166-431D-B249-6347E6CB2A1C}", operationType501.CheckPointLocalList, "Bank afstemt", "Bank afstemt mod bankkontoudtog.", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{70AC5C76-D946-4B30-BF1B-3960E9F60520}", operationType501.CheckPointLocalList, "Lån afstemt", "Lån afstemt mod aftaler.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{9ED30174-F9A9-4935-9730-BB50C1E898DA}", operationType501.CheckPointLocalList, "Kassekredit afstemt", "Kassekredit afstemt mod bankkontoudtog.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // Payroll, creditor and VAT reconciliations follow. Each refers to an updated
            // reconciliation schedule or to documenting open items, and all of them stay inactive.
            CreateCheckPoint("{7427E7F2-B575-480B-9C8B-1ED5A84AA4A2}", operationType501.CheckPointLocalList, "Løn og gager afstemt", "Opdateret afstemningsskema for løn og gager.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{DA8C43BF-D556-4ECF-AC7C-5FA392CF615E}", operationType501.CheckPointLocalList, "Kreditorer bekræftet",
                "Kreditorer bekræftet. Åbne poster dokumenteret.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // The VAT reconciliation also covers checking the taxable turnover. It is distinct
            // from the active "Rapporteret moms" reporting step further down.
            CreateCheckPoint("{56CF9FEF-71C0-40F8-A88F-7A848B5039BC}", operationType501.CheckPointLocalList, "Moms afstemt",
                "Opdateret afstemningsskema for momsafregning, herunder tjekke afgiftspligtig omsætning.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{750E9059-C641-4674-A110-2EE592895C78}", operationType501.CheckPointLocalList, "Forpligtelser over for medarbejdere/ejere afstemt",
                "Forpligtelser over for medarbejdere/ejere afstemt og renter beregnet. Åbne poster dokumenteret.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{C78FE0D1-A319-4442-94BE-6DB25CDAAC56}", operationType501.CheckPointLocalList, "Skyldige omkostninger afstemt",
                "Skyldige omkostninger afstemt. Åbne poster dokumenteret.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{DB81D550-9A4B-470E-8D1A-63FC416955C5}", operationType501.CheckPointLocalList, "Øvrige gældsforpligtelser afstemt",
                "Øvrige gældsforpligtelser afstemt. Åbne poster dokumenteret.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // Reporting VAT is active, which makes it the fourth default step. The description
            // only repeats the name.
            CreateCheckPoint("{A640A9AE-568D-453E-8EC2-A37A77FD480F}", operationType501.CheckPointLocalList, "Rapporteret moms", "Rapporteret moms.", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // Payment of tax, labour market contribution (AM-bidrag) and VAT are three separate
            // inactive checkpoints. This keeps reporting (above) and paying as different steps.
            CreateCheckPoint("{D0C6A413-E3C4-4E48-95B4-637236F58F5D}", operationType501.CheckPointLocalList, "Betalt skat", "Betalt skat.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{5E4F9651-7BE4-40BD-9784-A752DB3299FC}", operationType501.CheckPointLocalList, "Betalt AM-bidrag", "Betalt AM-bidrag.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{569DE5A2-657E-423E-9BC1-921B862D3E22}", operationType501.CheckPointLocalList, "Betalt moms", "Betalt moms.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // Bringing in adjusting entries from the auditor is inactive. Its description says the
            // bookkeeper enters the postings.
            CreateCheckPoint("{AC7C4566-741D-4067-8E8D-B29AB215B5B8}", operationType501.CheckPointLocalList, "Indhentning af efterposteringer fra revisor", "Bogholder ligge posteringer ind.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // Period closing or mandatory financial reporting, the client's period report and
            // reporting breaches of accounting, tax or duty law are all inactive. They sit after
            // the booking and reconciliation steps, near the end of the list.
            CreateCheckPoint("{DB334277-B223-4B85-92C7-9BB1592252A1}", operationType501.CheckPointLocalList, "Lukning af periode/obligatorisk rapportering",
                "Reglerne om specifikationer af obligatorisk finansiel rapportering er sikret enten ved periodevis udarbejdelse eller ved lukning af perioderne.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{05D8265C-2D1D-4254-A8A0-63D89BE1D15B}", operationType501.CheckPointLocalList, "Kundens perioderapport",
                "Ledelsesberetningen er i overensstemmelse med specifikation i opgaveaftalen og er sendt til kunden.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{C0CFC19A-BB12-423D-9E2F-1879ACA26E31}", operationType501.CheckPointLocalList, "Indberetning af lovovertrædelser mm.",
                "Rapporteret lovovertrædelse på regnskabs-, skatte- og afgiftslovgivningen og alvorlige fejl i bogføringen.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // Returning the documents to the client closes the list and is the fifth and last
            // active checkpoint. It mirrors the "Bilag modtaget" step that opens the list.
            CreateCheckPoint("{8DB2FE18-9759-477E-9876-EA9A532D4EF9}", operationType501.CheckPointLocalList, "Bilag returneret",
                "Bilag og andet regnskabsmateriale returneret.", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
        }
    }
}
