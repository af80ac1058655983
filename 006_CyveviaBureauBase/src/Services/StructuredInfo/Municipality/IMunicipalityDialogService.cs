/*
 * Opens a dialog for a Person and maps a municipality code string to another string.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services.StructuredInfo.Municipality
{
    public interface IMunicipalityDialogService
    {
        void Show(Person person);
        string GetMunicipalityCodeAndName(string municipalityCode);
    }
}
