/*
 * Declares a COM-exposed licence certificate reader. Init takes an array of product numbers and
 * reports success as a bool. The other queries take a single product number and return that
 * product's activation state, module presence, customer number, licence limits, expiry, name and
 * user details, plus one licence-wide modification timestamp.
 */
using System;
using System.Runtime.InteropServices;

namespace Cyvevia.Utils.Licence.MithrandirCertificateReader
{
    /// <summary>
    /// A dual interface serves both vtable-bound and IDispatch late-bound COM clients. The fixed
    /// Guid keeps the interface identity the same for registered callers.
    /// </summary>
    [ComVisible(true)]
    [Guid("24C7D09D-39F0-4940-97B3-97656B7893AD")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IMithrandirCertificateReader
    {
        bool Init(string[] productNumber);

        string GetInstallPath();
        bool IsApplicationActivated(string productNumber);
        bool HasModule(string productNumber);
        string GetCustomerNumber(string productNumber);

        int GetLicenceEntryMaxUserCount(string productNumber);
        int GetLicenceEntryMaxCasesCount(string productNumber);
        string GetLicenceEntryExpiryDate(string productNumber);
        string GetLicenceEntryName(string productNumber);
        string GetLicenceDataUtcModificationDateTime();

        string GetUserEmail(string productNumber);
        string GetUserFirstName(string productNumber);
        string GetUserLastName(string productNumber);
    }
}
