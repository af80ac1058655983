namespace SSNNumberUnit
{
    /// <summary>
    /// The birth date read from a personal number; Year is 0 when the number does not tell the
    /// century.
    /// </summary>
    public class TSsnBirthDay
    {
        public int Year { get; set; }
        public int Month { get; set; }
        public int Day { get; set; }
    }

    /// <summary>
    /// One identity number as the rules read it: its display form, whether it names a company and,
    /// for a person, the birth date.
    /// </summary>
    public class TSsnNumber
    {
        private bool isCompany;

        public TSsnNumber()
        {
            SsnNumber = string.Empty;
            BirthDay = new TSsnBirthDay();
        }

        /// <summary>
        /// The number in the country's display form without century, e.g. "850709-9805" in
        /// Sweden; what was given when it is not valid.
        /// </summary>
        public string SsnNumber { get; internal set; }

        public TSsnBirthDay BirthDay { get; internal set; }

        public bool IsValid { get; internal set; }

        public bool IsCompany()
        {
            return isCompany;
        }

        internal void SetCompany(bool value)
        {
            isCompany = value;
        }
    }
}
