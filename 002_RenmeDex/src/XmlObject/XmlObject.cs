/*
 * Keeps a two-level registry of XML object classes: TXmlClassItems holds one TXmlClassItem per
 * unit name, and each TXmlClassItem holds the distinct classes of that unit. Adding a class goes
 * through TXmlClassItems.Add, which finds or creates the unit group by TXmlObject.GetUnitName and
 * then adds the class to it. Lookup runs by unit name first and then by tag name within the group.
 * EXmlException is the exception type declared for this unit.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using TXmlObjectClass = XmlObject.TXmlObject.cx;

namespace XmlObject
{
    internal class TXmlClassItems : IDisposable {
    internal TObjectList FItems;

    internal int GetCount()
    {
      int Result = FItems.Count;
      return Result;
    }

    internal TXmlClassItem GetItem(int Index)
    {
      // The as cast yields null for an entry that is not a TXmlClassItem, instead of throwing.
      TXmlClassItem Result = FItems[Index] as TXmlClassItem;
      return Result;
    }

    public TXmlClassItems() {
      FItems = new TObjectList();
    }

    protected internal bool Disposed_ = false;
    /// <summary>
    /// Disposed_ keeps the list from being freed twice, so repeated Dispose calls do nothing.
    /// </summary>
    public virtual void Dispose()
    {
      if (!Disposed_)
      {
        FItems.Free();
        Disposed_ = true;
      }
    }

    public void Add(TXmlObjectClass AClass)
    {
      // A new group is appended only when Find has no group for this unit name, so through this
      // method each unit name gets at most one group.
      TXmlClassItem LUnitClasses = Find(TXmlObject.GetUnitName(AClass));
      if (LUnitClasses == null)
      {
        LUnitClasses = new TXmlClassItem();
        LUnitClasses.UnitName = TXmlObject.GetUnitName(AClass);
        FItems.Add(LUnitClasses);
      }
      LUnitClasses.Add(AClass);
    }

    public TXmlClassItem Find(String AUnitName)
    {
      TXmlClassItem Result = null;
      for (int i = 0; i < Count; i++)
      {
        // Unit names are compared with ==, which is ordinal and case-sensitive, unlike the
        // case-insensitive tag-name match in TXmlClassItem.Find; the first match wins.
        if (this[i].UnitName == AUnitName)
        {
          Result = this[i];
          break;
        }
      }
      return Result;
    }

    [Browsable(false)]
    public int Count
    { 
      get
      {
        int Result = GetCount();
        return Result;
      }
    }

    [IndexerName("Items")]
    [Browsable(false)]
    public TXmlClassItem this[int Index]
    { 
      get
      {
        TXmlClassItem Result = GetItem(Index);
        return Result;
      }
    }

    

  }

    internal class TXmlClassItem : IDisposable {
    internal TClassList FItems;
    internal String FUnitName;

    internal int GetCount()
    {
      int Result = FItems.Count;
      return Result;
    }

    internal TXmlObjectClass GetItem(int Index)
    {
      TXmlObjectClass Result = FItems[Index] as TXmlObjectClass;
      return Result;
    }
    public TXmlClassItem() {
      FItems = new TClassList();
    }

    protected internal bool Disposed_ = false;
    public virtual void Dispose()
    {
      if (!Disposed_)
      {
        FItems.Free();
        Disposed_ = true;
      }
    }

    public void Add(TXmlObjectClass AClass)
    {
      // An IndexOf result below zero means the class is not yet listed, so adding the same class
      // twice leaves a single entry.
      if (FItems.IndexOf(AClass) < 0)
      {
        FItems.Add(AClass);
      }
    }

    public TXmlObjectClass Find(String ATagName)
    {
      TXmlObjectClass Result = null;
      for (int i = 0; i < Count; i++)
      {
        if (SysUtils.AnsiSameText(this[i].TagName(), ATagName))
        {
          Result = this[i];
          break;
        }
      }
      return Result;
    }

    [Browsable(false)]
    public int Count
    { 
      get
      {
        int Result = GetCount();
        return Result;
      }
    }

    [IndexerName("Items")]
    [Browsable(false)]
    public TXmlObjectClass this[int Index]
    { 
      get
      {
        TXmlObjectClass Result = GetItem(Index);
        return Result;
      }
    }

    [Browsable(false)]
    public String UnitName
    { 
      get
      {
        String Result = FUnitName;
        return Result;
      }
      set
      {
        FUnitName = value;
      }
    }

  }

    [TUnitName("XmlObject")]
    public partial class EXmlException: Exception {
    public EXmlException() {
    }

    public EXmlException(string message): base(message) {
    }

    public EXmlException(string message, Exception innerException): base(message, innerException) {
    }
  }
}
