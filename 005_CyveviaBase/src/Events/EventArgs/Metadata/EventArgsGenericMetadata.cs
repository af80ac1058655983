using System;
using System.Windows;

namespace Cyvevia.Base.Events.EventArgs.Metadata
{
    /// <summary>
    /// Provides simply access to string's for reflection operations.
    /// </summary>
    public static class EventArgsGenericMetadata
    {
        /// <summary>
        /// The name must match the event args' Parameter property, since bindings resolve it by
        /// string.
        /// </summary>
        public const string Parameter = "Parameter";
        public static PropertyPath ParameterPath { get { return new PropertyPath(Parameter); } }
    }
}
