/*
 * Maps a tree of objects to XML text and back. Each node keeps an ordered child list, an owner
 * link, text content, a CDATA block, a comment, header lines and its published properties, which
 * are written as attributes through GetPropertyAsStr and Encode and read back through Decode and
 * SetPropertyAsStr. WriteToStream and GenerateXml walk the tree recursively, taking indentation
 * from Level. Loading parses a document with the VCL XML DOM, and LoadFromNode creates a child for
 * each element whose tag FindXmlClass resolves from the registry in XmlObject.Units.XmlObject.
 * SetOwner keeps owner links and child lists in step.
 */
namespace XmlObject {
    using Borland.Delphi;
    using Borland.Vcl;
    using Borland.Vcl.Units;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///Type: TXmlObject
    /// </summary>
    [TUnitNameAttribute("XmlObject")]
    public partial class TXmlObject : System.MarshalByRefObject, System.IDisposable, Borland.Vcl.__n55dcf512b8b3d981086a5e3e {
        
        /// <summary>
        /// Class: XmlObject.TXmlObject.TXmlObject
        /// </summary>
        [ComVisible(false)]
        [CLSCompliant(false)]
        public partial class cu : Borland.Delphi.__na21253d601aa31a4612b438b {
            
            /// <summary>
            /// Constructor: XmlObject.TXmlObject.TXmlObject.Create
            /// Method attributes: 
            /// </summary>
            public cu() {
                // Each class reference built here carries TXmlObject's own runtime type handle in
                // FInstanceTypeHandle, set once per construction.
                this.FInstanceTypeHandle = typeof(TXmlObject).TypeHandle;
            }
            
            /// <summary>
            /// Runs once per application domain, before the class reference type is first used. It
            /// ends by forcing TXmlObject's class constructor, which in turn runs that of
            /// XmlObject.Units.XmlObject. That type's static initialisation has therefore run
            /// before FindXmlClass, Encode or Decode read ClassList, Encodes or Decodes from it.
            /// </summary>
            static cu() {
                js = new TXmlObject.cu();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TXmlObject).TypeHandle);
            }
            
