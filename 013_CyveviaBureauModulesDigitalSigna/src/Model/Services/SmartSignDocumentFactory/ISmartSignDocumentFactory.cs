/*
 * Supplies choices for the signing dialogs: the SmartSign document types, the available country
 * codes and a read-only default country code.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model.Services.SmartSignDocumentFactory
{
    public interface ISmartSignDocumentFactory
    {
        List<SmartSignDocumentType> GetSmartSignDocumentTypes();

        string DefaultCountryCode { get; }

        List<string> GetCountryCodes();

    }
}
