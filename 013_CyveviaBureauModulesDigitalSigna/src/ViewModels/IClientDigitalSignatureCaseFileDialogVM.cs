/*
 * Declares the view model for the client case file dialog, with OK and Cancel commands and the
 * ability to request closing.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using System.Threading.Tasks;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Data;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model;
using Cyvevia.Bureau.Base.Services.MetaDataInfo;
using Wktaasc.Common.SmartSign.Model.v1.Domain;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.ViewModels.Impl;
using Wktaasc.Common.SmartSign.Model.v1.Enums;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.ViewModels
{
    public interface IClientDigitalSignatureCaseFileDialogVM : IOkCancelCommands, ICanRequestClose
    {
        /// <summary>
        /// Holds the case file being created or shown, as a bound property.
        /// </summary>
        IBoundProperty<DigitalSignatureCaseFile> DigitalSignatureCaseFileB { get; set; }

        /// <summary>
        /// A settable flag that callers can read once the dialog has finished.
        /// </summary>
        bool OkClicked { get; set; }


        /// <summary>
        /// Asynchronous, so callers must await it before relying on the dialog's state. The
        /// DigitalSignatureCaseFileDialogMode argument picks Create, Edit, ReadOnly or Archive.
        /// </summary>
        Task Init(
            int personId, 
            int adminId,
            DigitalSignatureCaseFile digitalSignatureCaseFile,
            IDigitalSignatureDataFacade digitalSignatureDataFacade,
            DigitalSignatureCaseFileDialogMode dialogMode);
    }
}