            /// <summary>
            /// Function: XmlObject.TXmlObject.TXmlObject.NewInstance
            /// Method attributes: virtual
            /// </summary>
            /// <param name="AOwner">param type: TXmlObject</param>
            public virtual object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(null)] TXmlObject AOwner) {
                // Builds a plain TXmlObject with AOwner. The constructor ends with SetOwner, so
                // the new node is already in AOwner's child list when returned, and LoadFromNode
                // and Assign only have to fill it. Being virtual, a derived class reference can
                // create its own node type here instead.
                object result = new TXmlObject(AOwner);
                return result;
            }
            
            /// <summary>
            /// Function: XmlObject.TXmlObject.TXmlObject.TagName
            /// Method attributes: virtual
            /// </summary>
            public virtual string TagName() {
                int pos;
                // The tag name is derived from the name ClassName gives for this class reference.
                // The check on its first character against "T" decides whether that character is
                // removed before the remaining steps run.
                string result =TXmlObject.ClassName(this);
                if (Borland.Delphi.Units.System.__n5c13c701d68c16d38d30a747(StrUtils.LeftStr(result, 1), "T") == 0) {
                    result = result.Remove(0, 1);
                }
                // Pos is 1-based and searches a lowercased copy, so "xml" is found in any letter
                // case. Remove takes a 0-based start, hence pos - 1, and cuts exactly three
                // characters from the original-case text. Only the first occurrence goes:
                // "PersonXml_Info" gives pos 7 and becomes "Person_Info".
                pos = Borland.Delphi.Units.System.Pos("xml", SysUtils.LowerCase(result));
                if ((pos > 0)) {
                    result = result.Remove(pos - 1, 3);
                }
                // Every underscore becomes a hyphen, so "Person_Info" yields the tag
                // "Person-Info". GetPropertyName applies the same underscore rule to attribute
                // names.
                result = SysUtils.StringReplace(result, "_", "-", TReplaceFlags.rfReplaceAll);
                return result;
            }
        }
        
        static TXmlObject() {
            // Forces the class constructor of XmlObject.Units.XmlObject to run before any
            // TXmlObject member is used. The registry and the two entity tables read in this class
            // live on that type.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(XmlObject.Units.XmlObject).TypeHandle);
        }
        
        /// <summary>
        /// Function: XmlObject.TXmlObject.GetCount
        /// </summary>
        internal int GetCount() {
            // Counts direct children only; grandchildren held by those children are not included.
            int result = this.FItems.Count;
            return result;
        }
        
        /// <summary>
        /// Function: XmlObject.TXmlObject.GetItem
        /// </summary>
        /// <param name="Index">param type: System.Integer</param>
        internal TXmlObject GetItem(int Index) {
            // The list entry is cast with as, so an entry that is not a TXmlObject reads as null.
            // The index goes straight to the list, whose own range checks apply.
            TXmlObject result = (this.FItems.get_Items(Index) as TXmlObject);
            return result;
        }
        
        /// <summary>
        /// Function: XmlObject.TXmlObject.GetLevel
        /// </summary>
        internal int GetLevel() {
            TXmlObject tmp;
            // FLevel of -1 means the depth is not pinned and is counted from the owner chain: a
            // node whose owner has an owner with no owner gives 2. SaveToStream sets FLevel to 0
            // on the node being saved, so that node writes as a root for the duration of the save.
            int result = this.FLevel;
            if ((this.FLevel == -1)) {
                result = 0;
                tmp = this.FOwner;
                if ((tmp != null)) {
                    do {
                        checked {
                            // Each owner above this node adds one level. The checked increment
                            // raises on overflow rather than wrapping.
                            result++;
                        }
                        tmp = tmp.Owner;
                    }
                    while ((tmp != null));
                }
            }
            return result;
        }
        
        /// <summary>
        /// Function: XmlObject.TXmlObject.GetIndex
        /// </summary>
        internal int GetIndex() {
            // Returns -1 for a node with no owner. Otherwise it gives the current position in the
            // owner's child list, which changes after SetIndex, PerformSort or the removal of an
            // earlier sibling.
            int result =  -1;
            if ((this.FOwner != null)) {
                result = this.FOwner.GetItemIndex(this);
            }
            return result;
        }
        
        /// <summary>
        /// Procedure: XmlObject.TXmlObject.SetOwner
        /// </summary>
        /// <param name="Value">param type: TXmlObject</param>
        internal void SetOwner([In()] TXmlObject Value) {
            // Setting the current owner again is a no-op, so an item is not detached and
            // reattached to the same list; two nulls also count as equal.
            if (!object.Equals(this.FOwner, Value)) {
                if ((this.FOwner != null)) {
                    // Detaching from the old owner comes first, so the node is never listed under
                    // two owners at once. The new owner's Attach may then raise EXmlException if
                    // its ValidateAttachingItem refuses this node.
                    this.FOwner.Detach(this);
                }
                this.FOwner = Value;
                if ((this.FOwner != null)) {
                    this.FOwner.Attach(this);
                }
            }
        }
        
        /// <summary>
        /// Procedure: XmlObject.TXmlObject.SetIndex
        /// </summary>
        /// <param name="Value">param type: System.Integer</param>
        internal void SetIndex([In()] int Value) {
            if ((this.FOwner != null)) {
                // Moves this node to position Value among its owner's children; with no owner the
                // call does nothing. Children [A, B, C] with C.Index set to 0 become [C, A, B].
                this.FOwner.SetItemIndex(this, Value);
            }
        }
        
        /// <summary>
        /// Procedure: XmlObject.TXmlObject.SetHeader
        /// </summary>
        /// <param name="Value">param type: Borland.Vcl.TStrings</param>
        internal void SetHeader([In()] Borland.Vcl.TStrings Value) {
            // Copies the lines of Value into the header list this node owns. The caller keeps
            // ownership of Value, and later edits to it do not reach the header.
            this.FHeader.Assign(Value);
        }
        
        /// <summary>
        /// Function: XmlObject.TXmlObject.GetUnitName
        /// Method attributes: static
        /// </summary>
        /// <param name="Self">param type: TXmlObject.TXmlObject</param>
        [TMethodAttribute(4u)]
        internal static string GetUnitName(TXmlObject.cu Self) {
            // Reads the unit name stored in the type data of the class reference's type.
            // FindXmlClass uses it to pick the registry entry searched first.
            string result = Borland.Vcl.Units.TypInfo.GetTypeData(ClassInfo(Self)).UnitName();
            return result;
        }
        
        /// <summary>
        /// Function: XmlObject.TXmlObject.FindXmlClass
        /// Method attributes: static
        /// </summary>
        /// <param name="Self">param type: TXmlObject.TXmlObject</param>
        /// <param name="ATagName">param type: System.String</param>
        [TMethodAttribute(4u)]
        internal static TXmlObject.cu FindXmlClass(TXmlObject.cu Self, [In()] string ATagName) {
            TXmlObject.cu result =  null;
            int i;
            int UpperBound;
            // The registry entry for the unit that declares this class is searched first. A tag
            // defined in that unit therefore wins over the same tag registered by another unit.
            TXmlClassItem ClassItem = XmlObject.Units.XmlObject.ClassList.Find(GetUnitName(Self));
            if ((ClassItem != null)) {
                result = ClassItem.Find(ATagName);
            }
            // Falls back to every registry entry in list order and stops at the first Find that
            // returns a class. When none matches, null is returned and LoadFromNode hands the node
            // to LoadUnknownXmlNode.
            if ((result == null)) {
                {
                    int tempVar = 0;
                    // The UpperBound pattern is an inclusive loop from 0 to Count - 1. The guard
                    // skips it entirely for an empty list, and incrementing UpperBound lets the
                    // do-while stop right after index Count - 1; the same shape recurs in the
                    // other loops here.
                    UpperBound = (XmlObject.Units.XmlObject.ClassList.Count - 1);
                    i = tempVar;
                    if ((UpperBound >= i)) {
                        UpperBound++;
                        do  {
                            result = XmlObject.Units.XmlObject.ClassList[i].Find(ATagName);
                            if ((result != null)) {
                                break;
                            }
                            checked {
                                i++;
                            }
                        }
                        while (!(i == UpperBound));
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// Function: XmlObject.TXmlObject.GetPropertyAsStr
        /// Method attributes: virtual
        /// </summary>
        /// <param name="AName">param type: System.String</param>
        /// <param name="ADefaultAsEmpty">param type: System.Boolean</param>
        protected internal virtual string GetPropertyAsStr([In()] string AName, bool ADefaultAsEmpty) {
            // Local format settings with "." as decimal separator make float text independent of
            // the user's locale: 1234.5 is written as "1234.5" everywhere. SetPropertyAsStr parses
            // with the same settings.
            TFormatSettings FormatSettings = new TFormatSettings();
            FormatSettings.__Initialize__();
            MemberInfo propInfo;
            int intValue;
            double floatValue;
            long int64Value;
            string stringValue;
            Object variantValue;
            string result = "";
            FormatSettings.ThousandSeparator = "\0";
            FormatSettings.DecimalSeparator = ".";
            // An unknown name gives null here, and the method then returns "". GetAttributesXml
            // treats "" as "write no attribute".
            propInfo = this.GetPropertyInfo(AName);
            if ((propInfo != null)) {
                // ADefaultAsEmpty is applied per kind. Ordinal kinds (chars, enums, integers,
                // sets, Int64) return "" when equal to the declared default, and variants return
                // "" when Empty. Floats and strings ignore the flag and give "" for 0 or empty
                // text, and kinds without a case, classes included, also give "".
                switch (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(propInfo))) {
                    case TTypeKind.tkUnknown: 
                        break;
                    case TTypeKind.tkChar: 
                    case TTypeKind.tkWChar: 
                        intValue = TypInfo.GetOrdProp(this, propInfo);
                        if ((ADefaultAsEmpty == false)
                                    || ((ADefaultAsEmpty && (intValue != TypInfo.GetOrdPropDefault(propInfo))) 
                                    == true)) {
                            // Chars are written as a hex character reference, e.g. 'A' gives
                            // "%#41;"; SetPropertyAsStr reads this form and "0x" and "x" prefixes back.
                            result = ((("%#" 
                                        + SysUtils.IntToHex(intValue, 2)) + ";"));
                        }
                        break;
                    case TTypeKind.tkEnumeration: 
                        intValue = TypInfo.GetOrdProp(this, propInfo);
                        if ((ADefaultAsEmpty == false)
                                    || ((ADefaultAsEmpty && (intValue != TypInfo.GetOrdPropDefault(propInfo))) 
                                    == true)) {
                            // Enumerations are written by identifier: ordinal 1 of an enum (Low,
                            // High) gives "High", which SetEnumProp reads back on load.
                            result = TypInfo.GetEnumName(TPropInfoHelper.PropType(propInfo), intValue);
                        }
                        break;
                    case TTypeKind.tkFloat: 
                        floatValue = TypInfo.GetFloatProp(this, propInfo);
                        // A value of exactly 0 is not written whatever ADefaultAsEmpty says, so a
                        // zero float or an unset date leaves no attribute.
                        if ((floatValue != 0f)) {
                            // AnsiIndexText matches the property type's name case-insensitively
                            // against the three date types, returning 0, 1 or 2. Any other float
                            // type gets -1 and falls to the default branch.
                            switch (StrUtils.AnsiIndexText(TPropInfoHelper.PropType(propInfo).Name, new string[] {
                                        "TDateTime",
                                        "TDate",
                                        "TTime"})) {
                                case 0: 
                                    // TDateTime is written as "yyyy-mm-ddThh:nn:ss", date and time
                                    // joined by "T". TDate and TTime below keep only their own
                                    // half.
                                    result = ((SysUtils.FormatDateTime("yyyy-mm-dd", (Borland.Delphi.TDateTime)floatValue) + ("T" + SysUtils.FormatDateTime("hh:nn:ss", (Borland.Delphi.TDateTime)floatValue))));
                                    break;
                                case 1: 
                                    result = SysUtils.FormatDateTime("yyyy-mm-dd", (Borland.Delphi.TDateTime)floatValue);
                                    break;
                                case 2: 
                                    result = SysUtils.FormatDateTime("hh:nn:ss", (Borland.Delphi.TDateTime)floatValue);
                                    break;
                                default: 
                                    result = SysUtils.FloatToStr(floatValue, FormatSettings);
                                    break;
                            }
                        }
                        break;
                    case TTypeKind.tkInteger: 
                    case TTypeKind.tkSet: 
                        intValue = TypInfo.GetOrdProp(this, propInfo);
                        if ((ADefaultAsEmpty == false)
                                    || ((ADefaultAsEmpty && (intValue != TypInfo.GetOrdPropDefault(propInfo))) 
                                    == true)) {
                            // Sets take the same integer path as integers, so a set is written as
                            // its numeric ordinal value rather than as member names.
                            result = SysUtils.IntToStr(intValue);
                        }
                        break;
                    case TTypeKind.tkInt64: 
                        int64Value = TypInfo.GetInt64Prop(this, propInfo);
                        if ((ADefaultAsEmpty == false)
                                    || ((ADefaultAsEmpty && (int64Value != TypInfo.GetOrdPropDefault(propInfo))) 
                                    == true)) {
                            // Int64 values are compared with the ordinal default as well, so with
                            // ADefaultAsEmpty a value equal to that default is left out.
                            result = SysUtils.IntToStr(int64Value);
                        }
                        break;
                    case TTypeKind.tkString: 
                    case TTypeKind.tkLString: 
                    case TTypeKind.tkWString: 
                        stringValue = TypInfo.GetStrProp(this, propInfo);
                        // Empty strings give "" in both modes, so an empty string property never
                        // becomes an attribute.
                        if ((stringValue != "")) {
                            result = stringValue;
                        }
                        break;
                    case TTypeKind.tkVariant: 
                        variantValue = TypInfo.GetVariantProp(this, propInfo);
                        if ((ADefaultAsEmpty == false)
                                    || ((ADefaultAsEmpty && (Variants.VarIsEmpty(variantValue) == false)) 
                                    == true)) {
                            // With ADefaultAsEmpty false even an Empty variant goes through
                            // VarToStr.
                            result = Variants.VarToStr(variantValue);
                        }
                        break;
                    case TTypeKind.tkInterface: 
                        break;
                    case TTypeKind.tkRecord: 
                        break;
                    case TTypeKind.tkMethod: 
                        break;
                    case TTypeKind.tkArray: 
                        break;
                    case TTypeKind.tkDynArray: 
                        break;
                }
            }
            return result;
        }
        
        /// <summary>
        /// Function: XmlObject.TXmlObject.GetPropertyInfo
        /// </summary>
        /// <param name="AName">param type: System.String</param>
        protected internal MemberInfo GetPropertyInfo([In()] string AName) {
            // Performs a linear, case-insensitive search over the cached property list using the
            // XML-style name from GetPropertyName. Callers must pass that converted form:
            // "max-value" finds Max_Value, but "Max_Value" does not. FPropertyList must already be
            // filled, which the constructor does through PopulatePropertyList.
            int i;
            int UpperBound;
            MemberInfo result;
            {
                int tempVar = 0;
                UpperBound = (this.FPropertyList.Count - 1);
                i = tempVar;
                if ((UpperBound >= i)) {
                    UpperBound++;
                    do  {
                        result = (this.FPropertyList.get_Items(i) as MemberInfo);
                        if (SysUtils.AnsiSameText(this.GetPropertyName(result), AName)) {
                            return result;
                        }
                        checked {
                            i++;
                        }
                    }
                    while (!(i == UpperBound));
                }
            }
            result = null;
            return result;
        }
        
        /// <summary>
        /// Function: XmlObject.TXmlObject.GetPropertyName
        /// Method attributes: virtual
        /// </summary>
        /// <param name="PropInfo">param type: System.Reflection.MemberInfo</param>
        protected internal virtual string GetPropertyName(MemberInfo PropInfo) {
            // Drops one trailing underscore, then turns the remaining underscores into hyphens:
            // "Type_" gives "Type" and "Max_Value" gives "Max-Value". Being virtual, a derived
            // class can map names differently, and GetPropertyInfo follows whatever mapping is in
            // effect.
            string result = PropInfo.Name;
            if ((Borland.Delphi.Units.System.__n5c13c701d68c16d38d30a747(StrUtils.RightStr(result, 1), "_") == 0)) {
                result = result.Remove(result.Length - 1, 1);
            }
            result = SysUtils.StringReplace(result, "_", "-", TReplaceFlags.rfReplaceAll);
            return result;
        }
        
        /// <summary>
        /// Procedure: XmlObject.TXmlObject.PopulatePropertyList
        /// </summary>
        protected internal void PopulatePropertyList() {
            // Fills the list only while it is null, so a second call leaves the cached list
            // untouched.
            if ((this.FPropertyList == null)) {
                this.FPropertyList = new Borland.Vcl.TList();
                try  {
                    int i;
                    int UpperBound;
                    // The published properties of the listed kinds are copied into FPropertyList
                    // in the order GetPropList returns them. That order is the order attributes
                    // are written and properties are copied by Assign. A type with no properties
                    // leaves the list empty but not null.
                    if ((TypInfo.GetTypeData(ClassInfo((Borland.Delphi.Units.System.__nef0726f7190bd53527b35cfc(this) as TXmlObject.cu))).PropCount() > 0)) {
                        MemberInfo[] PropList = TypInfo.GetPropList(ClassInfo((Borland.Delphi.Units.System.__nef0726f7190bd53527b35cfc(this) as TXmlObject.cu)), (TTypeKinds.tkInteger | TTypeKinds.tkChar | TTypeKinds.tkEnumeration | TTypeKinds.tkFloat | TTypeKinds.tkString | TTypeKinds.tkSet | TTypeKinds.tkClass | TTypeKinds.tkWChar | TTypeKinds.tkLString | TTypeKinds.tkWString | TTypeKinds.tkVariant | TTypeKinds.tkArray | TTypeKinds.tkRecord | TTypeKinds.tkInterface | TTypeKinds.tkInt64 | TTypeKinds.tkDynArray), true);
                        int tempVar = 0;
                        UpperBound = ((PropList != null ? PropList.Length : 0) - 1);
                        i = tempVar;
                        if ((UpperBound >= i)) {
                            UpperBound++;
                            do  {
                                this.FPropertyList.Add(PropList[i]);
                                checked {
                                    i++;
                                }
                            }
                            while (!(i == UpperBound));
                        }
                    }
                }
                catch (Exception tempVar_) {
                    Borland.Delphi.Units.System.__n27183e02080b4dd4d85181a9 = tempVar_;
                    // On failure the partial list is freed and set back to null before the
                    // exception is rethrown. The null check above then lets a later call build the
                    // list again.
                    object FFreeTemp0 = this.FPropertyList;
                    SysUtils.FreeAndNil(ref FFreeTemp0);
                    this.FPropertyList = (FFreeTemp0 as Borland.Vcl.TList);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Procedure: XmlObject.TXmlObject.SetPropertyAsStr
        /// Method attributes: virtual
        /// </summary>
        /// <param name="AName">param type: System.String</param>
        /// <param name="AValue">param type: System.String</param>
        protected internal virtual void SetPropertyAsStr([In()] string AName, [In()] string AValue) {
            MemberInfo propInfo;
            Exception E = null;
            double floatValue;
            string strValue;
            TFormatSettings FormatSettings = new TFormatSettings();
            FormatSettings.__Initialize__();
            FormatSettings.ThousandSeparator = "\0";
            FormatSettings.DecimalSeparator = ".";
            // Names with no matching property are ignored without error, so attributes the class
            // does not declare are dropped on load.
            propInfo = this.GetPropertyInfo(AName);
            if ((propInfo != null)) {
                try  {
                    // The switch sits inside the try, so a conversion failure in any branch is
                    // turned into an EXmlException naming the value and the property.
                    switch (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(propInfo))) {
                        case TTypeKind.tkUnknown: 
                            break;
                        case TTypeKind.tkInteger: 
                        case TTypeKind.tkSet: 
                            // Non-numeric text gives 0 rather than an error: "abc" and "" both set
                            // 0. Sets are read in the numeric form GetPropertyAsStr writes.
                            TypInfo.SetOrdProp(this, propInfo, SysUtils.StrToIntDef(AValue, 0));
                            break;
                        case TTypeKind.tkChar: 
                        case TTypeKind.tkWChar: 
                            // "%#41;", "0x41" and "x41" are rewritten to Delphi's "$41" hex form; text that
                            // does not parse gives char 0.
                            strValue = SysUtils.StringReplace(AValue, "%#", "$", default(TReplaceFlags));
                            // Only the first ";" is removed, which is the one closing the
                            // reference form; the StringReplace calls here have no replace-all
                            // flag.
                            strValue = SysUtils.StringReplace(strValue, ";", "", default(TReplaceFlags));
                            strValue = SysUtils.StringReplace(strValue, "0x", "$", TReplaceFlags.rfIgnoreCase);
                            strValue = SysUtils.StringReplace(strValue, "x", "$", TReplaceFlags.rfIgnoreCase);
                            TypInfo.SetOrdProp(this, propInfo, SysUtils.StrToIntDef(strValue, 0));
                            break;
                        case TTypeKind.tkEnumeration: 
                            // Enumerations are set from their identifier text, the form
                            // GetPropertyAsStr writes.
                            TypInfo.SetEnumProp(this, propInfo, AValue);
                            break;
                        case TTypeKind.tkFloat: 
                            switch (StrUtils.AnsiIndexText(TPropInfoHelper.PropType(propInfo).Name, new string[] {
                                        "TDateTime",
                                        "TDate",
                                        "TTime"})) {
                                case 0: 
                                    // Full date-times take both parts from ConvertDateTime. TDate
                                    // keeps the whole-day part via Int and TTime the fraction via
                                    // Frac: a parsed value of 10.25 sets a TDate to 10 and a TTime
                                    // to 0.25, which is 06:00.
                                    floatValue = (double)ConvertDateTime(Borland.Delphi.Units.System.__nef0726f7190bd53527b35cfc(this) as TXmlObject.cu, AValue);
                                    break;
                                case 1: 
                                    floatValue = Borland.Delphi.Units.System.Int((double)ConvertDateTime(Borland.Delphi.Units.System.__nef0726f7190bd53527b35cfc(this) as TXmlObject.cu, AValue));
                                    break;
                                case 2: 
                                    floatValue = Borland.Delphi.Units.System.Frac((double)ConvertDateTime(Borland.Delphi.Units.System.__nef0726f7190bd53527b35cfc(this) as TXmlObject.cu, AValue));
                                    break;
                                default: 
                                    // Plain floats must use "." as the decimal point; empty text
                                    // gives 0 and any other text throws and is rewrapped below.
                                    floatValue = ((AValue == "") ? 0 : SysUtils.StrToFloat(AValue, FormatSettings));
                                    break;
                            }
                            // All four float branches end in this one write, so a date type and a
                            // plain float reach the property the same way.
                            TypInfo.SetFloatProp(this, propInfo, floatValue);
                            break;
                        case TTypeKind.tkString: 
                        case TTypeKind.tkLString: 
                        case TTypeKind.tkWString: 
                            // Strings are stored as given; SetAttributeXml has already resolved
                            // entity and numeric references.
                            TypInfo.SetStrProp(this, propInfo, AValue);
                            break;
                        case TTypeKind.tkClass: 
                            break;
                        case TTypeKind.tkMethod: 
                            break;
                        case TTypeKind.tkVariant: 
                            // Variants receive the text itself, so a number written from a variant
                            // comes back as a string variant.
                            TypInfo.SetVariantProp(this, propInfo, AValue);
                            break;
                        case TTypeKind.tkArray: 
                            break;
                        case TTypeKind.tkRecord: 
                            break;
                        case TTypeKind.tkInterface: 
                            break;
                        case TTypeKind.tkInt64: 
                            // Int64 text that does not parse sets 0.
                            TypInfo.SetInt64Prop(this, propInfo, SysUtils.StrToInt64Def(AValue, ((long)(0))));
                            break;
                    }
                }
                catch (Exception tempVar_) {
                    Borland.Delphi.Units.System.__n27183e02080b4dd4d85181a9 = tempVar_;
                    E = tempVar_;
                    // The message names the raw member name, such as Max_Value rather than
                    // Max-Value, and includes the original exception's text.
                    throw EXmlException.CreateFmt(EXmlException.cv.jt, "Can\'t assign %s into %s. Error: %s", new object[] {
                                AValue,
                                propInfo.Name,
                                E.Message});
                }
            }
        }
        
        /// <summary>
        /// Function: XmlObject.TXmlObject.GenerateXml
        /// Method attributes: virtual
        /// </summary>
        protected internal virtual string GenerateXml() {
            // Builds the element layout of WriteToStream as one string, using GetChildrenXml to
            // recurse into each child's GenerateXml. Unlike WriteToStream it emits content without
            // CDATA, and it writes no header lines and no xmlns declarations.
            string result = "";
            string AttributesXml;
            string ChildrenXml;
            // Indents by two spaces per level: Level 2 gives four spaces.
            string SpaceChar = Borland.Delphi.Units.System.StringOfChar(' ', checked(Level * 2));
            ChildrenXml = this.GetChildrenXml();
            string ContentXml = this.GetContentXml();
            AttributesXml = this.GetAttributesXml();
            if (((Borland.Delphi.Units.System.__n5c13c701d68c16d38d30a747(AttributesXml, "") != 0)
                        && (Borland.Delphi.Units.System.__n5c13c701d68c16d38d30a747(Borland.Delphi.Units.System.__n96faef23f3f411bd0cf79c45(AttributesXml, 1, 1), " ") != 0))) {
                AttributesXml = (" " + AttributesXml);
            }
            // A stored comment is written on its own line, at this node's indentation, just above
            // the open tag.
            if ((Borland.Delphi.Units.System.__n5c13c701d68c16d38d30a747(this.FComment, "") != 0)) {
                result = ((SpaceChar + (this.GetCommentXml() + "\r\n")));
            }
            // The open tag is left unclosed here so the branches below can finish it either as a
            // self-closing tag or with ">" and a closing tag.
            result = ((result + (SpaceChar + ("<" 
                            + (this.GetTagName() + AttributesXml)))));
            if (((Borland.Delphi.Units.System.__n5c13c701d68c16d38d30a747(ContentXml, "") == 0)
                        && (Borland.Delphi.Units.System.__n5c13c701d68c16d38d30a747(ChildrenXml, "") == 0))) {
                result = (result + " />");
            }
            else {
                if ((Borland.Delphi.Units.System.__n5c13c701d68c16d38d30a747(ChildrenXml, "") == 0)) {
                    result = (result + (">" + ContentXml));
                }
                else {
                    result = (result + ">\r\n");
                    if ((Borland.Delphi.Units.System.__n5c13c701d68c16d38d30a747(ContentXml, "") != 0)) {
                        result = ((result + (SpaceChar + ("  " + (ContentXml + "\r\n")))));
                    }
                    if ((Borland.Delphi.Units.System.__n5c13c701d68c16d38d30a747(ChildrenXml, "") != 0)) {
                        result = (result + ChildrenXml);
                    }
                    result = (result + SpaceChar);
                }
                result = (result + ("</" 
                            + (this.GetTagName() + ">")));
            }
            result = (result + "\r\n");
            return result;
        }
        
        /// <summary>
        /// Function: XmlObject.TXmlObject.GetAttributesXml
        /// Method attributes: virtual
        /// </summary>
        protected internal virtual string GetAttributesXml() {
            // Builds the attribute text from the cached properties. IsStoredProp honours each
            // property's stored specifier, so properties marked as not stored are left out. The
            // rest are read with ADefaultAsEmpty true, so properties at their default produce
            // nothing.
            int i;
            int UpperBound;
            string PropName;
            string PropValue;
            string result = "";
            {
                int tempVar = 0;
                UpperBound = (this.FPropertyList.Count - 1);
                i = tempVar;
                if ((UpperBound >= i)) {
                    UpperBound++;
                    do  {
                        if (TypInfo.IsStoredProp(this, (this.FPropertyList.get_Items(i) as MemberInfo))) {
                            PropName = this.GetPropertyName((this.FPropertyList.get_Items(i) as MemberInfo));
                            // The name is the converted form, which GetPropertyAsStr resolves
                            // again through GetPropertyInfo. The value goes through Encode so
                            // reserved characters become entity text.
                            PropValue = Encode((Borland.Delphi.Units.System.__nef0726f7190bd53527b35cfc(this) as TXmlObject.cu), this.GetPropertyAsStr(PropName, true));
                            if ((Borland.Delphi.Units.System.__n5c13c701d68c16d38d30a747(PropValue, "") != 0)) {
                                // Each pair is prefixed with a space, so a non-empty result starts
                                // with one: Max_Value holding 5 adds ' Max-Value="5"'.
                                result = ((result + (" " 
                                            + (PropName + ("=\"" + (PropValue + "\""))))));
                            }
                        }
                        checked {
                            i++;
                        }
                    }
                    while (!(i == UpperBound));
                }
            }
            return result;
        }
        
        /// <summary>
        /// Function: XmlObject.TXmlObject.GetCDataXml
        /// Method attributes: virtual
        /// </summary>
        protected internal virtual string GetCDataXml() {
            string result = "";
            if ((Borland.Delphi.Units.System.__n5c13c701d68c16d38d30a747(this.FCData, "") != 0)) {
                // CDATA text is wrapped as it is, without passing through Encode.
                result = ("<![CDATA[" + (this.FCData + "]]>"));
            }
            return result;
        }
        
        /// <summary>
        /// Function: XmlObject.TXmlObject.GetCommentXml
        /// Method attributes: virtual
        /// </summary>
        protected internal virtual string GetCommentXml() {
            // Places the comment text, unchanged, between "<!-- " and " -->". Comments joined by
            // SetCommentXml keep their CRLF inside one comment block. Callers use this only when
            // FComment is non-empty.
            string result = ("<!-- " + (this.FComment + " -->"));
            return result;
        }
        
        /// <summary>
        /// Function: XmlObject.TXmlObject.GetContentXml
        /// Method attributes: virtual
        /// </summary>
        protected internal virtual string GetContentXml() {
            // Content is encoded on each write, and SetContentXml decodes on load, so FContent
            // holds plain text.
            string result = Encode((Borland.Delphi.Units.System.__nef0726f7190bd53527b35cfc(this) as TXmlObject.cu), this.FContent);
            return result;
        }
        
        /// <summary>
        /// Function: XmlObject.TXmlObject.GetChildrenXml
        /// Method attributes: virtual
        /// </summary>
        protected internal virtual string GetChildrenXml() {
            int i;
            int UpperBound;
            string result = "";
            {
                int tempVar = 0;
                // Concatenates each child's complete output in list order. Each child's text ends
                // with CRLF and carries its own deeper indentation.
                UpperBound = (this.Count - 1);
                i = tempVar;
                if ((UpperBound >= i)) {
                    UpperBound++;
                    do  {
                        result = (result + this[i].GenerateXml());
                        checked {
                            i++;
                        }
                    }
                    while (!(i == UpperBound));
                }
            }
            return result;
        }
        
        /// <summary>
        /// Function: XmlObject.TXmlObject.GetTagName
        /// Method attributes: virtual
        /// </summary>
        protected internal virtual string GetTagName() {
            // The tag comes from the class reference obtained for this object, so derived classes
            // get tags from their own class names unless they override GetTagName.
            string result = (Borland.Delphi.Units.System.__nef0726f7190bd53527b35cfc(this) as TXmlObject.cu).TagName();
            return result;
        }
        
        /// <summary>
        /// Function: XmlObject.TXmlObject.GetNamespace
        /// Method attributes: virtual
        /// </summary>
        protected internal virtual string GetNamespace() {
            int i;
            string result = this.GetTagName();
            // Pos finds the first colon, 1-based. A tag without a colon has no prefix and yields
            // "", which SetNamespace ignores.
            i = Borland.Delphi.Units.System.Pos(":", result);
            if ((i > 0)) {
                result = Borland.Delphi.Units.System.__n96faef23f3f411bd0cf79c45(result, 1, (i - 1));
            }
            else {
                result = "";
            }
            return result;
        }
        
        /// <summary>
        /// Function: XmlObject.TXmlObject.GetNamespaceXml
        /// Method attributes: virtual
        /// </summary>
        protected internal virtual string GetNamespaceXml() {
            NamespaceStruct NamespaceStructVar;
            int i;
            TXmlObject c;
            int UpperBound;
            string result = "";
            // The string list is local and freed in the finally block, so each call starts from no
            // declarations.
            NamespaceStructVar.LNamespaces = new Borland.Vcl.TStringList();
            try  {
                // Only this node and its direct children contribute prefixes; deeper descendants
                // are not visited.
                SetNamespace(ref NamespaceStructVar, this.GetNamespace(), this.GetNamespaceUri());
                {
                    int tempVar = 0;
                    UpperBound = (this.Count - 1);
                    i = tempVar;
                    if ((UpperBound >= i)) {
                        UpperBound++;
                        do  {
                            c = this[i];
                            SetNamespace(ref NamespaceStructVar, c.GetNamespace(), c.GetNamespaceUri());
                            checked {
                                i++;
                            }
                        }
                        while (!(i == UpperBound));
                    }
                }
                {
                    int tempVar_ = 0;
                    // Each "name=uri" entry becomes one declaration with a leading space, appended
                    // in list order: the entry "soap=u" adds ' xmlns:soap="u"'.
                    UpperBound = (NamespaceStructVar.LNamespaces.Count - 1);
                    i = tempVar_;
                    if ((UpperBound >= i)) {
                        UpperBound++;
                        do  {
                            result = SysUtils.Format("%s xmlns:%s=\"%s\"", new object[] {
                                        result,
                                        NamespaceStructVar.LNamespaces.get_Names(i),
                                        NamespaceStructVar.LNamespaces.get_ValueFromIndex(i)});
                            checked {
                                i++;
                            }
                        }
                        while (!(i == UpperBound));
                    }
                }
            }
            finally {
                NamespaceStructVar.LNamespaces.Free();
            }
            return result;
        }
        
        /// <summary>
        /// Function: XmlObject.TXmlObject.GetNamespaceUri
        /// Method attributes: virtual
        /// </summary>
        protected internal virtual string GetNamespaceUri() {
            // Returns one fixed URI, so every prefix maps to it unless a derived class overrides
            // this method.
            string result = @"http://www.namespace.example/";
            return result;
        }
        
        /// <summary>
        /// Function: XmlObject.TXmlObject.GetXml
        /// Method attributes: virtual
        /// </summary>
        protected internal virtual string GetXml() {
            // Serialises through WriteToStream into an in-memory string stream. Unlike
            // SaveToStream it does not pin Level to 0, so a node with an owner is indented by its
            // depth and gets no header or xmlns declarations. The text is read before the finally
            // frees the stream.
            Borland.Vcl.TStringStream S = new Borland.Vcl.TStringStream("");
            try  {
                this.WriteToStream(S);
                return S.DataString;
            }
            finally {
                S.Free();
            }
        }
        
        /// <summary>
        /// Procedure: XmlObject.TXmlObject.LoadUnknownXmlNode
        /// Method attributes: virtual
        /// </summary>
        /// <param name="Node">param type: Borland.Vcl.IXMLNode</param>
        protected internal virtual void LoadUnknownXmlNode(Borland.Vcl.IXMLNode Node) {
        }
        
        /// <summary>
        /// Procedure: XmlObject.TXmlObject.SetAttributeXml
        /// Method attributes: virtual
        /// </summary>
        /// <param name="Name">param type: System.String</param>
        /// <param name="Value">param type: System.String</param>
        protected internal virtual void SetAttributeXml([In()] string Name, [In()] string Value) {
            // Entity and numeric references are resolved by Decode before SetPropertyAsStr
            // converts the text. Attributes with no matching property end there without effect.
            this.SetPropertyAsStr(Name, Decode((Borland.Delphi.Units.System.__nef0726f7190bd53527b35cfc(this) as TXmlObject.cu), Value));
        }
        
        /// <summary>
        /// Procedure: XmlObject.TXmlObject.SetCDataXml
        /// Method attributes: virtual
        /// </summary>
        /// <param name="Value">param type: System.String</param>
        protected internal virtual void SetCDataXml([In()] string Value) {
            // Each CDATA section replaces the previous one, so only the last section of an element
            // is kept.
            this.FCData = Value;
        }
        
        /// <summary>
        /// Procedure: XmlObject.TXmlObject.SetCommentXml
        /// Method attributes: virtual
        /// </summary>
        /// <param name="Value">param type: System.String</param>
        protected internal virtual void SetCommentXml([In()] string Value) {
            // Comments accumulate: each one is trimmed and joined to the earlier ones with CRLF. "
            // a " followed by "b" gives "a" CRLF "b".
            if ((Borland.Delphi.Units.System.__n5c13c701d68c16d38d30a747(this.FComment, "") != 0)) {
                this.FComment = (this.FComment + "\r\n");
            }
            this.FComment = (this.FComment + Borland.Vcl.Units.SysUtils.Trim(Value));
        }
        
        /// <summary>
        /// Procedure: XmlObject.TXmlObject.SetContentXml
        /// Method attributes: virtual
        /// </summary>
        /// <param name="Value">param type: System.String</param>
        protected internal virtual void SetContentXml([In()] string Value) {
            // Text nodes accumulate like comments but are decoded before trimming. Clear does not
            // touch FContent, so loading into an object that already has content appends to it.
            if ((Borland.Delphi.Units.System.__n5c13c701d68c16d38d30a747(this.FContent, "") != 0)) {
                this.FContent = (this.FContent + "\r\n");
            }
            this.FContent = (this.FContent + Borland.Vcl.Units.SysUtils.Trim(Decode((Borland.Delphi.Units.System.__nef0726f7190bd53527b35cfc(this) as TXmlObject.cu), Value)));
        }
        
        /// <summary>
        /// Procedure: XmlObject.TXmlObject.SetXml
        /// Method attributes: virtual
        /// </summary>
        /// <param name="Value">param type: System.String</param>
        protected internal virtual void SetXml([In()] string Value) {
            // Parses Value as a complete document through LoadFromStream, which frees the existing
            // children first.
            Borland.Vcl.TStringStream S = new Borland.Vcl.TStringStream(Value);
            try  {
                this.LoadFromStream(S);
            }
            finally {
                S.Free();
            }
        }
        
        /// <summary>
        /// Procedure: XmlObject.TXmlObject.WriteStringToStream
        /// </summary>
        /// <param name="Stream">param type: Borland.Vcl.TStream</param>
        /// <param name="S">param type: System.String</param>
        protected internal void WriteStringToStream(Borland.Vcl.TStream Stream, [In()] string S) {
            // Null or empty text writes nothing, so callers can pass empty pieces without
            // checking. Otherwise the count handed to Write is S.Length, starting at the first
            // character.
            if (!string.IsNullOrEmpty(S)) {
                Stream.Write(S[0], S.Length);
            }
        }
        
        /// <summary>
        /// Procedure: XmlObject.TXmlObject.WriteToStream
        /// Method attributes: virtual
        /// </summary>
        /// <param name="Stream">param type: Borland.Vcl.TStream</param>
        protected internal virtual void WriteToStream(Borland.Vcl.TStream Stream) {
            int i;
            int UpperBound;
            string NamespaceXml;
            // Indents by two spaces per level. Children compute their Level from the owner chain,
            // so each nesting step indents two more spaces.
            string SpaceChar = Borland.Delphi.Units.System.StringOfChar(' ', checked(this.Level * 2));
            // OpenTag holds the element's inner text, CDATA first and then encoded content,
            // written between the tags.
            string OpenTag = GetCDataXml() + GetContentXml();
            // NamespaceXml holds the attribute text despite its name, reduced to a single leading
            // space. The xmlns declarations go into Prefix instead.
            NamespaceXml = IncludeLeadingSpace((Borland.Delphi.Units.System.__nef0726f7190bd53527b35cfc(this) as TXmlObject.cu), this.GetAttributesXml());
            string Prefix = "";
            // Only a level-0 node writes the header lines and the namespace declarations.
            // Header.Text ends each line with a line break, so the root element starts on a fresh
            // line.
            if ((this.Level == 0)) {
                this.WriteStringToStream(Stream, this.FHeader.Text);
                Prefix = (IncludeLeadingSpace((Borland.Delphi.Units.System.__nef0726f7190bd53527b35cfc(this) as TXmlObject.cu), this.GetNamespaceXml()));
            }
            if ((Borland.Delphi.Units.System.__n5c13c701d68c16d38d30a747(this.FComment, "") != 0)) {
                // A stored comment is written on its own line above the open tag, at this node's
                // indentation.
                this.WriteStringToStream(Stream, (SpaceChar + (this.GetCommentXml() + "\r\n")));
            }
            // Writes the open tag with attributes first and then xmlns declarations, as in '<Root
            // id="1" xmlns:a="u"'.
            this.WriteStringToStream(Stream, (SpaceChar + ("<" 
                            + (this.GetTagName() + (NamespaceXml + Prefix)))));
            // There are three layouts. With no text and no children the tag self-closes as "<Tag
            // />". Text but no children gives "<Tag>text</Tag>" on one line. With children, the
            // text goes on its own line indented two more spaces, then the children, then the
            // closing tag at this node's indentation.
            if (((Borland.Delphi.Units.System.__n5c13c701d68c16d38d30a747(OpenTag, "") == 0)
                        && (this.Count == 0))) {
                this.WriteStringToStream(Stream, " />");
            }
            else {
                if ((this.Count == 0)) {
                    this.WriteStringToStream(Stream, (">" + OpenTag));
                }
                else {
                    this.WriteStringToStream(Stream, ">\r\n");
                    if ((Borland.Delphi.Units.System.__n5c13c701d68c16d38d30a747(OpenTag, "") != 0)) {
                        this.WriteStringToStream(Stream, (SpaceChar + ("  " + (OpenTag + "\r\n"))));
                    }
                    if ((this.Count > 0)) {
                        {
                            int tempVar = 0;
                            UpperBound = (this.Count - 1);
                            i = tempVar;
                            if ((UpperBound >= i)) {
                                UpperBound++;
                                do  {
                                    // Each child writes its own comment, tags and subtree to the
                                    // same stream, recursively.
                                    this[i].WriteToStream(Stream);
                                    checked {
                                        i++;
                                    }
                                }
                                while (!(i == UpperBound));
                            }
                        }
                    }
                    // Indents the closing tag to match the open tag, since the last child ended
                    // its output with CRLF.
                    this.WriteStringToStream(Stream, SpaceChar);
                }
                this.WriteStringToStream(Stream, ("</" 
                                + (this.GetTagName() + ">")));
            }
            // Every element, self-closing or not, ends with CRLF, so sibling elements start on new
            // lines.
            this.WriteStringToStream(Stream, "\r\n");
        }
        
        /// <summary>
        /// Function: XmlObject.TXmlObject.ConvertDateTime
        /// Method attributes: static
        /// </summary>
        /// <param name="Self">param type: TXmlObject.TXmlObject</param>
        /// <param name="S">param type: System.String</param>
        [TMethodAttribute(4u)]
        protected internal static Borland.Delphi.TDateTime ConvertDateTime(TXmlObject.cu Self, [In()] string S) {
            int i;
            TDateTime result = ((Borland.Delphi.TDateTime)(0));
            string S1;
            string S2 = "";
            string OldDateFormat;
            // Empty text gives 0.
            if ((Borland.Delphi.Units.System.__n5c13c701d68c16d38d30a747(S, "") != 0)) {
                // Only the first "T" becomes a space (no replace-all flag). Text in the
                // "yyyy-mm-ddThh:nn:ss" form then splits at the first space into a date part and a
                // time part.
                S1 = SysUtils.StringReplace(S, "T", " ", default(TReplaceFlags));
                i = Borland.Delphi.Units.System.Pos(" ", S1);
                if ((i > 0)) {
                    S2 = Borland.Delphi.Units.System.__n96faef23f3f411bd0cf79c45(S1, (i + 1), S1.Length);
                    // Anything from a "+" on is cut from the time part, so "hh:nn:ss+hh:nn" keeps
                    // just "hh:nn:ss"; the offset is not applied to the value.
                    int PlusPos = Borland.Delphi.Units.System.Pos("+", S2);
                    if ((PlusPos > 0)) {
                        S2 = S2.Remove(PlusPos - 1);
                    }
                    S1 = Borland.Delphi.Units.System.__n96faef23f3f411bd0cf79c45(S1, 1, (i - 1));
                }
                else if ((Borland.Delphi.Units.System.Pos(":", S1) > 0)) {
                    // A time written alone, such as "10:20:30", is the time part.
                    S2 = S1;
                    S1 = "";
                }
                // ShortDateFormat and DateSeparator are global settings. They are switched to the
                // "yyyy-mm-dd" form only around the parse and restored in finally, even when a
                // parse throws.
                OldDateFormat = SysUtils.ShortDateFormat;
                string OldDateSeparator = SysUtils.DateSeparator;
                try  {
                    SysUtils.ShortDateFormat = "yyyy-mm-dd";
                    SysUtils.DateSeparator = "-";
                    // Each part falls back to 0 when it does not parse, and the two are added: the
                    // date serial plus a fraction of a day. A time of 12:00:00 adds 0.5, and a
                    // date that fails to parse leaves just the time.
                    result = ((Borland.Delphi.TDateTime)(SysUtils.StrToDateDef(S1, ((Borland.Delphi.TDateTime)(0))) 
                                + SysUtils.StrToTimeDef(S2, ((Borland.Delphi.TDateTime)(0)))));
                }
                finally {
                    SysUtils.ShortDateFormat = OldDateFormat;
                    SysUtils.DateSeparator = OldDateSeparator;
                }
            }
            return result;
        }
        
        /// <summary>
        /// Function: XmlObject.TXmlObject.ConvertDateTime
        /// Method attributes: static
        /// </summary>
        /// <param name="Self">param type: TXmlObject.TXmlObject</param>
        /// <param name="Value">param type: Borland.Delphi.TDateTime</param>
        [TMethodAttribute(4u)]
        protected internal static string ConvertDateTime(TXmlObject.cu Self, [In()] TDateTime Value) {
            // A zero date part omits the date and a zero time part omits the time. A value of 0
            // therefore gives "", a pure time gives "hh:nn:ss", a whole day gives "yyyy-mm-dd",
            // and "T" joins the two only when both are present. Midnight is written without a
            // time.
            string result = "";
            if ((DateUtils.DateOf(Value) > ((Borland.Delphi.TDateTime)(0)))) {
                result = SysUtils.FormatDateTime("yyyy-mm-dd", Value);
                if ((DateUtils.TimeOf(Value) > ((Borland.Delphi.TDateTime)(0)))) {
                    result = (result + "T");
                }
            }
            if ((DateUtils.TimeOf(Value) > ((Borland.Delphi.TDateTime)(0)))) {
                result = (result + SysUtils.FormatDateTime("hh:nn:ss", Value));
            }
            return result;
        }
        
        /// <summary>
        /// Function: XmlObject.TXmlObject.Decode
        /// Method attributes: static
        /// </summary>
        /// <param name="Self">param type: TXmlObject.TXmlObject</param>
        /// <param name="S">param type: System.String</param>
        [TMethodAttribute(4u)]
        protected internal static string Decode(TXmlObject.cu Self, [In()] string S) {
            int i;
            int pos;
            int charCode;
            string result = S;
            i = 0;
            do  {
                // The first pass replaces every occurrence of each of the eight Decodes entries
                // with the matching Encodes entry. Encode applies the same eight pairs in the
                // opposite direction.
                result = SysUtils.StringReplace(result, XmlObject.Units.XmlObject.Decodes[i], Borland.Delphi.Units.System.__n52585a4b315c98648166f32b(XmlObject.Units.XmlObject.Encodes[i]), TReplaceFlags.rfReplaceAll);
                checked {
                    i++;
                }
            }
            while ((i != 8));
            i = 0;
            do  {
                // After the named entities, numeric references such as "&#9;" are resolved; the
                // search restarts one past the last hit so each "&#" is looked at once.
                i = StrUtils.PosEx("&#", result, (i + 1));
                if ((i > 0)) {
                    pos = StrUtils.PosEx(";", result, i);
                    // Only references with a distance of 3 to 5 between "&#" and ";" are decoded,
                    // meaning one to three digits, e.g. "&#9;" has pos - i = 3 and "&#160;" has 5;
                    // anything longer or shorter is left as it is.
                    if ((((pos - i) 
                                    > 5) 
                                    || ((pos - i) < 3))) {
                        continue;
                    }
                    // The digits start two characters after the reference. For "a&#9;b": i = 2 and
                    // pos = 5, the digits start at 4 with length 5 - 2 - 2 = 1, giving "9". Every
                    // "&#9;" in the text is then replaced by character 9.
                    charCode = SysUtils.StrToIntDef(Borland.Delphi.Units.System.__n96faef23f3f411bd0cf79c45(result, (i + 2), ((pos - i) - 2)), 0);
                    // A code of zero, or digits that do not parse such as "&#ab;", leaves the
                    // reference text in place.
                    if ((charCode > 0)) {
                        result = SysUtils.StringReplace(result, Borland.Delphi.Units.System.__n96faef23f3f411bd0cf79c45(result, i, ((pos - i) + 1)), Borland.Delphi.Units.System.__n52585a4b315c98648166f32b(((char)(charCode))), TReplaceFlags.rfReplaceAll);
                    }
                }
            }
            while ((i != 0));
            return result;
        }
        
        /// <summary>
        /// Function: XmlObject.TXmlObject.Encode
        /// Method attributes: static
        /// </summary>
        /// <param name="Self">param type: TXmlObject.TXmlObject</param>
        /// <param name="S">param type: System.String</param>
        [TMethodAttribute(4u)]
        protected internal static string Encode(TXmlObject.cu Self, [In()] string S) {
            int i;
            int CharCode;
            string result = S;
            i = 0;
            do  {
                // Applies the eight table pairs in the reverse direction of Decode, turning each
                // Encodes entry into its Decodes text.
                result = SysUtils.StringReplace(result, Borland.Delphi.Units.System.__n52585a4b315c98648166f32b(XmlObject.Units.XmlObject.Encodes[i]), XmlObject.Units.XmlObject.Decodes[i], TReplaceFlags.rfReplaceAll);
                checked {
                    i++;
                }
            }
            while ((i != 8));
            // Walks from the last character down to the first. Removing or inserting at position i
            // - 1 then never shifts characters that are still to be visited, and text inserted for
            // a tab is not scanned again.
            for (i = (result != null ? result.Length : 0); (i >= 1); i--) {
                // CharCode is read before any change at this position, so the checks below all see
                // the original character.
                CharCode = result[checked((i - 1))];
                if ((CharCode == 173)) {
                    Borland.Delphi.Units.System.__ncafe2d68e7e29d260da0ace1(ref result, checked((i - 1)), '-');
                }
                // Control characters below 32, the range 127..159 and anything above 255 are
                // removed; tab (9) and 127..159 are then put back as numeric references, e.g. a
                // tab becomes "&#9;".
                if ((((CharCode >= 0)
                                && (CharCode < 32)) 
                                || (((CharCode >= 127) 
                                    && (CharCode < 160)) 
                                || (CharCode > 255)))) {
                    result = result.Remove(i - 1, 1);
                }
                if (((CharCode == 9) 
                            || ((CharCode >= 127) 
                            && (CharCode < 160)))) {
                    result = result.Insert(i - 1, SysUtils.Format("&#%d;", new object[] {
                                    CharCode}));
                }
            }
            return result;
        }
        
        /// <summary>
        /// Function: XmlObject.TXmlObject.IncludeLeadingSpace
        /// Method attributes: static
        /// </summary>
        /// <param name="Self">param type: TXmlObject.TXmlObject</param>
        /// <param name="S">param type: System.String</param>
        [TMethodAttribute(4u)]
        protected internal static string IncludeLeadingSpace(TXmlObject.cu Self, [In()] string S) {
            string result;
            // Trims and, if anything is left, adds exactly one leading space: '  a="1" ' gives '
            // a="1"' and blank text gives "".
            result = SysUtils.Trim(S);
            if ((Borland.Delphi.Units.System.__n5c13c701d68c16d38d30a747(result, "") != 0)) {
                result = (" " + result);
            }
            return result;
        }
        
        /// <summary>
        /// Procedure: XmlObject.TXmlObject.Attach
        /// Method attributes: virtual
        /// </summary>
        /// <param name="Item">param type: TXmlObject</param>
        protected internal virtual void Attach(TXmlObject Item) {
            // ValidateAttachingItem lets a container refuse a child type; the default accepts any
            // item. A refusal raises EXmlException naming both classes.
            if ((this.ValidateAttachingItem(Item) == false)) {
                throw EXmlException.CreateFmt(EXmlException.cv.jt, "%s cannot contain a %s", new object[] {
                            Borland.Delphi.TObjectHelper.ClassName((Borland.Delphi.Units.System.__nef0726f7190bd53527b35cfc(this) as TXmlObject.cu)),
                            Borland.Delphi.TObjectHelper.ClassName((Borland.Delphi.Units.System.__nef0726f7190bd53527b35cfc(Item) as TXmlObject.cu))});
            }
            // Attaching an item that is already present does nothing, so the child list holds no
            // duplicates.
            if ((this.FItems.IndexOf(Item) < 0)) {
                this.FItems.Add(Item);
            }
        }
        
        /// <summary>
        /// Function: XmlObject.TXmlObject.CreateGUID
        /// </summary>
        protected internal string CreateGUID() {
            string result;
            System.Guid GUID;
            Borland.Vcl.Units.SysUtils.CreateGUID(out GUID);
            // Returns a freshly generated GUID in the text form GUIDToString produces.
            result = Borland.Vcl.Units.SysUtils.GUIDToString(GUID);
            return result;
        }
        
        /// <summary>
        /// Procedure: XmlObject.TXmlObject.Detach
        /// Method attributes: virtual
        /// </summary>
        /// <param name="Item">param type: TXmlObject</param>
        protected internal virtual void Detach(TXmlObject Item) {
            // Takes the item out of the list without freeing it. SetOwner calls this before
            // switching a node to another owner.
            this.FItems.Remove(Item);
        }
        
        /// <summary>
        /// Function: XmlObject.TXmlObject.GetItemIndex
        /// </summary>
        /// <param name="Item">param type: TXmlObject</param>
        protected internal int GetItemIndex(TXmlObject Item) {
            // Returns -1 when Item is not a child.
            int result = this.FItems.IndexOf(Item);
            return result;
        }
        
        /// <summary>
        /// Procedure: XmlObject.TXmlObject.SetItemIndex
        /// Method attributes: virtual
        /// </summary>
        /// <param name="Item">param type: TXmlObject</param>
        /// <param name="Index">param type: System.Integer</param>
        protected internal virtual void SetItemIndex(TXmlObject Item, [In()] int Index) {
            // Passes Item's current index, then the target index, to TList.Move; Item is expected
            // to be in the list. Later siblings shift to make room.
            this.FItems.Move(this.FItems.IndexOf(Item), Index);
        }
        
        /// <summary>
        /// Procedure: XmlObject.TXmlObject.PerformSort
        /// Method attributes: virtual
        /// </summary>
        /// <param name="Compare">param type: TXmlSortCompare</param>
        protected internal virtual void PerformSort(TXmlSortCompare Compare) {
            SortStruct SortStructVar;
            // The comparison travels in a struct passed by reference, so the recursive QuickSort
            // calls share one copy. An empty list is not sorted at all, because Count - 1 would be
            // -1.
            SortStructVar.Compare = Compare;
            if ((this.Count > 0)) {
                QuickSort(this, ref SortStructVar, 0, checked((this.Count - 1)));
            }
        }
        
        /// <summary>
        /// Function: XmlObject.TXmlObject.ValidateAttachingItem
        /// Method attributes: virtual
        /// </summary>
        /// <param name="Item">param type: TXmlObject</param>
        protected internal virtual bool ValidateAttachingItem(TXmlObject Item) {
            // Accepts any item; a derived class can override this to limit which child types
            // Attach allows.
            bool result = true;
            return result;
        }
        
        /// <summary>
        /// Constructor: XmlObject.TXmlObject.Create
        /// Method attributes: 
        /// </summary>
        /// <param name="AOwner">param type: TXmlObject</param>
        public TXmlObject([DefaultParameterValueAttribute(null)] TXmlObject AOwner) {
            Borland.Vcl.TPersistentHelper.Create(this);
            // FLevel starts at -1, so Level is counted from the owner chain until SaveToStream
            // pins it.
            this.FLevel =  -1;
            this.FItems = new Borland.Vcl.TList();
            this.FHeader = new Borland.Vcl.TStringList();
            // The header starts with one XML declaration line, which WriteToStream emits for
            // level-0 nodes.
            this.FHeader.Add("<?xml version=\"1.0\" encoding=\"iso-8859-1\"?>");
            // The property list is filled before SetOwner, so the node is complete when the owner
            // attaches it. SetOwner runs last because the owner's ValidateAttachingItem may refuse
            // it and raise.
            this.PopulatePropertyList();
            this.SetOwner(AOwner);
        }
        
        /// <summary>
        /// Function: XmlObject.TXmlObject.Destroy
        /// Method attributes: virtual
        /// </summary>
        public virtual void Dispose() {
            // Disposed_ makes a second call do nothing. The node first leaves its owner's list,
            // then releases its children through Clear, and only then frees its own lists.
            if ((this.Disposed_ == false)) {
                this.SetOwner(null);
                object FFreeTemp0 = this.FPropertyList;
                SysUtils.FreeAndNil(ref FFreeTemp0);
                this.FPropertyList = (FFreeTemp0 as Borland.Vcl.TList);
                // Clear runs before FItems is freed, because Clear reads Count and deletes through
                // the list.
                this.Clear();
                this.FItems.Free();
                this.FHeader.Free();
                this.Disposed_ = true;
            }
        }
        
        /// <summary>
        /// Procedure: XmlObject.TXmlObject.Assign
        /// Method attributes: virtual
        /// </summary>
        /// <param name="Source">param type: System.MarshalByRefObject</param>
        public virtual void Assign(System.MarshalByRefObject Source) {
            int i;
            int UpperBound;
            TXmlObject TempItem;
            MemberInfo PropInfo;
            string PropValue;
            // Only TXmlObject sources are copied; any other source is ignored without error.
            if ((Source is TXmlObject)) {
                {
                    int tempVar = 0;
                    UpperBound = ((Source as TXmlObject).Count - 1);
                    i = tempVar;
                    if ((UpperBound >= i)) {
                        UpperBound++;
                        do  {
                            if (((Source as TXmlObject)[i] != null)) {
                                // Each source child is copied by creating an object of the child's
                                // own class with this node as owner, which attaches it, and then
                                // assigning it recursively. Existing children stay, and the copies
                                // are appended after them.
                                TempItem = (((Source as TXmlObject)[i].ClassType() as TXmlObject.cu).__n44d8890f883820620ec58307(this) as TXmlObject);
                                TempItem.Assign((Source as TXmlObject)[i]);
                            }
                            checked {
                                i++;
                            }
                        }
                        while (!(i == UpperBound));
                    }
                }
                // Copies the text, comment and CDATA, plus the header lines; the header keeps its
                // own list.
                this.CData = (Source as TXmlObject).CData;
                this.Comment = (Source as TXmlObject).Comment;
                this.Content = (Source as TXmlObject).Content;
                this.Header.Assign((Source as TXmlObject).Header);
                {
                    int tempVar_ = 0;
                    // Properties are copied through their text form. Each of this object's
                    // properties is read from Source by its converted name with ADefaultAsEmpty
                    // false, so defaults are copied too, then parsed back. If Source has no
                    // property of that name the text is "", which sets numbers to 0 and strings to
                    // empty.
                    UpperBound = (this.FPropertyList.Count - 1);
                    i = tempVar_;
                    if ((UpperBound >= i)) {
                        UpperBound++;
                        do  {
                            PropInfo = (this.FPropertyList.get_Items(i) as MemberInfo);
                            PropValue = (Source as TXmlObject).GetPropertyAsStr(this.GetPropertyName(PropInfo), false);
                            this.SetPropertyAsStr(this.GetPropertyName(PropInfo), PropValue);
                            checked {
                                i++;
                            }
                        }
                        while (!(i == UpperBound));
                    }
                }
            }
        }
        
        /// <summary>
        /// Procedure: XmlObject.TXmlObject.Clear
        /// Method attributes: virtual
        /// </summary>
        public virtual void Clear() {
            // Deletes from the front until Count reaches 0. The loop ends only because releasing a
            // child takes it out of this list through its own SetOwner(null) in Dispose.
            while ((this.Count > 0)) {
                this.Delete(0);
            }
        }
        
        /// <summary>
        /// Procedure: XmlObject.TXmlObject.Delete
        /// Method attributes: virtual
        /// </summary>
        /// <param name="Index">param type: System.Integer</param>
        public virtual void Delete(int Index) {
            // Releases the child. It leaves the list through its own owner handling, not through a
            // list call here.
            this[Index].Free();
        }
        
        /// <summary>
        /// Function: XmlObject.TXmlObject.Find
        /// </summary>
        /// <param name="XmlClass">param type: TXmlObject.TXmlObject</param>
        /// <param name="Recurse">param type: System.Boolean</param>
        public TXmlObject Find(TXmlObject.cu XmlClass, [DefaultParameterValueAttribute(true)] bool Recurse) {
            int i;
            int UpperBound;
            TXmlObject result = null;
            {
                int tempVar = 0;
                UpperBound = (this.Count - 1);
                i = tempVar;
                if ((UpperBound >= i)) {
                    UpperBound++;
                    do  {
                        // The search is depth-first in document order: each child is tested, then,
                        // when Recurse is set, its whole subtree, before the next child.
                        // IsInstanceOfType also matches derived classes. The node itself is never
                        // tested, and null is returned when nothing matches.
                        if (XmlClass.InstanceType().IsInstanceOfType(this[i])) {
                            result = this[i];
                            break;
                        }
                        if (Recurse) {
                            result = this[i].Find(XmlClass, Recurse);
                            if ((result != null)) {
                                break;
                            }
                        }
                        checked {
                            i++;
                        }
                    }
                    while (!(i == UpperBound));
                }
            }
            return result;
        }
        
        /// <summary>
        /// Function: XmlObject.TXmlObject.GetCountOfClass
        /// </summary>
        /// <param name="XmlClass">param type: TXmlObject.TXmlObject</param>
        public int GetCountOfClass(TXmlObject.cu XmlClass) {
            int result = 0;
            int i;
            int UpperBound;
            {
                int tempVar = 0;
                UpperBound = (this.Count - 1);
                i = tempVar;
                if ((UpperBound >= i)) {
                    UpperBound++;
                    do  {
                        // Counts direct children that are instances of XmlClass or of a class
                        // derived from it; grandchildren are not counted.
                        if (XmlClass.InstanceType().IsInstanceOfType(this[i])) {
                            checked {
                                result++;
                            }
                        }
                        checked {
                            i++;
                        }
                    }
                    while (!(i == UpperBound));
                }
            }
            return result;
        }
        
        /// <summary>
        /// Function: XmlObject.TXmlObject.GetItemOfClass
        /// </summary>
        /// <param name="XmlClass">param type: TXmlObject.TXmlObject</param>
        /// <param name="Index">param type: System.Integer</param>
        public TXmlObject GetItemOfClass(TXmlObject.cu XmlClass, int Index) {
            int i;
            int c;
            int UpperBound;
            TXmlObject result =  null;
            c = 0;
            {
                int tempVar = 0;
                UpperBound = (this.Count - 1);
                i = tempVar;
                if ((UpperBound >= i)) {
                    UpperBound++;
                    do  {
                        if (XmlClass.InstanceType().IsInstanceOfType(this[i])) {
                            // Index counts only matching children, from 0. Children [A, B, A] with
                            // class A and Index 1 give the third child, and an Index past the last
                            // match gives null.
                            if ((Index == c)) {
                                result = this[i];
                                break;
                            }
                            checked {
                                c++;
                            }
                        }
                        checked {
                            i++;
                        }
                    }
                    while (!(i == UpperBound));
                }
            }
            return result;
        }
        
        /// <summary>
        /// Procedure: XmlObject.TXmlObject.LoadFromFile
        /// Method attributes: virtual
        /// </summary>
        /// <param name="FileName">param type: System.String</param>
        public virtual void LoadFromFile([In()] string FileName) {
            Borland.Vcl.IXMLDocument DOC;
            // Existing children are freed first. Properties, content, comment and CDATA are not
            // reset; the load overwrites or appends to them.
            this.Clear();
            DOC = Borland.Vcl.Units.XmlDoc.NewXMLDocument("1.0");
            DOC.LoadFromFile(FileName);
            // The document element is applied to this node itself, and its tag name is not checked
            // against this class.
            this.LoadFromNode(DOC.GetDocumentElement());
        }
        
        /// <summary>
        /// Procedure: XmlObject.TXmlObject.LoadFromStream
        /// Method attributes: virtual
        /// </summary>
        /// <param name="Stream">param type: Borland.Vcl.TStream</param>
        public virtual void LoadFromStream(Borland.Vcl.TStream Stream) {
            Borland.Vcl.IXMLDocument DOC;
            this.Clear();
            DOC = Borland.Vcl.Units.XmlDoc.NewXMLDocument("1.0");
            // Passes the encoding as etUnknown, leaving its choice to the XML document.
            DOC.LoadFromStream(Stream, Borland.Vcl.TXMLEncodingType.etUnknown);
            this.LoadFromNode(DOC.GetDocumentElement());
        }
        
        /// <summary>
        /// Procedure: XmlObject.TXmlObject.LoadFromNode
        /// Method attributes: virtual
        /// </summary>
        /// <param name="Node">param type: Borland.Vcl.IXMLNode</param>
        public virtual void LoadFromNode(Borland.Vcl.IXMLNode Node) {
            int UpperBound;
            int I;
            int UpperBound_Temp0;
            {
                int tempVar = 0;
                // All attributes are applied before any child node is read, so an element's
                // properties are set before its children are created.
                UpperBound = (Node.GetAttributeNodes().GetCount() - 1);
                I = tempVar;
                if ((UpperBound >= I)) {
                    UpperBound++;
                    do  {
                        Borland.Vcl.IXMLNode AttrNode = Node.GetAttributeNodes().GetNode(I);
                        this.SetAttributeXml(Borland.Vcl.Units.Variants.VarToStr(AttrNode.GetNodeName()), Borland.Vcl.Units.Variants.VarToStr(AttrNode.GetNodeValue()));
                        checked {
                            I++;
                        }
                    }
                    while (!(I == UpperBound));
                }
            }
            {
                int tempVar_ = 0;
                UpperBound_Temp0 = (Node.GetChildNodes().GetCount() - 1);
                I = tempVar_;
                if ((UpperBound_Temp0 >= I)) {
                    UpperBound_Temp0++;
                    do  {
                        Borland.Vcl.IXMLNode n = Node.GetChildNodes().GetNode(I);
                        // The DOM names non-element nodes "#cdata-section", "#text" and
                        // "#comment", and each goes to its own setter.
                        if ((Borland.Delphi.Units.System.__n5c13c701d68c16d38d30a747(n.GetNodeName(), "#cdata-section") == 0)) {
                            this.SetCDataXml(Borland.Vcl.Units.Variants.VarToStr(n.GetNodeValue()));
                        }
                        else {
                            if ((Borland.Delphi.Units.System.__n5c13c701d68c16d38d30a747(n.GetNodeName(), "#text") == 0)) {
                                this.SetContentXml(Borland.Vcl.Units.Variants.VarToStr(n.GetNodeValue()));
                            }
                            else {
                                if ((Borland.Delphi.Units.System.__n5c13c701d68c16d38d30a747(n.GetNodeName(), "#comment") == 0)) {
                                    this.SetCommentXml(Borland.Vcl.Units.Variants.VarToStr(n.GetNodeValue()));
                                }
                                else {
                                    // Any other node name, elements included, is looked up as a
                                    // tag. A match creates a child attached to this node, which
                                    // then loads its own subtree recursively.
                                    TXmlObject.cu xmlObjClass = FindXmlClass((Borland.Delphi.Units.System.__nef0726f7190bd53527b35cfc(this) as TXmlObject.cu), n.GetNodeName());
                                    if ((xmlObjClass != null)) {
                                        TXmlObject NewItem = (xmlObjClass.__n44d8890f883820620ec58307(this) as TXmlObject);
                                        NewItem.LoadFromNode(n);
                                    }
                                    else {
                                        // Unmatched nodes go to LoadUnknownXmlNode, which does
                                        // nothing by default, so unknown elements and everything
                                        // inside them are dropped.
                                        this.LoadUnknownXmlNode(n);
                                    }
                                }
                            }
                        }
                        checked {
                            I++;
                        }
                    }
                    while (!(I == UpperBound_Temp0));
                }
            }
        }
        
        /// <summary>
        /// Procedure: XmlObject.TXmlObject.Remove
        /// Method attributes: virtual
        /// </summary>
        /// <param name="Item">param type: TXmlObject</param>
        public virtual void Remove(TXmlObject Item) {
            // Releases Item whether or not it is a child of this node.
            Item.Free();
        }
        
        /// <summary>
        /// Procedure: XmlObject.TXmlObject.SaveToFile
        /// Method attributes: virtual
        /// </summary>
        /// <param name="FileName">param type: System.String</param>
        public virtual void SaveToFile([In()] string FileName) {
            // The value passed as the mode opens the file for writing, creating it or replacing an
            // existing one.
            const ushort fmCreate = 0xFFFF;
            Borland.Vcl.TFileStream Stream = new Borland.Vcl.TFileStream(FileName, fmCreate);
            try  {
                this.SaveToStream(Stream);
            }
            finally {
                // The file stream is freed even when writing throws, so the file is closed either
                // way.
                Stream.Free();
            }
        }
        
        /// <summary>
        /// Procedure: XmlObject.TXmlObject.SaveToStream
        /// Method attributes: virtual
        /// </summary>
        /// <param name="Stream">param type: Borland.Vcl.TStream</param>
        public virtual void SaveToStream(Borland.Vcl.TStream Stream) {
            // While writing, FLevel is pinned at 0 so this node writes as the root, with header
            // and xmlns declarations, even when it has an owner. The global DecimalSeparator is
            // "." during the write. Both are restored in finally, FLevel to -1 rather than to any
            // earlier value.
            string OldDecimalSeparator = SysUtils.DecimalSeparator;
            this.FLevel = 0;
            try  {
                SysUtils.DecimalSeparator = ".";
                this.WriteToStream(Stream);
            }
            finally {
                this.FLevel =  -1;
                SysUtils.DecimalSeparator = OldDecimalSeparator;
            }
        }
        
        [Browsable(false)]
        public string CData {
            get {
                string result = this.FCData;
                return result;
            }
            set {
                this.FCData = value;
            }
        }
        
        /// <summary>
        /// Setting Comment replaces the whole text, whereas loading appends through SetCommentXml.
        /// </summary>
        [Browsable(false)]
        public string Comment {
            get {
                string result = this.FComment;
                return result;
            }
            set {
                this.FComment = value;
            }
        }
        
        /// <summary>
        /// Content holds plain text; Encode is applied only when writing and Decode only when
        /// loading.
        /// </summary>
        [Browsable(false)]
        public string Content {
            get {
                string result = this.FContent;
                return result;
            }
            set {
                this.FContent = value;
            }
        }
        
        [Browsable(false)]
        public int Count {
            get {
                int result = this.GetCount();
                return result;
            }
        }
        
        /// <summary>
        /// The setter copies the lines through SetHeader rather than storing the given list.
        /// </summary>
        [Browsable(false)]
        public Borland.Vcl.TStrings Header {
            get {
                Borland.Vcl.TStrings result = this.FHeader;
                return result;
            }
            [param: In()]
            set {
                this.SetHeader(value);
            }
        }
        
        /// <summary>
        /// Reads -1 for a node with no owner. Writing moves the node among its owner's children and
        /// does nothing without an owner.
        /// </summary>
        [Browsable(false)]
        public int Index {
            get {
                int result = this.GetIndex();
                return result;
            }
            [param: In()]
            set {
                this.SetIndex(value);
            }
        }
        
        /// <summary>
        /// Read-only: children are added by creating a node with this object as owner or by setting
        /// a node's Owner.
        /// </summary>
        [IndexerNameAttribute("Items")]
        [Browsable(false)]
        public TXmlObject this[int Index] {
            get {
                TXmlObject result = this.GetItem(Index);
                return result;
            }
        }
        
        /// <summary>
        /// Computed on each read from the owner chain unless SaveToStream has pinned it at 0.
        /// </summary>
        [Browsable(false)]
        public int Level {
            get {
                int result = this.GetLevel();
                return result;
            }
        }
        
        /// <summary>
        /// Setting Owner moves the node from its old owner's list to the new one's; null detaches
        /// it.
        /// </summary>
        [Browsable(false)]
        public TXmlObject Owner {
            get {
                TXmlObject result = this.FOwner;
                return result;
            }
            [param: In()]
            set {
                this.SetOwner(value);
            }
        }
        
        /// <summary>
        /// Reading serialises through WriteToStream; writing parses the text and replaces the
        /// children.
        /// </summary>
        [Browsable(false)]
        public string Xml {
            get {
                string result = this.GetXml();
                return result;
            }
            [param: In()]
            set {
                this.SetXml(value);
            }
        }
        
        /// <summary>
        /// Procedure: Borland.Vcl.TPersistent.AssignTo
        /// Method attributes: virtual
        /// </summary>
        /// <param name="Dest">param type: System.MarshalByRefObject</param>
        protected internal virtual void AssignTo(System.MarshalByRefObject Dest) {
            Borland.Vcl.TPersistentHelper.AssignTo(this, Dest);
        }
        
        /// <summary>
        /// Auto generated explicit interface implementation for AssignTo
        /// </summary>
        /// <param name="Dest">param type: System.MarshalByRefObject</param>
        void Borland.Vcl.__n55dcf512b8b3d981086a5e3e.AssignTo(System.MarshalByRefObject Dest) {
            // The explicit interface members forward to the virtual methods, so overrides in
            // derived classes take effect when called through the interface.
            this.AssignTo(Dest);
        }
        
        /// <summary>
        /// Procedure: Borland.Vcl.TPersistent.DefineProperties
        /// Method attributes: virtual
        /// </summary>
        /// <param name="Filer">param type: Borland.Vcl.TFiler</param>
        protected internal virtual void DefineProperties(TFiler Filer) {
            Borland.Vcl.TPersistentHelper.DefineProperties(this, Filer);
        }
        
        /// <summary>
        /// Auto generated explicit interface implementation for DefineProperties
        /// </summary>
        /// <param name="Filer">param type: Borland.Vcl.TFiler</param>
        void Borland.Vcl.__n55dcf512b8b3d981086a5e3e.DefineProperties(TFiler Filer) {
            this.DefineProperties(Filer);
        }
        
        /// <summary>
        /// Function: Borland.Vcl.TPersistent.GetOwner
        /// Method attributes: virtual
        /// </summary>
        protected internal virtual System.MarshalByRefObject GetOwner() {
            return Borland.Vcl.TPersistentHelper.GetOwner(this);
        }
        
        /// <summary>
        /// Auto generated explicit interface implementation for GetOwner
        /// </summary>
        System.MarshalByRefObject Borland.Vcl.__n55dcf512b8b3d981086a5e3e.GetOwner() {
            return this.GetOwner();
        }
        
        /// <summary>
        /// Function: Borland.Vcl.TPersistent.GetNamePath
        /// Method attributes: virtual
        /// </summary>
        public virtual string GetNamePath() {
            return Borland.Vcl.TPersistentHelper.GetNamePath(this);
        }
        
        public virtual IDesignerNotify GetRootDesigner() {
            return Borland.Vcl.TPersistentHelper.GetRootDesigner(this);
        }
        
        /// <summary>
        /// Procedure: Borland.Delphi.Classes.TObject.Free
        /// Method attributes: 
        /// </summary>
        public void Free() {
            // Delete, Remove and Clear release children through this call.
            Borland.Delphi.TObjectHelper.Free(this);
        }
        
        /// <summary>
        /// Function: Borland.Delphi.Classes.TObject.ClassType
        /// Method attributes: 
        /// </summary>
        [return: TAliasTypeAttribute(typeof(Borland.Delphi.__na21253d601aa31a4612b438b))]
        public Borland.Delphi.__na21253d601aa31a4612b438b ClassType() {
            return Borland.Delphi.TObjectHelper.ClassType(this);
        }
        
        /// <summary>
        /// Function: Borland.Delphi.Classes.TObject.ClassName
        /// Method attributes: static
        /// </summary>
        /// <param name="Self">param type: TXmlObject.TXmlObject</param>
        [TMethodAttribute(4u)]
        public static string ClassName(TXmlObject.cu Self) {
            return Borland.Delphi.TObjectHelper.ClassName(Self);
        }
        
        /// <summary>
        /// Function: Borland.Delphi.Classes.TObject.ClassNameIs
        /// Method attributes: static
        /// </summary>
        /// <param name="Self">param type: TXmlObject.TXmlObject</param>
        /// <param name="Name">param type: System.String</param>
        [TMethodAttribute(4u)]
        public static bool ClassNameIs(TXmlObject.cu Self, [In()] string Name) {
            return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
        }
        
        /// <summary>
        /// Function: Borland.Delphi.Classes.TObject.ClassParent
        /// Method attributes: static
        /// </summary>
        /// <param name="Self">param type: TXmlObject.TXmlObject</param>
        [TMethodAttribute(4u)]
        [return: TAliasTypeAttribute(typeof(Borland.Delphi.__na21253d601aa31a4612b438b))]
        public static Borland.Delphi.__na21253d601aa31a4612b438b ClassParent(TXmlObject.cu Self) {
            return Borland.Delphi.TObjectHelper.ClassParent(Self);
        }
        
        /// <summary>
        /// Function: Borland.Delphi.Classes.TObject.ClassInfo
        /// Method attributes: static
        /// </summary>
        /// <param name="Self">param type: TXmlObject.TXmlObject</param>
        [TMethodAttribute(4u)]
        public static System.Type ClassInfo(TXmlObject.cu Self) {
            return Borland.Delphi.TObjectHelper.ClassInfo(Self);
        }
        
        /// <summary>
        /// Function: Borland.Delphi.Classes.TObject.FieldAddress
        /// Method attributes: 
        /// </summary>
        /// <param name="AName">param type: System.String</param>
        public object FieldAddress([In()] string AName) {
            return Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
        }
        
        /// <summary>
        /// Function: Borland.Delphi.Classes.TObject.InheritsFrom
        /// Method attributes: static
        /// </summary>
        /// <param name="Self">param type: TXmlObject.TXmlObject</param>
        /// <param name="AClass">param type: class reference</param>
        [TMethodAttribute(4u)]
        public static bool InheritsFrom(TXmlObject.cu Self, Borland.Delphi.__na21253d601aa31a4612b438b AClass) {
            return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
        }
        
        /// <summary>
        /// Function: Borland.Delphi.Classes.TObject.MethodAddress
        /// Method attributes: static
        /// </summary>
        /// <param name="Self">param type: TXmlObject.TXmlObject</param>
        /// <param name="AName">param type: System.String</param>
        [TMethodAttribute(4u)]
        public static System.Reflection.MemberInfo MethodAddress(TXmlObject.cu Self, [In()] string AName) {
            return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
        }
        
        /// <summary>
        /// Function: Borland.Delphi.Classes.TObject.MethodName
        /// Method attributes: static
        /// </summary>
        /// <param name="Self">param type: TXmlObject.TXmlObject</param>
        /// <param name="ACode">param type: System.Reflection.MemberInfo</param>
        [TMethodAttribute(4u)]
        public static string MethodName(TXmlObject.cu Self, MemberInfo ACode) {
            return Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
        }
        
        /// <summary>
        /// Procedure: Borland.Delphi.Classes.TObject.Dispatch
        /// Method attributes: 
        /// </summary>
        /// <param name="Message">param type: System.Object</param>
        public void Dispatch(ref object Message) {
            Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
        }
        
        /// <summary>
        /// Procedure: XmlObject.TXmlObject.QuickSort
        /// Method attributes: 
        /// </summary>
        /// <param name="Self">param type: TXmlObject</param>
        /// <param name="QSStruct">param type: SortStruct</param>
        /// <param name="L">param type: System.Integer</param>
        /// <param name="R">param type: System.Integer</param>
        private static void QuickSort([In()] TXmlObject Self, [In()] ref SortStruct QSStruct, int L, int R) {
            int I;
            int J;
            int P;
            do  {
                I = L;
                J = R;
                // The pivot is the middle index: L = 0 and R = 4 give P = 2. The pivot is tracked
                // by index, so each comparison reads the item now at P.
                P = checked(((int)((uint)(L + R) >> 1)));
                do  {
                    while ((QSStruct.Compare(Self.FItems.get_Items(I) as TXmlObject, Self.FItems.get_Items(P) as TXmlObject) < 0)) {
                        checked {
                            I++;
                        }
                    }
                    while ((QSStruct.Compare(Self.FItems.get_Items(J) as TXmlObject, Self.FItems.get_Items(P) as TXmlObject) > 0)) {
                        checked {
                            J--;
                        }
                    }
                    if ((I <= J)) {
                        // Swaps the two items in FItems in place, so each child's Index changes as
                        // the sort proceeds.
                        Self.FItems.Exchange(I, J);
                        // When the exchange moves the pivot item, P follows it to its new index,
                        // so later comparisons still use the same pivot item.
                        if ((P == I)) {
                            P = J;
                        }
                        else {
                            if ((P == J)) {
                                P = I;
                            }
                        }
                        checked {
                            I++;
                        }
                        checked {
                            J--;
                        }
                    }
                }
                while ((I <= J));
                // The left part is sorted by recursion. The right part is handled by the outer
                // loop with L = I, so only one side adds stack depth.
                if ((L < J)) {
                    QuickSort(Self, ref QSStruct, L, J);
                }
                L = I;
            }
            while ((I < R));
        }
        
        /// <summary>
        /// Procedure: XmlObject.TXmlObject.SetNamespace
        /// Method attributes: 
        /// </summary>
        /// <param name="NamespaceStruc">param type: NamespaceStruct</param>
        /// <param name="Name">param type: System.String</param>
        /// <param name="Uri">param type: System.String</param>
        private static void SetNamespace([In()] ref NamespaceStruct NamespaceStruc, [In()] string Name, [In()] string Uri) {
            int i;
            int UpperBound;
            // Empty prefixes are ignored. An existing prefix gets its URI replaced only when Uri
            // is non-empty. Otherwise, and for a new prefix, a "Name=Uri" line is appended, so a
            // known prefix given an empty Uri is listed a second time.
            if ((Borland.Delphi.Units.System.__n5c13c701d68c16d38d30a747(Name, "") != 0)) {
                {
                    int tempVar = 0;
                    UpperBound = (NamespaceStruc.LNamespaces.Count - 1);
                    i = tempVar;
                    if ((UpperBound >= i)) {
                        UpperBound++;
                        do  {
                            if (((Borland.Delphi.Units.System.__n5c13c701d68c16d38d30a747(NamespaceStruc.LNamespaces.get_Names(i), Name) == 0)
                                        && (Borland.Delphi.Units.System.__n5c13c701d68c16d38d30a747(Uri, "") != 0))) {
                                NamespaceStruc.LNamespaces.set_ValueFromIndex(i, Uri);
                                return;
                            }
                            checked {
                                i++;
                            }
                        }
                        while (!(i == UpperBound));
                    }
                }
                NamespaceStruc.LNamespaces.Add((Name + ("=" + Uri)));
            }
        }
    }
}
