/*
 * Builds one reference-data operation type for a quarterly accounting period and gives it a fixed
 * set of 36 checkpoint definitions. The single private method first calls CreateOperation to get
 * an OperationTypeLocal. It then passes that object's CheckPointLocalList to every
 * CreateCheckPoint call, and that shared list is what ties each checkpoint to this operation.
 * Everything here is literal data: Danish names and descriptions, fixed GUID strings and
 * enum-valued flags. The checkpoint calls must stay after CreateOperation, because each one reads
 * op.
 */
using Cyvevia.Bureau.Data.Services.Operations.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Data.Services.Operations.Loc.Impl
{
    public partial class DK_OperationTypesRefData : OperationTypeBase, IDKOperationTypesRefData {

        /// <summary>
        /// Takes no parameters and returns nothing, so its only effects come through
        /// CreateOperation and CreateCheckPoint. Being private, it can only be invoked from inside
        /// DK_OperationTypesRefData. The whole quarterly template stays in one body, so the
        /// checkpoint set can be read and edited top to bottom.
        /// </summary>
        private void Arsafslutning_RegnskabQuarter()
        {
            // op is the only local and is used solely for its CheckPointLocalList, so all 36
            // checkpoints below attach to this one operation. The operation is marked active,
            // singular, system-defined and calendar-periodic, with period type DK_Quarter. Its
            // GUID comes from the member ArsavslutningQuarterGuid, whereas every checkpoint uses
            // an inline literal.
            OperationTypeLocal op = CreateOperation(guid: ArsavslutningQuarterGuid,
                name: "Regnskabsperiode - kvartal",
                description: "Løbende bogføring hvert kvartal",
                operationPeriodType: OperationPeriodTypeEnum.DK_Quarter,
                isActive: IsActive.True,
                isSingular: IsSingular.True,
                isSystemDefined: IsSystemDefined.True,
                isCalenderPeriodic: IsCalenderPeriodic.True,
                canUserChangeCommand: CanUserChangeCommand.True);
            // Every call that follows has the same shape: a GUID literal that differs from all the
            // others here, the shared list, a name, a description, then eight flags. In all 36
            // calls isTodo, isReko and isDeliverance are False, and isSystemDefined and
            // canUserChangeCommand are True. Only isActive and the text vary, and this
            // period-start marker is created inactive.
            CreateCheckPoint(guid: "{1A4F6914-9C49-4F73-B170-4595A6273D8F}", 
                checkPointList: op.CheckPointLocalList,
                name: "Regnskabsperiode startet",
                description: "Regnskabsperiode startet.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);
            // One of only five checkpoints created with IsActive.True. The others are "Bilag
            // bogført", "Bank afstemt", "Bilag returneret" and "Rapporteret moms". Changing
            // isActive here changes which steps start enabled for the quarterly operation.
            CreateCheckPoint(guid: "{D614550D-1722-42D2-BEFD-A6C56BA087B7}",
                checkPointList: op.CheckPointLocalList,
                name: "Bilag modtaget",
                description: "Bilag og andet regnskabsmateriale modtaget.",
                isActive: IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);
            // Scanning of vouchers, left inactive. It sits between receipt and posting in the call
            // order, so any ordering taken from the list keeps it there.
            CreateCheckPoint(guid: "{99E4C24E-18F4-419F-8C3F-6285FFDC8F40}",
                checkPointList: op.CheckPointLocalList,
                name: "Bilag scannet",
                description: "Scanning af bilag direkte til regnskabssystem.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);
            // Posting of received vouchers, the second active checkpoint. Together with receipt
            // above, it forms the active core of the voucher flow.
            CreateCheckPoint(guid: "{D4EDC3E6-6E73-430D-BEB2-B1FF0C933792}",
                checkPointList: op.CheckPointLocalList,
                name: "Bilag bogført",
                description: "Modtaget bilag er bogført.",
                isActive: IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);
            // Invoicing check; the description also covers control of outgoing invoices against
            // legal requirements. It is created inactive.
            CreateCheckPoint(guid: "{76B2860F-F7A8-499C-9BAE-322A832AE5B8}",
                checkPointList: op.CheckPointLocalList,
                name: "Fakturering udført",
                description: "Fakturering er udført til aftalt tid. Udgående faktura er kontrolleret i henhold til lovgivningens krav.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);
            // Approval of the payment proposal by the person responsible for the task. It is
            // created inactive like most reconciliation and approval steps.
            CreateCheckPoint(guid: "{D9B827EB-7EA1-4BE2-841B-EDB36E3650B0}",
                checkPointList: op.CheckPointLocalList,
                name: "Betalingsforslag godkendt",
                description: "Betalingsforslag godkendt af opgave ansvarlig.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);
            // Start of the run of asset-side reconciliations: fixed assets against the asset
            // register. The receivable, inventory, cash and bank steps follow it.
            CreateCheckPoint(guid: "{597E39F2-E30D-41BF-A3C7-3BA4583D6F35}",
                checkPointList: op.CheckPointLocalList,
                name: "Aktiver afstemt",
                description: "Aktiver afstemt mod anlægskartotek (tilgang, afgang, afskrivninger, gevinst/tab).",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);
            // Confirmation of debtors with open items documented. It is kept as a separate entry
            // from the debtor reconciliation that follows, so each can be toggled on its own.
            CreateCheckPoint(guid: "{1BCA4912-0AAA-4BF7-95AB-3DC74D369AC4}",
                checkPointList: op.CheckPointLocalList,
                name: "Debitorer bekræftet",
                description: "Debitorer bekræftet. Åbne poster dokumenteret.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);
            // Debtor reconciliation, with a shorter description than the confirmation step and its
            // own GUID. The two must not share an identifier.
            CreateCheckPoint(guid: "{B5E3E31E-5D90-443E-A200-1226C2B166E6}",
                checkPointList: op.CheckPointLocalList,
                name: "Debitorer afstemt",
                description: "Debitorer afstemt.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);
            // Receivables from employees or owners, including interest calculation. It mirrors the
            // liabilities-to-employees/owners step further down on the debt side.
            CreateCheckPoint(guid: "{A0CC4482-A166-4732-8718-239E04BD913A}",
                checkPointList: op.CheckPointLocalList,
                name: "Tilgodehavende fra medarbejdere/ejere afstemt",
                description: "Tilgodehavende fra medarbejdere/ejere afstemt og renter beregnet. Åbne poster dokumenteret.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);
            // Prepaid expenses reconciled with open items documented. The description pattern
            // "afstemt. Åbne poster dokumenteret." repeats across several balance entries.
            CreateCheckPoint(guid: "{DE77B0B2-2381-4DC8-AF45-A12F2707DB11}",
                checkPointList: op.CheckPointLocalList,
                name: "Forudbetalt omkostninger afstemt",
                description: "Forudbetalt omkostninger afstemt. Åbne poster dokumenteret.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);
            // Accrued revenue reconciled. Like its neighbours, it differs from them only in GUID
            // and text, since every flag value matches the inactive pattern.
            CreateCheckPoint(guid: "{9AC4EED3-807D-455B-A35D-68C2C5D2090D}",
                checkPointList: op.CheckPointLocalList,
                name: "Periodiserede omsætning afstemt",
                description: "Periodiserede omsætning afstemt. Åbne poster dokumenteret.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);
            // Catch-all for other receivables. It closes the group of receivable reconciliations
            // before inventory and cash.
            CreateCheckPoint(guid: "{C7653748-8A81-414A-B81F-0695C823E6E6}",
                checkPointList: op.CheckPointLocalList,
                name: "Andre tilgodehavende afstemt",
                description: "Andre tilgodehavende afstemt. Åbne poster dokumenteret.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);
            // Inventory reconciled against stock records or lists. It is created inactive.
            CreateCheckPoint(guid: "{2658102D-7BDF-4095-B180-861329F817B4}",
                checkPointList: op.CheckPointLocalList,
                name: "Varelager afstemt",
                description: "Varelager afstemt mod lagerregnskab/lagerlister.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);
            // Cash on hand reconciled against a count. It is inactive, unlike the bank
            // reconciliation that follows.
            CreateCheckPoint(guid: "{C742919B-C05A-4C84-A2E8-050515C8928D}",
                checkPointList: op.CheckPointLocalList,
                name: "Kasse afstemt",
                description: "Kasse afstemt mod optælling.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);
            // Bank reconciliation against statements, the third active checkpoint. It is the only
            // balance-sheet reconciliation enabled by default here.
            CreateCheckPoint(guid: "{0DAB7DEB-738C-4449-A641-160579941752}",
                checkPointList: op.CheckPointLocalList,
                name: "Bank afstemt",
                description: "Bank afstemt mod bankkontoudtog.",
                isActive: IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);
            // Start of the debt-side reconciliations: loans checked against their agreements.
            CreateCheckPoint(guid: "{89EF4F73-06D8-4713-84A2-AA10BAD2A777}",
                checkPointList: op.CheckPointLocalList,
                name: "Lån afstemt",
                description: "Lån afstemt mod aftaler.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);
            // Overdraft facility reconciled against bank statements. It stays inactive even though
            // the plain bank reconciliation above is active.
            CreateCheckPoint(guid: "{4FEC2E8A-6DC7-4192-B78C-43751FF047EE}",
                checkPointList: op.CheckPointLocalList,
                name: "Kassekredit afstemt",
                description: "Kassekredit afstemt mod bankkontoudtog.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);
            // Payroll reconciliation based on an updated reconciliation schedule. It is created
            // inactive.
            CreateCheckPoint(guid: "{C48D5E1F-DCFD-45D1-AF55-B2811BDFB9F5}",
                checkPointList: op.CheckPointLocalList,
                name: "Løn og gager afstemt",
                description: "Opdateret afstemningsskema for løn og gager.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);
            // Confirmation of creditors with open items documented. It is the creditor counterpart
            // of the debtor confirmation step earlier.
            CreateCheckPoint(guid: "{93EC84FC-2AF2-4C65-B381-D7851ADE7327}",
                checkPointList: op.CheckPointLocalList,
                name: "Kreditorer bekræftet ",
                description: "Kreditorer bekræftet. Åbne poster dokumenteret.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);
            // VAT reconciliation, including a check of taxable turnover. It is separate from the
            // VAT reporting and VAT payment steps near the end, which carry their own GUIDs and
            // flags.
            CreateCheckPoint(guid: "{5F34AB3D-C8C1-40F4-ACA8-AA3AF6037048}",
                checkPointList: op.CheckPointLocalList,
                name: "Moms afstemt",
                description: "Opdateret afstemningsskema for momsafregning, herunder tjekke afgiftspligtig omsætning.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);
            // Liabilities to employees or owners, with interest calculated. It is the debt-side
            // twin of the receivables step for the same parties.
            CreateCheckPoint(guid: "{E19C2A64-A69A-43CC-B98C-30B7FB4DAB37}",
                checkPointList: op.CheckPointLocalList,
                name: "Forpligtelser over for medarbejdere/ejere afstemt",
                description: "Forpligtelser over for medarbejdere/ejere afstemt og renter beregnet. Åbne poster dokumenteret.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);
            // Accrued costs owed, reconciled with open items documented. It is created inactive.
            CreateCheckPoint(guid: "{935E433E-BCD0-4981-A628-D60EDB9525D5}",
                checkPointList: op.CheckPointLocalList,
                name: "Skyldige omkostninger afstemt",
                description: "Skyldige omkostninger afstemt. Åbne poster dokumenteret.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);
            // Catch-all for remaining liabilities. It closes the debt-side reconciliation group
            // before the closing and reporting steps.
            CreateCheckPoint(guid: "{0D4C68A7-9D0E-452B-A62A-A3D5FF56D12B}",
                checkPointList: op.CheckPointLocalList,
                name: "Øvrige gældsforpligtelser afstemt",
                description: "Øvrige gældsforpligtelser afstemt. Åbne poster dokumenteret.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);
            // Ensures mandatory financial reporting specifications are met, either each period or
            // when periods are closed. It is created inactive.
            CreateCheckPoint(guid: "{3BDBC8F6-5F8B-4A10-8999-37F9349D4A6C}",
                checkPointList: op.CheckPointLocalList,
                name: "Lukning af periode/obligatorisk rapportering",
                description: "Reglerne om specifikationer af obligatorisk finansiel rapportering er sikret enten ved periodevis udarbejdelse eller ved lukning af perioderne.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);
            // Customer period report, checked against the task agreement and sent to the customer.
            // It is created inactive, like the statutory-reporting step before it.
            CreateCheckPoint(guid: "{0784575D-A73D-42B6-981B-97DEBBF50FEE}",
                checkPointList: op.CheckPointLocalList,
                name: "Kundens perioderapport",
                description: "Ledelsesberetningen er i overensstemmelse med specifikation i opgaveaftalen og er sendt til kunden.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);
            // Reporting of legal breaches and serious bookkeeping errors. It is inactive by
            // default.
            CreateCheckPoint(guid: "{EE2B5A54-3D3C-4AAA-88D9-5CA118C52337}",
                checkPointList: op.CheckPointLocalList,
                name: "Indberetning af lovovertrædelser mm.",
                description: "Rapporteret lovovertrædelse på regnskabs-, skatte- og afgiftslovgivningen og alvorlige fejl i bogføringen.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);
            // Return of vouchers and other accounting material, the fourth active checkpoint. It
            // pairs with the active receipt step near the top.
            CreateCheckPoint(guid: "{1FBBCF58-7314-4770-955A-2988C9D18D75}",
                checkPointList: op.CheckPointLocalList,
                name: "Bilag returneret",
                description: "Bilag og andet regnskabsmateriale returneret.",
                isActive: IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);
            // Period-closed marker. It is inactive, matching the inactive period-start marker at
            // the top of the list.
            CreateCheckPoint(guid: "{9C59FC40-5376-450A-8064-2267D998B1BE}",
                checkPointList: op.CheckPointLocalList,
                name: "Regnskabsperiode afsluttet",
                description: "Regnskabsperiode afsluttet.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);
            // VAT reported, the fifth and last active checkpoint. The VAT payment step below
            // remains inactive, so the two can be enabled independently.
            CreateCheckPoint(guid: "{12DC6B4F-0923-41EE-95AB-14DFE5EC2DB6}",
                checkPointList: op.CheckPointLocalList,
                name: "Rapporteret moms",
                description: "Rapporteret moms.",
                isActive: IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);
            // Start of the payment confirmations (tax, labour market contribution, VAT, holiday
            // pay, social contributions). All of them are created inactive.
            CreateCheckPoint(guid: "{8CEE8B97-A89E-4750-9C49-B08A1D16D7F9}",
                checkPointList: op.CheckPointLocalList,
                name: "Betalt skat",
                description: "Betalt skat.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);
            // Payment of AM-bidrag, kept as its own entry next to the tax payment.
            CreateCheckPoint(guid: "{2E69EF89-6C3B-413D-8E51-3965D71BB277}",
                checkPointList: op.CheckPointLocalList,
                name: "Betalt AM-bidrag",
                description: "Betalt AM-bidrag.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);
            // VAT paid, separate from the VAT reconciliation and VAT reporting entries above; each
            // has a distinct GUID.
            CreateCheckPoint(guid: "{06AEB070-2DB4-45B1-858C-B321BA944516}",
                checkPointList: op.CheckPointLocalList,
                name: "Betalt moms",
                description: "Betalt moms.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);
            // Holiday pay paid. The name is shorter than the description, which states the
            // payment.
            CreateCheckPoint(guid: "{4C64843E-5C24-4006-A349-27D97220AFB8}",
                checkPointList: op.CheckPointLocalList,
                name: "Feriepenge",
                description: "Betalt feriepenge.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);
            // Other social contributions or a combined payment. The description covers only the
            // paid contributions.
            CreateCheckPoint(guid: "{FA420550-2F1F-46E4-93DB-4251DDB5EEA9}",
                checkPointList: op.CheckPointLocalList,
                name: "Andre sociale bidrag / samlet betaling",
                description: "Betalte sociale bidrag.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);
            // Holiday pay liability reconciled. Its description ties it to year end, yet it is
            // created for this quarterly operation with the same inactive flags as the rest.
            CreateCheckPoint(guid: "{E3809BED-3E8C-4750-B562-103A20E49289}",
                checkPointList: op.CheckPointLocalList,
                name: "Feriepengeforpligtelse afstemt",
                description: "Feriepengeforpligtelse afstemt (laves kun ultimo året).",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);
        }
    }
}
