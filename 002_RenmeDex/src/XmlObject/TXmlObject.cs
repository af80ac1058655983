/*
 * Maps a tree of objects to XML text and back. Each object is one element: its published
 * properties become attributes, Content, CData and Comment become its text, and its child items
 * become nested elements. Loading parses with an XML document and turns each attribute into a
 * property write through SetPropertyAsStr. It also creates a child for each tag whose class
 * FindXmlClass can find. Saving walks the tree through WriteToStream, reading properties back as
 * strings with GetPropertyAsStr and escaping text with Encode. SetOwner, Attach and Detach keep
 * each Owner link and the owner's FItems list in step, and Level sets the indentation.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace XmlObject
{
 [TUnitName("XmlObject")]
 public partial class TXmlObject : MarshalByRefObject, IDisposable, __n55dcf512b8b3d981086a5e3e
 {
  public partial class cx : __na21253d601aa31a4612b438b
  {
   /// <summary>
   /// Class-reference object for TXmlObject; it records TXmlObject's type handle so the class-level
   /// members below, TagName and the creation method, can work without an instance.
   /// </summary>
   public cx ()
   {
    FInstanceTypeHandle = typeof(TXmlObject).TypeHandle;
   }
   static cx()
   {
    kv = new cx();
    RuntimeHelpers.RunClassConstructor(typeof(TXmlObject).TypeHandle);
   }
   /// <summary>
   /// Creates an instance owned by AOwner. Assign and LoadFromNode call it on a class reference,
   /// and the constructor's SetOwner attaches the new object to AOwner. A null AOwner gives a
   /// free-standing object.
   /// </summary>
   public virtual object __n44d8890f883820620ec58307 ([DefaultParameterValue(null)] TXmlObject AOwner)
   {
    object result = new TXmlObject(AOwner);
    return result;
   }
   /// <summary>
   /// Derives the element name from the class name: drop a leading "T", drop the first "xml" in any
   /// case, then turn underscores into hyphens. Example: "TXmlOrder_Line" becomes "XmlOrder_Line",
   /// then "Order_Line", then "Order-Line".
   /// </summary>
   public virtual string TagName()
   {
    int i;
    string result = TXmlObject.ClassName(this);

    if (StrUtils.LeftStr(result, 1) == "T")
    {
     result = result.Remove(0, 1);
    }

    // Pos is 1-based, so a match at i starts at string index i - 1.
    i = Borland.Delphi.Units.System.Pos("xml", SysUtils.LowerCase(result));

    if (i > 0)
    {
     result = result.Remove(i - 1, 3);
    }

    result = SysUtils.StringReplace(result, "_", "-", TReplaceFlags.rfReplaceAll);

    return result;
   }
  }


  /// <summary>
  /// Sorts FItems in place between L and R with the Compare callback PerformSort stores in the ref
  /// argument. The left part is sorted by recursion; the right part is handled by the outer loop,
  /// which restarts with L = I.
  /// </summary>
  static void QuickSort([In] TXmlObject Self, [In()]ref r i, int L, int R)
  {
    int I;
    do
    {
      I = L;

      int J = R;

      // P is the midpoint index, (L + R) shifted right once, because + binds tighter than >>>. The
      // pivot is read from FItems[P] on every comparison rather than copied.
      int P = L + R >>> 1;

      do
       {

        while (i.Compare(Self.FItems[I] as TXmlObject, Self.FItems[P] as TXmlObject) < 0)
        {
          (I)++;
        }


        while (i.Compare(Self.FItems[J] as TXmlObject, Self.FItems[P] as TXmlObject) > 0)
        {
         (J)--;
        }

        if (I <= J )
        {
         Self.FItems.Exchange(I, J);
         // Since the pivot is read from FItems[P] each time, swapping the pivot element must move
         // P along with it. Without this, later comparisons would use whatever element was swapped
         // into its old slot.
         if (P == I)
         {
          P = J;
         }
         else if (P == J)
         {
          P = I;
         }

         (I)++;
         (J)--;

        }

       }
      while (!(I > J));

      if (L < J)
      {
       QuickSort(Self, ref i, L, J);
      }

      L = I;
    }
   while (!(I >= R));
  }



 /// <summary>
 /// Records a prefix-to-URI pair in the "Name=Uri" list that GetNamespaceXml later writes out.
 /// </summary>
 static void AddNamespace([In()] ref NamespaceSortData i, [In] string Name, [In] string Uri)
 {

  // An empty prefix adds nothing, so elements without a "prefix:" in their tag declare no
  // namespace.
  if (!string.IsNullOrEmpty(Name))
  {
   int j, Nj;

   Nj = i.LNamespaces.Count - 1;

   j = 0;

   if (Nj >= j)
   {
    Nj++;
    do

    {
     // An existing prefix with a non-empty Uri takes the new Uri and returns, so each such prefix
     // is declared once.
     if ((i.LNamespaces.get_Names(j) == Name)
         && (!string.IsNullOrEmpty(Uri)))
     {
      i.LNamespaces.set_ValueFromIndex(j, Uri);
      return;

     }
     j++;
    }
    while (j != Nj);
   }

   i.LNamespaces.Add(Name + "=" + Uri);
  }
 }

 /// <summary>
 /// Forces the static constructor of XmlObject.Units.XmlObject to run before members here read its
 /// ClassList, Decodes and Encodes.
 /// </summary>
 static TXmlObject()
 {
  RuntimeHelpers.RunClassConstructor(typeof(XmlObject.Units.XmlObject).TypeHandle);
 }
 internal int GetCount()
 {
  int result = FItems.Count;
  return result;
 }

 internal TXmlObject GetItem(int Index)
 {
  TXmlObject result = FItems[Index] as TXmlObject;
  return result;
 }

 /// <summary>
 /// FLevel is -1 except on the root while SaveToStream runs, where it is 0. At -1 the level is the
 /// number of owners up the chain. Example: a child of a child of the root gets 2, so it is
 /// indented by 4 spaces.
 /// </summary>
 internal int GetLevel()
 {
    TXmlObject i;
  int result = FLevel;

     if (FLevel == -1)
     {
      result = 0;
      i = FOwner;

      if (i != null)
      {
             do
              {
                  result++;
                  i = i.Owner;
              }
             while (!(i == null));
      }
     }

  return result;
 }

 /// <summary>
 /// Returns -1 for an object with no owner, otherwise its position in the owner's FItems.
 /// </summary>
 internal int GetIndex()
 {
  int result = -1;

  if (FOwner != null)
  {
   result = FOwner.GetItemIndex(this);
  }

  return result;
 }

 /// <summary>
 /// Moves this object between owners' FItems lists. The equality check keeps a repeated assignment
 /// from detaching and re-attaching. Null detaches only.
 /// </summary>
 internal void SetOwner([In] TXmlObject Value)
 {
  if (!Object.Equals(FOwner, Value))
  {
   if (FOwner != null)
   {
    FOwner.Detach(this);
   }

   FOwner = Value;

   if (FOwner != null)
   {
    FOwner.Attach(this);
   }
  }
 }

 internal void SetIndex([In] int Value)
 {
  if (FOwner != null)
  {
   FOwner.SetItemIndex(this, Value);
  }
 }

 /// <summary>
 /// Copies the lines of Value into the existing list rather than keeping Value itself.
 /// </summary>
 internal void SetHeader([In] TStrings Value)
 {
  FHeader.Assign(Value);
 }

 internal static string GetUnitName(cx Self)
 {
  string result = TypInfo.GetTypeData(ClassInfo(Self)).UnitName();
  return result;
 }


 /// <summary>
 /// Maps a tag name to a class. Classes registered under this class's own unit are searched first.
 /// After that, every ClassList entry is searched in order and the first match wins. Returns null
 /// if no entry knows the tag.
 /// </summary>
 internal static cx FindXmlClass(cx Self, [In] string ATagName)
 {
  cx result = null;

  int i, topi;
  TXmlClassItem XmlClassItem = XmlObject.Units.XmlObject.ClassList.Find(GetUnitName(Self));

  if (XmlClassItem != null)
  {
   result = XmlClassItem.Find(ATagName);
  }

  if (result == null)
  {
   i = 0;

   topi = XmlObject.Units.XmlObject.ClassList.Count - 1;

   if (topi >= i)
   {
    topi++;

    do
    {

     result = XmlObject.Units.XmlObject.ClassList[i].Find(ATagName);

     if (result != null)
     {
      break;
     }

     i++;
    }
    while (i != topi);
   }
  }

  return result;
 }

 /// <summary>
 /// Reads a property by its XML name and formats it as text; kinds without a case here give "".
 /// With ADefaultAsEmpty true, ordinal, Int64 and variant values equal to their default give "", so
 /// they are left out of the output.
 /// </summary>
 protected internal virtual string GetPropertyAsStr([In] string AName, bool ADefaultAsEmpty)
 {
  TFormatSettings Fs = new TFormatSettings();

  Fs.__Initialize__();

  int v;
  double d;
  long i64;
  MemberInfo p;
  string s;
  string result = "";
  // A "." decimal separator and no thousands separator keep float text independent of locale, and
  // they match what SetPropertyAsStr parses.
  Fs.ThousandSeparator = "\0";

  Fs.DecimalSeparator = ".";

  p = GetPropertyInfo(AName);

  if (p != null)
  {
   switch (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(p)))
   {
    case TTypeKind.tkUnknown:
    break;
    case TTypeKind.tkChar:
    case TTypeKind.tkWChar:
     v = TypInfo.GetOrdProp(this, p);

     if ((!ADefaultAsEmpty) || ((ADefaultAsEmpty) && (v != TypInfo.GetOrdPropDefault(p))))
     {
      // Characters are written as two hex digits inside "%#" and ";". Example: 'A' is 65, giving
      // "%#41;".
      result = "%#" + SysUtils.IntToHex(v, 2) + ";";
     }
    break;
    case TTypeKind.tkEnumeration:
     v = TypInfo.GetOrdProp(this, p);

     if ((!ADefaultAsEmpty) || ((ADefaultAsEmpty) && (v != TypInfo.GetOrdPropDefault(p))))
     {
      result = TypInfo.GetEnumName(TPropInfoHelper.PropType(p), v);
     }
    break;
    case TTypeKind.tkFloat:
     d = TypInfo.GetFloatProp(this, p);

     // A zero float always gives "", whatever ADefaultAsEmpty says.
     if (d != 0)
     {
      string TypeName = TPropInfoHelper.PropType(p).Name;

      // AnsiIndexText matches case-insensitively. TDateTime is written as "yyyy-mm-ddThh:nn:ss",
      // TDate as its date part, TTime as its time part, and other floats with FloatToStr.
      switch (StrUtils.AnsiIndexText(TypeName, new string[]
                                             {
                                              "TDateTime",
                                              "TDate",
                                              "TTime"}))
      {
       case 0:
          result = SysUtils.FormatDateTime("yyyy-mm-dd",(TDateTime)d) + "T" + SysUtils.FormatDateTime("hh:nn:ss",(TDateTime)d);
          break;
       case 1:
          result = SysUtils.FormatDateTime("yyyy-mm-dd",(TDateTime)d);
          break;
       case 2:
          result = SysUtils.FormatDateTime("hh:nn:ss",(TDateTime)d);
          break;

       default:
          result = SysUtils.FloatToStr(d,Fs);
          break;
      }
     }
    break;
    case TTypeKind.tkInteger:
    case TTypeKind.tkSet:
     v = TypInfo.GetOrdProp(this, p);

     if ((!ADefaultAsEmpty) || ((ADefaultAsEmpty) && (v != TypInfo.GetOrdPropDefault(p))))
     {
      result = SysUtils.IntToStr(v);
     }
    break;
    case TTypeKind.tkInt64:
     i64 = TypInfo.GetInt64Prop(this, p);

     // The Int64 value is checked against the property's ordinal default.
     if ((!ADefaultAsEmpty) || ((ADefaultAsEmpty) && (i64 != TypInfo.GetOrdPropDefault(p))))
     {
      result = SysUtils.IntToStr(i64);
     }
    break;
    case TTypeKind.tkString:
    case TTypeKind.tkLString:
    case TTypeKind.tkWString:
     s = TypInfo.GetStrProp(this, p);

     if (!string.IsNullOrEmpty(s))
     {
      result = s;
     }
    break;
    case TTypeKind.tkClass:
    break;
    case TTypeKind.tkMethod:
    break;
    case TTypeKind.tkVariant:
     Object value = TypInfo.GetVariantProp(this, p);

     if ((!ADefaultAsEmpty) || ((ADefaultAsEmpty) && (!Variants.VarIsEmpty(value))))
     {
      result = Variants.VarToStr(value);

     }
    break;
    case TTypeKind.tkArray:
    break;
    case TTypeKind.tkRecord:
    break;
    case TTypeKind.tkInterface:
    break;
    case TTypeKind.tkDynArray:
    break;
   }
  }

  return result;
 }

 /// <summary>
 /// Returns the first entry in FPropertyList whose XML name matches AName, ignoring case, or null.
 /// The list must already be filled, which the constructor does.
 /// </summary>
 protected internal MemberInfo GetPropertyInfo([In] string AName)
 {
     int i = 0;

  int j;

  j = FPropertyList.Count - 1;

  if (j >= i)
  {

   j++;

   do
    {

     MemberInfo result = FPropertyList[i] as MemberInfo;

     if (SysUtils.AnsiSameText(GetPropertyName(result), AName))
     {
      return result;
     }

     i++;
    }
   while (i != j);
  }

  return null;
 }

 /// <summary>
 /// Turns a property name into its XML name: a trailing underscore is dropped and other underscores
 /// become hyphens. Example: "type_" gives "type" and "first_name" gives "first-name".
 /// </summary>
 protected internal virtual string GetPropertyName(MemberInfo PropInfo)
 {
  string result = PropInfo.Name;

  if (StrUtils.RightStr(result, 1) == "_")
  {
   result = result.Remove(result.Length - 1, 1);
  }

  result = SysUtils.StringReplace(result, "_", "-", TReplaceFlags.rfReplaceAll);

  return result;
 }

 /// <summary>
 /// Fills FPropertyList once with the class's properties. Later calls do nothing while the list
 /// exists.
 /// </summary>
 protected internal void PopulatePropertyList()
 {

  if (FPropertyList == null)
  {
   MemberInfo[] PropList;
   int RH_I, RH_T;
   FPropertyList = new TList();

   try
    {
     RH_T = TypInfo.GetTypeData(ClassInfo(ClassType() as cx)).PropCount();

     if (RH_T > 0)
     {

      PropList = TypInfo.GetPropList(ClassInfo(ClassType() as cx), TypInfo.tkProperties, true);

      RH_I = 0;

      // The repeat loop runs once per PropList entry and is skipped when PropList is null or
      // empty. The other loops in this class count through their lists the same way.
      if ((PropList != null ? PropList.Length : 0) - 1 >= RH_I)
      {

       do
        {

         FPropertyList.Add(PropList[RH_I]);
         RH_I++;
        }
       while (RH_I != (PropList != null ? PropList.Length : 0) - 1 + 1);
      }
     }

    }
    catch
    {
     // On failure the list is freed and reset to null, so a later call tries again; the error is
     // rethrown.
     FPropertyList.Free();
     FPropertyList = null;
     throw;
    }
  }
 }

 /// <summary>
 /// Parses AValue into the property named AName, using the formats GetPropertyAsStr writes. Unknown
 /// names are ignored, and integer text that fails to parse becomes 0.
 /// </summary>
 protected internal virtual void SetPropertyAsStr([In] string AName, [In] string AValue)
 {
     TFormatSettings Fs = new TFormatSettings();

  double d;
  string s;
  MemberInfo p;
  Fs.__Initialize__();
  Fs.ThousandSeparator = "\0";

  Fs.DecimalSeparator = ".";


  p = GetPropertyInfo(AName);

  if (p != null)
  {
   try
    {

     TTypeKind Kind = TTypeInfoHelper.Kind(TPropInfoHelper.PropType(p));

     switch (Kind)
     {
      case TTypeKind.tkUnknown:
       break;
      case TTypeKind.tkInteger:
      case TTypeKind.tkSet:
       TypInfo.SetOrdProp(this, p, SysUtils.StrToIntDef(AValue, 0));
       break;
      case TTypeKind.tkChar:
      case TTypeKind.tkWChar:
       // "0x" is replaced before "x" so "0x41" becomes "$41" and not "0$41", which would not
       // parse. These replacements ignore case and change only the first occurrence.
       s = SysUtils.StringReplace(AValue,"0x","$",TReplaceFlags.rfIgnoreCase);
       s = SysUtils.StringReplace(s,"x","$",TReplaceFlags.rfIgnoreCase);
       // The written form "%#41;" also becomes "$41".
       s = SysUtils.StringReplace(s,"%#","$",TReplaceFlags.rfIgnoreCase);
       // After this, "%#41;", "0x41" and "x41" all reach StrToIntDef as "$41", which is 65.
       s = SysUtils.StringReplace(s,";","",TReplaceFlags.rfReplaceAll);
       TypInfo.SetOrdProp(this, p, SysUtils.StrToIntDef(s, 0));
       break;
      case TTypeKind.tkEnumeration:
       TypInfo.SetEnumProp(this, p, AValue);
       break;
      case TTypeKind.tkFloat:
       string TypeName = TPropInfoHelper.PropType(p).Name;

       switch (StrUtils.AnsiIndexText(TypeName,new[]
                                              {
                                               "TDateTime",
                                               "TDate",
                                               "TTime"}))
       {
        case 0:
          // Full date and time; the TDate case below keeps only the whole-day part and the TTime
          // case only the fraction.
          d = (double)ConvertDateTime(ClassType() as cx, AValue);
          break;
        case 1:
          d = Borland.Delphi.Units.System.Int((double)ConvertDateTime(ClassType() as cx, AValue));
          break;
        case 2:
          d = Borland.Delphi.Units.System.Frac((double)ConvertDateTime(ClassType() as cx, AValue));
          break;

        default:
           // An empty value sets the float to 0 instead of failing in StrToFloat.
           if (string.IsNullOrEmpty(AValue))
           {
            d = 0;
           }
           else
           {
            d = SysUtils.StrToFloat(AValue,Fs);
           }

           break;
       }
       TypInfo.SetFloatProp(this, p, d);

       break;
      case TTypeKind.tkString:
      case TTypeKind.tkLString:
      case TTypeKind.tkWString:
       TypInfo.SetStrProp(this, p, AValue);
       break;
      case TTypeKind.tkClass:
       break;
      case TTypeKind.tkMethod:
       break;
      case TTypeKind.tkVariant:
       TypInfo.SetVariantProp(this, p, AValue);
       break;
      case TTypeKind.tkArray:
       break;
      case TTypeKind.tkRecord:
       break;
      case TTypeKind.tkInterface:
       break;
      case TTypeKind.tkInt64:
       TypInfo.SetInt64Prop(this, p, SysUtils.StrToInt64Def(AValue, 0L));
       break;
      default:
       break;

     }

    }
   catch (Exception e)
    {
     // Any failure is raised again as EXmlException, with the value, the property name and the
     // original message.
     Exception Ex = e;
     throw EXmlException.CreateFmt(EXmlException.cy.kw,"Can't assign %s into %s. Error: %s",new object[]
                                   {
                                    AValue,
                                    p.Name,
                                    Ex.Message});
    }
  }

 }

 /// <summary>
 /// Builds the same element layout as WriteToStream but as one string, without the header,
 /// namespace declarations or CData, and with its comment, content and child text not run through
 /// IncludeLeadingSpace.
 /// </summary>
 protected internal virtual string GenerateXml()
 {
  string s = "";

  string Children, Contents, Attributes;

  // Two spaces per level.
  string Spaces = Borland.Delphi.Units.System.StringOfChar(' ',Level << 1);


  Children = GetChildrenXml();
  Contents = GetContentXml();
  Attributes = GetAttributesXml();

  // MidStr is 1-based, so this tests the first character; GetAttributesXml already begins with a
  // space when it has content.
  if ((!string.IsNullOrEmpty(Attributes))
   && (StrUtils.MidStr(Attributes, 1, 1) != " "))
  {
   Attributes = " " + Attributes;

  }



  if (!string.IsNullOrEmpty(FComment))
  {
   s = Spaces + GetCommentXml() + "\r\n";

  }

  s = s +  Spaces + "<" + GetTagName() + Attributes;

  // An element with neither content nor children becomes self-closing, as in "<Item a=\"1\" />".
  if ((string.IsNullOrEmpty(Contents)) && (string.IsNullOrEmpty(Children)))
  {
   s = s + " />";

  }
  else
  {
   if (string.IsNullOrEmpty(Children))
   {
    s = s + ">" + Contents;

   }
   else
   {
    s = s + ">" + "\r\n";

    if (!string.IsNullOrEmpty(Contents))
    {
     s = s + Spaces + "  " + Contents + "\r\n";
    }


    if (!string.IsNullOrEmpty(Children))
    {
     s = s + Children;

    }

    s = s + Spaces;

   }

   s = s + "</" + GetTagName() + ">";

  }

  s = s + "\r\n";

  return s;
 }

 /// <summary>
 /// Builds the attribute list as " name=\"value\"" pairs, each with a leading space. Only
 /// properties that IsStoredProp accepts are written. Values at their default or empty are skipped,
 /// and the rest are escaped with Encode.
 /// </summary>
 protected internal virtual string GetAttributesXml()
 {
  int i, topi;
  string result = "";
  i = 0;

  topi = FPropertyList.Count - 1;

  if (topi >= i)
  {

   topi++;

   do
    {

     if (TypInfo.IsStoredProp(this, FPropertyList[i] as MemberInfo))
     {
      string Name;
      string Value;
      Name = GetPropertyName(FPropertyList[i] as MemberInfo);

      Value = Encode(ClassType() as cx, GetPropertyAsStr(Name,true));

      if (!string.IsNullOrEmpty(Value))
      {
       result = result + " " + Name + "=" + "\"" + Value + "\"";
      }
     }

     i++;
    }
   while (i != topi);
  }

  return result;
 }

 /// <summary>
 /// CData text is wrapped as it is, without escaping.
 /// </summary>
 protected internal virtual string GetCDataXml()
 {
  string result = "";

  if (!string.IsNullOrEmpty(FCData))
  {
   result = "<![CDATA[" + FCData+ "]]>";

  }

  return result;
 }

 protected internal virtual string GetCommentXml()
 {
  string result = "<" + "!-- " + FComment + " -->";

  return result;
 }

 protected internal virtual string GetContentXml()
 {
  string result = Encode(ClassType() as cx, FContent);

  return result;
 }

 /// <summary>
 /// Concatenates each child's GenerateXml in item order.
 /// </summary>
 protected internal virtual string GetChildrenXml()
 {
     string result = "";

  int i, topi;

  i = 0;

  topi = Count - 1;

  if (topi >= i)
  {

   topi++;

   do
    {
     result = result + this[i].GenerateXml();
     i++;
    }
   while (i != topi);
  }

  return result;
 }

 protected internal virtual string GetTagName()
 {
  string result = (ClassType() as cx).TagName();

  return result;

 }

 /// <summary>
 /// Returns the prefix before the first ":" of the tag name, or "" if there is none. Example:
 /// "ns:item" gives "ns".
 /// </summary>
 protected internal virtual string GetNamespace()
 {
  int p;

  string result = GetTagName();

  p = Borland.Delphi.Units.System.Pos(":",result);

  if (p > 0)
  {
   result = StrUtils.MidStr(result, 1, p - 1);

  }
  else
  {
   result = "";
  }

  return result;
 }

 /// <summary>
 /// Builds the xmlns declarations that WriteToStream writes on the root element.
 /// </summary>
 protected internal virtual string GetNamespaceXml()
 {
  NamespaceSortData _q;
  int i, topi;

  string result = "";

  // NamespaceSortData is a value struct. Its list is owned here and freed in finally.
  _q.LNamespaces = new TStringList();

  try  {

   // This object's pair is added first, then one pair for each direct child. Grandchildren are not
   // visited.
   AddNamespace(ref _q, GetNamespace(), GetNamespaceUri());

   i = 0;
   topi = Count - 1;
   if (topi >= i)
   {
    topi++;
    do
     {

      TXmlObject x;

      x = this[i];

      AddNamespace(ref _q,x.GetNamespace(), x.GetNamespaceUri());


      i++;
     }
    while (i != topi);
   }

   i = 0;
   topi = _q.LNamespaces.Count - 1;
   if (topi >= i)
   {
    topi++;
    do
     {

      // Each pair is appended as " xmlns:prefix=\"uri\"".
      result = SysUtils.Format("%s xmlns:%s=\"%s\"",new object[]
              {
               result,
               _q.LNamespaces.get_Names(i),
               _q.LNamespaces.get_ValueFromIndex(i)});
      i++;
     }
    while (i != topi);
   }

  }
  finally
  {
   _q.LNamespaces.Free();
  }

  return result;

 }

 /// <summary>
 /// Returns a fixed URI; descendants can override it to give their own namespace URI.
 /// </summary>
 protected internal virtual string GetNamespaceUri()
 {
  string result = "http://www.namespace.example/";

  return result;

 }

 /// <summary>
 /// Serializes through WriteToStream into a string stream and returns its text. The stream is freed
 /// even if writing fails.
 /// </summary>
 protected internal virtual string GetXml()
 {
  TStringStream Stream = new TStringStream("");

  try
   {

    WriteToStream(Stream);

    return Stream.DataString;


   }
  finally
   {

    Stream.Free();

   }
 }

 /// <summary>
 /// Hook for elements that no registered class matches; by default they are dropped.
 /// </summary>
 protected internal virtual void LoadUnknownXmlNode(IXMLNode Node)
 {
 }


 /// <summary>
 /// Decodes entity references before the property write, so "&amp;amp;" in an attribute arrives as
 /// a plain character.
 /// </summary>
 protected internal virtual void SetAttributeXml([In] string Name, [In] string Value)
 {
  SetPropertyAsStr(Name, Decode(ClassType() as cx, Value));
 }

 /// <summary>
 /// Each CDATA section replaces the last one, so only the last section of an element is kept.
 /// </summary>
 protected internal virtual void SetCDataXml([In] string Value)
 {
  FCData = Value;
 }

 /// <summary>
 /// Comments are trimmed and joined with CR LF, so several comment nodes build up into one text.
 /// </summary>
 protected internal virtual void SetCommentXml([In] string Value)
 {
  if (!string.IsNullOrEmpty(FComment))
  {
   FComment = FComment + "\r\n";
  }

  FComment = FComment + SysUtils.Trim(Value);
 }

 /// <summary>
 /// Text nodes are decoded, trimmed and joined with CR LF.
 /// </summary>
 protected internal virtual void SetContentXml([In] string Value)
 {
  if (!string.IsNullOrEmpty(FContent))
  {
   FContent = FContent + "\r\n";
  }

  FContent = FContent + SysUtils.Trim(Decode(ClassType() as cx, Value));
 }

 /// <summary>
 /// Parses Value as XML. LoadFromStream clears existing children first.
 /// </summary>
 protected internal virtual void SetXml([In] string Value)
 {

  TStringStream Stream = new TStringStream(Value);

  try
   {
    LoadFromStream(Stream);
   }
  finally
   {

    Stream.Free();
   }
 }

 protected internal void WriteStringToStream(TStream Stream, [In] string s)
 {
  if (string.IsNullOrEmpty(s))
  {
   return;
  }

  // The string is written as its ANSI bytes. Empty or null strings are skipped first, so
  // there is always something to write here.
  Stream.Write(Borland.Delphi.Units.System.BytesOf(s), s != null ? s.Length : 0);

 }

 /// <summary>
 /// Writes this element and, recursively, its children. The header and namespace declarations are
 /// written only at Level 0, which SaveToStream sets, or for an object without an owner.
 /// </summary>
 protected internal virtual void WriteToStream(TStream Stream)
 {
  int i, topi;
  string Child_Items;

  string Spaces = Borland.Delphi.Units.System.StringOfChar(' ',Level << 1);

  // CData is written before the plain content.
  string Contents = GetCDataXml() + GetContentXml();

  Child_Items = IncludeLeadingSpace(ClassType() as cx, GetAttributesXml());
  string CharSet = "";

  if (Level == 0)
  {
   WriteStringToStream(Stream, FHeader.Text);

   CharSet = IncludeLeadingSpace(ClassType() as cx, GetNamespaceXml());
  }



  if (!string.IsNullOrEmpty(FComment))
  {
   WriteStringToStream(Stream, Spaces + GetCommentXml() + "\r\n");
  }



  WriteStringToStream(Stream, Spaces + "<" + GetTagName() + Child_Items + CharSet);


  // Three layouts: self-closing when empty, "<tag>content</tag>" on one line without children,
  // otherwise children on their own lines.
  if ((string.IsNullOrEmpty(Contents)) && (Count == 0))
  {
   WriteStringToStream(Stream, " />");

  }
  else
  {
   if (Count == 0)
   {
    WriteStringToStream(Stream, ">" + Contents);

   }
   else
   {

    WriteStringToStream(Stream, ">" + "\r\n");

    if (!string.IsNullOrEmpty(Contents))
    {
     // Content beside children goes on its own line, indented two more spaces than the tag.
     WriteStringToStream(Stream, Spaces + "  " + Contents + "\r\n");
    }



    if (Count > 0)
    {
     i = 0;

     topi = Count - 1;

     if (topi >= i)
     {

      topi++;

      do
       {

        this[i].WriteToStream(Stream);

        i++;
       }
      while (i != topi);
     }

    }

    // The closing tag is indented to match the opening tag.
    WriteStringToStream(Stream, Spaces);

   }

   WriteStringToStream(Stream, "</" + GetTagName() + ">");

  }

  WriteStringToStream(Stream, "\r\n");
 }



 /// <summary>
 /// Parses "date", "time", or "dateTtime", where a "+" offset is cut from the time part. Example:
 /// "yyyy-mm-ddThh:nn:ss+hh:nn" splits into "yyyy-mm-dd" and "hh:nn:ss". Empty text gives 0.
 /// </summary>
 protected internal static TDateTime ConvertDateTime(cx Self, [In] string S)
 {
     int Tstr;
  TDateTime result = (TDateTime)0;

  string ts, ds = null;

  if (!string.IsNullOrEmpty(S))
  {
   // Flags 0 replace only the first "T", and only in upper case.
   ts = SysUtils.StringReplace(S, "T", " ", 0);
   Tstr = Borland.Delphi.Units.System.Pos(" ",ts);

   if (Tstr > 0)
   {
    ds = StrUtils.MidStr(ts, Tstr + 1, ts.Length);

    int Plus = Borland.Delphi.Units.System.Pos("+", ds);

    if (Plus > 0)
    {
     ds = ds.Remove(Plus - 1);
    }

    ts = StrUtils.MidStr(ts, 1, Tstr - 1);

   }
   else if (Borland.Delphi.Units.System.Pos(":", ts) > 0)
   {
    // No space but a colon: the whole text is a time and the date part stays empty.
    ds = ts;
    ts = "";
   }

   // The global short date format and date separator are switched to ISO form while parsing and
   // restored in finally, even if parsing fails.
   string OldDateFormat = SysUtils.ShortDateFormat;
   string OldDateSeparator = SysUtils.DateSeparator;

   try
    {

     SysUtils.ShortDateFormat = "yyyy-mm-dd";
     SysUtils.DateSeparator = "-";
     // A part that does not parse counts as 0, so bad text yields 0 or a date without a time
     // rather than an error.
     result = (TDateTime)(SysUtils.StrToDateDef(ts, (TDateTime)0) + SysUtils.StrToTimeDef(ds, (TDateTime)0));

    }
   finally
    {

     SysUtils.ShortDateFormat = OldDateFormat;
     SysUtils.DateSeparator = OldDateSeparator;

    }
  }

  return result;
 }

 /// <summary>
 /// Formats a date-time as "yyyy-mm-dd", "hh:nn:ss" or both joined by "T", leaving out any zero
 /// part. Example: 0.5 has no date part and gives "12:00:00"; 0 gives "".
 /// </summary>
 protected internal static string ConvertDateTime(cx Self, [In] TDateTime Value)
 {
  string result = "";

  if (DateUtils.DateOf(Value) > (TDateTime)0)
  {
   result = SysUtils.FormatDateTime("yyyy-mm-dd", Value);

   if (DateUtils.TimeOf(Value) > (TDateTime)0)
   {
    result = result + "T";
   }

  }

  if (DateUtils.TimeOf(Value) > (TDateTime)0)
  {
   result = result + SysUtils.FormatDateTime("hh:nn:ss", Value);
  }


  return result;
 }

 /// <summary>
 /// Reverses Encode. It replaces each of the eight entity strings in Decodes with the matching
 /// character from Encodes, then turns decimal numeric references into characters.
 /// </summary>
 protected internal static string Decode(cx Self, [In] string S)
 {
  int p, q, i;
  string result = S;
  i = 0;

  do

  {
   result = SysUtils.StringReplace(result, XmlObject.Units.XmlObject.Decodes[i], XmlObject.Units.XmlObject.Encodes[i].ToString(), TReplaceFlags.rfReplaceAll);

   i++;
  }
 while (i != 8);

  i = 0;

  do
   {
    // Scanning starts just after the last hit. The continue below jumps to the loop test, so the
    // scan moves on and ends when no "&#" is left.
    i = StrUtils.PosEx("&#", result, i + 1);

    if (i > 0)
    {

     p = StrUtils.PosEx(";", result, i);

     // Only references of the form "&#" plus one to three digits and ";" are decoded, because the
     // gap between "&#" and ";" must be 3 to 5 characters. Example: "&#9;" gives p - i = 3 and
     // "&#233;" gives 5. A longer or missing ";" leaves the text unchanged.
     if ((p - i > 5) || (p - i < 3))
     {
      continue;
     }

     // The digits between "&#" and ";" are read as a decimal number. Example: "&#9;" gives 9, a
     // tab.
     q = SysUtils.StrToIntDef(StrUtils.MidStr(result, i + 2, p - i - 2), 0);

     if (q > 0)
     {
      // Every identical reference in the text is replaced at once. A value of 0 or text that is
      // not a number leaves the reference as it is.
      result = SysUtils.StringReplace(result, StrUtils.MidStr(result, i, p - i + 1), ((char)q).ToString(), TReplaceFlags.rfReplaceAll);
     }
    }
   }
  while (i != 0);

  return result;
 }

 /// <summary>
 /// Escapes text for XML output. Each of the eight characters in Encodes is replaced with the
 /// matching entity from Decodes, then characters are cleaned one by one.
 /// </summary>
 protected internal static string Encode(cx Self, [In] string S)
 {

  string result = S;
     int i;

  i = 0;
  do

  {
   result = SysUtils.StringReplace(result, XmlObject.Units.XmlObject.Encodes[i].ToString(), XmlObject.Units.XmlObject.Decodes[i], TReplaceFlags.rfReplaceAll);

   i++;
  }
 while (i != 8);

  int j;



  // The walk runs from the end backwards, so removing or inserting at j - 1 never shifts
  // characters not yet visited.
  j = result != null ? result.Length : 0;

  if (j >= 1)
  {

   int ch;
   do
    {

     ch = result[j-1];
     // A soft hyphen becomes "-". Its code, 173, is outside the removal ranges below, so the "-"
     // stays.
     if (ch == '\u00AD')
     {

      result = result.Substring(0, j - 1) + "-" + result.Substring(j);

     }

     // Control characters below 32, the 127..159 range, and anything above 255 are removed here.
     if ((ch >= 0) && ((ch < 32) || (ch >= 127) && (ch < 160)) || (ch > 255))
     {
      result = result.Remove(j - 1, 1);

     }

     // Tab and the 127..159 range are written as a numeric reference such as "&#9;".
     if ((ch == 9) || (ch >= 127) && (ch < 160))
     {
      // Together with the removal above, a tab turns into its reference and other control
      // characters vanish. Example: "a", tab, "b" becomes "a&#9;b", while CR and LF are simply
      // dropped.
      result = result.Insert(j - 1, SysUtils.Format("&#%d;",new object[]
                                       {
                                        ch}));
     }



     j--;
    }
   while (j != 0);
  }

  return result;
 }

 /// <summary>
 /// Trims S and adds one leading space when anything is left. Example: "  a=\"1\"" becomes "
 /// a=\"1\"".
 /// </summary>
 protected internal static string IncludeLeadingSpace(cx Self, [In] string S)
 {

  string result = SysUtils.Trim(S);

  if (!string.IsNullOrEmpty(result))
  {
   result = " " + result;
  }


  return result;
 }

 /// <summary>
 /// Called by SetOwner on the new owner. ValidateAttachingItem can refuse the child, which raises
 /// EXmlException naming both classes.
 /// </summary>
 protected internal virtual void Attach(TXmlObject Item)
 {

  if (!ValidateAttachingItem(Item))
  {
      throw EXmlException.CreateFmt(EXmlException.cy.kw,"%s cannot contain a %s",new object[]
                                 {
                                  ClassName(ClassType() as cx),
                                  ClassName(Item.ClassType() as cx)});
  }

  // An item already in the list is not added a second time.
  if (FItems.IndexOf(Item) < 0)
  {
   FItems.Add(Item);
  }

 }

 /// <summary>
 /// Returns a newly created GUID in the text form of SysUtils.GUIDToString.
 /// </summary>
 protected internal string CreateGUID()
 {
  string result;
  Guid Guid;

  SysUtils.CreateGUID(out Guid);

  result = SysUtils.GUIDToString(Guid);

  return result;
 }

 protected internal virtual void Detach(TXmlObject Item)
 {
  FItems.Remove(Item);
 }

 protected internal int GetItemIndex(TXmlObject Item)
 {
  int result = FItems.IndexOf(Item);

  return result;
 }

 /// <summary>
 /// Moves Item from its current position to Index in FItems, shifting the items in between.
 /// </summary>
 protected internal virtual void SetItemIndex(TXmlObject Item, [In] int Index)
 {
     FItems.Move(FItems.IndexOf(Item),Index);
 }

 /// <summary>
 /// Sorts the children with Compare. An empty list is left alone, since QuickSort needs at least
 /// one item.
 /// </summary>
 protected internal virtual void PerformSort(TXmlSortCompare Compare)
 {
  r r_r;
  r_r.Compare = Compare;

  if (Count > 0)
  {
   QuickSort(this, ref r_r, 0, Count - 1);
  }
 }




 /// <summary>
 /// Hook that Attach calls; the base accepts every item, and descendants can override it to limit
 /// which children they take.
 /// </summary>
 protected internal virtual bool ValidateAttachingItem(TXmlObject Item)
 {
  bool result = true;

     return result;
 }

 /// <summary>
 /// Properties are collected before SetOwner so the object is fully set up when the owner's Attach
 /// and ValidateAttachingItem see it. FLevel starts at -1, so Level is counted from the owner
 /// chain.
 /// </summary>
 public TXmlObject ([DefaultParameterValue(null)] TXmlObject AOwner)
 {
     TPersistentHelper.Create(this);
  FLevel = -1;

  FItems = new TList();

  FHeader = new TStringList();

  // The default header is one XML declaration line, written before the root element.
  FHeader.Add("<?xml version=\"1.0\" encoding=\"iso-8859-1\"?>");
  PopulatePropertyList();
  SetOwner(AOwner);

  }

 /// <summary>
 /// Runs once; Disposed_ blocks repeats. The object first leaves its owner's list, then frees its
 /// children and its lists.
 /// </summary>
 public virtual void Dispose()
 {
  if (!Disposed_)
  {
   SetOwner(null);

   Clear();

   FItems.Free();

   FHeader.Free();

   Disposed_ = true;

  }
 }

 /// <summary>
 /// Deep-copies from another TXmlObject: children first, then text, header, and every property in
 /// this object's list. Other source types are ignored.
 /// </summary>
 public virtual void Assign(MarshalByRefObject Source)
 {
  if (Source is TXmlObject)
  {

      TXmlObject XmlObject = (TXmlObject)Source;
      TXmlObject ChildItem;

   int i, topi;
   MemberInfo p;
   string s;
   i = 0;

   topi = XmlObject.Count - 1;

   if (topi >= i)
   {
    topi++;

    do
     {

      if (XmlObject[i] != null)
      {
       // Each copy is created from the source child's own class with this object as owner, so the
       // constructor attaches it here; it is then filled recursively.
       ChildItem = (XmlObject[i].ClassType() as cx).__n44d8890f883820620ec58307(this) as TXmlObject;
       ChildItem.Assign(XmlObject[i]);
      }

      i++;
     }
    while (i != topi);
   }

   CData = ((TXmlObject)Source).CData;

   Comment = ((TXmlObject)Source).Comment;

   Content = ((TXmlObject)Source).Content;

   Header.Assign(((TXmlObject)Source).Header);

   i = 0;

   topi = FPropertyList.Count - 1;

   if (topi >= i)
   {

    topi++;

    do
     {

      p = FPropertyList[i] as MemberInfo;

      // Properties are matched by XML name. ADefaultAsEmpty false copies default values too, and a
      // name the source lacks yields "".
      s = ((TXmlObject)Source).GetPropertyAsStr(GetPropertyName(p), false);

      SetPropertyAsStr(GetPropertyName(p), s);


      i++;
     }
    while (i != topi);
   }

  }

 }

 /// <summary>
 /// The loop ends only if freeing a child takes it out of FItems, which Dispose does through
 /// SetOwner(null).
 /// </summary>
 public virtual void Clear()
 {
  while (Count > 0)
  {
   Delete(0);
  }
 }

 /// <summary>
 /// Frees the child instead of only detaching it.
 /// </summary>
 public virtual void Delete(int Index)
 {
  this[Index].Free();
 }

 /// <summary>
 /// Depth-first search for the first item that is an instance of XmlClass or a subclass. Each child
 /// is tested, then its subtree when Recurse is true, before the next sibling. Returns null if none
 /// is found.
 /// </summary>
 public TXmlObject Find(cx XmlClass, [DefaultParameterValue(true)] bool Recurse)
 {
  int i, topi;
  TXmlObject result = null;

  i = 0;
  topi = Count - 1;
  if (topi >= i)
  {

   topi++;
   do
    {

     if (XmlClass.InstanceType().IsInstanceOfType(this[i]))
     {
      result = this[i];
      break;
     }

     if (Recurse)
     {
      result = this[i].Find(XmlClass, Recurse);

      if (result != null)
      {
       break;
      }
     }

     i++;
    }
   while (i != topi);
  }

  return result;
 }

 /// <summary>
 /// Counts direct children of XmlClass or its subclasses; the tree below them is not searched.
 /// </summary>
 public int GetCountOfClass(cx XmlClass)
 {
     int i, topi;
  int result = 0;

  i = 0;

  topi = Count - 1;

  if (topi >= i)
  {
   topi++;

   do
    {

     if (XmlClass.InstanceType().IsInstanceOfType(this[i]))
     {
      result = result + 1;
     }

     i++;
    }
   while (i != topi);
  }

  return result;
 }

 /// <summary>
 /// Index counts only matching direct children. Example: with items A, B, A and XmlClass A, index 1
 /// returns the third item. An index past the last match gives null.
 /// </summary>
 public TXmlObject GetItemOfClass(cx XmlClass, int Index)
 {

     int i, topi, Current;
  TXmlObject result = null;

  Current = 0;
  i = 0;
  topi = Count - 1;

  if (topi >= i)
  {

   topi++;

   do
    {

     if (XmlClass.InstanceType().IsInstanceOfType(this[i]))
     {
      if (Index == Current)
      {
       result = this[i];
       break;

      }
      else
      {
       Current = Current + 1;
      }
     }

     i++;
    }
   while (i != topi);
  }

  return result;

 }

 /// <summary>
 /// Clears existing children, then loads from the file's document element. The element's own tag
 /// name is not checked against this class.
 /// </summary>
 public virtual void LoadFromFile([In] string FileName)
 {
  Clear();
  IXMLDocument XMLDocument = XmlDoc.NewXMLDocument("1.0");

  XMLDocument.LoadFromFile(FileName);

  LoadFromNode(XMLDocument.GetDocumentElement());
 }

 public virtual void LoadFromStream(TStream Stream)
 {
  Clear();
  IXMLDocument XMLDocument = XmlDoc.NewXMLDocument("1.0");

  XMLDocument.LoadFromStream(Stream,TXMLEncodingType.xetUnknown);

  LoadFromNode(XMLDocument.GetDocumentElement());

 }

 /// <summary>
 /// Attributes are applied first as property writes. Then each child node is handled by kind:
 /// CDATA, text, comment, or element.
 /// </summary>
 public virtual void LoadFromNode(IXMLNode Node)
 {
  int i, topi;
  i = 0;
  topi = Node.GetAttributeNodes().GetCount() - 1;
  if (topi >= i)
  {
   topi = topi + 1;
   do
    {

     IXMLNode Attribute = Node.GetAttributeNodes().GetNode(i);
     SetAttributeXml(Variants.VarToStr(Attribute.GetNodeName()), Variants.VarToStr(Attribute.GetNodeValue()));
     i = i + 1;
    }
   while (i != topi);
  }

  cx cl;
  TXmlObject ChildItem;
  IXMLNode Node_i;
  i = 0;

  topi = Node.GetChildNodes().GetCount() - 1;

  if (topi >= i)
  {
   topi = topi +1;

   do
    {

     Node_i = Node.GetChildNodes().GetNode(i);

     if (Node_i.GetNodeName() == "#cdata-section")
     {
      SetCDataXml(Variants.VarToStr(Node_i.GetNodeValue()));

     }
     else if (Node_i.GetNodeName() == "#text")
     {
      SetContentXml(Variants.VarToStr(Node_i.GetNodeValue()));

     }
     else if (Node_i.GetNodeName() == "#comment")
     {
      SetCommentXml(Variants.VarToStr(Node_i.GetNodeValue()));

     }
     else
     {
      // An element becomes a new child of the class registered for its tag, owned by this object
      // and loaded recursively; any other element goes to LoadUnknownXmlNode.
      cl = FindXmlClass(ClassType() as cx,Node_i.GetNodeName());

      if (cl != null)
      {
       ChildItem = cl.__n44d8890f883820620ec58307(this) as TXmlObject;

       ChildItem.LoadFromNode(Node_i);
      }
      else
      {
       LoadUnknownXmlNode(Node_i);

      }

     }


     i = i + 1;

    }
   while (i != topi);

  }
 }

 /// <summary>
 /// Frees the item; freeing takes it out of its owner's list.
 /// </summary>
 public virtual void Remove(TXmlObject Item)
 {
  Item.Free();
 }

 /// <summary>
 /// Saves through SaveToStream into a file stream, which is freed even if saving fails.
 /// </summary>
 public virtual void SaveToFile([In] string FileName)
 {

  TFileStream Stream = new TFileStream(FileName, 0xFFFF);

  try
   {
    SaveToStream(Stream);

   }
  finally
   {
    Stream.Free();
   }
 }

 /// <summary>
 /// Setting FLevel to 0 makes this object write the header and namespace declarations even when it
 /// has an owner. The global decimal separator is forced to "." for float output. Both are restored
 /// in finally.
 /// </summary>
 public virtual void SaveToStream(TStream Stream)
 {
     string DP;

  DP = SysUtils.DecimalSeparator;

  FLevel = 0;

  try
   {
    SysUtils.DecimalSeparator = ".";
    WriteToStream(Stream);

   }
  finally
   {
    FLevel = -1;
    SysUtils.DecimalSeparator = DP;
   }

 }
 [BrowsableAttribute(false)]
 public string CData
 {
  get
   {
     string result = FCData;

    return result;
   }
  set
   {
    FCData = value;

   }
 }

 [BrowsableAttribute(false)]
 public string Comment
 {
  get
   {
     string result = FComment;

    return result;
   }
  set
   {
    FComment = value;

   }
 }

 [BrowsableAttribute(false)]
 public string Content
 {
  get
   {
     string result = FContent;

    return result;
   }
  set
   {
    FContent = value;

   }
 }

 [BrowsableAttribute(false)]
 public int Count
 {
  get
   {
      int result = GetCount();

    return result;
   }
 }

 /// <summary>
 /// The setter copies lines through SetHeader; the getter returns the list this object owns.
 /// </summary>
 [BrowsableAttribute(false)]
 public TStrings Header
 {
  get
   {
      TStrings result = FHeader;

    return result;
   }
  [param: In]
  set
   {
    SetHeader(value);

   }
 }

 /// <summary>
 /// Reading gives -1 without an owner; writing moves this object within its owner's list and does
 /// nothing without one.
 /// </summary>
 [BrowsableAttribute(false)]
 public int Index
 {
  get
   {
      int result = GetIndex();

    return result;
   }
  [param: In]
  set
   {
    SetIndex(value);

   }
 }

 /// <summary>
 /// Read-only view of FItems; items are added by setting their Owner.
 /// </summary>
 [BrowsableAttribute(false)]
 [IndexerName("Items")]
 public TXmlObject this[int Index]
 {
  get
   {
      TXmlObject result = GetItem(Index);

    return result;
   }
 }

 [BrowsableAttribute(false)]
 public int Level
 {
  get
   {
      int result = GetLevel();

    return result;
   }
 }

 /// <summary>
 /// Setting Owner re-parents the object through SetOwner.
 /// </summary>
 [BrowsableAttribute(false)]
 public TXmlObject Owner
 {
  get
   {
      TXmlObject result = FOwner;

    return result;
   }
  [param: In]
  set
   {
    SetOwner(value);

   }
 }

 /// <summary>
 /// Reading serializes this subtree; writing clears the children and loads the given XML.
 /// </summary>
 [BrowsableAttribute(false)]
 public string Xml
 {
  get
   {
      string result = GetXml();

    return result;
   }
  [param: In]
  set
   {
    SetXml(value);

   }
 }

 protected internal virtual void AssignTo(MarshalByRefObject Dest)
 {
  TPersistentHelper.AssignTo(this,Dest);
 }

 /// <summary>
 /// The interface members forward to the virtual methods, so overrides in descendants are used.
 /// </summary>
 void __n55dcf512b8b3d981086a5e3e.AssignTo(MarshalByRefObject Dest)
 {
  this.AssignTo(Dest);
 }

 protected internal virtual void DefineProperties(TFiler Filer)
 {
  TPersistentHelper.DefineProperties(this,Filer);
 }

 void __n55dcf512b8b3d981086a5e3e.DefineProperties(TFiler Filer)
 {
  this.DefineProperties(Filer);
 }

 /// <summary>
 /// Returns what TPersistentHelper reports, which comes from a different source than the Owner
 /// property.
 /// </summary>
 protected internal virtual MarshalByRefObject GetOwner()
 {
     return TPersistentHelper.GetOwner(this);
 }

 MarshalByRefObject __n55dcf512b8b3d981086a5e3e.GetOwner()
 {
     return this.GetOwner();
 }

 public virtual string GetNamePath()
 {
  return TPersistentHelper.GetNamePath(this);
 }

 public virtual IDesignerNotify GetRootDesigner()
 {
     return TPersistentHelper.GetRootDesigner(this);
 }
 /// <summary>
 /// Forwards to TObjectHelper.Free; Clear, Delete and Remove rely on it to dispose children.
 /// </summary>
 public void Free()
 {
  TObjectHelper.Free(this);
 }

 [return: TAliasType(typeof(__na21253d601aa31a4612b438b))]
 public __na21253d601aa31a4612b438b ClassType()
 {
  return TObjectHelper.ClassType(this);
 }
 public static string ClassName(cx Self)
 {
  return TObjectHelper.ClassName(Self);
 }

 public static bool ClassNameIs(cx Self, [In] string Name)
 {
  return TObjectHelper.ClassNameIs(Self, Name);
 }

 [return: TAliasType(typeof(__na21253d601aa31a4612b438b))]
 public static __na21253d601aa31a4612b438b ClassParent(cx Self)
 {
  return TObjectHelper.ClassParent(Self);
 }

 public static Type ClassInfo(cx Self)
 {
  return TObjectHelper.ClassInfo(Self);
 }

 public static bool InheritsFrom(cx Self, __na21253d601aa31a4612b438b AClass)
 {
  return TObjectHelper.InheritsFrom(Self,AClass);
 }

 public static MemberInfo MethodAddress(cx Self, [In] string AName)
 {
  return TObjectHelper.MethodAddress(Self, AName);
 }

 public static string MethodName(cx Self, MemberInfo ACode)
 {
  return TObjectHelper.MethodName(Self, ACode);
 }

 public Object FieldAddress([In] string AName)
 {

  return TObjectHelper.FieldAddress(this,AName);

 }

 public void Dispatch(ref Object Message)
 {
  TObjectHelper.Dispatch(this, ref Message);
 }
 }

}
