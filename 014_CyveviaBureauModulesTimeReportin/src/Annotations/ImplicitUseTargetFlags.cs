using System;

namespace Cyvevia.Bureau.Modules.TimeReportingModule.Annotations
{
    /// <summary>
    ///     Can be applied to attributes to specify how usage of an element has to be implicitly marked as used
    /// </summary>
    [Flags]
    public enum ImplicitUseTargetFlags
    {
        /// <summary>Default value, equals the same as Itself</summary>
        Default = Itself,

        /// <summary>Marked element should be marked as used if the attributed element it is used</summary>
        Itself = 1,

        /// <summary>Marked element should be marked as used when the container of the attributed element is used</summary>
        Members = 2,

        /// <summary>An element should be marked as used when includes the attributed element and the container</summary>
        WithMembers = Itself | Members
    }
}
