/*
 * Defines one operation type with a yearly period (OperationPeriodTypeEnum.NO_Year) and its list
 * of checkpoints. Selvangivelse first creates the operation through CreateOperation. It then
 * passes that operation's CheckPointLocalList to CreateCheckPoint once per checkpoint, in the
 * order written. The method belongs to the partial NO_OperationTypesRefData class and uses that
 * class's helpers and identifier members.
 */
using log4net;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.Operations.Impl;

namespace Cyvevia.Bureau.Data.Services.Operations.Loc.Impl
{
  public partial class NO_OperationTypesRefData : OperationTypeBase, INOOperationTypesRefData
  {
    private void Selvangivelse()
    {
      // The created operation is kept in a local variable so that every CreateCheckPoint call
      // below attaches to this operation's own checkpoint list. The two negative numbers and the
      // trailing false are passed to CreateOperation as they are.
      OperationTypeLocal operationTypeLocal = CreateOperation(SelvangivelseGuid, "Skatt", "Selvangivelse og ligningspapirer", OperationPeriodTypeEnum.NO_Year, null, IsActive.True, IsSingular.True, IsSystemDefined.True, IsCalenderPeriodic.False, CanUserChangeCommand.True, -4, -17, false);
      // Each call passes a fixed identifier string, the target list, a short title and a longer
      // text. Here both texts are the same, as in most calls.
      CreateCheckPoint("{CF2BDD38-487F-40DC-9D29-6BD8F2B8D960}", operationTypeLocal.CheckPointLocalList, "Lovpålagt dokumentasjon mottatt", "Lovpålagt dokumentasjon mottatt");
      CreateCheckPoint("{0F7DAB52-4187-4F19-9F44-02D5540F3EF4}", operationTypeLocal.CheckPointLocalList, "Levert aksjonærregister", "Levert aksjonærregister");
      // Unlike most entries, the short title and the longer text differ here.
      CreateCheckPoint("{d7da242b-07c1-4ec8-9eff-531191cbdfc3}", operationTypeLocal.CheckPointLocalList, "Endelig saldobalanse fra regnskap", "Importert regnskapsdata til Skatt eller tilsvarende program");
      // This identifier comes from a class member rather than an inline literal, so the same value
      // can be referred to wherever that member is visible.
      CreateCheckPoint(SelvangivelseRespiteApplied, operationTypeLocal.CheckPointLocalList, "Søkt utsettelse", "Søkt utsettelse");
      CreateCheckPoint("{66ae859e-a3fa-41c8-bb6a-fe233ec0c603}", operationTypeLocal.CheckPointLocalList, "Oppgaven er spesifisert i oppdragsavtale/engasjementsbrev", "Oppgaven er spesifisert i oppdragsavtale/engasjementsbrev");
      // Only this call and the paper-version entry pass IsActive.False explicitly. Every other
      // call leaves that argument out.
      CreateCheckPoint(SelvangivelseMaterialInkommit, operationTypeLocal.CheckPointLocalList, "Materiale iht. sjekkliste mottatt", "Materiale iht. sjekkliste mottatt", IsActive.False);
      CreateCheckPoint("{ff0586ba-bdcc-498f-85b9-0aac8f14699e}", operationTypeLocal.CheckPointLocalList, "Utkast selvangivelse og ligningspapirer klar for signering", "Utkast selvangivelse og ligningspapirer klar for signering");
      CreateCheckPoint("{b42dd0d5-568d-4cce-af6e-36af6ab2a249}", operationTypeLocal.CheckPointLocalList, "Gjennomgått selvangivelse med kunden", "Gjennomgått selvangivelse med kunden");
      CreateCheckPoint("{868269C0-F18E-4E9A-9E79-0F14BDCAE993}", operationTypeLocal.CheckPointLocalList, "Selvangivelse signert av kunde", "Selvangivelse signert av kunde");
      CreateCheckPoint("{F32CDDC2-425D-4693-8890-9E1B167C7CCC}", operationTypeLocal.CheckPointLocalList, "Selvangivelse signert av revisor", "Selvangivelse signert av revisor");

      // This is the longest description in the list. It is also created inactive, so it stays in
      // the list next to the active entries.
      CreateCheckPoint("{bd6bc7c4-4044-4e10-bf4e-f71101a7b13d}", operationTypeLocal.CheckPointLocalList, "Papirversjon av selvangivelsen for signering og innsending", "Sendt papirversjon av selvangivelsen til kunden, for signering og innsending. Hvis RF-1022 Lønns- og pensjonskostnader, RF-1167 Næringsoppgave 2 eller RF-1206 Konsernbidrag er utfylt, send via revisor for signatur.", IsActive.False);
      CreateCheckPoint("{2eec9232-39da-449a-8f74-cdd4776fb71a}", operationTypeLocal.CheckPointLocalList, "Levert selvangivelse til Altinn", "Levert selvangivelse/ligningspapirer til Altinn, med melding til kunde eventuelt også revisor.");
      CreateCheckPoint("{72f55efa-d974-4c27-8161-5e5eaf9b0054}", operationTypeLocal.CheckPointLocalList, "Arkivering av selvangivelsesdokumentasjon", "Arkivert fullstendig dokumentasjon av selvangivelsesmateriale: Signerte blanketter, spesifikasjoner, og underlag fra kunden for bruk i selvangivelsen.");
      // Like the other named-member identifiers, this one lets code elsewhere in the class refer
      // to this checkpoint without repeating the string.
      CreateCheckPoint(SelvangivelseMaterialAterlamnat, operationTypeLocal.CheckPointLocalList, "Materiale returnert", "Materiale returnert");
      CreateCheckPoint("{CFEBEFC5-E1F9-40CD-9890-36E0745B9695}", operationTypeLocal.CheckPointLocalList, "Skatteoppgjør kontrollert", "Skatteoppgjør kontrollert.");
      CreateCheckPoint("{3C443762-C5D0-4638-A488-993653E3A0C6}", operationTypeLocal.CheckPointLocalList, "Årlig kvalitetskontroll av oppdragsav. gjennomført", "Årlig kvalitetskontroll av oppdragsavtalen gjennomført");
      // This last call closes the checklist. The operation's list then holds every checkpoint
      // above in call order.
      CreateCheckPoint("{A4895308-68C9-46A0-987E-0FA4269D034A}", operationTypeLocal.CheckPointLocalList, "Kvalitetskontroll av utført arbeid gjennomført", "Kvalitetskontroll av utført arbeid gjennomført");

    }
  }
}
