/*
 * Sets up the Danish "general workflows" reference operation, a yearly, singular, system-defined
 * procedure for basic quality checks on new and existing customers. CreateOperation makes the
 * operation first, and nine CreateCheckPoint calls then attach checkpoints to its
 * CheckPointLocalList in the order written.
 */
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.Operations.Impl;

namespace Cyvevia.Bureau.Data.Services.Operations.Loc.Impl
{
    public partial class DK_OperationTypesRefData : OperationTypeBase, IDKOperationTypesRefData
    {
        private void GenerelleArbejdsgange()
        {
            // Every later call reads op.CheckPointLocalList, so this call has to come first. The
            // operation uses the DK_Year period and is not calendar-periodic. The trailing 0, 0,
            // false are passed as they stand.
            var op = CreateOperation("{1204237D-3750-407F-A321-35C441275783}", "Generelle arbejdsgange", "Grundlæggende kvalitetssikring af nye og eksisterende kunder", OperationPeriodTypeEnum.DK_Year, null, IsActive.True, IsSingular.True, IsSystemDefined.True, IsCalenderPeriodic.False, CanUserChangeCommand.True, 0, 0, false);

            CreateCheckPoint("{B0491A0F-EC3D-426F-8407-62D2C8B13E38}", op.CheckPointLocalList, "Stamdata", "Stamdata er registreret og kontrolleret.", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // The three "Ny kunde" entries apply only to newly taken-on customers: the ID check,
            // the statement from a previous auditor, and the statement from an appointed auditor.
            CreateCheckPoint("{C2D8E2DC-A485-4DCE-8213-8C11E0DA929A}", op.CheckPointLocalList, "Ny kunde: ID-kontrol", "Gennemført virksomhedens procedurer for ID-kontrol af nye kunder.", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{9CFFCF0E-E173-4FE3-8145-01449D10EB13}", op.CheckPointLocalList, "Ny kunde: Erklæring tidligere revisor", "Gennemført virksomhedens procedurer for indhentning af erklæring fra tidligere revisor, når kunden overtages fra anden revisor.", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{5CE89EDE-A6E9-4516-8710-43F193763FC9}", op.CheckPointLocalList, "Ny kunde: Redegørelse af den udpegede revisor", "Gennemført virksomhedens procedurer for indhentning af redegørelse af den udpegede revisor, for kunder som har valgt revisor.", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // This anti-money-laundering checklist is gone through by the accounting department
            // and with the customer.
            CreateCheckPoint("{42AAEE0C-8637-4E3E-810F-599EECE1CD58}", op.CheckPointLocalList, "Hvidvaskning er gennemgået af regnskabsafdelingen", "Tjekliste med hvidvaskning er gennemgået af regnskabsafdelingen og med kunden.", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // This evaluation covers both existing and new clients, which fits the operation's
            // yearly period.
            CreateCheckPoint("{893987CE-345E-4BEA-BC16-087CB4535143}", op.CheckPointLocalList, "Årlig evaluering af kunde", "Gennemført virksomhedens procedurer for evaluering af eksisterende og nye klienter, herunder vurdering klientens status vedr. krav til egenkapital, betaling af skat og afgift, eventuelle kritiske områder mv.", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{3F788034-3D11-4544-A964-BEC202F660E8}", op.CheckPointLocalList, "Kundeaftale", "Gennemført virksomhedens procedurer for at oprette kundeaftale med nye kunder og årlig gennemgang af kundeaftalen med eksisterende kunder. Fuldmagter er en del af opgaveaftalen.", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{7077E8C0-2197-46AC-ADC3-2ABA185C153E}", op.CheckPointLocalList, "Kundens interne forretningsgange", "Gennemført virksomhedens procedurer for gennemgang af kundens interne forretningsgange.", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // This is the last checkpoint. Adding another means one more call with a new GUID on
            // the same op.CheckPointLocalList.
            CreateCheckPoint("{973112A3-9CE1-4DBC-BC5E-2409E87710AE}", op.CheckPointLocalList, "Industri regulativer for kunden", "Gennemført virksomhedens procedurer vedr. regulativer for kunder (gælder bl.a. byggeri, frisører, restauranter, læger, tandlæger mfl.).", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
        }
    }
}
