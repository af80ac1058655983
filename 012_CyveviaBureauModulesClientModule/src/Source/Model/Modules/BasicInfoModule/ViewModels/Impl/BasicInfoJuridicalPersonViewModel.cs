/*
 * Backs the basic-information form for a juridical person client. It wraps a Person entity and
 * keeps the administrator combo, the client number and the new-client flag in step with it. It
 * also rewrites tax-related client fields when the person type changes. Assigning Client captures
 * original values and sets PersonTypeFk, and every PropertyChanged this class raises, whatever its
 * name, runs ClientUpdated to refresh the dependent bound properties. The accounting class and
 * type lists and the C5 client-number limit are set up only under Danish culture, and the commands
 * resolve their tasks through the injected setup configurator.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Controls.ViewModels;
using Cyvevia.Bureau.Base.Controls.ViewModels.Impl;
using Cyvevia.Bureau.Base.Services.Authorization.Constants;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.Model.Tasks;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.ViewModels.Impl {
   public class BasicInfoJuridicalPersonViewModel : BasicInfoViewModelBase, IBasicInfoJuridicalPersonViewModel {

      private Person client;
      /// <summary>
      /// Fiscal year type read from the client when Client was assigned; CheckPersonType writes it
      /// back when a type outside the two special types is chosen.
      /// </summary>
      private int? originalFiscalYearTypeFk;
      /// <summary>
      /// Kept apart from client.PersonTypeFk so CheckPersonType can compare the chosen value with
      /// the one the client still holds.
      /// </summary>
      private int? personTypeFk;
      private readonly ISetupConfigurator setupConfigurator;

      public INjComboVM ActiveAdministrators { get; set; }

      public int? PersonTypeFk {
         get { return personTypeFk; }
         set {
            personTypeFk = value;
            RaisePropertyChanged("PersonTypeFk");
            CheckPersonType();
         }
      }

      public Person Client {
         get { return client; }
         set {
            client = value;
            // Reset on every assignment, including null, so a read-only state from a previous
            // client never carries over to the next one.
            ClientNumberReadonly = false;

            if (client != null) {
               // Taking PersonTypeFk from the client itself makes CheckPersonType return early
               // because both values match, so loading a client never rewrites its tax fields.
               PersonTypeFk = client.PersonTypeFk;
               originalFiscalYearTypeFk = Client.FiscalYearTypeFk;
               OrginalSelectedResponsibleAdminIdB.Value = client.AdministratorFk;
               OrginalClientParentIdB.Value = client.ParentClientFk;

               // The number is locked only for an existing Danish client (Id above zero) that
               // already has a number, and then only when C5 is in use; a new client with Id 0
               // stays editable.
               if (ThreadCurrentCulturesHelper.IsDenmark && client.IsClient && client.Id > 0 && !string.IsNullOrEmpty(client.ClientNumber)) {
                  ClientNumberReadonly = UseC5;
               }
            }

            RaisePropertyChanged("Client");
         }
      }

      public IBoundProperty<int?> LoggedInAdminOfficeIdB { get; set; }
      public IBoundProperty<int?> OrginalSelectedResponsibleAdminIdB { get; set; }
      public IBoundProperty<int?> OrginalClientParentIdB { get; set; }
      public BasicInfoJuridicalPersonViewModel(ISetupConfigurator setupConfigurator) {
         this.setupConfigurator = setupConfigurator;

         var selectParentClientTask = setupConfigurator.Resolve<ISelectParentClientTask>();
         // Enabled only while a client is loaded; raising Client afterwards lets bindings and
         // ClientUpdated pick up the parent chosen by the task.
         SelectAParentClientCmd = setupConfigurator.CreateCommand(() => {
            selectParentClientTask.Do(Client);
            RaisePropertyChanged("Client");
         }, () => Client != null);

         var appService = setupConfigurator.Resolve<IAppServices>();
         IsAuthorizedChangeAdministratorOnClientB = setupConfigurator.Create(() => appService.CheckAuthorization(ConstantsForClient.AuthModifyAdministratorOnClient));
         IsAuthorizedChangeManagerOnClientB = setupConfigurator.Create(() => appService.CheckAuthorization(ConstantsForClient.AuthModifyManagerOnClient));

         ShowClientNrInformationCommand = setupConfigurator.CreateCommand(ShowClientNrInformation, CanShowClientNrInformation);

         IsNewClientB = setupConfigurator.Create<bool>();

         OfficeVisibleB = setupConfigurator.Create<Visibility>();
         // Collapsed when the version settings turn off office and region.
         OfficeVisibleB.Value = !BureauGeneralVersionSettings.ShowOfficeAndRegion ? Visibility.Collapsed : Visibility.Visible;

         LoggedInAdminOfficeIdB = setupConfigurator.Create<int?>();
         LoggedInAdminOfficeIdB.Value = appService.ActiveAdministratorOfficeId;

         OrginalSelectedResponsibleAdminIdB = setupConfigurator.Create<int?>();
         OrginalClientParentIdB = setupConfigurator.Create<int?>();
         
         // we just need to create ViewModel to select an Administrator.
         var comboFactory = UnityForBureauBase.Mgr.Resolve<INjComboVMFactory>();
         ActiveAdministrators = comboFactory.GetActiveAdminsComboVM(0);
         // From here on every property notification of this view model, not only Client, runs
         // ClientUpdated.
         PropertyChanged += ClientUpdated;

         AccountingClassesList = new List<NullableIdNameContainer>();
         AccountingTypesList = new List<NullableIdNameContainer>();

         if (ThreadCurrentCulturesHelper.IsDenmark) {
            PopulateAccountingClasses();
            PopulateAccountingTypes();

            UseC5 = BureauGeneralVersionSettings.UseC5;
            if (UseC5) {
               // The ten-character limit applies only with C5 under Danish culture; otherwise
               // ClientNumberMaxLength keeps its existing value.
               ClientNumberMaxLength = 10;
            }
         }

         ClientNumberB = setupConfigurator.Create<string>();
      }
      /// <summary>
      /// Pushes the current client into dependent state: the combo's database admin id (0 when
      /// there is no client or no administrator), a combo refresh through its update command when
      /// allowed, the client number text and the new-client flag. Does nothing at all when the
      /// combo is not an NjActiveAdministratorsComboVM.
      /// </summary>
      private void ClientUpdated(object sender, PropertyChangedEventArgs propertyChangedEventArgs) {
         var vm = ActiveAdministrators as NjActiveAdministratorsComboVM;
         if (vm == null) return;

         vm.DbAdminFk = Client != null && Client.AdministratorFk.HasValue ? Client.AdministratorFk.Value : 0;
         if (ActiveAdministrators.UpdateCommand.CanExecute(null)) {
            ActiveAdministrators.UpdateCommand.Execute(null);
         }

         // ClientNumberB keeps its last value when Client becomes null.
         if (Client != null) {
            ClientNumberB.Value = Client.ClientNumber;
         }

         IsNewClientB.Value = IsNewClient(Client);
      }

      public ICommand SelectAParentClientCmd { get; set; }
      public IBoundGetter<bool> IsAuthorizedChangeAdministratorOnClientB { get; private set; }
      public IBoundGetter<bool> IsAuthorizedChangeManagerOnClientB { get; private set; }

      public ICommand ShowClientNrInformationCommand { get; set; }
      public IBoundProperty<Visibility> OfficeVisibleB { get; set; }
      public IBoundProperty<string> ClientNumberB { get; set; }
      public IBoundProperty<bool> IsNewClientB { get; set; }
      
      public List<NullableIdNameContainer> AccountingClassesList { get; set; }
      public List<NullableIdNameContainer> AccountingTypesList { get; set; }

      private bool CanShowClientNrInformation() {
         return true;
      }
      private void ShowClientNrInformation() {
         setupConfigurator.Resolve<IShowClientNrInformationTask>().ShowClientNrInformationDialog(setupConfigurator, Client);
      }

      /// <summary>
      /// A leading null/empty entry gives the combo a blank choice, and the classes follow in their
      /// Order sequence; the context is disposed in finally even when the query throws.
      /// </summary>
      private void PopulateAccountingClasses() {
         AccountingClassesList.Add(new NullableIdNameContainer(null, string.Empty));
         var unitOfWork = UnityForData.Mgr.Resolve<IBureauDbContext>();
         try {
            var list = unitOfWork.AccountingClasses.OrderBy(x => x.Order).ToList();
            foreach (var a in list) {
               AccountingClassesList.Add(new NullableIdNameContainer(a.Id, a.Name));
            }
         } finally {
            unitOfWork?.Dispose();
         }
      }
      private void PopulateAccountingTypes() {
         // Same pattern as the classes list, but the entries are sorted by name.
         AccountingTypesList.Add(new NullableIdNameContainer(null, string.Empty));
         var unitOfWork = UnityForData.Mgr.Resolve<IBureauDbContext>();
         try {
            var list = unitOfWork.AccountingTypes.OrderBy(x => x.Name).ToList();
            foreach (var a in list) {
               AccountingTypesList.Add(new NullableIdNameContainer(a.Id, a.Name));
            }
         } finally {
            unitOfWork?.Dispose();
         }
      }
      
      /// <summary>
      /// Applies a changed person type to the client, doing nothing when there is no client or the
      /// type is unchanged. The two listed types set RespiteTypeFk to No and clear
      /// ElectronicTaxReturn, while any other type sets Yes and true and restores the fiscal year
      /// type captured on load. For example, a client loaded with fiscal year type 2 that is
      /// switched to MuseumsOgKunstsamlinger and then to another type gets 2 back.
      /// </summary>
      private void CheckPersonType() {
         if (client == null) return;

         var cType = PersonTypeFk;
         var oType = client.PersonTypeFk;
         if (cType == oType) return;

         client.PersonTypeFk = PersonTypeFk;
         if (client.PersonTypeEnum == PersonTypeEnum.MuseumsOgKunstsamlinger || client.PersonTypeEnum == PersonTypeEnum.ArbejdsområdeBygger) {
            client.RespiteTypeFk = (int)AccountsPayableNewYearTypeEnum.No;
            client.ElectronicTaxReturn = null;
         } else {
            client.RespiteTypeFk = (int)AccountsPayableNewYearTypeEnum.Yes;
            client.ElectronicTaxReturn = true;
            Client.FiscalYearTypeFk = originalFiscalYearTypeFk;
         }
      }
   }
}
