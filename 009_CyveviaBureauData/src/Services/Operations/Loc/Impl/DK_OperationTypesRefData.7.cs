using Cyvevia.Bureau.Data.Services.Operations.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Data.Services.Operations.Loc.Impl
{
    public partial class DK_OperationTypesRefData : OperationTypeBase, IDKOperationTypesRefData {

        /// <summary>
        /// Builds the quarterly accounting-period operation type and its checklist of checkpoints
        /// in one pass. The calls run in checklist order: start of period, vouchers,
        /// reconciliations, client reporting, return of material, closing, then VAT and tax
        /// payments. Reordering the calls changes the order in which the steps are added.
        /// </summary>
        private void Arsafslutning_RegnskabQuarter()
        {
            // The operation is created first because every checkpoint below is attached through
            // op.CheckPointLocalList. Moving any CreateCheckPoint call above this line would leave
            // it without a collection to join. The type is system-defined, singular,
            // calendar-periodic and tied to the Danish quarter period, which makes it the
            // recurring quarterly bookkeeping task.
            OperationTypeLocal op = CreateOperation(OperationTypeRefGuid: ArsavslutningQuarterGuid,
                Name: "Regnskabsperiode - kvartal",
                Purpose: "Løbende bogføring hvert kvartal",
                OperationPeriodType: OperationPeriodTypeEnum.DK_Quarter,
                IsActive: IsActive.True,
                IsSingular: IsSingular.True,
                IsSystemDefined: IsSystemDefined.True,
                IsCalenderPeriodic: IsCalenderPeriodic.True,
                CanUserChangeCommand: CanUserChangeCommand.True);
            // Each checkpoint gets a fixed GUID literal, so every run passes the same identifier
            // for the same step. Editing a literal gives that checkpoint a new identifier rather
            // than renaming the existing one. Every GUID in this method is distinct and must stay
            // that way.
            CreateCheckPoint(OperationTypeCheckPointRefGuid: "{1A4F6914-9C49-4F73-B170-4595A6273D8F}", 
                CheckPointCollection: op.CheckPointLocalList,
                Name: "Regnskabsperiode startet",
                Purpose: "Regnskabsperiode startet.",
                IsActive: IsActive.False,
                IsTodo: IsTodo.False,
                IsReko: IsReko.False,
                IsDeliverance: IsDeliverance.False,
                IsSystemDefined: IsSystemDefined.True,
                CanUserChangeCommand: CanUserChangeCommand.True);
            // Receiving the vouchers is one of only five checkpoints created with IsActive.True.
            // The others are voucher booking, bank reconciliation, voucher return and VAT
            // reporting. All remaining steps start inactive, so a new quarterly task shows just
            // this core set until someone switches more on.
            CreateCheckPoint(OperationTypeCheckPointRefGuid: "{D614550D-1722-42D2-BEFD-A6C56BA087B7}",
                CheckPointCollection: op.CheckPointLocalList,
                Name: "Bilag modtaget",
                Purpose: "Bilag og andet regnskabsmateriale modtaget.",
                IsActive: IsActive.True,
                IsTodo: IsTodo.False,
                IsReko: IsReko.False,
                IsDeliverance: IsDeliverance.False,
                IsSystemDefined: IsSystemDefined.True,
                CanUserChangeCommand: CanUserChangeCommand.True);
            // Scanning is created inactive because not every client sends material that is scanned
            // straight into the accounting system. It stays in the list so it can be switched on
            // where that applies.
            CreateCheckPoint(OperationTypeCheckPointRefGuid: "{99E4C24E-18F4-419F-8C3F-6285FFDC8F40}",
                CheckPointCollection: op.CheckPointLocalList,
                Name: "Bilag scannet",
                Purpose: "Scanning af bilag direkte til regnskabssystem.",
                IsActive: IsActive.False,
                IsTodo: IsTodo.False,
                IsReko: IsReko.False,
                IsDeliverance: IsDeliverance.False,
                IsSystemDefined: IsSystemDefined.True,
                CanUserChangeCommand: CanUserChangeCommand.True);
            // Booking the received vouchers is active by default, and it sits directly after
            // receiving and scanning.
            CreateCheckPoint(OperationTypeCheckPointRefGuid: "{D4EDC3E6-6E73-430D-BEB2-B1FF0C933792}",
                CheckPointCollection: op.CheckPointLocalList,
                Name: "Bilag bogført",
                Purpose: "Modtaget bilag er bogført.",
                IsActive: IsActive.True,
                IsTodo: IsTodo.False,
                IsReko: IsReko.False,
                IsDeliverance: IsDeliverance.False,
                IsSystemDefined: IsSystemDefined.True,
                CanUserChangeCommand: CanUserChangeCommand.True);
            // Every checkpoint here passes IsTodo, IsReko and IsDeliverance as False. None of them
            // is flagged as a to-do, a reconciliation or a deliverable, even where the name says
            // "afstemt".
            CreateCheckPoint(OperationTypeCheckPointRefGuid: "{76B2860F-F7A8-499C-9BAE-322A832AE5B8}",
                CheckPointCollection: op.CheckPointLocalList,
                Name: "Fakturering udført",
                Purpose: "Fakturering er udført til aftalt tid. Udgående faktura er kontrolleret i henhold til lovgivningens krav.",
                IsActive: IsActive.False,
                IsTodo: IsTodo.False,
                IsReko: IsReko.False,
                IsDeliverance: IsDeliverance.False,
                IsSystemDefined: IsSystemDefined.True,
                CanUserChangeCommand: CanUserChangeCommand.True);
            CreateCheckPoint(OperationTypeCheckPointRefGuid: "{D9B827EB-7EA1-4BE2-841B-EDB36E3650B0}",
                CheckPointCollection: op.CheckPointLocalList,
                Name: "Betalingsforslag godkendt",
                Purpose: "Betalingsforslag godkendt af opgave ansvarlig.",
                IsActive: IsActive.False,
                IsTodo: IsTodo.False,
                IsReko: IsReko.False,
                IsDeliverance: IsDeliverance.False,
                IsSystemDefined: IsSystemDefined.True,
                CanUserChangeCommand: CanUserChangeCommand.True);
            // The balance-sheet reconciliations start here. Assets come first, then the receivable
            // items, inventory, cash, bank, loans and the overdraft. After those come payroll,
            // payables, VAT and the liability items.
            CreateCheckPoint(OperationTypeCheckPointRefGuid: "{597E39F2-E30D-41BF-A3C7-3BA4583D6F35}",
                CheckPointCollection: op.CheckPointLocalList,
                Name: "Aktiver afstemt",
                Purpose: "Aktiver afstemt mod anlægskartotek (tilgang, afgang, afskrivninger, gevinst/tab).",
                IsActive: IsActive.False,
                IsTodo: IsTodo.False,
                IsReko: IsReko.False,
                IsDeliverance: IsDeliverance.False,
                IsSystemDefined: IsSystemDefined.True,
                CanUserChangeCommand: CanUserChangeCommand.True);
            CreateCheckPoint(OperationTypeCheckPointRefGuid: "{1BCA4912-0AAA-4BF7-95AB-3DC74D369AC4}",
                CheckPointCollection: op.CheckPointLocalList,
                Name: "Debitorer bekræftet",
                Purpose: "Debitorer bekræftet. Åbne poster dokumenteret.",
                IsActive: IsActive.False,
                IsTodo: IsTodo.False,
                IsReko: IsReko.False,
                IsDeliverance: IsDeliverance.False,
                IsSystemDefined: IsSystemDefined.True,
                CanUserChangeCommand: CanUserChangeCommand.True);
            CreateCheckPoint(OperationTypeCheckPointRefGuid: "{B5E3E31E-5D90-443E-A200-1226C2B166E6}",
                CheckPointCollection: op.CheckPointLocalList,
                Name: "Debitorer afstemt",
                Purpose: "Debitorer afstemt.",
                IsActive: IsActive.False,
                IsTodo: IsTodo.False,
                IsReko: IsReko.False,
                IsDeliverance: IsDeliverance.False,
                IsSystemDefined: IsSystemDefined.True,
                CanUserChangeCommand: CanUserChangeCommand.True);
            CreateCheckPoint(OperationTypeCheckPointRefGuid: "{A0CC4482-A166-4732-8718-239E04BD913A}",
                CheckPointCollection: op.CheckPointLocalList,
                Name: "Tilgodehavende fra medarbejdere/ejere afstemt",
                Purpose: "Tilgodehavende fra medarbejdere/ejere afstemt og renter beregnet. Åbne poster dokumenteret.",
                IsActive: IsActive.False,
                IsTodo: IsTodo.False,
                IsReko: IsReko.False,
                IsDeliverance: IsDeliverance.False,
                IsSystemDefined: IsSystemDefined.True,
                CanUserChangeCommand: CanUserChangeCommand.True);
            CreateCheckPoint(OperationTypeCheckPointRefGuid: "{DE77B0B2-2381-4DC8-AF45-A12F2707DB11}",
                CheckPointCollection: op.CheckPointLocalList,
                Name: "Forudbetalt omkostninger afstemt",
                Purpose: "Forudbetalt omkostninger afstemt. Åbne poster dokumenteret.",
                IsActive: IsActive.False,
                IsTodo: IsTodo.False,
                IsReko: IsReko.False,
                IsDeliverance: IsDeliverance.False,
                IsSystemDefined: IsSystemDefined.True,
                CanUserChangeCommand: CanUserChangeCommand.True);
            CreateCheckPoint(OperationTypeCheckPointRefGuid: "{9AC4EED3-807D-455B-A35D-68C2C5D2090D}",
                CheckPointCollection: op.CheckPointLocalList,
                Name: "Periodiserede omsætning afstemt",
                Purpose: "Periodiserede omsætning afstemt. Åbne poster dokumenteret.",
                IsActive: IsActive.False,
                IsTodo: IsTodo.False,
                IsReko: IsReko.False,
                IsDeliverance: IsDeliverance.False,
                IsSystemDefined: IsSystemDefined.True,
                CanUserChangeCommand: CanUserChangeCommand.True);
            CreateCheckPoint(OperationTypeCheckPointRefGuid: "{C7653748-8A81-414A-B81F-0695C823E6E6}",
                CheckPointCollection: op.CheckPointLocalList,
                Name: "Andre tilgodehavende afstemt",
                Purpose: "Andre tilgodehavende afstemt. Åbne poster dokumenteret.",
                IsActive: IsActive.False,
                IsTodo: IsTodo.False,
                IsReko: IsReko.False,
                IsDeliverance: IsDeliverance.False,
                IsSystemDefined: IsSystemDefined.True,
                CanUserChangeCommand: CanUserChangeCommand.True);
            CreateCheckPoint(OperationTypeCheckPointRefGuid: "{2658102D-7BDF-4095-B180-861329F817B4}",
                CheckPointCollection: op.CheckPointLocalList,
                Name: "Varelager afstemt",
                Purpose: "Varelager afstemt mod lagerregnskab/lagerlister.",
                IsActive: IsActive.False,
                IsTodo: IsTodo.False,
                IsReko: IsReko.False,
                IsDeliverance: IsDeliverance.False,
                IsSystemDefined: IsSystemDefined.True,
                CanUserChangeCommand: CanUserChangeCommand.True);
            CreateCheckPoint(OperationTypeCheckPointRefGuid: "{C742919B-C05A-4C84-A2E8-050515C8928D}",
                CheckPointCollection: op.CheckPointLocalList,
                Name: "Kasse afstemt",
                Purpose: "Kasse afstemt mod optælling.",
                IsActive: IsActive.False,
                IsTodo: IsTodo.False,
                IsReko: IsReko.False,
                IsDeliverance: IsDeliverance.False,
                IsSystemDefined: IsSystemDefined.True,
                CanUserChangeCommand: CanUserChangeCommand.True);
            // Bank reconciliation against the bank statement is the only reconciliation step
            // created active.
            CreateCheckPoint(OperationTypeCheckPointRefGuid: "{0DAB7DEB-738C-4449-A641-160579941752}",
                CheckPointCollection: op.CheckPointLocalList,
                Name: "Bank afstemt",
                Purpose: "Bank afstemt mod bankkontoudtog.",
                IsActive: IsActive.True,
                IsTodo: IsTodo.False,
                IsReko: IsReko.False,
                IsDeliverance: IsDeliverance.False,
                IsSystemDefined: IsSystemDefined.True,
                CanUserChangeCommand: CanUserChangeCommand.True);
            CreateCheckPoint(OperationTypeCheckPointRefGuid: "{89EF4F73-06D8-4713-84A2-AA10BAD2A777}",
                CheckPointCollection: op.CheckPointLocalList,
                Name: "Lån afstemt",
                Purpose: "Lån afstemt mod aftaler.",
                IsActive: IsActive.False,
                IsTodo: IsTodo.False,
                IsReko: IsReko.False,
                IsDeliverance: IsDeliverance.False,
                IsSystemDefined: IsSystemDefined.True,
                CanUserChangeCommand: CanUserChangeCommand.True);
            CreateCheckPoint(OperationTypeCheckPointRefGuid: "{4FEC2E8A-6DC7-4192-B78C-43751FF047EE}",
                CheckPointCollection: op.CheckPointLocalList,
                Name: "Kassekredit afstemt",
                Purpose: "Kassekredit afstemt mod bankkontoudtog.",
                IsActive: IsActive.False,
                IsTodo: IsTodo.False,
                IsReko: IsReko.False,
                IsDeliverance: IsDeliverance.False,
                IsSystemDefined: IsSystemDefined.True,
                CanUserChangeCommand: CanUserChangeCommand.True);
            CreateCheckPoint(OperationTypeCheckPointRefGuid: "{C48D5E1F-DCFD-45D1-AF55-B2811BDFB9F5}",
                CheckPointCollection: op.CheckPointLocalList,
                Name: "Løn og gager afstemt",
                Purpose: "Opdateret afstemningsskema for løn og gager.",
                IsActive: IsActive.False,
                IsTodo: IsTodo.False,
                IsReko: IsReko.False,
                IsDeliverance: IsDeliverance.False,
                IsSystemDefined: IsSystemDefined.True,
                CanUserChangeCommand: CanUserChangeCommand.True);
            // The payables section begins here. It mirrors the receivables steps above, with
            // confirmation first and then reconciliation of each liability group.
            CreateCheckPoint(OperationTypeCheckPointRefGuid: "{93EC84FC-2AF2-4C65-B381-D7851ADE7327}",
                CheckPointCollection: op.CheckPointLocalList,
                Name: "Kreditorer bekræftet ",
                Purpose: "Kreditorer bekræftet. Åbne poster dokumenteret.",
                IsActive: IsActive.False,
                IsTodo: IsTodo.False,
                IsReko: IsReko.False,
                IsDeliverance: IsDeliverance.False,
                IsSystemDefined: IsSystemDefined.True,
                CanUserChangeCommand: CanUserChangeCommand.True);
            CreateCheckPoint(OperationTypeCheckPointRefGuid: "{5F34AB3D-C8C1-40F4-ACA8-AA3AF6037048}",
                CheckPointCollection: op.CheckPointLocalList,
                Name: "Moms afstemt",
                Purpose: "Opdateret afstemningsskema for momsafregning, herunder tjekke afgiftspligtig omsætning.",
                IsActive: IsActive.False,
                IsTodo: IsTodo.False,
                IsReko: IsReko.False,
                IsDeliverance: IsDeliverance.False,
                IsSystemDefined: IsSystemDefined.True,
                CanUserChangeCommand: CanUserChangeCommand.True);
            CreateCheckPoint(OperationTypeCheckPointRefGuid: "{E19C2A64-A69A-43CC-B98C-30B7FB4DAB37}",
                CheckPointCollection: op.CheckPointLocalList,
                Name: "Forpligtelser over for medarbejdere/ejere afstemt",
                Purpose: "Forpligtelser over for medarbejdere/ejere afstemt og renter beregnet. Åbne poster dokumenteret.",
                IsActive: IsActive.False,
                IsTodo: IsTodo.False,
                IsReko: IsReko.False,
                IsDeliverance: IsDeliverance.False,
                IsSystemDefined: IsSystemDefined.True,
                CanUserChangeCommand: CanUserChangeCommand.True);
            CreateCheckPoint(OperationTypeCheckPointRefGuid: "{935E433E-BCD0-4981-A628-D60EDB9525D5}",
                CheckPointCollection: op.CheckPointLocalList,
                Name: "Skyldige omkostninger afstemt",
                Purpose: "Skyldige omkostninger afstemt. Åbne poster dokumenteret.",
                IsActive: IsActive.False,
                IsTodo: IsTodo.False,
                IsReko: IsReko.False,
                IsDeliverance: IsDeliverance.False,
                IsSystemDefined: IsSystemDefined.True,
                CanUserChangeCommand: CanUserChangeCommand.True);
            CreateCheckPoint(OperationTypeCheckPointRefGuid: "{0D4C68A7-9D0E-452B-A62A-A3D5FF56D12B}",
                CheckPointCollection: op.CheckPointLocalList,
                Name: "Øvrige gældsforpligtelser afstemt",
                Purpose: "Øvrige gældsforpligtelser afstemt. Åbne poster dokumenteret.",
                IsActive: IsActive.False,
                IsTodo: IsTodo.False,
                IsReko: IsReko.False,
                IsDeliverance: IsDeliverance.False,
                IsSystemDefined: IsSystemDefined.True,
                CanUserChangeCommand: CanUserChangeCommand.True);
            // Closing the period and mandatory financial reporting come after all the
            // reconciliations. They rely on the balances having been checked first.
            CreateCheckPoint(OperationTypeCheckPointRefGuid: "{3BDBC8F6-5F8B-4A10-8999-37F9349D4A6C}",
                CheckPointCollection: op.CheckPointLocalList,
                Name: "Lukning af periode/obligatorisk rapportering",
                Purpose: "Reglerne om specifikationer af obligatorisk finansiel rapportering er sikret enten ved periodevis udarbejdelse eller ved lukning af perioderne.",
                IsActive: IsActive.False,
                IsTodo: IsTodo.False,
                IsReko: IsReko.False,
                IsDeliverance: IsDeliverance.False,
                IsSystemDefined: IsSystemDefined.True,
                CanUserChangeCommand: CanUserChangeCommand.True);
            // The client's period report follows the closing step and is checked against the
            // specification in the task agreement.
            CreateCheckPoint(OperationTypeCheckPointRefGuid: "{0784575D-A73D-42B6-981B-97DEBBF50FEE}",
                CheckPointCollection: op.CheckPointLocalList,
                Name: "Kundens perioderapport",
                Purpose: "Ledelsesberetningen er i overensstemmelse med specifikation i opgaveaftalen og er sendt til kunden.",
                IsActive: IsActive.False,
                IsTodo: IsTodo.False,
                IsReko: IsReko.False,
                IsDeliverance: IsDeliverance.False,
                IsSystemDefined: IsSystemDefined.True,
                CanUserChangeCommand: CanUserChangeCommand.True);
            CreateCheckPoint(OperationTypeCheckPointRefGuid: "{EE2B5A54-3D3C-4AAA-88D9-5CA118C52337}",
                CheckPointCollection: op.CheckPointLocalList,
                Name: "Indberetning af lovovertrædelser mm.",
                Purpose: "Rapporteret lovovertrædelse på regnskabs-, skatte- og afgiftslovgivningen og alvorlige fejl i bogføringen.",
                IsActive: IsActive.False,
                IsTodo: IsTodo.False,
                IsReko: IsReko.False,
                IsDeliverance: IsDeliverance.False,
                IsSystemDefined: IsSystemDefined.True,
                CanUserChangeCommand: CanUserChangeCommand.True);
            // Returning vouchers is active by default, which pairs it with the active "Bilag
            // modtaget" step at the start of the checklist.
            CreateCheckPoint(OperationTypeCheckPointRefGuid: "{1FBBCF58-7314-4770-955A-2988C9D18D75}",
                CheckPointCollection: op.CheckPointLocalList,
                Name: "Bilag returneret",
                Purpose: "Bilag og andet regnskabsmateriale returneret.",
                IsActive: IsActive.True,
                IsTodo: IsTodo.False,
                IsReko: IsReko.False,
                IsDeliverance: IsDeliverance.False,
                IsSystemDefined: IsSystemDefined.True,
                CanUserChangeCommand: CanUserChangeCommand.True);
            // The period-closed marker sits after the return of material. The VAT and tax payment
            // steps follow it, because those payments fall after the period itself.
            CreateCheckPoint(OperationTypeCheckPointRefGuid: "{9C59FC40-5376-450A-8064-2267D998B1BE}",
                CheckPointCollection: op.CheckPointLocalList,
                Name: "Regnskabsperiode afsluttet",
                Purpose: "Regnskabsperiode afsluttet.",
                IsActive: IsActive.False,
                IsTodo: IsTodo.False,
                IsReko: IsReko.False,
                IsDeliverance: IsDeliverance.False,
                IsSystemDefined: IsSystemDefined.True,
                CanUserChangeCommand: CanUserChangeCommand.True);
            // Reporting VAT is the last active checkpoint. The payment steps after it start
            // inactive.
            CreateCheckPoint(OperationTypeCheckPointRefGuid: "{12DC6B4F-0923-41EE-95AB-14DFE5EC2DB6}",
                CheckPointCollection: op.CheckPointLocalList,
                Name: "Rapporteret moms",
                Purpose: "Rapporteret moms.",
                IsActive: IsActive.True,
                IsTodo: IsTodo.False,
                IsReko: IsReko.False,
                IsDeliverance: IsDeliverance.False,
                IsSystemDefined: IsSystemDefined.True,
                CanUserChangeCommand: CanUserChangeCommand.True);
            CreateCheckPoint(OperationTypeCheckPointRefGuid: "{8CEE8B97-A89E-4750-9C49-B08A1D16D7F9}",
                CheckPointCollection: op.CheckPointLocalList,
                Name: "Betalt skat",
                Purpose: "Betalt skat.",
                IsActive: IsActive.False,
                IsTodo: IsTodo.False,
                IsReko: IsReko.False,
                IsDeliverance: IsDeliverance.False,
                IsSystemDefined: IsSystemDefined.True,
                CanUserChangeCommand: CanUserChangeCommand.True);
            CreateCheckPoint(OperationTypeCheckPointRefGuid: "{2E69EF89-6C3B-413D-8E51-3965D71BB277}",
                CheckPointCollection: op.CheckPointLocalList,
                Name: "Betalt AM-bidrag",
                Purpose: "Betalt AM-bidrag.",
                IsActive: IsActive.False,
                IsTodo: IsTodo.False,
                IsReko: IsReko.False,
                IsDeliverance: IsDeliverance.False,
                IsSystemDefined: IsSystemDefined.True,
                CanUserChangeCommand: CanUserChangeCommand.True);
            CreateCheckPoint(OperationTypeCheckPointRefGuid: "{06AEB070-2DB4-45B1-858C-B321BA944516}",
                CheckPointCollection: op.CheckPointLocalList,
                Name: "Betalt moms",
                Purpose: "Betalt moms.",
                IsActive: IsActive.False,
                IsTodo: IsTodo.False,
                IsReko: IsReko.False,
                IsDeliverance: IsDeliverance.False,
                IsSystemDefined: IsSystemDefined.True,
                CanUserChangeCommand: CanUserChangeCommand.True);
            CreateCheckPoint(OperationTypeCheckPointRefGuid: "{4C64843E-5C24-4006-A349-27D97220AFB8}",
                CheckPointCollection: op.CheckPointLocalList,
                Name: "Feriepenge",
                Purpose: "Betalt feriepenge.",
                IsActive: IsActive.False,
                IsTodo: IsTodo.False,
                IsReko: IsReko.False,
                IsDeliverance: IsDeliverance.False,
                IsSystemDefined: IsSystemDefined.True,
                CanUserChangeCommand: CanUserChangeCommand.True);
            CreateCheckPoint(OperationTypeCheckPointRefGuid: "{FA420550-2F1F-46E4-93DB-4251DDB5EEA9}",
                CheckPointCollection: op.CheckPointLocalList,
                Name: "Andre sociale bidrag / samlet betaling",
                Purpose: "Betalte sociale bidrag.",
                IsActive: IsActive.False,
                IsTodo: IsTodo.False,
                IsReko: IsReko.False,
                IsDeliverance: IsDeliverance.False,
                IsSystemDefined: IsSystemDefined.True,
                CanUserChangeCommand: CanUserChangeCommand.True);
            // The holiday-pay liability check is marked in its purpose text as done only at year
            // end. It is still part of every quarterly list, so it is created inactive.
            CreateCheckPoint(OperationTypeCheckPointRefGuid: "{E3809BED-3E8C-4750-B562-103A20E49289}",
                CheckPointCollection: op.CheckPointLocalList,
                Name: "Feriepengeforpligtelse afstemt",
                Purpose: "Feriepengeforpligtelse afstemt (laves kun ultimo året).",
                IsActive: IsActive.False,
                IsTodo: IsTodo.False,
                IsReko: IsReko.False,
                IsDeliverance: IsDeliverance.False,
                IsSystemDefined: IsSystemDefined.True,
                CanUserChangeCommand: CanUserChangeCommand.True);
        }
    }
}
