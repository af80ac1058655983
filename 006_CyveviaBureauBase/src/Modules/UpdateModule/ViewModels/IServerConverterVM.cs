/*
 * Server converter view model with bound properties for the version stored in the database and the
 * license file's version name and number.
 */
using Cyvevia.Base.Modules.AppFramework.Model.Services.ApplicationWindowMgr;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.UpdateModule.ViewModels
{
    public interface IServerConverterVM
    {
        IBoundProperty<string> BureauVersionInDatabaseB { get; set; }

        IBoundProperty<string> BureauVersionNameInLicenseFileB { get; set; }

        IBoundProperty<int> BureauVersionNrInLicenseFileB { get; set; }

        /// <summary>
        /// Init takes the same three parameters, in the same order, as
        /// IUpdateModuleServices.ReturnDefaultViewForServerConverter.
        /// </summary>
        void Init(int bureauVersionInLicenseFile, bool isAllowToChangeinBureauDebugFile, IApplicationWindowMgr appWin);
    }
}
