/*
 * Holds the name, two address lines, city and post code for one label, as plain settable string
 * properties.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.LabelPrinting.Model
{
    public sealed class AddressLabel
    {
        public string FullName { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string PostCode { get; set; }
    }
}
