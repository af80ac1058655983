using System;

namespace Cyvevia.Bureau.Modules.TimeReportingModule.Annotations
{
    /// <summary>
    ///     Elements with implicit usage can be marked with this attribute.
    /// </summary>
    [Flags]
    public enum ImplicitUseKindFlags
    {
        /// <summary>Default value with access only so could be marked as unused</summary>
        Default = Access | Assign | InstantiatedWithFixedConstructorSignature,

        /// <summary>Uses default value with access only so could be marked as unused</summary>
        Access = 0x0001,

        /// <summary>Implicitly used for assignment</summary>
        Assign = 0x0002,

        /// <summary>Implicitly used for instantiation if it has the default ctor (which is also the default value)</summary>
        InstantiatedWithFixedConstructorSignature = 0x0004,

        /// <summary>Always used for instantiation and so unused should not be marked</summary>
        InstantiatedNoFixedConstructorSignature = 0x0008
    }
}
