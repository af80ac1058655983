using Cyvevia.Base.Services.StructuredInfoManagement;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services.StructuredInfo.LkfDialog.Impl
{
    /// <summary>
    /// Opens the LKF dialog preselected with the person's code and writes the chosen code, parish
    /// and municipality onto the person.
    /// </summary>
    public class LkfDialogService : ILkfDialogService
    {
        private ISetupConfigurator configurator;

        public LkfDialogService(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }

        public void Show(Person person)
        {
            string preSelectedCode = person.Lkf != null ? person.Lkf.Code : null;
            string code, parish, municipality;
            StructuredInfoManager.ShowLkfDialog(preSelectedCode, out code, out parish, out municipality);

            // A null code means the dialog was cancelled, so the person keeps its LKF.
            if (code != null)
            {
                if (person.Lkf == null)
                {
                    person.Lkf = new Lkf();
                }
                person.Lkf.Code = code;
                person.Lkf.Parish = parish;
                person.Lkf.Municipality = municipality;
            }
        }
    }
}
