/*
 * Holds the state behind a private client's basic-info editor: the loaded Person, its person type,
 * bound flags for office visibility, new-client status and the right to change the administrator,
 * and commands to pick a parent client and show client-number information. Setting Client copies
 * the person type and remembers the original fiscal year type, administrator and parent client.
 * The PropertyChanged handler hooked in the constructor then points the active-administrators
 * combo at the client's administrator and refreshes IsNewClientB. Changing PersonTypeFk writes the
 * new type into the loaded client and resets its deferral and e-filing settings, and for most
 * types its fiscal year type, in CheckPersonType.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Controls.ViewModels;
using Cyvevia.Bureau.Base.Controls.ViewModels.Impl;
using Cyvevia.Bureau.Base.Services.Authorization.Constants;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.Model.Tasks;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.ViewModels.Impl {
   /// <summary>
   /// Edits a private client's basic data: person type, parent client, administrator and office.
   /// A type change resets the deferral and e-filing settings on the loaded client, as for a company.
   /// </summary>
   public class BasicInfoPhysicalPersonViewModel : BasicInfoViewModelBase, IBasicInfoViewModel {

      private Person _client;
      /// <summary>
      /// The fiscal year type as loaded. CheckPersonType restores it when the type changes to one
      /// that gets the bureau's deferral.
      /// </summary>
      private int? _originalFiscalYearTypeFk;
      private int? _personTypeFk;
      private readonly ISetupConfigurator setupConfigurator;

      public INjComboVM ActiveAdministrators { get; set; }

      public int? PersonTypeFk {
         get { return _personTypeFk; }
         set {
            _personTypeFk = value;
            RaisePropertyChanged("PersonTypeFk");
            CheckPersonType();
         }
      }

      public Person Client {
         get { return _client; }
         set {
            _client = value;

            if (_client != null) {
               // _client already points at the new person here, so CheckPersonType sees an equal
               // type and leaves the loaded client's settings unchanged.
               PersonTypeFk = _client.PersonTypeFk;
               _originalFiscalYearTypeFk = _client.FiscalYearTypeFk;
               OrginalSelectedResponsibleAdminIdB.Value = _client.AdministratorFk;
               OrginalClientParentIdB.Value = _client.ParentClientFk;
            }

            // This also runs ClientUpdated, which refreshes the administrator combo and IsNewClientB.
            RaisePropertyChanged("Client");
         }
      }

      public IBoundProperty<int?> LoggedInAdminOfficeIdB { get; set; }
      public IBoundProperty<int?> OrginalSelectedResponsibleAdminIdB { get; set; }
      public IBoundProperty<int?> OrginalClientParentIdB { get; set; }

      public BasicInfoPhysicalPersonViewModel(ISetupConfigurator setupConfigurator) {
         this.setupConfigurator = setupConfigurator;

         var selectParentClientTask = setupConfigurator.Resolve<ISelectParentClientTask>();
         SelectAParentClientCmd = setupConfigurator.CreateCommand(() => {
            selectParentClientTask.Do(Client);
            // Raised so that the view and ClientUpdated reread the client after the task may have
            // changed its parent.
            RaisePropertyChanged("Client");
         }, () => Client != null);

         var appService = setupConfigurator.Resolve<IAppServices>();
         IsAuthorizedChangeAdministratorOnClientB = setupConfigurator.Create(() => appService.CheckAuthorization(ConstantsForClient.AuthModifyAdministratorOnClient));

         ShowClientNrInformationCommand = setupConfigurator.CreateCommand(ShowClientNrInformation, CanShowClientNrInformation);

         IsNewClientB = setupConfigurator.Create<bool>();

         OfficeVisibleB = setupConfigurator.Create<Visibility>();
         // Office controls show only when the general version setting enables offices and regions.
         OfficeVisibleB.Value = !BureauGeneralVersionSettings.ShowOfficeAndRegion ? Visibility.Collapsed : Visibility.Visible;

         LoggedInAdminOfficeIdB = setupConfigurator.Create<int?>();
         LoggedInAdminOfficeIdB.Value = appService.ActiveAdministratorOfficeId;

         OrginalSelectedResponsibleAdminIdB = setupConfigurator.Create<int?>();
         OrginalClientParentIdB = setupConfigurator.Create<int?>();

         var comboFactory = UnityForBureauBase.Mgr.Resolve<INjComboVMFactory>();
         ActiveAdministrators = comboFactory.GetActiveAdminsComboVM(0);
         // Hooked on the view model's own event, so any property change, not only Client, reruns
         // the combo update and the new-client check.
         PropertyChanged += ClientUpdated;
      }

      private void ClientUpdated(object sender, PropertyChangedEventArgs propertyChangedEventArgs) {
         var vm = ActiveAdministrators as NjActiveAdministratorsComboVM;
         if (vm == null) return;

         // Falls back to 0 when there is no client or no administrator. For example, a new client
         // with AdministratorFk null gives DbAdminFk 0.
         vm.DbAdminFk = Client != null && Client.AdministratorFk.HasValue ? Client.AdministratorFk.Value : 0;
         if (ActiveAdministrators.UpdateCommand.CanExecute(null)) {
            ActiveAdministrators.UpdateCommand.Execute(null);
         }

         IsNewClientB.Value = IsNewClient(Client);
      }

      public ICommand SelectAParentClientCmd { get; set; }
      public IBoundGetter<bool> IsAuthorizedChangeAdministratorOnClientB { get; private set; }

      public ICommand ShowClientNrInformationCommand { get; set; }
      public IBoundProperty<Visibility> OfficeVisibleB { get; set; }
      public IBoundProperty<bool> IsNewClientB { get; set; }

      private bool CanShowClientNrInformation() {
         return true;
      }

      private void ShowClientNrInformation() {
         setupConfigurator.Resolve<IShowClientNrInformationTask>().ShowClientNrInformationDialog(setupConfigurator, Client);
      }

      private void CheckPersonType() {
         if (_client == null) return;

         // Returns when the type is unchanged, so setting the same value again does not overwrite
         // settings the user has edited.
         if (PersonTypeFk == _client.PersonTypeFk) return;

         _client.PersonTypeFk = PersonTypeFk;
         // For these two person types the deferral is set to none and e-filing is cleared. Any
         // other type gets the bureau's deferral, e-filing on, and its original fiscal year type
         // back.
         if (_client.PersonTypeEnum == PersonTypeEnum.MuseumsOgKunstsamlinger || _client.PersonTypeEnum == PersonTypeEnum.ArbejdsområdeBygger) {
            _client.RespiteTypeFk = (int)AccountsPayableNewYearTypeEnum.No;
            _client.ElectronicTaxReturn = null;
         } else {
            _client.RespiteTypeFk = (int)AccountsPayableNewYearTypeEnum.Yes;
            _client.ElectronicTaxReturn = true;
            _client.FiscalYearTypeFk = _originalFiscalYearTypeFk;
         }
      }
   }
}
