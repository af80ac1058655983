// The XmlObject unit's own declarations that the compiled classes name: TXmlObject's fields, the sort types, and the EXmlException metaclass.
using System;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace XmlObject
{
    /// <summary>Orders two items of a TXmlObject: below zero when Item1 comes first, zero when equal.</summary>
    public delegate int TXmlSortCompare(TXmlObject Item1, TXmlObject Item2);

    partial class TXmlObject
    {
        internal TXmlObject FOwner;
        internal TList FItems;
        internal TStringList FHeader;
        internal TList FPropertyList;
        internal int FLevel;
        internal string FContent = "";
        internal string FComment = "";
        internal string FCData = "";
        protected internal bool Disposed_;

        /// <summary>The compare function PerformSort hands to QuickSort.</summary>
        internal struct r
        {
            public TXmlSortCompare Compare;
        }
    }

    partial class EXmlException
    {
        /// <summary>The class reference of EXmlException.</summary>
        public class cy : __na21253d601aa31a4612b438b
        {
            public static readonly cy kw = new cy();
            public cy() { FInstanceTypeHandle = typeof(EXmlException).TypeHandle; }
        }

        public static EXmlException CreateFmt(cy Self, string Msg, object[] Args) => new EXmlException(SysUtils.Format(Msg, Args));
    }
}
