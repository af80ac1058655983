/*
 * Builds five read-only lookup tables once, the first time the type is used. Three 24-entry tables
 * share one index, so position 8 gives stString, typeof(string) and "String" together. A 21-entry
 * table holds indices into that range, and a 13 by 13 matrix gives one simple type for each pair
 * of simple types. All tables are filled before the System, Variants, SysUtils and SysConst units
 * are started and the empty Initialization runs.
 */
using System;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace ExtendedVariantHelperUnit.Units
{
    /// <summary>
    /// Summary description for ExtendedVariantHelperUnit.
    /// </summary>
    public sealed class ExtendedVariantHelperUnit // for unit initialization
    {
        static ExtendedVariantHelperUnit()
        {
            // Returns at once, since this constructor is already running; every table below is
            // still null at this point.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ExtendedVariantHelperUnit).TypeHandle);

            // Entries are indices 0..23 into the three 24-entry tables, except -1 at positions 17,
            // 19 and 20; a -1 used directly as an index throws IndexOutOfRangeException, so it
            // must be checked first. Example: entry 18 is 8, which selects stString,
            // typeof(string) and "String"; entry 3 is 11, which selects stBoolean, typeof(bool)
            // and "Boolean".
            CTypeCodeToVarTypeArray = 
                new int [] {0, 12, 1, 11, 22, 16, 17, 2, 18, 3, 19,
            20, 21, 4, 5, 14, 23, -1, 8, -1, -1};
            // 24 entries, aligned by index with CVarTypeToClass and CVarTypeAsText. Positions 9,
            // 13 and 15 are gaps, with stNone here, null in the class table and an empty string in
            // the text table; position 10 is stNone here but has Exception and "Error" in the
            // others.
            CVarTypeToSimpleTypeArray = 
                new TSimpleType [] {TSimpleType.stEmpty, TSimpleType.stNull, TSimpleType.stInteger, TSimpleType.stInteger, TSimpleType.stReal,
            TSimpleType.stReal, TSimpleType.stCurrency, TSimpleType.stDate, TSimpleType.stString, TSimpleType.stNone,
            TSimpleType.stNone, TSimpleType.stBoolean, TSimpleType.stClassType, TSimpleType.stNone, TSimpleType.stCurrency,
            TSimpleType.stNone, TSimpleType.stInteger, TSimpleType.stCardinal, TSimpleType.stCardinal, TSimpleType.stCardinal, TSimpleType.stInt64,
            TSimpleType.stUInt64, TSimpleType.stString, TSimpleType.stDate};
            // Read with row 1 as a header, rows and columns list the types in the same order:
            // None, Empty, Null, Boolean, Integer, Cardinal, Int64, UInt64, Currency, Date, Real,
            // String, ClassType. The matrix is symmetric and the diagonal gives each type back.
            // Row and column 0 are stNone throughout, Null beats everything but None, ClassType
            // beats all but None and Null, and Empty yields the other type. Examples: Integer with
            // Real gives stReal, Cardinal with Int64 gives stUInt64, Currency with Real gives
            // stCurrency, and String with Boolean gives stBoolean.
            CCoercionMatrix = 
                new TSimpleType [,] {
            {TSimpleType.stNone, TSimpleType.stNone, TSimpleType.stNone, TSimpleType.stNone, TSimpleType.stNone, TSimpleType.stNone, TSimpleType.stNone,
             TSimpleType.stNone, TSimpleType.stNone, TSimpleType.stNone, TSimpleType.stNone, TSimpleType.stNone, TSimpleType.stNone},
            {TSimpleType.stNone, TSimpleType.stEmpty, TSimpleType.stNull, TSimpleType.stBoolean, TSimpleType.stInteger, TSimpleType.stCardinal, TSimpleType.stInt64,
             TSimpleType.stUInt64, TSimpleType.stCurrency, TSimpleType.stDate, TSimpleType.stReal, TSimpleType.stString, TSimpleType.stClassType},
            {TSimpleType.stNone, TSimpleType.stNull, TSimpleType.stNull, TSimpleType.stNull, TSimpleType.stNull, TSimpleType.stNull, TSimpleType.stNull,
             TSimpleType.stNull, TSimpleType.stNull, TSimpleType.stNull, TSimpleType.stNull, TSimpleType.stNull, TSimpleType.stNull},
            {TSimpleType.stNone, TSimpleType.stBoolean, TSimpleType.stNull, TSimpleType.stBoolean, TSimpleType.stInteger, TSimpleType.stCardinal, TSimpleType.stInt64,
             TSimpleType.stUInt64, TSimpleType.stCurrency, TSimpleType.stDate, TSimpleType.stReal, TSimpleType.stBoolean, TSimpleType.stClassType},
            {TSimpleType.stNone, TSimpleType.stInteger, TSimpleType.stNull, TSimpleType.stInteger, TSimpleType.stInteger, TSimpleType.stCardinal, TSimpleType.stInt64,
             TSimpleType.stUInt64, TSimpleType.stCurrency, TSimpleType.stDate, TSimpleType.stReal, TSimpleType.stInteger, TSimpleType.stClassType},
            {TSimpleType.stNone, TSimpleType.stCardinal, TSimpleType.stNull, TSimpleType.stCardinal, TSimpleType.stCardinal, TSimpleType.stCardinal, TSimpleType.stUInt64,
             TSimpleType.stUInt64, TSimpleType.stCurrency, TSimpleType.stDate, TSimpleType.stReal, TSimpleType.stCardinal, TSimpleType.stClassType},
            {TSimpleType.stNone, TSimpleType.stInt64, TSimpleType.stNull, TSimpleType.stInt64, TSimpleType.stInt64, TSimpleType.stUInt64, TSimpleType.stInt64,
             TSimpleType.stUInt64, TSimpleType.stCurrency, TSimpleType.stDate, TSimpleType.stReal, TSimpleType.stInt64, TSimpleType.stClassType},
            {TSimpleType.stNone, TSimpleType.stUInt64, TSimpleType.stNull, TSimpleType.stUInt64, TSimpleType.stUInt64, TSimpleType.stUInt64, TSimpleType.stUInt64,
             TSimpleType.stUInt64, TSimpleType.stCurrency, TSimpleType.stDate, TSimpleType.stReal, TSimpleType.stUInt64, TSimpleType.stClassType},
            {TSimpleType.stNone, TSimpleType.stCurrency, TSimpleType.stNull, TSimpleType.stCurrency, TSimpleType.stCurrency, TSimpleType.stCurrency, TSimpleType.stCurrency,
             TSimpleType.stCurrency, TSimpleType.stCurrency, TSimpleType.stDate, TSimpleType.stCurrency, TSimpleType.stCurrency, TSimpleType.stClassType},
            {TSimpleType.stNone, TSimpleType.stDate, TSimpleType.stNull, TSimpleType.stDate, TSimpleType.stDate, TSimpleType.stDate, TSimpleType.stDate,
             TSimpleType.stDate, TSimpleType.stDate, TSimpleType.stDate, TSimpleType.stDate, TSimpleType.stDate, TSimpleType.stClassType},
            {TSimpleType.stNone, TSimpleType.stReal, TSimpleType.stNull, TSimpleType.stReal, TSimpleType.stReal, TSimpleType.stReal, TSimpleType.stReal,
             TSimpleType.stReal, TSimpleType.stCurrency, TSimpleType.stDate, TSimpleType.stReal, TSimpleType.stReal, TSimpleType.stClassType},
            {TSimpleType.stNone, TSimpleType.stString, TSimpleType.stNull, TSimpleType.stBoolean, TSimpleType.stInteger, TSimpleType.stCardinal, TSimpleType.stInt64,
             TSimpleType.stUInt64, TSimpleType.stCurrency, TSimpleType.stDate, TSimpleType.stReal, TSimpleType.stString, TSimpleType.stClassType},
            {TSimpleType.stNone, TSimpleType.stClassType, TSimpleType.stNull, TSimpleType.stClassType, TSimpleType.stClassType, TSimpleType.stClassType, TSimpleType.stClassType,
             TSimpleType.stClassType, TSimpleType.stClassType, TSimpleType.stClassType, TSimpleType.stClassType, TSimpleType.stClassType, TSimpleType.stClassType}};
            // Uses the same 24-position index as the simple-type table; null sits at positions 0,
            // 9, 13 and 15, so a lookup there yields no type.
            CVarTypeToClass = 
                new Type [] {null, typeof(DBNull), typeof(short), typeof(int), typeof(float),
            typeof(double), typeof(Currency), typeof(TDateTime), typeof(string), null, typeof(Exception), typeof(bool), typeof(object), null,
            typeof(decimal), null, typeof(sbyte), typeof(byte), typeof(ushort), typeof(uint), typeof(long), typeof(ulong), typeof(char), typeof(DateTime)};
            // Text for each of the 24 positions; the three gap positions hold empty strings.
            CVarTypeAsText = 
                new string [] {"Empty", "Null", "SmallInt", "Integer", "Single",
            "Double", "Currency", "TDateTime", "String", "", "Error", "Boolean", "Object", "", "Decimal",
            "", "ShortInt", "Byte", "Word", "LongWord", "Int64", "UInt64", "Char", "DateTime"};
            // These units start only after every table is assigned, so any code they run that
            // reads back into this type on this thread sees the filled tables.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Variants).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysConst).TypeHandle);
            Initialization();
        }

        public static void Initialization()
        {
        }

        /// <summary>
        /// Readonly blocks reassignment outside the static constructor, but the array contents can
        /// still be changed through the reference.
        /// </summary>
        internal static readonly int[] CTypeCodeToVarTypeArray;
        internal static readonly TSimpleType[] CVarTypeToSimpleTypeArray;
        internal static readonly TSimpleType[,] CCoercionMatrix;
        internal static readonly Type[] CVarTypeToClass;
        internal static readonly string[] CVarTypeAsText;
    }
}
