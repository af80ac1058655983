/*
 * Declares the view model for editing a client case file: OK and Cancel commands, a close request,
 * the case file as a bound property, and bound collections of document and signer models.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Data;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.ViewModels
{
    public interface IEditClientDigitalSignatureCaseFileDialogVM : IOkCancelCommands, ICanRequestClose
    {


        IBoundProperty<DigitalSignatureCaseFile> DigitalSignatureCaseFileB { get; set; }

        IBoundCollection<IDigitalSignatureDocumentModel> DigitalSignatureDocumentModelListB { get; set; }

        IBoundCollection<IDigitalSignatureSignerModel> DigitalSignatureSignerModelListB { get; set; }

        /// <summary>
        /// Unlike IClientDigitalSignatureCaseFileDialogVM.Init, this Init is synchronous and takes
        /// no dialog mode.
        /// </summary>
        void Init(int personId, 
            int adminId,
            DigitalSignatureCaseFile digitalSignatureCaseFile, 
            IDigitalSignatureDataFacade dataFacade
            );

    }



}
