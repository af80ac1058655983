/*
 * Name constants matching base bureau constants: form headers and info texts, a person id, a
 * respite XML file name, and a nested class for the before-property-change outcomes.
 */
namespace Cyvevia.Bureau.Base.Metadata
{
    #region ConstantsForBureauBaseMetadata
    public static class ConstantsForBureauBaseMetadata
    {
        public const string LKF_FORM_HEADER = "LKF_FORM_HEADER";
        public const string LKF_FORM_INFOTEXT = "LKF_FORM_INFOTEXT";
        public const string TAX_OFFICE_FORM_HEADER = "TAX_OFFICE_FORM_HEADER";
        public const string TAX_OFFICE_FORM_INFOTEXT = "TAX_OFFICE_FORM_INFOTEXT";

        public const string ID_FOR_PERSON = "ID_FOR_PERSON";

        /// <summary>
        /// Nested, so its two names are reached as BeforePropertyChangeMetadata.Abort and
        /// BeforePropertyChangeMetadata.Continue.
        /// </summary>
        public static class BeforePropertyChangeMetadata
        {
            public const string Abort = "Abort";
            public const string Continue = "Continue";
        }

        public const string BureauRespiteXmlFileName = "BureauRespiteXmlFileName";        
    }
    #endregion //ConstantsForBureauBaseMetadata
}
