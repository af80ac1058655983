namespace Cyvevia.Utils.Licence.LicenceManagerUtils
{
    using System.Text.RegularExpressions;

    public static class EmailAddress
    {
        public static bool IsFormatValid(string emailAddress)
        {
            Regex rex = new Regex(@"^([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\.)+))([a-zA-Z]{2,6}|[0-9]{1,3})(\]?)$", RegexOptions.IgnoreCase);
            return rex.IsMatch(emailAddress);
        }
    }
}
