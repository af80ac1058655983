/*
 * Init rebuilds everything for a subject in order: it clears the old instances, fills the period
 * filters, picks the current one, resolves a fresh IOfficialInstancesBase, hands it the facade and
 * subject, and builds the group displays. Changing CurrentPeriodFilterB later only reloads
 * officials into the existing displays. Toggling edit mode rebuilds the displays with the new
 * read-only flag and then reloads them. The country is chosen from the concrete type of the
 * resolved instances. Each group list is swapped for a new one and announced by its own property
 * change, rather than edited in place.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Helper;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.Authorization.Constants;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl
{
    /// <summary>
    /// Header of a roles tab: the caption, the period filters (all periods, then the subject's
    /// fiscal years, newest first) and the chosen filter, and whether the roles are being edited;
    /// and the overview of the subject's roles in the chosen period: the country's official
    /// instances, one display per official type, gathered in the overview's groups.
    /// </summary>
    public class RolesTabBaseVM : ViewModelBase, IRolesTabBaseVM
    {
        /// <summary>
        /// This one static empty list is shared by every tab, both before any subject is loaded and
        /// for the SE partners group. Adding to it would therefore show up everywhere.
        /// </summary>
        private static readonly IList<IOfficialTypeDisplayVM> NoDisplays = new List<IOfficialTypeDisplayVM>();

        private readonly ISetupConfigurator configurator;
        private readonly IAppServices appServices;
        /// <summary>
        /// Stays null until Init receives a non-null subject. Callers check it before using it,
        /// because SetUpInstances itself does not.
        /// </summary>
        private IOfficialInstancesBase officialInstancesBase;
        private Person subject;
        private bool isInEditMode;

        public RolesTabBaseVM(ISetupConfigurator configurator, IAppServices appServices)
        {
            this.configurator = configurator;
            this.appServices = appServices;
            IsInitializedB = configurator.Create<bool>();
            PeriodFiltersB = configurator.CreateCollection<PeriodFilterItem>();
            CurrentPeriodFilterB = configurator.Create<PeriodFilterItem>();
            // This also fires for the assignment in Init. At that point officialInstancesBase has
            // just been reset to null, so GetOfficials returns early, and the real load happens at
            // the end of SetUpInstances.
            CurrentPeriodFilterB.After = x => GetOfficials();
            CaptionB = configurator.Create<string>();
            // The command's availability follows IsAuthorizedToOperationAdministration, so it
            // stays disabled while there is no subject.
            EditOperationCommand = configurator.CreateCommand(EditOperationExecute, () => IsAuthorizedToOperationAdministration);
            // Every group starts as an empty list rather than null, so the view has something to
            // bind to before Init.
            SetGroupViews(NoDisplays, NoDisplays, NoDisplays, NoDisplays, NoDisplays, NoDisplays, NoDisplays);
        }

        public IBoundProperty<bool> IsInitializedB { get; set; }
        public IBoundCollection<PeriodFilterItem> PeriodFiltersB { get; set; }
        public IBoundProperty<PeriodFilterItem> CurrentPeriodFilterB { get; set; }
        public IBoundProperty<string> CaptionB { get; set; }

        /// <summary>
        /// The country's officials of the subject, one display view model per official type.
        /// </summary>
        public IOfficialInstancesBase OfficialInstancesBase
        {
            get { return officialInstancesBase; }
        }

        public IList<IOfficialTypeDisplayVM> DisplayBoardOfDirectorsView { get; private set; }
        public IList<IOfficialTypeDisplayVM> DisplayManagementGroupView { get; private set; }
        public IList<IOfficialTypeDisplayVM> DisplayOwnershipGroupView { get; private set; }
        public IList<IOfficialTypeDisplayVM> DisplayAuditorGroupView { get; private set; }
        public IList<IOfficialTypeDisplayVM> DisplayFamilyGroupView { get; private set; }
        public IList<IOfficialTypeDisplayVM> DisplayPartnersGroupView { get; private set; }
        public IList<IOfficialTypeDisplayVM> DisplayOtherGroupView { get; private set; }

        public ICommand EditOperationCommand { get; private set; }

        public string EditButtonText
        {
            // The caption is derived from IsInEditMode, and the setter raises a change for it
            // alongside IsInEditMode.
            get { return IsInEditMode ? "Done" : "Edit"; }
        }

        /// <summary>
        /// The subject's roles may be edited with the right to edit all clients, or on one's own
        /// client with the right to edit one's clients.
        /// </summary>
        public bool IsAuthorizedToOperationAdministration
        {
            get
            {
                // Without a subject there is no client to check ownership against, so editing is
                // refused.
                if (subject == null)
                    return false;
                // A user with the edit-all right always passes. Without it, the user passes only
                // if they are the subject's administrator and also hold the edit-my-clients right;
                // a different AdministratorFk returns false.
                return appServices.CheckAuthorization(ConstantsForClient.AuthEditAllClients)
                       || (subject.AdministratorFk == appServices.LoggedInUserId && appServices.CheckAuthorization(ConstantsForClient.AuthEditMyClients));
            }
        }

        public bool IsInEditMode
        {
            get { return isInEditMode; }
            private set
            {
                // Change notifications are raised even when the value is unchanged.
                isInEditMode = value;
                RaisePropertyChanged(() => IsInEditMode);
                RaisePropertyChanged(() => EditButtonText);
            }
        }

        /// <summary>
        /// Fills the period filters for the subject and picks the fiscal year that holds today, or
        /// all periods when none does; then loads the subject's officials of that period.
        /// </summary>
        public void Init(Person subject, IClientDataFacade facade)
        {
            // Cleared during the rebuild and set again at the end, even when subject is null.
            // isInEditMode is not reset here, so a tab already in edit mode builds editable
            // displays.
            IsInitializedB.Value = false;
            // Dropping the old instances first keeps the filter assignment below from loading the
            // previous subject's officials through the After callback.
            officialInstancesBase = null;
            this.subject = subject;
            PeriodFiltersB.Value.Clear();

            // "All" spans from DateTimeHelper's minimum to its maximum date and is always the
            // first entry.
            var all = new PeriodFilterItem(ResourcesBureauBase.All, DateTimeHelper.GetMinDateTime(), DateTimeHelper.GetMaxDateTime());
            PeriodFiltersB.Value.Add(all);

            // The facade is only queried when there is a subject. A client without fiscal years
            // leaves "All" as the only filter.
            var client = subject != null ? facade.GetClientByIdWithFiscalYear(subject.Id) : null;
            if (client != null && client.FiscalYears != null)
            {
                foreach (var fiscalYear in client.FiscalYears.OrderByDescending(x => x.StartDate))
                {
                    // Both dates use the current culture's short date pattern ("d") in the
                    // caption.
                    PeriodFiltersB.Value.Add(new PeriodFilterItem(
                        string.Format("{0:d} - {1:d}", fiscalYear.StartDate, fiscalYear.EndDate),
                        fiscalYear.StartDate,
                        fiscalYear.EndDate));
                }
            }

            var today = System.DateTime.Today;
            // Skip(1) leaves out "All", whose range would match any day. If no fiscal year
            // contains today, the ?? falls back to "All". If several overlapping years contain
            // today, the one with the latest start wins because of the descending order.
            CurrentPeriodFilterB.Value = PeriodFiltersB.Value.Skip(1).FirstOrDefault(x => x.StartDate <= today && today <= x.EndDate) ?? all;

            if (subject != null)
            {
                // Facade and Subject must be set before SetUpInstances, which ends by loading
                // officials for the chosen period.
                officialInstancesBase = configurator.Resolve<IOfficialInstancesBase>();
                SetFacade(facade);
                officialInstancesBase.Subject = subject;
                SetUpInstances();
            }

            IsInitializedB.Value = true;
        }

        /// <summary>
        /// With no instances (no subject) the facade is not kept anywhere, so the next Init must
        /// receive it again.
        /// </summary>
        public void SetFacade(IClientDataFacade facade)
        {
            if (officialInstancesBase != null)
                officialInstancesBase.Facade = facade;
        }

        /// <summary>
        /// Changing mode rebuilds every display so it takes the new read-only flag. Without a
        /// subject, only the flag and the button text change.
        /// </summary>
        public void OpenOrCloseEditMode(bool open)
        {
            IsInEditMode = open;
            if (officialInstancesBase != null)
                SetUpInstances();
        }

        private void EditOperationExecute()
        {
            OpenOrCloseEditMode(!IsInEditMode);
        }

        /// <summary>
        /// New displays (read only outside edit mode) in the country's groups, filled with the
        /// officials of the chosen period.
        /// </summary>
        private void SetUpInstances()
        {
            // The argument means read-only, so it is true outside edit mode.
            officialInstancesBase.SetUpInstances(!IsInEditMode);

            // At most one of these casts succeeds. If none does, SetGroupViews is skipped and the
            // groups keep their previous lists.
            var dk = officialInstancesBase as DK_OfficialInstances;
            var no = officialInstancesBase as NO_OfficialInstances;
            var se = officialInstancesBase as SE_OfficialInstances;
            if (dk != null)
            {
                // The arguments follow SetGroupViews' order: board, management, ownership,
                // auditor, family, partners, other. Within a group, the order listed is the order
                // shown.
                SetGroupViews(
                    Displays(dk.BestyrelsesformandB, dk.BestyrelsesnaestformandB, dk.BestyrelsesmedlemB),
                    Displays(dk.DagligLederAdministrerendeDirektoerB, dk.ViseadministrerendeDirektoerB, dk.DirektoerB, dk.OfficialsTegningsberettigetB),
                    Displays(dk.AktionaerB, dk.OfficialsReelleEjereB, dk.OfficialsLegaleEjereB, dk.OfficialsDaughterCompanyB, dk.OfficialsSoleProprietorshipB,
                        dk.UpwardRelationMotherCompanyB, dk.UpwardRelationOwnerB, dk.UpwardRelationJointStockCompanyB),
                    Displays(dk.RevisorB, dk.MedrevisorB, dk.UdfoerendeRevisorB),
                    Displays(dk.OfficialsHusbandAndWifeB, dk.OfficialsLivingTogetherB, dk.OfficialsOtherPairRelationB, dk.OfficialsOtherFamilyRelationB,
                        dk.UpwardRelationHusbandAndWifeB, dk.UpwardRelationLivingTogetherB, dk.UpwardRelationOtherPairRelationB),
                    Displays(dk.UpwardRelationPartnersB),
                    Displays(dk.KontaktpersonB, dk.OekonomichefB, dk.RegnskabschefB, dk.AndreB, dk.LawyerB, dk.BankerB, dk.LiquidatorB, dk.FakturareferenceB));
            }
            else if (no != null)
            {
                SetGroupViews(
                    Displays(no.StyretsLederB, no.StyretsNestlederB, no.StyremedlemB, no.VaramedlemB),
                    Displays(no.DagligLederAdministrerendeDirektorB, no.ViseAdministrerendeDirektorB, no.SignaturinnehaverB, no.ProkurainnehaverB),
                    Displays(no.DeltagerB, no.AksjonererB, no.BeneficialOwnersB, no.LegalOwnersB, no.OfficialsDaughterCompanyB, no.OfficialsSoleProprietorshipB,
                        no.UpwardRelationMotherCompanyB, no.UpwardRelationOwnerB, no.UpwardRelationOwnedCompanyB, no.UpwardRelationJointStockCompanyB),
                    Displays(no.RevisorB, no.OppdragsansvarligRevisorB, no.UtforendeRevisorB),
                    Displays(no.OfficialsHusbandAndWifeB, no.OfficialsLivingTogetherB, no.OfficialsOtherPairRelationB, no.OfficialsOtherFamilyRelationB,
                        no.UpwardRelationHusbandAndWifeB, no.UpwardRelationLivingTogetherB, no.UpwardRelationOtherPairRelationB),
                    Displays(no.UpwardRelationPartnersB),
                    Displays(no.KontaktpersonB, no.EkonomisjefB, no.RegnskapssjefB, no.RegnskapsforerB, no.ForretningsforerB, no.AndreB, no.LawyerB, no.BankerB, no.FakturareferanseB));
            }
            else if (se != null)
            {
                // SE passes NoDisplays in the partners position, so that group stays empty for SE
                // subjects.
                SetGroupViews(
                    Displays(se.OfficialsOrdforandeB, se.OfficialsViceOrdforandeB, se.OfficialsLedamotB, se.OfficialsSuppleanterB, se.OfficialsArbetstagarrepresentantB, se.OfficialsKyrkoradetsOrdforandeB),
                    Displays(se.OfficialsVdB, se.OfficialsViceVdB, se.OfficialsFirmatecknareB, se.OfficialsExternFirmatecknareB, se.OfficialsDelgivningsmottagareB, se.OfficialsKyrkoherdeB),
                    Displays(se.OfficialsAbDelagareB, se.OfficialsHbBolagsmanB, se.OfficialsKbKommanditDelagareB, se.OfficialsKbKomplementarB, se.OfficialsVerkligHuvudmanB,
                        se.OfficialsDaughterCompanyB, se.OfficialsSoleProprietorshipB, se.UpwardRelationMotherCompanyB, se.UpwardRelationOwnerB,
                        se.UpwardRelationOwnedCompanyBolagsmanB, se.UpwardRelationOwnedCompanyKommanditDelagareB, se.UpwardRelationOwnedCompanyKomplementarB, se.UpwardRelationJointStockCompanyB),
                    Displays(se.OfficialsRevisorB, se.OfficialsRevisorsSuppleantB, se.OfficialsRevisionsbolagB, se.OfficialsHuvudrevisorB, se.OfficialsLekmannarevisorB, se.OfficialsLekmannarevisorSuppleantB),
                    Displays(se.OfficialsHusbandAndWifeB, se.OfficialsLivingTogetherB, se.OfficialsOtherPairRelationB, se.OfficialsOtherFamilyRelationB, se.OfficialsNextOfKinB,
                        se.UpwardRelationHusbandAndWifeB, se.UpwardRelationLivingTogetherB, se.UpwardRelationOtherPairRelationB),
                    NoDisplays,
                    Displays(se.OfficialsContactPersonB, se.OfficialsLikvidatorB, se.OfficialsOtherB, se.OfficialsLawyerB, se.OfficialsBankerB, se.OfficialsFakturareferensB));
            }

            // Officials are loaded only after the new displays are in place. The instance property
            // is announced here because Init assigns the field without a notification.
            GetOfficials();
            RaisePropertyChanged(() => OfficialInstancesBase);
        }

        private void GetOfficials()
        {
            if (officialInstancesBase == null)
                return;

            // The filter is handed over before GetOfficials, which loads officials for that
            // period.
            officialInstancesBase.CurrentPeriodFilter = CurrentPeriodFilterB.Value;
            officialInstancesBase.GetOfficials();
        }

        private static IList<IOfficialTypeDisplayVM> Displays(params IBoundProperty<IOfficialTypeDisplayVM>[] displays)
        {
            // Keeps the argument order and drops unset properties: three properties with the
            // middle one null give a list of two.
            return displays.Select(x => x.Value).Where(x => x != null).ToList();
        }

        /// <summary>
        /// IList raises no change events of its own, so replacing all seven lists and raising each
        /// property is what makes the view rebind.
        /// </summary>
        private void SetGroupViews(IList<IOfficialTypeDisplayVM> board, IList<IOfficialTypeDisplayVM> management, IList<IOfficialTypeDisplayVM> ownership,
            IList<IOfficialTypeDisplayVM> auditor, IList<IOfficialTypeDisplayVM> family, IList<IOfficialTypeDisplayVM> partners, IList<IOfficialTypeDisplayVM> other)
        {
            DisplayBoardOfDirectorsView = board;
            DisplayManagementGroupView = management;
            DisplayOwnershipGroupView = ownership;
            DisplayAuditorGroupView = auditor;
            DisplayFamilyGroupView = family;
            DisplayPartnersGroupView = partners;
            DisplayOtherGroupView = other;
            RaisePropertyChanged(() => DisplayBoardOfDirectorsView);
            RaisePropertyChanged(() => DisplayManagementGroupView);
            RaisePropertyChanged(() => DisplayOwnershipGroupView);
            RaisePropertyChanged(() => DisplayAuditorGroupView);
            RaisePropertyChanged(() => DisplayFamilyGroupView);
            RaisePropertyChanged(() => DisplayPartnersGroupView);
            RaisePropertyChanged(() => DisplayOtherGroupView);
        }
    }
}
