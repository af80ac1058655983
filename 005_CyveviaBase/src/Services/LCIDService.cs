using System.Globalization;

namespace Cyvevia.Base.Services
{
    public static class LCIDService
    {
        /// <summary>
        /// The Windows locale id of the application's culture.
        /// </summary>
        public static int GetLCID()
        {
            return CultureInfo.GetCultureInfo(ThreadCurrentCulturesHelper.CultureName).LCID;
        }
    }
}
