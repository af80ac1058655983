using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.Operations.Impl;
using Cyvevia.Bureau.Data.Services.Operations.Loc;
using Cyvevia.Bureau.Data.Services.Operations.Loc.Impl;
using System.Data.Entity;
using System.Data.SqlClient;
using static Cyvevia.Bureau.Data.Services.Operations.Impl.OperationTypeBase;

namespace Cyvevia.Bureau.Data.Services.Operations.Loc.Impl
{
    public partial class NO_OperationTypesRefData : OperationTypeBase, INOOperationTypesRefData
    {
        /// <summary>
        /// Declared without an access modifier, so it is private to NO_OperationTypesRefData and
        /// runs only when another member of this partial class calls it. It takes no parameters and
        /// returns nothing, so callers see its effect only through what CreateOperation and
        /// CreateCheckPoint record.
        /// </summary>
        void RegnskapsforingAr()
        {
            // The operation must be created before any checkpoint, because every CreateCheckPoint
            // call below reads RegnskapsforingAraOperation.CheckPointLocalList; moving a
            // checkpoint above this statement would not compile. The arguments give a braced GUID
            // string, a name, a description, the yearly period type NO_Year, a null fifth
            // argument, and these flags: inactive, singular, system-defined, not
            // calendar-periodic, and changeable by the user. The IsActive, IsSingular and similar
            // values are named flags rather than bare booleans, so each argument position stays
            // readable.
            OperationTypeLocal RegnskapsforingAraOperation = CreateOperation(
                                        "{82a55339-e2e0-4221-b63e-513bf39c0f1a}",
                                        "Regnskapsføring år",
                                        "Løpende regnskapsføring",
                                        OperationPeriodTypeEnum.NO_Year,
                                        null,
                                        IsActive.False,
                                        IsSingular.True,
                                        IsSystemDefined.True,
                                        IsCalenderPeriodic.False,
                                        CanUserChangeCommand.True
                                        );

            // This first checkpoint is for vouchers and other accounting material received. Unlike
            // most calls, it takes its identifier from the named member
            // RegnskapsforingArMaterialInkommit instead of a literal string, so its value is set
            // where that member is defined and can be used by name. It is one of 17 checkpoints
            // passed IsActive.True; the other 18 pass IsActive.False.
            CreateCheckPoint(
               RegnskapsforingArMaterialInkommit,
                           RegnskapsforingAraOperation.CheckPointLocalList,
                           "Bilag ankommet",
                           "Bilag og annet regnskapsmateriale mottatt",
                           IsActive.True,
                           IsTodo.False,
                           IsReko.False,
                           IsDeliverance.False,
                           IsSystemDefined.True,
                           CanUserChangeCommand.True);

            // Scanning of vouchers is created inactive, like most of the steps below. Apart from
            // the identifier and texts, the active flag is the only argument that changes from one
            // checkpoint to the next, so switching a step on or off means editing just that
            // argument.
            CreateCheckPoint(
                           "{ebbec1be-246d-4657-8726-c62c7f43ec19}",
                           RegnskapsforingAraOperation.CheckPointLocalList,
                           "Bilag skannet",
                           "Skanning av bilag direkte regnskapssystem",
                           IsActive.False,
                           IsTodo.False,
                           IsReko.False,
                           IsDeliverance.False,
                           IsSystemDefined.True,
                           CanUserChangeCommand.True);

            // Booking of received vouchers is active. Together with the receipt step it opens the
            // list with two active steps, while the scanning step between them stays inactive.
            CreateCheckPoint(
                           "{49c25773-1d01-4db7-bc2c-284196492c78}",
                           RegnskapsforingAraOperation.CheckPointLocalList,
                           "Bilag bokført",
                           "Mottatte bilag er ført",
                           IsActive.True,
                           IsTodo.False,
                           IsReko.False,
                           IsDeliverance.False,
                           IsSystemDefined.True,
                           CanUserChangeCommand.True);

            // Invoicing and the two remittance steps that follow all pass IsActive.False. The
            // remittance pair covers a payment proposal approved by the client and then payment
            // carried out on time.
            CreateCheckPoint(
                           "{d402d6ad-7b35-4b88-b330-ce3ce92dc641}",
                           RegnskapsforingAraOperation.CheckPointLocalList,
                           "Fakturering utført",
                           "Fakturering utført til avtalt tid. Utgående faktura er sjekket i henhold til lovbestemte krav.",
                           IsActive.False,
                           IsTodo.False,
                           IsReko.False,
                           IsDeliverance.False,
                           IsSystemDefined.True,
                           CanUserChangeCommand.True);

            CreateCheckPoint(
                           "{cb0589a1-5829-4146-9bae-0f6a60468068}",
                           RegnskapsforingAraOperation.CheckPointLocalList,
                           "Remitteringsforslag attestert",
                           "Remitteringsforslag attestert av oppdragsgiver.",
                           IsActive.False,
                           IsTodo.False,
                           IsReko.False,
                           IsDeliverance.False,
                           IsSystemDefined.True,
                           CanUserChangeCommand.True);

            CreateCheckPoint(
                           "{328e41a9-f455-4075-8c68-ac91f6799654}",
                           RegnskapsforingAraOperation.CheckPointLocalList,
                           "Remittering utført",
                           "Remittering utført til avtalt tid.",
                           IsActive.False,
                           IsTodo.False,
                           IsReko.False,
                           IsDeliverance.False,
                           IsSystemDefined.True,
                           CanUserChangeCommand.True);

            // Fixed assets are reconciled against the asset register, and the step is inactive.
            // From here the calls broadly follow balance-sheet order: fixed assets, receivables,
            // stock, cash and bank, loans, then payroll, VAT and liabilities.
            CreateCheckPoint(
                           "{3e59b82b-bcfc-439c-a4ee-91c1685719b9}",
                           RegnskapsforingAraOperation.CheckPointLocalList,
                           "Driftsmidler avstemt",
                           "Driftsmidler avstemt mot anleggsregister (tilgang, avgang, avskrivninger, gevinst/tap)",
                           IsActive.False,
                           IsTodo.False,
                           IsReko.False,
                           IsDeliverance.False,
                           IsSystemDefined.True,
                           CanUserChangeCommand.True);

            // Customer ledger verification is active, while the customer-accounts step after it is
            // inactive. The two have separate identifiers, so each can be toggled on its own.
            CreateCheckPoint(
                           "{65d4d03c-9b1c-4441-8106-890a0cbf22b4}",
                           RegnskapsforingAraOperation.CheckPointLocalList,
                           "Kundereskonto verifisert",
                           "Kundereskonto verifisert. Åpne poster dokumentert",
                           IsActive.True,
                           IsTodo.False,
                           IsReko.False,
                           IsDeliverance.False,
                           IsSystemDefined.True,
                           CanUserChangeCommand.True);

            // This identifier is written in upper-case hex, as are those of the employee and owner
            // receivables step and the two quality-control steps at the end. Each string is passed
            // as written.
            CreateCheckPoint(
               "{C9B76975-E565-4C3B-B476-F85105DB1297}",
                           RegnskapsforingAraOperation.CheckPointLocalList,
                           "Kundekontoer verifisert",
                           "Kundekontoer verifisert",
                           IsActive.False,
                           IsTodo.False,
                           IsReko.False,
                           IsDeliverance.False,
                           IsSystemDefined.True,
                           CanUserChangeCommand.True);

            // Receivables from employees and owners are reconciled with interest calculated;
            // inactive, like the prepaid-cost, accrued-income and other-receivables steps that
            // follow.
            CreateCheckPoint(
               "{496F0CCB-2F2C-4802-A96D-C06937298637}",
                           RegnskapsforingAraOperation.CheckPointLocalList,
                           "Fordring ansatte/eiere avstemt",
                           "Fordring ansatte/eiere avstemt og renteberegnet.  Åpne poster dokumentert",
                           IsActive.False,
                           IsTodo.False,
                           IsReko.False,
                           IsDeliverance.False,
                           IsSystemDefined.True,
                           CanUserChangeCommand.True);

            // Each of the next receivables steps has a description that ends by requiring open
            // items to be documented, and each passes IsActive.False.
            CreateCheckPoint(
                           "{f069675d-6778-4001-bb32-5c711d9a7341}",
                           RegnskapsforingAraOperation.CheckPointLocalList,
                           "Forskuddsbet. kostnader avstemt",
                           "Forskuddsbetalte kostnader avstemt.  Åpne poster dokumentert'",
                           IsActive.False,
                           IsTodo.False,
                           IsReko.False,
                           IsDeliverance.False,
                           IsSystemDefined.True,
                           CanUserChangeCommand.True);

            CreateCheckPoint(
                           "{d03b3f9d-42fe-49b5-a541-6abf45daddcf}",
                           RegnskapsforingAraOperation.CheckPointLocalList,
                           "Påløpte inntekter avstemt",
                           "Påløpte inntekter avstemt.  Åpne poster dokumentert",
                           IsActive.False,
                           IsTodo.False,
                           IsReko.False,
                           IsDeliverance.False,
                           IsSystemDefined.True,
                           CanUserChangeCommand.True);

            CreateCheckPoint(
                           "{15122364-7ca8-474c-a4f3-62815406fcaa}",
                           RegnskapsforingAraOperation.CheckPointLocalList,
                           "Andre fordringer avstemt",
                           "Andre fordringer avstemt.  Åpne poster dokumentert",
                           IsActive.False,
                           IsTodo.False,
                           IsReko.False,
                           IsDeliverance.False,
                           IsSystemDefined.True,
                           CanUserChangeCommand.True);

            // Inventory is reconciled against stock accounts or count lists; inactive.
            CreateCheckPoint(
                           "{b9f84b87-1e8a-4f7a-8276-3ab73daaf9a7}",
                           RegnskapsforingAraOperation.CheckPointLocalList,
                           "Varelager avstemt",
                           "Varelager avstemt mot lagerregnskap/tellelister",
                           IsActive.False,
                           IsTodo.False,
                           IsReko.False,
                           IsDeliverance.False,
                           IsSystemDefined.True,
                           CanUserChangeCommand.True);

            // Cash and bank reconciliations are both active: cash against cash counts and till
            // reports, bank against bank statements. With the overdraft step below, they are the
            // active reconciliations of liquid funds.
            CreateCheckPoint(
               "{bd85ad7a-b0d9-44c5-9814-81ecad8cb886}",
                           RegnskapsforingAraOperation.CheckPointLocalList,
                           "Kasse avstemt",
                           "Kasse avstemt mot kassetelling, event. dagsrapporter, x-rapporter og z-rapporter.",
                           IsActive.True,
                           IsTodo.False,
                           IsReko.False,
                           IsDeliverance.False,
                           IsSystemDefined.True,
                           CanUserChangeCommand.True);

            CreateCheckPoint(
               "{ab01e279-dc70-4d58-8890-385365cc46d4}",
                           RegnskapsforingAraOperation.CheckPointLocalList,
                           "Bank avstemt",
                           "Bank avstemt mot bankkontoutdrag",
                           IsActive.True,
                           IsTodo.False,
                           IsReko.False,
                           IsDeliverance.False,
                           IsSystemDefined.True,
                           CanUserChangeCommand.True);

            // Loan reconciliation against loan agreements is inactive, while the overdraft step
            // right after it is active.
            CreateCheckPoint(
               "{8e83fb5b-553d-4611-92db-3e29ff51de58}",
                           RegnskapsforingAraOperation.CheckPointLocalList,
                           "Lån avstemt",
                           "Lån avstemt mot avtaler",
                           IsActive.False,
                           IsTodo.False,
                           IsReko.False,
                           IsDeliverance.False,
                           IsSystemDefined.True,
                           CanUserChangeCommand.True);

            CreateCheckPoint(
               "{b044f0d5-7a98-4593-ab8a-fa5beed0f9fa}",
                           RegnskapsforingAraOperation.CheckPointLocalList,
                           "Kassekreditt avstemt",
                           "Kassekreditt avstemt mot bankkontoutdrag",
                           IsActive.True,
                           IsTodo.False,
                           IsReko.False,
                           IsDeliverance.False,
                           IsSystemDefined.True,
                           CanUserChangeCommand.True);

            // This step has the longest description: a payroll reconciliation of withholding tax
            // and employer contribution against balance and result accounts. It is stored as one
            // literal and is inactive.
            CreateCheckPoint(
               "{9b8b1351-8f21-46c6-b5d3-1356ef542664}",
                           RegnskapsforingAraOperation.CheckPointLocalList,
                           "Lønnsområdet avstemt",
                           "Oppdatert avstemmingsskjema for lønnsområdet. Innrapportert arbeidsgiveravgift og forskuddstrekk avstemt mot balansekonti (forskuddstrekk, andre trekk, arbeidsgiveravgift og arbeidsgiveravgift pål. feriepenger), og resultatkonti (arbeidsgiveravgift, arbeidsgiveravgift pål. feriepenger.)",
                           IsActive.False,
                           IsTodo.False,
                           IsReko.False,
                           IsDeliverance.False,
                           IsSystemDefined.True,
                           CanUserChangeCommand.True);

            // Supplier ledger verification is active, matching the customer ledger step on the
            // receivables side.
            CreateCheckPoint(
               "{81ac4869-89e8-4f6e-93df-ce2e1e7ee9b9}",
                           RegnskapsforingAraOperation.CheckPointLocalList,
                           "Leverandørreskontro verifisert",
                           "Leverandørreskontro verifisert.  Åpne poster dokumentert",
                           IsActive.True,
                           IsTodo.False,
                           IsReko.False,
                           IsDeliverance.False,
                           IsSystemDefined.True,
                           CanUserChangeCommand.True);

            // VAT reconciliation against the ledger's taxable turnover is active. It comes before
            // the VAT return and VAT payment steps further down.
            CreateCheckPoint(
               "{915790ec-7c43-4caa-b989-c0da19d900e6}",
                           RegnskapsforingAraOperation.CheckPointLocalList,
                           "Merverdiavgift avstemt",
                           "Oppdatert avstemmingsskjema for merverdiavgift, herunder sjekke avgiftspl. omsetning av hovedbok.",
                           IsActive.True,
                           IsTodo.False,
                           IsReko.False,
                           IsDeliverance.False,
                           IsSystemDefined.True,
                           CanUserChangeCommand.True);

            // Debt to employees and owners, accrued costs and other short-term debt are all
            // inactive. Each asks for open items to be documented, mirroring the receivables
            // steps.
            CreateCheckPoint(
               "{4aeab6a9-d4bc-4b90-a2d9-6eb2e865f3ac}",
                           RegnskapsforingAraOperation.CheckPointLocalList,
                           "Gjeld til ansatte/eiere avstemt",
                           "Gjeld til ansatte/eiere avstemt og renteberegnet. Åpne poster dokumentert",
                           IsActive.False,
                           IsTodo.False,
                           IsReko.False,
                           IsDeliverance.False,
                           IsSystemDefined.True,
                           CanUserChangeCommand.True);

            CreateCheckPoint(
               "{5fdfea2d-93a5-4d4f-a15a-5db0e54d7368}",
                           RegnskapsforingAraOperation.CheckPointLocalList,
                           "Påløpte kostnader avstemt",
                           "Påløpte kostnader avstemt. Åpne poster dokumentert",
                           IsActive.False,
                           IsTodo.False,
                           IsReko.False,
                           IsDeliverance.False,
                           IsSystemDefined.True,
                           CanUserChangeCommand.True);

            CreateCheckPoint(
               "{78071960-e601-4b24-be74-2261527a8c10}",
                           RegnskapsforingAraOperation.CheckPointLocalList,
                           "Annen kortsiktig gjeld avstemt",
                           "Annen kortsiktig gjeld avstemt.  Åpne poster dokumentert",
                           IsActive.False,
                           IsTodo.False,
                           IsReko.False,
                           IsDeliverance.False,
                           IsSystemDefined.True,
                           CanUserChangeCommand.True);

            // Every checkpoint from here through the payment steps is active: VAT return sent,
            // term return for tax deductions and employer contribution sent, and then the three
            // payments of withholding tax, employer contribution and VAT.
            CreateCheckPoint(
               "{50f91d3f-4751-452e-9bb3-d7984888aebf}",
                           RegnskapsforingAraOperation.CheckPointLocalList,
                           "Sendt merverdiavgiftsoppgave",
                           "Sendt merverdiavgiftsoppgave",
                           IsActive.True,
                           IsTodo.False,
                           IsReko.False,
                           IsDeliverance.False,
                           IsSystemDefined.True,
                           CanUserChangeCommand.True);

            CreateCheckPoint(
               "{391ccd1a-4d32-44f9-a8cf-559d0fae8910}",
                           RegnskapsforingAraOperation.CheckPointLocalList,
                           "Sendt terminoppgave skattetrekk og AGA",
                           "Sendt terminoppgave forskuddstrekk/AGA",
                           IsActive.True,
                           IsTodo.False,
                           IsReko.False,
                           IsDeliverance.False,
                           IsSystemDefined.True,
                           CanUserChangeCommand.True);

            // In the payment steps, name and description are the same text, as they are for the
            // VAT return above.
            CreateCheckPoint(
               "{ff58a24e-e0af-47c2-8d3c-631a5398aa46}",
                           RegnskapsforingAraOperation.CheckPointLocalList,
                           "Betalt skattetrekk",
                           "Betalt skattetrekk",
                           IsActive.True,
                           IsTodo.False,
                           IsReko.False,
                           IsDeliverance.False,
                           IsSystemDefined.True,
                           CanUserChangeCommand.True);

            CreateCheckPoint(
               "{283d0d76-3029-4c4b-91d6-355027897e6a}",
                           RegnskapsforingAraOperation.CheckPointLocalList,
                           "Betalt arbeidsgiveravgift",
                           "Betalt arbeidsgiveravgift",
                           IsActive.True,
                           IsTodo.False,
                           IsReko.False,
                           IsDeliverance.False,
                           IsSystemDefined.True,
                           CanUserChangeCommand.True);

            CreateCheckPoint(
               "{b6e6d673-122b-4a7b-85d7-fdefdd17a8c0}",
                           RegnskapsforingAraOperation.CheckPointLocalList,
                           "Betalt merverdiavgift",
                           "Betalt merverdiavgift",
                           IsActive.True,
                           IsTodo.False,
                           IsReko.False,
                           IsDeliverance.False,
                           IsSystemDefined.True,
                           CanUserChangeCommand.True);

            // Closing of periods for mandatory reporting is inactive. The periodic reporting to
            // the client that follows is active.
            CreateCheckPoint(
               "{6f9089d1-a094-4a23-a926-70440b431172}",
                           RegnskapsforingAraOperation.CheckPointLocalList,
                           "Lukking av perioder/pliktig rapp",
                           "Reglene om spesifikasjoner av pliktig regnskapsrapportering er ivaretatt enten ved periodevis utarbeidelse eller ved lukking av periodene.",
                           IsActive.False,
                           IsTodo.False,
                           IsReko.False,
                           IsDeliverance.False,
                           IsSystemDefined.True,
                           CanUserChangeCommand.True);

            CreateCheckPoint(
               "{6aa87c2c-5765-4d46-9377-e33bb44c5d38}",
                           RegnskapsforingAraOperation.CheckPointLocalList,
                           "Periodisk rapportering til kunde",
                           "Styringsrapporter i samsvar med spesifikasjon i oppdragsavtaler er sendt til kunde",
                           IsActive.True,
                           IsTodo.False,
                           IsReko.False,
                           IsDeliverance.False,
                           IsSystemDefined.True,
                           CanUserChangeCommand.True);

            // Reporting of breaches of accounting, tax and duty law and of serious bookkeeping
            // errors is inactive. It is the last step before the closing group.
            CreateCheckPoint(
               "{65d58a6b-d3c1-4b1b-beef-936b12180760}",
                           RegnskapsforingAraOperation.CheckPointLocalList,
                           "Rapportering av lovbrudd mm.",
                           "Rapportert brudd på regnskaps-, skatte- og avgiftslovgivningen og alvorlige feil i regnskapsføringen.",
                           IsActive.False,
                           IsTodo.False,
                           IsReko.False,
                           IsDeliverance.False,
                           IsSystemDefined.True,
                           CanUserChangeCommand.True);




            // Returning material mirrors the receipt step at the top. It also takes its identifier
            // from a named member, RegnskapsforingArMaterialAterlamnat, rather than a literal, and
            // it is active.
            CreateCheckPoint(
              RegnskapsforingArMaterialAterlamnat,
                          RegnskapsforingAraOperation.CheckPointLocalList,
                          "Bilag returnert",
                          "Bilag og annet regnskapsmateriale returnert",
                          IsActive.True,
                          IsTodo.False,
                          IsReko.False,
                          IsDeliverance.False,
                          IsSystemDefined.True,
                          CanUserChangeCommand.True);

            // The last two checkpoints are the annual quality control of the engagement agreement
            // and the quality control of work performed, and both are active. Here the name is an
            // abbreviated form of the description.
            CreateCheckPoint(
               "{C212A5EF-2195-49E2-94E6-0D55E5E23060}",
                           RegnskapsforingAraOperation.CheckPointLocalList,
                           "Årlig kvalitetskontroll av oppdragsav. gjennomført",
                           "Årlig kvalitetskontroll av oppdragsavtalen gjennomført",
                           IsActive.True,
                           IsTodo.False,
                           IsReko.False,
                           IsDeliverance.False,
                           IsSystemDefined.True,
                           CanUserChangeCommand.True);

            // In the closing checkpoint, name and description are the same text. The calls run top
            // to bottom, so whatever order CreateCheckPoint keeps in the list follows the order
            // written here.
            CreateCheckPoint(
               "{9150FB7C-F849-440A-B1B6-4F3BB2A91211}",
                           RegnskapsforingAraOperation.CheckPointLocalList,
                           "Kvalitetskontroll av utført arbeid gjennomført",
                           "Kvalitetskontroll av utført arbeid gjennomført",
                           IsActive.True,
                           IsTodo.False,
                           IsReko.False,
                           IsDeliverance.False,
                           IsSystemDefined.True,
                           CanUserChangeCommand.True);
        }
    }
}
