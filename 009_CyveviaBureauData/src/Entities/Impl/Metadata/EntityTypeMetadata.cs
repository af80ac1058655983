/*
 * Names the members of an entity type as string constants, pairing underscore and PascalCase forms
 * for the id, name and tracking value. Each PascalCase name, including the ActionLog link, is
 * turned into a new WPF PropertyPath on each read.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class EntityTypeMetadata
    {
        public const string OnInit = "OnInit";
        public const string _id = "_id";
        public const string Id = "Id";
        public const string _name = "_name";
        public const string Name = "Name";
        public const string _concurrencyTracking = "_concurrencyTracking";
        public const string ConcurrencyTracking = "ConcurrencyTracking";
        public const string ActionLog = "ActionLog";

        public static System.Windows.PropertyPath IdPath { get { return new System.Windows.PropertyPath(Id);} }
        public static System.Windows.PropertyPath NamePath { get { return new System.Windows.PropertyPath(Name);} }
        public static System.Windows.PropertyPath ConcurrencyTrackingPath { get { return new System.Windows.PropertyPath(ConcurrencyTracking);} }
        /// <summary>
        /// This getter qualifies the constant with the class name, yet it is the same constant as a
        /// bare ActionLog.
        /// </summary>
        public static System.Windows.PropertyPath ActionLogPath { get { return new System.Windows.PropertyPath(EntityTypeMetadata.ActionLog);} }
       
    }
}
