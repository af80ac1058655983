/*
 * Wraps a customer number string; its format is checked only when IsValid is called, so any string
 * can be stored and printed.
 */
namespace Cyvevia.Utils.Licence.LicenceManagerUtils
{
    using System.Text.RegularExpressions;

    public class CustomerNumber
    {
        #region Constructors

        public CustomerNumber()
        {
        }

        public CustomerNumber(string value)
        {
            this.value = value;
        }

        #endregion Constructors

        #region Variables

        private string value = string.Empty;

        #endregion Variables

        #region Properties and Indexers

        public string Value
        {
            get
            {
                return this.value;
            }

            set
            {
                this.value = value;
            }
        }

        #endregion Properties and Indexers

        #region Methods

        public bool IsValid()
        {
            return this.isValid(this.value);
        }

        public override string ToString()
        {
            return this.value;
        }

        /// <summary>
        /// Null fails; otherwise the lookahead allows only digits and the length must be exactly 7
        /// or 10, so "1234567" passes while "12345678" and "123456789A" fail.
        /// </summary>
        private bool isValid(string value)
        {
            if (value == null)
            {
                return false;
            }

            Regex rex = new Regex(@"^(?=[0-9]*$)(?:.{7}|.{10})$", RegexOptions.IgnoreCase);
            return rex.IsMatch(value);
        }

        #endregion Methods
    }
}
