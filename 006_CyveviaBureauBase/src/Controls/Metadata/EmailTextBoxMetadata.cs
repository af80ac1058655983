/*
 * Names the email text box's four dependency properties, each in suffixed identifier form, in
 * plain form and as a PropertyPath getter. A path from EmailPath, for example, resolves a property
 * called Email on the binding source. The getters return a new instance on each read, so two reads
 * never yield the same object.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Controls.Metadata
{
    public static class EmailTextBoxMetadata
    {
        public const string EmailIconIsVisibleProperty = "EmailIconIsVisibleProperty";
        public const string EmailIconIsVisible = "EmailIconIsVisible";
        public static PropertyPath EmailIconIsVisiblePath { get { return new PropertyPath(EmailIconIsVisible); } }

        public const string EmailProperty = "EmailProperty";
        public const string Email = "Email";
        public static PropertyPath EmailPath { get { return new PropertyPath(Email); } }

        public const string AdminEmailProperty = "AdminEmailProperty";
        public const string AdminEmail = "AdminEmail";
        public static PropertyPath AdminEmailPath { get { return new PropertyPath(AdminEmail); } }

        public const string ClientIdProperty = "ClientIdProperty";
        public const string ClientId = "ClientId";
        public static PropertyPath ClientIdPath { get { return new PropertyPath(ClientId); } }
    }
}
