/*
 * Pairs a display name with an array of date formats, the same form that GetDateTime accepts.
 */
namespace Cyvevia.Bureau.Base.Helper
{
    public class DateTimeFormatSelector
    {
        public string Name { get; set; }
        public string[] Value { get; set; }
    }
}
