/*
 * Keeps the member names of a partner type as string constants and returns a new PropertyPath for
 * each property name, including the unpaired Person name. OnInit is listed with the names but has
 * no path getter, and the class holds no state.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    #region using
    using System.Windows;
    #endregion

    public static class PartnerTypeMetadata
    {
        #region Property Names
        /// <summary>
        /// Being const, this and the other names are compiled into callers, so changing one needs
        /// those callers rebuilt before they see the new string.
        /// </summary>
        public const string OnInit = "OnInit";

        public const string _id = "_id";
        public const string Id = "Id";

        public const string _name = "_name";
        public const string Name = "Name";

        public const string _cultureName = "_cultureName";
        public const string CultureName = "CultureName";

        public const string _concurrencyTracking = "_concurrencyTracking";
        public const string ConcurrencyTracking = "ConcurrencyTracking";

        public const string Person = "Person";

        #endregion

        #region Property Paths
        public static PropertyPath IdPath
        {
            get { return new PropertyPath(PartnerTypeMetadata.Id); }
        }

        public static PropertyPath NamePath
        {
            get { return new PropertyPath(PartnerTypeMetadata.Name); }
        }

        public static PropertyPath CultureNamePath
        {
            get { return new PropertyPath(PartnerTypeMetadata.CultureName); }
        }

        public static PropertyPath ConcurrencyTrackingPath
        {
            get { return new PropertyPath(PartnerTypeMetadata.ConcurrencyTracking); }
        }

        public static PropertyPath PersonPath
        {
            get { return new PropertyPath(PartnerTypeMetadata.Person); }
        }
        #endregion
    }
}
