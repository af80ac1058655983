/*
 * Package levels Light 1, Standard 2, Premium 3. Each carries a DescriptionAttribute whose text
 * matches the member name.
 */
using log4net;

namespace Cyvevia.Bureau.Data.Enums
{
    public enum PackageVersionEnum : int
    {
        [System.ComponentModel.Description("Light")]
        Light = 1,
        [System.ComponentModel.Description("Standard")]
        Standard,
        [System.ComponentModel.Description("Premium")]
        Premium
    }
}
