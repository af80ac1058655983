/*
 * Declares the view model for choosing several signers, with OK and Cancel commands, a close
 * request, a bound list of selected signers and an OkClicked flag.
 */
using System.Collections.Generic;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Data;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.ViewModels
{
    public interface ISelectMultiSignersVM : IOkCancelCommands, ICanRequestClose
    {
        IBoundCollection<DigitalSignatureSigner> SelectedSignerListB { get; set; }

        bool OkClicked { get; set; }

        /// <summary>
        /// The first overload takes no preselected signers.
        /// </summary>
        void Init(IDigitalSignatureDataFacade dataFacade, int clientId, List<DigitalSignatureSigner> clientSignersWithRoles, bool isNewCaseFile = true);
        /// <summary>
        /// This overload takes client officials as Person records instead of a data facade.
        /// </summary>
        void Init(int clientId, List<DigitalSignatureSigner> preSelectedSigners, List<Person> clientOfficials, bool isNewCaseFile = true);
        /// <summary>
        /// Combines the data facade, preselected signers and client signers with roles; every
        /// overload defaults isNewCaseFile to true.
        /// </summary>
        void Init(IDigitalSignatureDataFacade dataFacade, int clientId, List<DigitalSignatureSigner> preSelectedSigners, List<DigitalSignatureSigner> clientSignersWithRoles, bool isNewCaseFile = true);
    }
}
