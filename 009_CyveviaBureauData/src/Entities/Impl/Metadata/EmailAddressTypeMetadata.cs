/*
 * Names the members of an email address type as string constants, with underscore and PascalCase
 * forms for its id, name and tracking value. Each PascalCase name is wrapped in a WPF PropertyPath
 * that is built on each read.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class EmailAddressTypeMetadata
    {
        /// <summary>
        /// OnInit is a plain name only; no PropertyPath getter is built from it.
        /// </summary>
        public const string OnInit = "OnInit";
        public const string _id = "_id";
        public const string Id = "Id";
        public const string _name = "_name";
        public const string Name = "Name";
        public const string _concurrencyTracking = "_concurrencyTracking";
        public const string ConcurrencyTracking = "ConcurrencyTracking";
        public const string CommunicationPerson = "CommunicationPerson";

        public static System.Windows.PropertyPath IdPath { get { return new System.Windows.PropertyPath(Id);} }
        public static System.Windows.PropertyPath NamePath { get { return new System.Windows.PropertyPath(Name);} }
        public static System.Windows.PropertyPath ConcurrencyTrackingPath { get { return new System.Windows.PropertyPath(ConcurrencyTracking);} }
        public static System.Windows.PropertyPath CommunicationPersonPath { get { return new System.Windows.PropertyPath(EmailAddressTypeMetadata.CommunicationPerson);} }
        
   
    }

}
