// The class reference (metaclass) type and the local record that the compiled Delphi code of TFileUtils names.
using Borland.Vcl;

namespace VelraLin
{
    partial class TFileUtils
    {
        /// <summary>The class reference (metaclass) of TFileUtils; ih is its one instance.</summary>
        public class ai : Borland.Delphi.__na21253d601aa31a4612b438b
        {
            public static readonly ai ih = new ai();
            public ai() { FInstanceTypeHandle = typeof(TFileUtils).TypeHandle; }
        }

        /// <summary>The state GetFileList hands to Collect: the result list and the include/exclude masks.</summary>
        internal struct e
        {
            public bool IncludeFullPath;
            public TStringList FileList;
            public TStringList IncludeMaskList;
            public TStringList ExcludeMaskList;
        }
    }
}
