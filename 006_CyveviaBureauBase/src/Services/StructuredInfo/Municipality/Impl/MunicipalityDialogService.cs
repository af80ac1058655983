using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services.StructuredInfo.Municipality.Impl
{
    /// <summary>
    /// Opens the Norwegian municipality dialog preselected with the person's municipality and
    /// keeps the chosen code and name in the person's LKF row.
    /// </summary>
    public class MunicipalityDialogService : IMunicipalityDialogService
    {
        private const string splitString = " - ";
        private ISetupConfigurator configurator;

        public MunicipalityDialogService(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }

        public void Show(Person person)
        {
            string preSelectedName = person.Lkf != null ? person.Lkf.Municipality : null;
            string code, name;
            StructuredInfoService.ShowMunicipalityDialog(preSelectedName, out code, out name);

            // A null code means nothing was chosen, so the person keeps its municipality.
            if (code != null)
            {
                if (person.Lkf == null)
                {
                    person.Lkf = new Lkf();
                }
                person.Lkf.Code = code;
                person.Lkf.Municipality = name;
            }
        }

        /// <summary>
        /// "0301 - Oslo" for a known code; the code alone when no municipality has it, and an
        /// empty string for an empty code.
        /// </summary>
        public string GetMunicipalityCodeAndName(string municipalityCode)
        {
            if (string.IsNullOrEmpty(municipalityCode))
            {
                return string.Empty;
            }

            var name = GetMuniciplaityName(municipalityCode);
            return string.IsNullOrEmpty(name) ? municipalityCode : municipalityCode + splitString + name;
        }

        private string GetMuniciplaityName(string municipalityCode)
        {
            return StructuredInfoService.GetMunicipalityName(municipalityCode);
        }
    }
}
