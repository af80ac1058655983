/*
 * Holds member names of a bound property type as string constants, each equal to its own
 * identifier, and WPF PropertyPath objects for five of them. Each path getter builds a new
 * PropertyPath from its constant on every read.
 */
#pragma warning disable 1591
namespace Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl.Metadata
{
    using System.Windows;

    public static class BoundPropertyMetadata
    {
        public const string NotifyPropertyName = "NotifyPropertyName";
        /// <summary>
        /// Has the same name and value as storedValue in BoundReadOnlyCollectionMetadata.
        /// </summary>
        public const string storedValue = "storedValue";
        public const string Value = "Value";
        public const string Before = "Before";
        public const string After = "After";
        public const string NotifyChanged = "NotifyChanged";
        /// <summary>
        /// error and Error differ only in case, so they are two distinct strings naming two
        /// distinct members.
        /// </summary>
        public const string error = "error";
        public const string Error = "Error";
        public const string Validate = "Validate";
        public const string IsValid = "IsValid";
        public const string ValidationFunc = "ValidationFunc";

        /// <summary>
        /// A one-name PropertyPath is looked up on the binding source at run time, so a name that
        /// no longer matches shows up as a failed binding, not as a compile error.
        /// </summary>
        public static PropertyPath ValuePath { get { return new PropertyPath(Value); } }
        public static PropertyPath BeforePath { get { return new PropertyPath(Before); } }
        public static PropertyPath AfterPath { get { return new PropertyPath(After); } }
        public static PropertyPath ErrorPath { get { return new PropertyPath(Error); } }
        public static PropertyPath ValidationFuncPath { get { return new PropertyPath(ValidationFunc); } }
    }
}
#pragma warning restore 1591
