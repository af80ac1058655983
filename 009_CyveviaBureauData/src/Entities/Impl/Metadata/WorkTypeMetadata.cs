/*
 * Lists WorkType member names as string constants and offers WPF PropertyPath objects for the
 * bindable properties, so callers can name WorkType members without scattering string literals.
 * Backing-field constants exist only for the six properties that WorkType stores in private
 * fields. IsInternal, ForTransport and ForTimeRegistration are auto-properties there, so they get
 * only a public-name constant and a path. The strings are literal copies, so a rename in WorkType
 * needs a matching edit here.
 */
using System.Windows;


namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class WorkTypeMetadata
    {
        #region MethodsName
        public const string OnInit = "OnInit";
        #endregion

        #region PropertyStringName
        public const string _id = "_id";
        public const string Id = "Id";
        public const string _name = "_name";
        public const string Name = "Name";
        public const string _description = "_description";
        public const string Description = "Description";
        public const string _isActive = "_isActive";
        public const string IsActive = "IsActive";
        public const string _guidIdentifier = "_guidIdentifier";
        public const string GuidIdentifier = "GuidIdentifier";
        public const string _isSystemDefined = "_isSystemDefined";
        public const string IsSystemDefined = "IsSystemDefined";
        public const string OperationTypes_WorkTypes = "OperationTypes_WorkTypes";
        /// <summary>
        /// This constant matches the name of WorkType's Validate override, which is a method, so it
        /// has no PropertyPath.
        /// </summary>
        public const string Validate = "Validate";
        public const string IsInternal = "IsInternal";
        public const string ForTransport = "ForTransport";
        public const string ForTimeRegistration = "ForTimeRegistration";
        #endregion

        #region PropertyPath
        /// <summary>
        /// Every path getter creates a fresh PropertyPath on each access.
        /// </summary>
        public static PropertyPath IdPath
        {
            get { return new PropertyPath(Id); }
        }
        public static PropertyPath NamePath
        {
            get { return new PropertyPath(Name); }
        }
        public static PropertyPath DescriptionPath
        {
            get { return new PropertyPath(Description); }
        }
        public static PropertyPath IsActivePath
        {
            get { return new PropertyPath(IsActive); }
        }
        public static PropertyPath GuidIdentifierPath
        {
            get { return new PropertyPath(GuidIdentifier); }
        }
        public static PropertyPath IsSystemDefinedPath
        {
            get { return new PropertyPath(IsSystemDefined); }
        }
        public static PropertyPath OperationTypes_WorkTypesPath
        {
            // The class name is given because the entity type OperationTypes_WorkTypes is also
            // visible from the enclosing namespace; this makes clear the string constant is meant.
            get { return new PropertyPath(WorkTypeMetadata.OperationTypes_WorkTypes); }
        }
        public static PropertyPath IsInternalPath
        {
            get { return new PropertyPath(IsInternal); }
        }
        public static PropertyPath ForTransportPath
        {
            get { return new PropertyPath(ForTransport); }
        }
        public static PropertyPath ForTimeRegistrationPath
        {
            get { return new PropertyPath(ForTimeRegistration); }
        }
        #endregion
    }
}
