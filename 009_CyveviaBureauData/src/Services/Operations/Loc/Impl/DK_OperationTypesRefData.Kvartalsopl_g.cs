/*
 * Builds the reference data for a Danish half-year accounting period operation type and its
 * checklist of checkpoints. The single method first calls CreateOperation with a fixed identifier,
 * a Danish name and description, the DK_HalfYear period type, and flags marking it active,
 * singular, system defined and calendar periodic. It then passes the returned object's
 * CheckPointLocalList to a long run of CreateCheckPoint calls. Each call supplies a GUID string, a
 * short Danish title and a longer description. Every checkpoint call reads ot, so the operation
 * must be created before any of them.
 */
using System.Dynamic;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.Operations.Impl;

// ReSharper disable once CheckNamespace
namespace Cyvevia.Bureau.Data.Services.Operations.Loc.Impl
{
    public partial class DK_OperationTypesRefData
    {
        /// <summary>
        /// Private and parameterless, so all of its data comes from literals and from members
        /// declared outside this method. It returns nothing and only affects the objects that
        /// CreateOperation and CreateCheckPoint work on.
        /// </summary>
        private void Arsafslutning_RegnskabHalfYear()
        {
            // ArsavslutningHalfYearGuid is a named member rather than a literal, so other code in
            // the class can refer to this operation type by name. The named flag arguments make
            // each setting explicit; for example, it passes isSingular: IsSingular.True rather
            // than a bare enum value.
            var ot = CreateOperation(
                ArsavslutningHalfYearGuid,
                "Regnskabsperiode - halvår",
                "Løbende bogføring hvert halvår",
                OperationPeriodTypeEnum.DK_HalfYear,
                isActive: IsActive.True,
                isSingular: IsSingular.True,
                isSystemDefined: IsSystemDefined.True,
                isCalenderPeriodic: IsCalenderPeriodic.True);

            // Each checkpoint is tied to the operation only through the ot.CheckPointLocalList
            // argument. The GUID is a literal string in braces, so the same identifier results
            // every time the method runs. Here the title and description are identical.
            CreateCheckPoint("{805F4C2E-8A55-4B53-88A0-1C53E2B22187}", ot.CheckPointLocalList,
                "Regnskabsperiode startet",
                "Regnskabsperiode startet.");

            // The title and description differ only by the closing period. "(A/S)" limits this
            // checklist item to the half-year accounts of a public limited company.
            CreateCheckPoint("{4B235C3A-DC3A-4DB2-99BF-1367E5532A99}", ot.CheckPointLocalList,
                "Tjekliste for halvårsregnskab (A/S)",
                "Tjekliste for halvårsregnskab (A/S).");

            // This is the only checkpoint whose identifier is a named member instead of a literal
            // string, which lets other code in the class refer to the half-year accounts
            // checkpoint directly.
            CreateCheckPoint(ArsafslutningRegnskabHalfYearHalvarsregnskabCheckPoint, ot.CheckPointLocalList,
                "Halvårsregnskab",
                "Regnskab for kvartalet udarbejdet i henhold de bestemmelser som gælder for offentligt regnskab. Inkluderer resultatopgørelse og balance, evt. pengestrømsanalyse, med kortfattet halvårsrapport fra bestyrelsen.");

            // This is the first of four checkpoints here that pass isActive: IsActive.True. The
            // others are voucher booking, bank reconciliation and reported VAT. All remaining
            // calls leave that argument to CreateCheckPoint's own handling.
            CreateCheckPoint("{B5D5B3A8-671A-4FD6-AD02-40F0182F3395}", ot.CheckPointLocalList,
                "Bilag modtaget",
                "Bilag og andet regnskabsmateriale modtaget.",
                isActive: IsActive.True);

            // Voucher scanning sits between receipt and booking, following the order in which
            // vouchers are handled.
            CreateCheckPoint("{5043D371-D25E-4AF2-964F-1BD781CD2368}", ot.CheckPointLocalList,
                "Bilag scannet",
                "Scanning af bilag direkte til regnskabssystem.");

            CreateCheckPoint("{B6960A3D-A35F-459D-AEC3-5CF06FF74666}", ot.CheckPointLocalList,
                "Bilag bogført",
                "Modtaget bilag er bogført.",
                isActive: IsActive.True);

            CreateCheckPoint("{604903B5-7ED7-4DAD-9056-6B35AA7936D5}", ot.CheckPointLocalList,
                "Fakturering udført",
                "Fakturering er udført til aftalt tid. Udgående faktura er kontrolleret i henhold til lovgivningens krav.");

            CreateCheckPoint("{5F922961-130C-4048-BD41-C26E4A7B90C6}", ot.CheckPointLocalList,
                "Betalingsforslag godkendt",
                "Betalingsforslag godkendt af opgave ansvarlig.");

            // This and the following calls reconcile balance sheet and payroll items. They start
            // with fixed assets and receivables, move through inventory, cash, bank, loans and
            // overdraft, and end with creditors, VAT and other liabilities.
            CreateCheckPoint("{4CFDEDBD-ECE5-43FD-9785-D2296C09DA51}", ot.CheckPointLocalList,
                "Aktiver afstemt",
                "Aktiver afstemt mod anlægskartotek (tilgang, afgang, afskrivninger, gevinst/tab).");

            CreateCheckPoint("{7297A901-9D8C-43BB-8C0B-A0961830F0E5}", ot.CheckPointLocalList,
                "Debitorer bekræftet",
                "Debitorer bekræftet. Åbne poster dokumenteret.");

            CreateCheckPoint("{0B982CAA-86BD-48CB-BB6F-8DD131239AD4}", ot.CheckPointLocalList,
                "Debitorer afstemt",
                "Debitorer afstemt.");

            CreateCheckPoint("{3F825350-609F-42D9-930D-320504B8BB79}", ot.CheckPointLocalList,
                "Tilgodehavende fra medarbejdere/ejere afstemt",
                "Tilgodehavende fra medarbejdere/ejere afstemt og renter beregnet. Åbne poster dokumenteret.");

            CreateCheckPoint("{94CDC075-EACB-4ECB-BFF4-0D51C590BF1A}", ot.CheckPointLocalList,
                "Forudbetalt omkostninger afstemt",
                "Forudbetalt omkostninger afstemt. Åbne poster dokumenteret.");

            CreateCheckPoint("{FCFE5104-0F75-4915-A97C-2FA28F0A7EB2}", ot.CheckPointLocalList,
                "Periodiserede omsætning afstemt",
                "Periodiserede omsætning afstemt. Åbne poster dokumentere.");

            CreateCheckPoint("{ADD0CFE5-980E-48A0-8744-4B594544F77F}", ot.CheckPointLocalList,
                "Andre tilgodehavende afstemt",
                "Andre tilgodehavende afstemt. Åbne poster dokumenteret.");

            CreateCheckPoint("{08C2EFA0-C968-448E-A44F-DA32E8C80FFD}", ot.CheckPointLocalList,
                "Varelager afstemt",
                "Varelager afstemt mod lagerregnskab/lagerlister.");

            CreateCheckPoint("{4E839738-DF19-46D0-BA2D-A72DF2FD2817}", ot.CheckPointLocalList,
                "Kasse afstemt",
                "Kasse afstemt mod optælling.");

            // Bank reconciliation against the bank statement is flagged active, like voucher
            // receipt and voucher booking.
            CreateCheckPoint("{6E0C2101-FDF6-4775-BA1E-FB606D2ED0F4}", ot.CheckPointLocalList,
                "Bank afstemt",
                "Bank afstemt mod bankkontoudtog.",
                isActive: IsActive.True);

            CreateCheckPoint("{3F374EA1-4A84-4908-AD7B-03E31C4BAA18}", ot.CheckPointLocalList,
                "Lån afstemt",
                "Lån afstemt mod aftaler.");

            CreateCheckPoint("{7210B67D-8A49-43C1-8BE2-C2F1AD653231}", ot.CheckPointLocalList,
                "Kassekredit afstemt",
                "Kassekredit afstemt mod bankkontoudtog.");

            CreateCheckPoint("{992AC368-43A3-4E94-AA8D-2B8F71F978CC}", ot.CheckPointLocalList,
                "Løn og gager afstemt",
                "Opdateret afstemningsskema for løn og gager.");

            CreateCheckPoint("{8C34759A-8F1A-4D0A-8220-F97EF58B3E5B}", ot.CheckPointLocalList,
                "Kreditorer bekræftet",
                "Kreditorer bekræftet. Åbne poster dokumenteret.");

            CreateCheckPoint("{228055E1-EF48-423A-97EE-47ACB6C45634}", ot.CheckPointLocalList,
                "Moms afstemt",
                "Opdateret afstemningsskema for momsafregning, herunder tjekke afgiftspligtig omsætning.");

            CreateCheckPoint("{50BC9D14-339B-4D46-A8D7-E05906F865ED}", ot.CheckPointLocalList,
                "Forpligtelser over for medarbejdere/ejere afstemt",
                "Forpligtelser over for medarbejdere/ejere afstemt og renter beregnet. Åbne poster dokumenteret.");

            CreateCheckPoint("{D9F3F5A1-AAF3-4810-A116-81CEAEA1D49A}", ot.CheckPointLocalList,
                "Skyldige omkostninger afstemt",
                "Skyldige omkostninger afstemt. Åbne poster dokumenteret.");

            CreateCheckPoint("{0D4DA799-FD09-4E7C-AC09-F9B99502480D}", ot.CheckPointLocalList,
                "Øvrige gældsforpligtelser afstemt",
                "Øvrige gældsforpligtelser afstemt. Åbne poster dokumenteret.");

            // The reporting steps come after the reconciliations. They cover closing the period
            // for mandatory financial reporting, sending the client its period report, and
            // reporting breaches of accounting, tax and duty law.
            CreateCheckPoint("{34BE838D-0B91-49AE-B96D-48F13C96B7BB}", ot.CheckPointLocalList,
                "Lukning af periode/obligatorisk rapportering",
                "Reglerne om specifikationer af obligatorisk finansiel rapportering er sikret enten ved periodevis udarbejdelse eller ved lukning af perioderne.");

            CreateCheckPoint("{4B1EC146-BCCF-4E15-997C-FEF2C1400990}", ot.CheckPointLocalList,
                "Kundens perioderapport",
                "Ledelsesberetningen er i overensstemmelse med specifikation i opgaveaftalen og er sendt til kunden.");

            CreateCheckPoint("{37F0413A-F01D-4C7F-B753-63C1B0F1C1A7}", ot.CheckPointLocalList,
                "Indberetning af lovovertrædelser mm.",
                "Rapporteret lovovertrædelse på regnskabs-, skatte- og afgiftslovgivningen og alvorlige fejl i bogføringen.");

            CreateCheckPoint("{C7644408-3A2E-4A4B-9661-5C45BF9944F2}", ot.CheckPointLocalList,
                "Bilag returneret",
                "Bilag og andet regnskabsmateriale returneret.");

            // "Period closed" comes after vouchers are returned. The checkpoints after it record
            // filed VAT and payments of tax, labour market contribution, VAT, holiday pay and
            // social contributions.
            CreateCheckPoint("{BB5BBBE3-4F6B-4E37-B107-8877D816E83A}", ot.CheckPointLocalList,
                "Regnskabsperiode afsluttet",
                "Regnskabsperiode afsluttet.");

            // Reported VAT is the last checkpoint in this list that is flagged active.
            CreateCheckPoint("{B8E57CCB-873D-44A0-A558-3852391A236C}", ot.CheckPointLocalList,
                "Rapporteret moms",
                "Rapporteret moms.",
                isActive: IsActive.True);

            // The payment checkpoints pass no isActive argument, so their state comes from
            // CreateCheckPoint's handling of the omitted parameter.
            CreateCheckPoint("{2CE6B0D6-EF24-4028-B238-4D6852068C7F}", ot.CheckPointLocalList,
                "Betalt skat",
                "Betalt skat.");

            CreateCheckPoint("{DDE202A3-BB3A-4249-9128-DEC9C401F1B5}", ot.CheckPointLocalList,
                "Betalt AM-bidrag",
                "Betalt AM-bidrag.");

            CreateCheckPoint("{2745F06D-04D2-4936-B650-7A0E6A92E47A}", ot.CheckPointLocalList,
                "Betalt moms",
                "Betalt moms.");

            CreateCheckPoint("{E19A2472-6E48-4B37-B992-893CD8E4B3DA}", ot.CheckPointLocalList,
                "Feriepenge",
                "Betalt feriepenge.");

            CreateCheckPoint("{9A523DB5-D3F4-496E-B8C8-0E6079C8C523}", ot.CheckPointLocalList,
                "Andre sociale bidrag / samlet betaling",
                "Betalte sociale bidrag.");

            // The description states that this holiday pay reconciliation is done only at the end
            // of the year. It is the last checkpoint created for this operation.
            CreateCheckPoint("{DCF1CBF5-0E04-48FA-8A53-D85D6039CD4B}", ot.CheckPointLocalList,
                "Feriepengeforpligtelse afstemt",
                "Feriepengeforpligtelse afstemt (laves kun ultimo året).");

        }
    }
}
