/*
 * Declares the task that yields a digital signature case file for a subject person, acting as the
 * given admin.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base.Services;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Data;
using System.Threading.Tasks;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Base.Services.MetaDataInfo;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.ViewModels.Impl;
using Wktaasc.Common.SmartSign.Model.v1.Enums;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Tasks
{
    public interface ICreateNewCaseFileTask
    {
        /// <summary>
        /// The case file argument is optional and defaults to null. The result comes back through a
        /// Task that completes with a DigitalSignatureCaseFile.
        /// </summary>
        Task<DigitalSignatureCaseFile> Do(Person subject, int adminId, DigitalSignatureCaseFile digitalSignatureCaseFile = null);
    }
}
