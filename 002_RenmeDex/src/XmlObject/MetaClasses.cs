// The class reference (metaclass) instance that the compiled Delphi code of this unit names.
namespace XmlObject
{
    partial class TXmlObject
    {
        partial class cx
        {
            /// <summary>The one metaclass instance of TXmlObject, set by the static constructor.</summary>
            public static cx kv;
        }
    }
}
