/*
 * Extends IClientOfficialGroupBase with seven settable bound properties, each holding an
 * IOfficialListVM, giving the board group one list view model per official kind.
 */
using System.Diagnostics.Contracts;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc
{
    public interface ISE_EditBoardGroup : IClientOfficialGroupBase
    {
        #region list
        /// <summary>
        /// The surrounding region only folds these members in an editor; it does not change the
        /// compiled interface.
        /// </summary>
        IBoundProperty<IOfficialListVM> OfficialsOrdforandeListVMB { get; set; }
        IBoundProperty<IOfficialListVM> OfficialsViceOrdforandeListVMB { get; set; }
        IBoundProperty<IOfficialListVM> OfficialsLedamotListVMB { get; set; }
        IBoundProperty<IOfficialListVM> OfficialsSuppleanterListVMB { get; set; }
        IBoundProperty<IOfficialListVM> OfficialsArbetstagareRepListVMB { get; set; }
        IBoundProperty<IOfficialListVM> OfficialsKyrkoradetsOrdforandeListVMB { get; set; }
        IBoundProperty<IOfficialListVM> OfficialsKyrkoherdeListVMB { get; set; }
        #endregion 
    }
}
