/*
 * Builds the Danish reference definition for a monthly bookkeeping operation. One operation type
 * is created with a monthly period, and then thirty checkpoints are created against that
 * operation's CheckPointLocalList in a fixed order. CreateOperation and CreateCheckPoint do the
 * building; this method supplies only fixed identifiers, Danish names and descriptions, and flag
 * values. The operation must be created before any checkpoint, because every checkpoint call is
 * handed its CheckPointLocalList.
 */
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.Operations.Impl;

namespace Cyvevia.Bureau.Data.Services.Operations.Loc.Impl
{
    /// <summary>
    /// Danish Reference Data for Operation Types
    /// </summary> 
	public partial class DK_OperationTypesRefData : OperationTypeBase, IDKOperationTypesRefData
	{
        /// <summary>
        /// The method is private and takes no parameters and returns nothing, so its only effect is
        /// through the calls it makes. The whole definition is hard-coded, so changing a flag or a
        /// text means editing the literal arguments below.
        /// </summary>
        private void Arsafslutning_RegnskabMonth()
		{
            // The operation is keyed by ArsavslutningMonedGuid and uses the DK_Month period type.
            // It is flagged active, singular, system defined, calendar periodic and user
            // changeable, and the null and the trailing 0, 0, false are passed as given. The
            // returned OperationTypeLocal is kept because every later call needs its
            // CheckPointLocalList.
            OperationTypeLocal operationType = CreateOperation(ArsavslutningMonedGuid, "Regnskab - måned", "Løbende bogføring hver måned", 
                OperationPeriodTypeEnum.DK_Month, null, IsActive.True, IsSingular.True, IsSystemDefined.True, 
                IsCalenderPeriodic.True, CanUserChangeCommand.True, 
                0, 0, false);

            // Each checkpoint has its own braced GUID string literal as a fixed identifier, so
            // editing one gives that checkpoint a different identity. Every call in this method
            // passes IsTodo, IsReko and IsDeliverance as False, IsSystemDefined and
            // CanUserChangeCommand as True, and 0, 0, 0 at the end; only IsActive varies. This
            // opening step is inactive.
            CreateCheckPoint("{51E272FB-39BC-484A-80AB-C8999208232D}", operationType.CheckPointLocalList, "Regnskabsperiode startet", "Regnskabsperiode startet.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            // Receipt, scanning, posting, invoicing and payment approval form a group of five.
            // Receiving vouchers is one of its two active entries.
            CreateCheckPoint("{5D04ED7D-42E2-4BFE-B28C-0FC0476160EA}", operationType.CheckPointLocalList, "Bilag modtaget", "Bilag og andet regnskabsmateriale modtaget.", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{9D359DF7-1FB6-4284-A0E6-E42B2C8F4D0A}", operationType.CheckPointLocalList, "Bilag scannet", "Scanning af bilag direkte til regnskabssystem.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // Posting received vouchers is the other active entry in this group. Scanning,
            // invoicing and payment approval around it start inactive.
            CreateCheckPoint("{5E8DD33E-55E2-4A7F-927B-AAA1A768D069}", operationType.CheckPointLocalList, "Bilag bogført", "Modtaget bilag er bogført.", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // This description is the longest in the group and also covers checking outgoing
            // invoices against legal requirements; the checkpoint still starts inactive.
            CreateCheckPoint("{10603C21-5F30-4936-BB5B-C42300D185BA}", operationType.CheckPointLocalList, "Fakturering udført", "Fakturering er udført til aftalt tid. Udgående faktura er kontrolleret i henhold til lovgivningens krav.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{F4FD496B-829A-417A-8973-0B341EDA25FF}", operationType.CheckPointLocalList, "Betalingsforslag godkendt", "Betalingsforslag godkendt af opgave ansvarlig.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            // Five receivables-side reconciliations follow, all inactive. Every description in
            // this group except the debtor one asks for open items to be documented.
            CreateCheckPoint("{D9E60748-232A-4655-8C12-62DEC1544ECB}", operationType.CheckPointLocalList, "Debitorer afstemt", "Debitorer afstemt.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // Besides reconciling amounts owed by employees or owners, the description asks for
            // interest to be calculated and for a check on unlawful shareholder loans.
            CreateCheckPoint("{024013FB-D467-4D89-958E-13B5AC6DEE5F}", operationType.CheckPointLocalList, "Tilgodehavende fra medarbejdere/ejere afstemt", "Tilgodehavende fra medarbejdere afstemt og renter beregnet og undersøge om ejere indgår i ulovligt aktionærlån. Åbne poster dokumenteret.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{20D707BD-7842-4CFB-A937-09CD97D5A1B0}", operationType.CheckPointLocalList, "Forudbetalt omkostninger afstemt", "Forudbetalt omkostninger afstemt. Åbne poster dokumenteret.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{352FE652-0858-4852-9996-6D30DD439368}", operationType.CheckPointLocalList, "Periodiserede omsætning afstemt", "Periodiserede omsætning afstemt. Åbne poster dokumenteret.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{13230F8C-EF3B-4644-966F-A83304943B85}", operationType.CheckPointLocalList, "Andre tilgodehavende afstemt", "Andre tilgodehavende afstemt. Åbne poster dokumenteret.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            // Inventory reconciliation stands alone between the receivables group and the cash,
            // bank and liabilities group, and it is inactive.
            CreateCheckPoint("{C41F8889-634C-48E7-BFA6-358A6E1FE484}", operationType.CheckPointLocalList, "Varelager afstemt", "Varelager afstemt mod lagerregnskab/lagerlister.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            // A group of ten reconciliations covers cash, bank, loans, overdraft, payroll,
            // creditors, VAT and other liabilities. Cash is checked against a count and bank
            // against statements.
            CreateCheckPoint("{6473B4EB-E0CE-4F0F-87E3-C622E35EEC0E}", operationType.CheckPointLocalList, "Kasse afstemt", "Kasse afstemt mod optælling.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // Bank reconciliation is the only active entry among the ten in this group.
            CreateCheckPoint("{A5C57DEF-0169-4CD7-BFA3-4475D03B3DDC}", operationType.CheckPointLocalList, "Bank afstemt", "Bank afstemt mod bankkontoudtog.", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{E0CB5DF3-105C-46FA-ACA9-81DCF22E2896}", operationType.CheckPointLocalList, "Lån afstemt", "Lån afstemt mod aftaler.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{FF8C6369-189A-43B8-8C77-180226546382}", operationType.CheckPointLocalList, "Kassekredit afstemt", "Kassekredit afstemt mod bankkontoudtog.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{B8E749D6-011C-4031-82F0-B18931FB30F9}", operationType.CheckPointLocalList, "Løn og gager afstemt", "Opdateret afstemningsskema for løn og gager.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{6BD061F9-F781-477C-A971-CEEC1FCD17C5}", operationType.CheckPointLocalList, "Kreditorer bekræftet", "Kreditorer bekræftet. Åbne poster dokumenteret.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // The VAT reconciliation description also asks for taxable turnover to be checked, and
            // like its neighbours it starts inactive.
            CreateCheckPoint("{327D3409-EDC9-498F-B904-E1C6BE0D1645}", operationType.CheckPointLocalList, "Moms afstemt", "Opdateret afstemningsskema for momsafregning, herunder tjekke afgiftspligtig omsætning..", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{0E0D612D-C977-4994-B8F9-95D07A96FFE3}", operationType.CheckPointLocalList, "Forpligtelser over for medarbejdere/ejere afstemt", "Forpligtelser over for medarbejdere/ejere afstemt og renter beregnet. Åbne poster dokumenteret.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{77770F7E-82F7-46BB-BE31-39D62024FB6F}", operationType.CheckPointLocalList, "Skyldige omkostninger afstemt", "Skyldige omkostninger afstemt. Åbne poster dokumenteret.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{8F18D9A8-A30B-47A0-BF90-9AD31CB6F5A0}", operationType.CheckPointLocalList, "Øvrige gældsforpligtelser afstemt", "Øvrige gældsforpligtelser afstemt. Åbne poster dokumenteret.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            // Period closing and mandatory financial reporting are inactive. The description notes
            // that an assistance statement is added to the balance before it is handed to the
            // customer.
            CreateCheckPoint("{4645CF5A-DD31-4F39-8601-C69D6AEFA4DD}", operationType.CheckPointLocalList, "Lukning af periode/obligatorisk rapportering", "Reglerne om specifikationer af obligatorisk finansiel rapportering er sikret enten ved periodevis udarbejdelse eller ved lukning af perioderne. (balancen påføres en assistanceerklæring før udlevering af balancen til kunden).", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // Reporting breaches of accounting, tax and duty law and serious bookkeeping errors is
            // a separate inactive step, placed after period closing.
            CreateCheckPoint("{31A77AF3-E9CF-4A4E-BF8D-F53874117BE2}", operationType.CheckPointLocalList, "Indberetning af lovovertrædelser mm.", "Rapporteret lovovertrædelse på regnskabs-, skatte- og afgiftslovgivningen og alvorlige fejl i bogføringen.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            // The return and reporting group has five entries, two of them active: returning
            // vouchers and other accounting material, and reporting VAT.
            CreateCheckPoint("{224DF6F7-4084-4DB6-8956-4538B7028DAA}", operationType.CheckPointLocalList, "Bilag returneret", "Bilag og andet regnskabsmateriale returneret.", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // VAT reporting is active, while the payment steps for tax, AM-bidrag and VAT that
            // follow all start inactive.
            CreateCheckPoint("{2BC3DFFD-C058-4F3B-9FF8-4D84D3E2BF93}", operationType.CheckPointLocalList, "Rapporteret moms", "Rapporteret moms.", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{4D8F5736-5A6D-4108-B53E-49334E9AB0AC}", operationType.CheckPointLocalList, "Betalt skat", "Betalt skat.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{E4FB9A56-20DE-45D6-806D-F7E5BC3783BC}", operationType.CheckPointLocalList, "Betalt AM-bidrag", "Betalt AM-bidrag.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{067ACCDA-2421-43F8-B9DF-2C06B724DEA8}", operationType.CheckPointLocalList, "Betalt moms", "Betalt moms.", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            // The holiday-pay obligation check ends the list, and its description says it is done
            // only at year end. Counting the groups gives 6 + 5 + 1 + 10 + 2 + 5 + 1 = 30
            // checkpoints, of which 5 are active: voucher receipt, voucher posting, bank, voucher
            // return and VAT reporting.
            CreateCheckPoint("{D55E127D-5149-4C8B-B175-3844E57101A3}", operationType.CheckPointLocalList, "Feriepengeforpligtelse afstemt", "Feriepengeforpligtelse afstemt (laves kun ultimo året).", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
		}
	}
}
