/*
 * Seeds two operation types for ongoing bookkeeping with VAT reporting, one monthly and one
 * quarterly, each with its checklist. Each method first calls CreateOperation with a fixed
 * identifier string, a display name, a description, a period type and a set of flags, and keeps
 * the returned object. It then passes that object's CheckPointLocalList to fifteen
 * CreateCheckPoint calls, so each check point is tied to the operation created just above it, and
 * that operation has to exist first. Apart from identifiers, name and description, the two
 * operations differ only in period type, the calendar-periodic flag and one numeric argument;
 * their check point lists match entry for entry.
 */
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.Operations.Impl;
namespace Cyvevia.Bureau.Data.Services.Operations.Loc.Impl
{
  /// <summary>
  /// Class used to populate static data into the database. Do not add data based on ad-hoc conditions.
  /// </summary>
  public partial class SE_OperationTypesRefData : OperationTypeBase, ISEOperationTypesRefData
  {
    /// <summary>
    /// Seeds the monthly variant. The local variable holds the created operation because every
    /// later call writes into its CheckPointLocalList. The check points are handed to that list in
    /// the order written here, so moving a call changes their order.
    /// </summary>
    private void LopandeRedovisning()
    {
      #region Identity
      // The identifier is a literal GUID string, so every run produces the same identity, and the
      // quarterly operation uses a different one. IsCalenderPeriodic is False here, while the
      // quarterly type passes True. The numeric argument after CanUserChangeCommand is -1 here and
      // 0 there. Both methods pass null as the fifth argument.
      var operationTypeLocalLopandeRedovisning = CreateOperation("{EEBB76C8-4770-442E-ABA1-DDE8E128497F}", "Redovisning månad",
                                             "Löpande redovisning med redovisning av moms varje månad",
                                             OperationPeriodTypeEnum.SE_Month,
                                             null, IsActive.True, IsSingular.True, IsSystemDefined.True, IsCalenderPeriodic.False, CanUserChangeCommand.True, -1, 0, false);
      #endregion

      #region CheckPoints
      // The first check point takes its identifier from a named member of the class instead of a
      // literal, and so does the last one. Between them, material received and material returned
      // frame the list.
      CreateCheckPoint(LopandeRedovisningMonthMaterialInkommit, operationTypeLocalLopandeRedovisning.CheckPointLocalList, "Material inkommit",
                                      "Material inkommit",
                                      IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, -1, 0, 0);

      // The customer-ledger registration is seeded with IsActive.False. It exists in the data but
      // starts switched off.
      CreateCheckPoint("{CBA7B72B-8F8D-4AD1-9D3E-72F7F35167B4}", operationTypeLocalLopandeRedovisning.CheckPointLocalList, "Registrerat kundreskontra",
                                      "Registrerat kundreskontra",
                                      IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

      // The supplier-ledger registration is also seeded inactive and carries the same flags and
      // numbers as the customer-ledger entry above.
      CreateCheckPoint("{4549BE03-5194-4234-9248-E444DBE46CB7}", operationTypeLocalLopandeRedovisning.CheckPointLocalList, "Registrerat leverantörsreskontra",
                                      "Registrerat leverantörsreskontra",
                                      IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

      // This is the first entry with IsReko.True. Seven of the fifteen check points carry that
      // flag: this one, the two reconciliations, the client report, the two attestation entries
      // and the declaration copy.
      CreateCheckPoint("{EBF34556-835A-41C6-8A82-C5646611A6F0}", operationTypeLocalLopandeRedovisning.CheckPointLocalList,
                                      "Registrerat verifikationer", "Registrerat verifikationer",
                                      IsActive.True, IsTodo.False, IsReko.True, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

      // This is the first entry whose first trailing number is -1. The registration entries above
      // pass 0 there.
      CreateCheckPoint("{0111C17D-6459-45B1-8E6D-1BA44F3BECD8}", operationTypeLocalLopandeRedovisning.CheckPointLocalList,
                                      "Stämt av moms/skatt", "Avstämningar av moms och skatt har skett löpande",
                                      IsActive.True, IsTodo.False, IsReko.True, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, -1, 0, 0);

      CreateCheckPoint("{36BE1F8D-2891-45C4-9118-46719E1F2FD2}", operationTypeLocalLopandeRedovisning.CheckPointLocalList,
                                      "Stämt av balanskonton", "Avstämningar av väsentliga balanskonton har skett löpande och dokumenterats",
                                      IsActive.True, IsTodo.False, IsReko.True, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, -1, 0, 0);

      CreateCheckPoint("{3DEF9963-5DCA-4499-86B1-D7576CA833B2}", operationTypeLocalLopandeRedovisning.CheckPointLocalList, "Rapport till kund",
                                      "Rapporter över det ekonomiska läget har löpande analyserats och överlämnats till uppdragsgivaren tillsammans med lämpliga kommentarer",
                                      IsActive.True, IsTodo.False, IsReko.True, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, -1, 0, 0);

      // This attestation entry covers payment vouchers and significant amounts. The
      // combined-assignment entry after it widens the same check to every voucher.
      CreateCheckPoint("{68FD2EDB-E135-440F-8635-879FA9D5F417}", operationTypeLocalLopandeRedovisning.CheckPointLocalList, "Betalningar attesterade",
                                      "Verifikationer som utgör betalningar och/eller uppgår till betydande belopp är attesterade av uppdragsgivaren",
                                      IsActive.True, IsTodo.False, IsReko.True, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, -1, 0, 0);

      // The combined-assignment check is the third inactive entry. It is the only one that is both
      // inactive and flagged IsReko.
      CreateCheckPoint("{666FE2DC-095A-4DF7-81E8-434F41BACFA1}", operationTypeLocalLopandeRedovisning.CheckPointLocalList, "Kombiuppdrag: alla ver attesterade",
                                      "Vid kombiuppdrag: Samtliga verifikationer är attesterade av uppdragsgivaren",
                                      IsActive.False, IsTodo.False, IsReko.True, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, -1, 0, 0);

      // The electronic tax declaration is the only check point in either method with
      // IsDeliverance.True. IsTodo is False on all thirty entries.
      CreateCheckPoint("{C2A5D809-3931-4BD4-B65D-E9A11C43B87A}", operationTypeLocalLopandeRedovisning.CheckPointLocalList, "eSKD lämnad",
                                      "Elektronisk skattedeklaration är inlämnad",
                                      IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.True, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

      // The signed, paid and submitted tax declaration steps follow as three active entries, with
      // neither the reconciliation nor the deliverance flag set.
      CreateCheckPoint("{923E2BDA-7779-4470-86E9-1C83EA8983FA}", operationTypeLocalLopandeRedovisning.CheckPointLocalList, "SKD underskriven",
                                      "SKD underskriven",
                                      IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, -1, 0, 0);

      CreateCheckPoint("{64E388FB-7542-44B9-9780-AB4CAA618C04}", operationTypeLocalLopandeRedovisning.CheckPointLocalList, "Moms/skatt inbetald",
                                      "Moms och skatt är inbetald",
                                      IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, -1, 0, 0);

      CreateCheckPoint("{8AE144B6-9131-44DD-A4B0-9460FBBB1A45}", operationTypeLocalLopandeRedovisning.CheckPointLocalList, "SKD inlämnad", "SKD inlämnad",
                                      IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, -1, 0, 0);

      // This entry records copies of all declarations and reports sent to the Swedish Tax Agency.
      // It is flagged IsReko like the reconciliation steps earlier.
      CreateCheckPoint("{92DC0B18-1546-48F1-B583-85909B67BCE6}", operationTypeLocalLopandeRedovisning.CheckPointLocalList, "Kopia på deklaration",
                                      "Kopior tagits på alla deklarationer och rapporter som skickats till Skatteverket",
                                      IsActive.True, IsTodo.False, IsReko.True, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, -1, 0, 0);

      // The closing entry is again keyed by a named member. Its trailing numbers are 0, 0, 0, the
      // same as the registration entries and the eSKD entry.
      CreateCheckPoint(LopandeRedovisningMonthMaterialAterlamnat, operationTypeLocalLopandeRedovisning.CheckPointLocalList, "Material återlämnat",
                                      "Material återlämnat", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
      #endregion
    }

    /// <summary>
    /// Seeds the quarterly counterpart of LopandeRedovisning. Its fifteen check points match the
    /// monthly list in title, description, flags, numbers and order, and only their identifiers
    /// differ. A change made to one list leaves the other as it was.
    /// </summary>
    private void LopandeRedovisningKvartal()
    {
      #region Identity
      // Unlike the monthly type, this one passes SE_Quarter, IsCalenderPeriodic.True and 0 as the
      // numeric argument after CanUserChangeCommand. Its GUID literal is distinct from the monthly
      // one.
      var operationTypeLocalLopandeRedovisningKvartal = CreateOperation("{527FC66B-669B-4141-916C-084DC5224D14}", "Redovisning kvartal",
                                             "Löpande redovisning med redovisning av moms varje kvartal",
                                             OperationPeriodTypeEnum.SE_Quarter,
                                             null, IsActive.True, IsSingular.True, IsSystemDefined.True, IsCalenderPeriodic.True, CanUserChangeCommand.True, 0, 0, false);
      #endregion

      #region CheckPoints
      // This check point is keyed by LopandeRedovisningQuarterMaterialInkommit, a different named
      // member from the monthly one, so the two operations do not share this check point's
      // identifier.
      CreateCheckPoint(LopandeRedovisningQuarterMaterialInkommit, operationTypeLocalLopandeRedovisningKvartal.CheckPointLocalList, "Material inkommit",
                                      "Material inkommit",
                                      IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, -1, 0, 0);

      // The customer-ledger registration starts inactive here too, with the same flags and numbers
      // as in the monthly list.
      CreateCheckPoint("{958EEDE6-5B7A-408D-BA7C-971362A35650}", operationTypeLocalLopandeRedovisningKvartal.CheckPointLocalList, "Registrerat kundreskontra",
                                      "Registrerat kundreskontra",
                                      IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

      // The supplier-ledger registration is the second inactive entry in this list.
      CreateCheckPoint("{1B195360-C243-414A-89F5-08F2F1EC6F03}", operationTypeLocalLopandeRedovisningKvartal.CheckPointLocalList, "Registrerat leverantörsreskontra",
                                      "Registrerat leverantörsreskontra",
                                      IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

      // The voucher registration opens the run of IsReko entries, just as in the monthly list.
      CreateCheckPoint("{AC4A7BAA-7ACD-4215-8A45-0534DDE88BC0}", operationTypeLocalLopandeRedovisningKvartal.CheckPointLocalList,
                                      "Registrerat verifikationer", "Registrerat verifikationer",
                                      IsActive.True, IsTodo.False, IsReko.True, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

      // The VAT and tax reconciliation, like most entries from here on, passes -1 as its first
      // trailing number.
      CreateCheckPoint("{CFC69205-E9EA-4CC6-8A80-02837A32E3B5}", operationTypeLocalLopandeRedovisningKvartal.CheckPointLocalList,
                                      "Stämt av moms/skatt", "Avstämningar av moms och skatt har skett löpande",
                                      IsActive.True, IsTodo.False, IsReko.True, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, -1, 0, 0);

      CreateCheckPoint("{A9A0E41B-9F70-406A-A0A1-AEEA9AA51DE6}", operationTypeLocalLopandeRedovisningKvartal.CheckPointLocalList,
                                      "Stämt av balanskonton", "Avstämningar av väsentliga balanskonton har skett löpande och dokumenterats",
                                      IsActive.True, IsTodo.False, IsReko.True, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, -1, 0, 0);

      CreateCheckPoint("{A425B549-86B7-4B94-9BB0-B2A05186CED5}", operationTypeLocalLopandeRedovisningKvartal.CheckPointLocalList, "Rapport till kund",
                                      "Rapporter över det ekonomiska läget har löpande analyserats och överlämnats till uppdragsgivaren tillsammans med lämpliga kommentarer",
                                      IsActive.True, IsTodo.False, IsReko.True, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, -1, 0, 0);

      CreateCheckPoint("{B4418383-F1EA-42AA-B8D0-479A37CBABBD}", operationTypeLocalLopandeRedovisningKvartal.CheckPointLocalList, "Betalningar attesterade",
                                      "Verifikationer som utgör betalningar och/eller uppgår till betydande belopp är attesterade av uppdragsgivaren",
                                      IsActive.True, IsTodo.False, IsReko.True, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, -1, 0, 0);

      // The combined-assignment attestation is seeded inactive but still carries IsReko.True, as
      // in the monthly list.
      CreateCheckPoint("{C817F4E4-2BD2-4582-A2C4-0F28CF32627A}", operationTypeLocalLopandeRedovisningKvartal.CheckPointLocalList, "Kombiuppdrag: alla ver attesterade",
                                      "Vid kombiuppdrag: Samtliga verifikationer är attesterade av uppdragsgivaren",
                                      IsActive.False, IsTodo.False, IsReko.True, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, -1, 0, 0);

      // This is the only IsDeliverance entry in the quarterly list. It passes 0 as its first
      // trailing number, while the tax declaration entries after it pass -1.
      CreateCheckPoint("{5461BC68-2608-4D46-88DD-79CD3C64360D}", operationTypeLocalLopandeRedovisningKvartal.CheckPointLocalList, "eSKD lämnad",
                                      "Elektronisk skattedeklaration är inlämnad",
                                      IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.True, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

      // The signed tax declaration starts the three plain tax declaration steps, whose flags match
      // the monthly entries.
      CreateCheckPoint("{162AE57F-5879-4A0E-9789-2A6212B4D982}", operationTypeLocalLopandeRedovisningKvartal.CheckPointLocalList, "SKD underskriven",
                                      "SKD underskriven",
                                      IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, -1, 0, 0);

      CreateCheckPoint("{20832304-9B2C-48A1-BC2D-AFC338DCDB15}", operationTypeLocalLopandeRedovisningKvartal.CheckPointLocalList, "Moms/skatt inbetald",
                                      "Moms och skatt är inbetald",
                                      IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, -1, 0, 0);

      CreateCheckPoint("{43356C0F-3424-4B5B-A1AC-7C17CC5620C5}", operationTypeLocalLopandeRedovisningKvartal.CheckPointLocalList, "SKD inlämnad", "SKD inlämnad",
                                      IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, -1, 0, 0);

      // The declaration copy is the last IsReko entry in the quarterly list.
      CreateCheckPoint("{A4787169-DE88-4C71-B216-1915FF933862}", operationTypeLocalLopandeRedovisningKvartal.CheckPointLocalList, "Kopia på deklaration",
                                      "Kopior tagits på alla deklarationer och rapporter som skickats till Skatteverket",
                                      IsActive.True, IsTodo.False, IsReko.True, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, -1, 0, 0);

      // The closing entry uses LopandeRedovisningQuarterMaterialAterlamnat, so both ends of the
      // quarterly list take their identifiers from named members rather than literals.
      CreateCheckPoint(LopandeRedovisningQuarterMaterialAterlamnat, operationTypeLocalLopandeRedovisningKvartal.CheckPointLocalList, "Material återlämnat",
                                      "Material återlämnat", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
      #endregion
    }
  }
}
