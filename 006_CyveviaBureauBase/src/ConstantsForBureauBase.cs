/*
 * Shared constants and resource-backed texts for the bureau base layer. The three header and
 * infotext statics are read from localized resources when the class is first initialized, so
 * unlike the const members they are not compile-time constants and can be reassigned.
 * BeforePropertyChange gives names to a boolean flag: Abort is true and Continue is false.
 */
using Cyvevia.Bureau.Base.Properties;

namespace Cyvevia.Bureau.Base
{
    public static class ConstantsForBureauBase
    {
        public const string TAX_OFFICE_FORM_INFOTEXT = "";
        public const int ID_FOR_PERSON = 1;
        public static string LKF_FORM_HEADER = ResourcesBureauBase.Municipal_Tax_Rates;
        public static string LKF_FORM_INFOTEXT = ResourcesBureauBase.Member_Of_The_Church;
        public static string TAX_OFFICE_FORM_HEADER = ResourcesBureauBase.Addresses_To_Tax_Office;
        public const string BureauRespiteXmlFileName = "BureauRespite.xml";
        public const string BureauInfoPanelXmlFileName = "InfoPanel.xml";

        public static class BeforePropertyChange
        {
            public const bool Abort = true;
            public const bool Continue = false;
        }
    }
}
