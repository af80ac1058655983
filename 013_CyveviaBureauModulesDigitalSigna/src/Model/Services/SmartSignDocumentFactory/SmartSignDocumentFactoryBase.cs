using System.Collections.Generic;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model.Services.SmartSignDocumentFactory
{
    /// <summary>
    /// Common part of the country document factories: each country gives its document types and its own
    /// phone country code, which comes first in the list of codes a signer can choose from.
    /// </summary>
    public abstract class SmartSignDocumentFactoryBase : ISmartSignDocumentFactory
    {
        private static readonly string[] NordicCountryCodes = { "+45", "+46", "+47" };

        public abstract List<SmartSignDocumentType> GetSmartSignDocumentTypes();

        public abstract string DefaultCountryCode { get; }

        public virtual List<string> GetCountryCodes()
        {
            var codes = new List<string> { DefaultCountryCode };
            foreach (var code in NordicCountryCodes)
            {
                if (!codes.Contains(code))
                    codes.Add(code);
            }
            return codes;
        }
    }
}
