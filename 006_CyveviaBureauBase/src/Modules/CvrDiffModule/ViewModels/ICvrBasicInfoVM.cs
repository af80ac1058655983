/*
 * View-model contract for showing basic registration data from an IRegInfo Source. Boolean flags
 * switch individual rows and address labels on or off, and read-only strings supply the label
 * texts and the founding date.
 */
using Cyvevia.Bureau.Base.Services.AkReg;

namespace Cyvevia.Bureau.Base.Modules.CvrDiffModule.ViewModels
{
    public interface ICvrBasicInfoVM
    {
        bool ShowEmailAddressRow { get; set; }
        bool ShowWebAddressRow { get; set; }
        bool ShowAddressCoRow { get; set; }
        bool ShowPostalAddressLabel { get; set; }
        bool ShowStreetAddressLabel { get; set; }

        string PostalAddressLabel { get; }
        string StreetAddressLabel { get; }
        string PhoneLabel { get; }
        string EMailLabel { get; }
        string CellPhoneLabel { get; }
        string WebAddressLabel { get; }

        IRegInfo Source { get; set; }
        string FoundingDate { get; }
    }
}
