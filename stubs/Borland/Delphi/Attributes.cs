// Stand-in for the Borland Delphi for .NET runtime: the marker attributes the compiler put on generated code.
using System;

namespace Borland.Delphi
{
    public enum TMethodKind { mkProcedure, mkFunction, mkConstructor, mkDestructor, mkClassProcedure, mkClassFunction, mkClassConstructor, mkOperatorOverload, mkSafeProcedure, mkSafeFunction }
    public enum DispatchKind { Static, Virtual, Dynamic, Message }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class TMethodAttribute : Attribute
    {
        public TMethodAttribute(uint kind) { }
        public TMethodAttribute(int kind) { }
        public TMethodAttribute(TMethodKind kind) { }
        public TMethodAttribute(DispatchKind kind) { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class TUnitNameAttribute : Attribute
    {
        public readonly string UnitName;
        public TUnitNameAttribute(string unitName) { UnitName = unitName; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class TAliasTypeAttribute : Attribute
    {
        public readonly Type AliasType;
        public TAliasTypeAttribute(Type aliasType) { AliasType = aliasType; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class TResourceKeyStringAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class VariantAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class IInterfaceAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class TDateAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class TSetElementTypeAttribute : Attribute
    {
        public TSetElementTypeAttribute(Type elementType) { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class TClassHelperAttribute : Attribute
    {
        public TClassHelperAttribute(Type extended) { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class TShortStringAttribute : Attribute
    {
        public readonly int Size;
        public TShortStringAttribute(int size) { Size = size; }
    }

}

namespace Borland.Vcl.Windows
{
    /// <summary>Marks a result as a COM HRESULT.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class HRESULTAttribute : Attribute { }
}

namespace Borland.Vcl
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class THandleAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class TFileNameAttribute : Attribute { }
}
