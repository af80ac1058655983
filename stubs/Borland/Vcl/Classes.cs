// Stand-in for the Borland VCL for .NET: the Classes and Contnrs units (string lists, lists, streams, threads).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using Borland.Delphi;

namespace Borland.Vcl
{
    public enum TDuplicates { dupIgnore, dupAccept, dupError }
    public enum TSeekOrigin { soBeginning, soCurrent, soEnd }
    public enum TListAssignOp { laCopy, laAnd, laOr, laXor, laSrcUnique, laDestUnique }
    public enum TListNotification { lnAdded, lnExtracted, lnDeleted }

    public delegate int TListSortCompare(object item1, object item2);
    public delegate int TStringListSortCompare(TStringList list, int index1, int index2);
    public delegate void TNotifyEvent(object sender);
    public delegate void TThreadMethod();

    public class EListError : Exception { public EListError() { } public EListError(string message) : base(message) { } public EListError(string message, Exception inner) : base(message, inner) { } }
    public class EStringListError : Exception { public EStringListError(string message) : base(message) { } }
    public class EStreamError : IOException { public EStreamError(string message) : base(message) { } }
    public class EFOpenError : EStreamError { public EFOpenError(string message) : base(message) { } }
    public class EFCreateError : EStreamError { public EFCreateError(string message) : base(message) { } }
    public class EReadError : EStreamError { public EReadError(string message) : base(message) { } }
    public class EWriteError : EStreamError { public EWriteError(string message) : base(message) { } }

    /// <summary>The persistent interface (AssignTo, DefineProperties, GetOwner) of objects that can be copied and streamed.</summary>
    public interface __n55dcf512b8b3d981086a5e3e
    {
        void AssignTo(MarshalByRefObject Dest);
        void DefineProperties(TFiler Filer);
        MarshalByRefObject GetOwner();
    }

    /// <summary>Reads and writes properties of components (only the type is used here).</summary>
    public abstract class TFiler
    {
        public object Root;
    }

    /// <summary>Assign/AssignTo for persistent objects.</summary>
    public static class TPersistentHelper
    {
        public static void Assign(object self, object source)
        {
            if (source is __n55dcf512b8b3d981086a5e3e p && self is MarshalByRefObject d) { p.AssignTo(d); return; }
            throw new InvalidCastException($"Cannot assign a {source?.GetType().Name ?? "nil"} to a {self.GetType().Name}");
        }
        public static void AssignTo(object self, object dest) =>
            throw new InvalidCastException($"Cannot assign a {self?.GetType().Name ?? "nil"} to a {dest?.GetType().Name ?? "nil"}");
        public static void DefineProperties(object self, TFiler filer) { }
        public static string GetNamePath(object self) => self.GetType().Name;
        public static MarshalByRefObject GetOwner(object self) => null;
        public static IDesignerNotify GetRootDesigner(object self) => null;
        public static object Create() => null;
        public static void Create(object self) { }
    }

    // ------------------------------------------------------------------ strings
    /// <summary>A list of strings with objects attached, name=value pairs and text forms.</summary>
    public abstract class TStrings : MarshalByRefObject, IEnumerable<string>, IDisposable
    {
        private char FDelimiter = ',';
        private char FQuoteChar = '"';
        private char FNameValueSeparator = '=';
        private bool FStrictDelimiter;

        public abstract int Count { get; }
        public abstract string get_Strings(int index);
        public abstract void set_Strings(int index, string value);
        public abstract object get_Objects(int index);
        public abstract void set_Objects(int index, object value);
        public abstract void Insert(int index, string s);
        public abstract void Delete(int index);
        public abstract void Clear();

        public string this[int index] { get => get_Strings(index); set => set_Strings(index, value); }
        public string[] Strings => ToArray();
        public object[] Objects { get { var r = new object[Count]; for (int i = 0; i < Count; i++) r[i] = get_Objects(i); return r; } }

        public char Delimiter { get => FDelimiter; set => FDelimiter = value; }
        public char QuoteChar { get => FQuoteChar; set => FQuoteChar = value; }
        public char NameValueSeparator { get => FNameValueSeparator; set => FNameValueSeparator = value; }
        public bool StrictDelimiter { get => FStrictDelimiter; set => FStrictDelimiter = value; }
        public bool CaseSensitive { get; set; }

        public virtual int Add(string s) { int i = Count; Insert(i, s); return i; }
        public virtual int AddObject(string s, object o) { int i = Add(s); set_Objects(i, o); return i; }
        public void InsertObject(int index, string s, object o) { Insert(index, s); set_Objects(index, o); }
        public virtual void AddStrings(TStrings strings) { for (int i = 0; i < strings.Count; i++) AddObject(strings.get_Strings(i), strings.get_Objects(i)); }
        public void Append(string s) => Add(s);
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public void Free() => Dispose();
        public virtual void Dispose() { }

        public virtual void Assign(object source)
        {
            if (source is TStrings s) { Clear(); AddStrings(s); return; }
            TPersistentHelper.Assign(this, source);
        }

        public virtual void Move(int curIndex, int newIndex)
        {
            if (curIndex == newIndex) return;
            string s = get_Strings(curIndex); object o = get_Objects(curIndex);
            Delete(curIndex); InsertObject(newIndex, s, o);
        }

        public virtual void Exchange(int index1, int index2)
        {
            string s = get_Strings(index1); object o = get_Objects(index1);
            set_Strings(index1, get_Strings(index2)); set_Objects(index1, get_Objects(index2));
            set_Strings(index2, s); set_Objects(index2, o);
        }

        protected virtual int CompareStrings(string s1, string s2) =>
            CaseSensitive ? string.Compare(s1, s2, StringComparison.CurrentCulture) : string.Compare(s1, s2, StringComparison.CurrentCultureIgnoreCase);

        public virtual int IndexOf(string s)
        {
            for (int i = 0; i < Count; i++) if (CompareStrings(get_Strings(i), s) == 0) return i;
            return -1;
        }

        public int IndexOfObject(object o)
        {
            for (int i = 0; i < Count; i++) if (Equals(get_Objects(i), o)) return i;
            return -1;
        }

        public int IndexOfName(string name)
        {
            for (int i = 0; i < Count; i++)
            {
                string s = get_Strings(i);
                int p = s.IndexOf(FNameValueSeparator);
                if (p >= 0 && CompareStrings(s.Substring(0, p), name) == 0) return i;
            }
            return -1;
        }

        public string get_Names(int index)
        {
            string s = get_Strings(index);
            int p = s.IndexOf(FNameValueSeparator);
            return p >= 0 ? s.Substring(0, p) : "";
        }

        public string get_Values(string name)
        {
            int i = IndexOfName(name);
            return i >= 0 ? get_ValueFromIndex(i) : "";
        }

        public void set_Values(string name, string value)
        {
            int i = IndexOfName(name);
            if (string.IsNullOrEmpty(value)) { if (i >= 0) Delete(i); return; }
            if (i < 0) Add(name + FNameValueSeparator + value);
            else set_Strings(i, name + FNameValueSeparator + value);
        }

        public string get_ValueFromIndex(int index)
        {
            if (index < 0) return "";
            string s = get_Strings(index);
            int p = s.IndexOf(FNameValueSeparator);
            return p >= 0 ? s.Substring(p + 1) : "";
        }

        public void set_ValueFromIndex(int index, string value)
        {
            if (string.IsNullOrEmpty(value)) { Delete(index); return; }
            if (index < 0) { Add("" + FNameValueSeparator + value); return; }
            set_Strings(index, get_Names(index) + FNameValueSeparator + value);
        }

        public string Text
        {
            get
            {
                var sb = new StringBuilder();
                for (int i = 0; i < Count; i++) sb.Append(get_Strings(i)).Append("\r\n");
                return sb.ToString();
            }
            set
            {
                Clear();
                if (string.IsNullOrEmpty(value)) return;
                string t = value.Replace("\r\n", "\n").Replace('\r', '\n');
                if (t.EndsWith("\n")) t = t.Substring(0, t.Length - 1);
                foreach (var line in t.Split('\n')) Add(line);
            }
        }

        public string CommaText
        {
            get { char d = FDelimiter, q = FQuoteChar; FDelimiter = ','; FQuoteChar = '"'; try { return DelimitedText; } finally { FDelimiter = d; FQuoteChar = q; } }
            set { char d = FDelimiter, q = FQuoteChar; bool st = FStrictDelimiter; FDelimiter = ','; FQuoteChar = '"'; FStrictDelimiter = false; try { DelimitedText = value; } finally { FDelimiter = d; FQuoteChar = q; FStrictDelimiter = st; } }
        }

        public string DelimitedText
        {
            get
            {
                var sb = new StringBuilder();
                for (int i = 0; i < Count; i++)
                {
                    if (i > 0) sb.Append(FDelimiter);
                    string s = get_Strings(i);
                    bool quote = s.Length == 0 && Count == 1 || s.IndexOf(FQuoteChar) >= 0 || s.IndexOf(FDelimiter) >= 0 ||
                                 (!FStrictDelimiter && s.IndexOfAny(new[] { ' ', '\t', '\r', '\n' }) >= 0);
                    if (quote) sb.Append(FQuoteChar).Append(s.Replace(FQuoteChar.ToString(), new string(FQuoteChar, 2))).Append(FQuoteChar);
                    else sb.Append(s);
                }
                return sb.ToString();
            }
            set
            {
                Clear();
                string s = value ?? "";
                int i = 0;
                bool IsSpace(char c) => !FStrictDelimiter && c <= ' ';
                while (i < s.Length && IsSpace(s[i])) i++;
                while (i < s.Length)
                {
                    var item = new StringBuilder();
                    if (s[i] == FQuoteChar)
                    {
                        i++;
                        while (i < s.Length)
                        {
                            if (s[i] == FQuoteChar)
                            {
                                if (i + 1 < s.Length && s[i + 1] == FQuoteChar) { item.Append(FQuoteChar); i += 2; continue; }
                                i++; break;
                            }
                            item.Append(s[i++]);
                        }
                    }
                    while (i < s.Length && s[i] != FDelimiter && !IsSpace(s[i])) item.Append(s[i++]);
                    Add(item.ToString());
                    while (i < s.Length && IsSpace(s[i])) i++;
                    if (i < s.Length && s[i] == FDelimiter)
                    {
                        i++;
                        while (i < s.Length && IsSpace(s[i])) i++;
                        if (i >= s.Length) Add("");
                    }
                }
            }
        }

        public virtual void LoadFromFile(string fileName) { using (var fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) LoadFromStream(fs); }
        public virtual void LoadFromStream(Stream stream)
        {
            using (var reader = new StreamReader(stream, Encoding.Default, true, 4096, true)) Text = reader.ReadToEnd();
        }
        public virtual void SaveToFile(string fileName) { using (var fs = new FileStream(fileName, FileMode.Create, FileAccess.Write)) SaveToStream(fs); }
        public virtual void SaveToStream(Stream stream)
        {
            var bytes = Encoding.Default.GetBytes(Text);
            stream.Write(bytes, 0, bytes.Length);
        }

        public string[] ToArray() { var r = new string[Count]; for (int i = 0; i < Count; i++) r[i] = get_Strings(i); return r; }
        public IEnumerator<string> GetEnumerator() { for (int i = 0; i < Count; i++) yield return get_Strings(i); }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>The string list: optionally sorted (binary search, duplicates rule), with objects attached.</summary>
    public class TStringList : TStrings
    {
        private readonly List<string> FStrings = new List<string>();
        private readonly List<object> FObjects = new List<object>();
        private bool FSorted;
        private bool FOwnsObjects;

        public TStringList() { }
        public TStringList(bool ownsObjects) { FOwnsObjects = ownsObjects; }

        public TDuplicates Duplicates { get; set; } = TDuplicates.dupIgnore;
        public bool OwnsObjects { get => FOwnsObjects; set => FOwnsObjects = value; }
        public event TNotifyEvent OnChange;

        public bool Sorted
        {
            get => FSorted;
            set { if (value != FSorted) { if (value) Sort(); FSorted = value; } }
        }

        public override int Count => FStrings.Count;

        private void CheckIndex(int index)
        {
            if (index < 0 || index >= FStrings.Count) throw new EStringListError($"List index out of bounds ({index})");
        }

        public override string get_Strings(int index) { CheckIndex(index); return FStrings[index]; }
        public override void set_Strings(int index, string value)
        {
            if (FSorted) throw new EStringListError("Operation not allowed on sorted list");
            CheckIndex(index); FStrings[index] = value; Changed();
        }
        public override object get_Objects(int index) { CheckIndex(index); return FObjects[index]; }
        public override void set_Objects(int index, object value) { CheckIndex(index); FObjects[index] = value; Changed(); }

        public override int Add(string s) => AddObject(s, null);

        public override int AddObject(string s, object o)
        {
            int index = FStrings.Count;
            if (FSorted && Find(s, ref index))
            {
                switch (Duplicates)
                {
                    case TDuplicates.dupIgnore: return index;
                    case TDuplicates.dupError: throw new EStringListError("String list does not allow duplicates");
                }
            }
            InsertItem(index, s, o);
            return index;
        }

        public override void Insert(int index, string s)
        {
            if (FSorted) throw new EStringListError("Operation not allowed on sorted list");
            if (index < 0 || index > FStrings.Count) throw new EStringListError($"List index out of bounds ({index})");
            InsertItem(index, s, null);
        }

        private void InsertItem(int index, string s, object o)
        {
            FStrings.Insert(index, s ?? "");
            FObjects.Insert(index, o);
            Changed();
        }

        public override void Delete(int index)
        {
            CheckIndex(index);
            object o = FObjects[index];
            FStrings.RemoveAt(index);
            FObjects.RemoveAt(index);
            if (FOwnsObjects) (o as IDisposable)?.Dispose();
            Changed();
        }

        public override void Clear()
        {
            if (FOwnsObjects) foreach (var o in FObjects) (o as IDisposable)?.Dispose();
            FStrings.Clear();
            FObjects.Clear();
            Changed();
        }

        public override void Exchange(int index1, int index2)
        {
            CheckIndex(index1); CheckIndex(index2);
            (FStrings[index1], FStrings[index2]) = (FStrings[index2], FStrings[index1]);
            (FObjects[index1], FObjects[index2]) = (FObjects[index2], FObjects[index1]);
            Changed();
        }

        /// <summary>Binary search of a sorted list: true and the index of the match, or false and the insertion index.</summary>
        public virtual bool Find(string s, ref int index)
        {
            bool result = false;
            int l = 0, h = FStrings.Count - 1;
            while (l <= h)
            {
                int i = (l + h) >> 1;
                int c = CompareStrings(FStrings[i], s);
                if (c < 0) l = i + 1;
                else
                {
                    h = i - 1;
                    if (c == 0) { result = true; if (Duplicates != TDuplicates.dupAccept) l = i; }
                }
            }
            index = l;
            return result;
        }


        public override int IndexOf(string s)
        {
            if (!FSorted) return base.IndexOf(s);
            int i = 0; return Find(s, ref i) ? i : -1;
        }

        public virtual void Sort() => CustomSort((list, a, b) => CompareStrings(list.FStrings[a], list.FStrings[b]));

        public virtual void CustomSort(TStringListSortCompare compare)
        {
            if (FStrings.Count < 2) return;
            var order = new List<int>();
            for (int i = 0; i < FStrings.Count; i++) order.Add(i);
            // A stable merge sort over the indexes keeps equal items in their order.
            var sorted = MergeSort(order, (a, b) => compare(this, a, b));
            var strings = new List<string>(); var objects = new List<object>();
            foreach (int i in sorted) { strings.Add(FStrings[i]); objects.Add(FObjects[i]); }
            FStrings.Clear(); FStrings.AddRange(strings);
            FObjects.Clear(); FObjects.AddRange(objects);
            Changed();
        }

        private static List<int> MergeSort(List<int> items, Comparison<int> cmp)
        {
            if (items.Count <= 1) return items;
            int mid = items.Count / 2;
            var left = MergeSort(items.GetRange(0, mid), cmp);
            var right = MergeSort(items.GetRange(mid, items.Count - mid), cmp);
            var result = new List<int>(items.Count);
            int li = 0, ri = 0;
            while (li < left.Count && ri < right.Count) result.Add(cmp(left[li], right[ri]) <= 0 ? left[li++] : right[ri++]);
            while (li < left.Count) result.Add(left[li++]);
            while (ri < right.Count) result.Add(right[ri++]);
            return result;
        }

        private void Changed() => OnChange?.Invoke(this);

        public override void Dispose()
        {
            if (FOwnsObjects) foreach (var o in FObjects) (o as IDisposable)?.Dispose();
            FStrings.Clear(); FObjects.Clear();
        }
    }

    // ------------------------------------------------------------------ lists
    /// <summary>A list of object references.</summary>
    public class TList : IEnumerable, IDisposable
    {
        protected readonly List<object> FList = new List<object>();

        public int Count
        {
            get => FList.Count;
            set { while (FList.Count > value) FList.RemoveAt(FList.Count - 1); while (FList.Count < value) FList.Add(null); }
        }
        public int Capacity { get => FList.Capacity; set { if (value >= FList.Count) FList.Capacity = value; } }

        protected void CheckIndex(int index)
        {
            if (index < 0 || index >= FList.Count) throw new EListError($"List index out of bounds ({index})");
        }

        public object get_Items(int index) { CheckIndex(index); return FList[index]; }
        public void set_Items(int index, object value)
        {
            CheckIndex(index);
            object old = FList[index];
            FList[index] = value;
            if (!ReferenceEquals(old, value)) { Notify(old, TListNotification.lnDeleted); Notify(value, TListNotification.lnAdded); }
        }
        public object this[int index] { get => get_Items(index); set => set_Items(index, value); }
        public object First() => get_Items(0);
        public object Last() => get_Items(FList.Count - 1);

        public int Add(object item) { FList.Add(item); Notify(item, TListNotification.lnAdded); return FList.Count - 1; }
        public void Insert(int index, object item)
        {
            if (index < 0 || index > FList.Count) throw new EListError($"List index out of bounds ({index})");
            FList.Insert(index, item); Notify(item, TListNotification.lnAdded);
        }
        public void Delete(int index)
        {
            CheckIndex(index);
            object item = FList[index];
            FList.RemoveAt(index);
            Notify(item, TListNotification.lnDeleted);
        }
        public int Remove(object item)
        {
            int i = IndexOf(item);
            if (i >= 0) Delete(i);
            return i;
        }
        public object Extract(object item)
        {
            int i = IndexOf(item);
            if (i < 0) return null;
            FList.RemoveAt(i);
            Notify(item, TListNotification.lnExtracted);
            return item;
        }
        public int IndexOf(object item)
        {
            for (int i = 0; i < FList.Count; i++) if (ReferenceEquals(FList[i], item) || (FList[i] is ValueType && Equals(FList[i], item))) return i;
            return -1;
        }
        public void Exchange(int index1, int index2)
        {
            CheckIndex(index1); CheckIndex(index2);
            (FList[index1], FList[index2]) = (FList[index2], FList[index1]);
        }
        public void Move(int curIndex, int newIndex)
        {
            if (curIndex == newIndex) return;
            CheckIndex(newIndex);
            object item = get_Items(curIndex);
            FList.RemoveAt(curIndex);
            FList.Insert(newIndex, item);
        }
        public virtual void Clear()
        {
            while (FList.Count > 0) Delete(FList.Count - 1);
        }
        public void Pack() => FList.RemoveAll(o => o == null);

        /// <summary>Sorts with a quicksort over the compare function, as the VCL does.</summary>
        public void Sort(TListSortCompare compare)
        {
            if (FList.Count > 1) QuickSort(0, FList.Count - 1, compare);
        }

        private void QuickSort(int l, int r, TListSortCompare compare)
        {
            int i;
            do
            {
                i = l;
                int j = r;
                object p = FList[(l + r) >> 1];
                do
                {
                    while (compare(FList[i], p) < 0) i++;
                    while (compare(FList[j], p) > 0) j--;
                    if (i <= j)
                    {
                        (FList[i], FList[j]) = (FList[j], FList[i]);
                        i++; j--;
                    }
                } while (i <= j);
                if (l < j) QuickSort(l, j, compare);
                l = i;
            } while (i < r);
        }

        public void Assign(TList source, TListAssignOp op = TListAssignOp.laCopy, TList listB = null)
        {
            if (listB != null) { Assign(source); source = listB; }
            if (op != TListAssignOp.laCopy) throw new NotSupportedException(op.ToString());
            Clear();
            for (int i = 0; i < source.Count; i++) Add(source.get_Items(i));
        }

        protected virtual void Notify(object item, TListNotification action) { }

        public IEnumerator GetEnumerator() => FList.ToArray().GetEnumerator();
        public void Free() => Dispose();
        public virtual void Dispose() => Clear();
    }

    /// <summary>A list that frees (disposes) the objects it owns when they are deleted.</summary>
    public class TObjectList : TList
    {
        public bool OwnsObjects { get; set; }
        public TObjectList() : this(true) { }
        public TObjectList(bool ownsObjects) { OwnsObjects = ownsObjects; }

        protected override void Notify(object item, TListNotification action)
        {
            if (OwnsObjects && action == TListNotification.lnDeleted) (item as IDisposable)?.Dispose();
        }

        public int FindInstanceOf(Type type, bool exact = true, int startAt = 0)
        {
            for (int i = startAt; i < Count; i++)
            {
                object o = FList[i];
                if (o != null && (exact ? o.GetType() == type : type.IsInstanceOfType(o))) return i;
            }
            return -1;
        }
    }

    /// <summary>A list of class references.</summary>
    public class TClassList : TList
    {
        public new __na21253d601aa31a4612b438b get_Items(int index) => (__na21253d601aa31a4612b438b)base.get_Items(index);
        public int Add(__na21253d601aa31a4612b438b c) => base.Add(c);
        public int IndexOf(__na21253d601aa31a4612b438b c)
        {
            for (int i = 0; i < Count; i++) if (Equals(FList[i], c)) return i;
            return -1;
        }
    }

    public interface IInterfaceList
    {
        object Get(int index);
        void Put(int index, object item);
        int GetCount();
        int GetCapacity();
        void SetCapacity(int newCapacity);
        void SetCount(int newCount);
        int Count { get; }
        int Capacity { get; set; }
        object this[int index] { get; set; }
        void Lock();
        void Unlock();
        int Add(object item);
        void Insert(int index, object item);
        void Delete(int index);
        int Remove(object item);
        int IndexOf(object item);
        void Exchange(int index1, int index2);
        void Clear();
        object First();
        object Last();
    }

    /// <summary>A thread-safe list of interface references.</summary>
    public class TInterfaceList : IInterfaceList, IEnumerable, IDisposable
    {
        private readonly TList FList = new TList();
        public int Count { get { lock (FList) return FList.Count; } }
        public object get_Items(int index) { lock (FList) return FList.get_Items(index); }
        public void set_Items(int index, object value) { lock (FList) FList.set_Items(index, value); }
        public object this[int index] { get => get_Items(index); set => set_Items(index, value); }
        public object Get(int index) => get_Items(index);
        public void Put(int index, object item) => set_Items(index, item);
        public int GetCount() => Count;
        public int Capacity { get { lock (FList) return FList.Capacity; } set { lock (FList) FList.Capacity = value; } }
        public int GetCapacity() => Capacity;
        public void SetCapacity(int newCapacity) => Capacity = newCapacity;
        public void SetCount(int newCount) { lock (FList) { while (FList.Count > newCount) FList.Delete(FList.Count - 1); while (FList.Count < newCount) FList.Add(null); } }
        public int Add(object item) { lock (FList) return FList.Add(item); }
        public void Insert(int index, object item) { lock (FList) FList.Insert(index, item); }
        public void Delete(int index) { lock (FList) FList.Delete(index); }
        public int Remove(object item) { lock (FList) return FList.Remove(item); }
        public int IndexOf(object item) { lock (FList) return FList.IndexOf(item); }
        public void Exchange(int index1, int index2) { lock (FList) FList.Exchange(index1, index2); }
        public void Clear() { lock (FList) FList.Clear(); }
        public object First() => get_Items(0);
        public object Last() { lock (FList) return FList.Last(); }
        public void Lock() => Monitor.Enter(FList);
        public void Unlock() => Monitor.Exit(FList);
        public IEnumerator GetEnumerator() { lock (FList) return FList.GetEnumerator(); }
        public void Free() => Dispose();
        public void Dispose() => Clear();
    }

    /// <summary>A list guarded by a lock: LockList enters it, UnlockList leaves it.</summary>
    public class TThreadList : IDisposable
    {
        private readonly TList FList = new TList();
        public TDuplicates Duplicates { get; set; } = TDuplicates.dupIgnore;
        public TList LockList() { Monitor.Enter(FList); return FList; }
        public void UnlockList() => Monitor.Exit(FList);
        public void Add(object item)
        {
            LockList();
            try
            {
                if (Duplicates == TDuplicates.dupAccept || FList.IndexOf(item) < 0) FList.Add(item);
                else if (Duplicates == TDuplicates.dupError) throw new EListError("Duplicates not allowed in this list");
            }
            finally { UnlockList(); }
        }
        public void Remove(object item) { LockList(); try { FList.Remove(item); } finally { UnlockList(); } }
        public void Clear() { LockList(); try { FList.Clear(); } finally { UnlockList(); } }
        public void Free() => Dispose();
        public void Dispose() { }
    }

    /// <summary>A last-in first-out stack of objects.</summary>
    public class TStack : IDisposable
    {
        private readonly List<object> FList = new List<object>();
        public int Count() => FList.Count;
        public bool AtLeast(int count) => FList.Count >= count;
        public object Push(object item) { FList.Add(item); return item; }
        public object Pop() { object o = Peek(); FList.RemoveAt(FList.Count - 1); return o; }
        public object Peek() { if (FList.Count == 0) throw new EListError("List index out of bounds (-1)"); return FList[FList.Count - 1]; }
        public void Free() => Dispose();
        public void Dispose() => FList.Clear();
    }

    /// <summary>Many readers or one writer.</summary>
    public class TMultiReadExclusiveWriteSynchronizer : IDisposable
    {
        private readonly ReaderWriterLockSlim FLock = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);
        public void BeginRead() => FLock.EnterReadLock();
        public void EndRead() => FLock.ExitReadLock();
        public bool BeginWrite() { FLock.EnterWriteLock(); return true; }
        public void EndWrite() => FLock.ExitWriteLock();
        public void Free() => Dispose();
        public void Dispose() => FLock.Dispose();
    }

    // ------------------------------------------------------------------ threads
    /// <summary>A worker thread: Execute runs on it; Synchronize runs a method under the main-thread lock.</summary>
    public abstract class TThread : IDisposable
    {
        private static readonly object SyncLock = new object();
        private readonly Thread FThread;
        private bool FStarted;
        public bool FreeOnTerminate { get; set; }
        public bool Terminated { get; private set; }
        public object FatalException { get; private set; }
        public TNotifyEvent OnTerminate;

        protected TThread(bool createSuspended)
        {
            FThread = new Thread(Run) { IsBackground = true };
            if (!createSuspended) Resume();
        }

        private void Run()
        {
            try { Execute(); }
            catch (Exception e) { FatalException = e; }
            finally
            {
                Terminated = true;
                OnTerminate?.Invoke(this);
                if (FreeOnTerminate) Dispose();
            }
        }

        protected abstract void Execute();

        public void Resume() { if (!FStarted) { FStarted = true; FThread.Start(); } }
        public void Start() => Resume();
        public void Terminate() => Terminated = true;
        public int WaitFor() { if (FStarted) FThread.Join(); return 0; }
        protected void Synchronize(TThreadMethod method) { lock (SyncLock) method(); }
        public static void Synchronize(TThread thread, TThreadMethod method) { lock (SyncLock) method(); }
        public void Free() => Dispose();
        protected internal bool Disposed_;
        // Delphi's destructor: Dispose runs it, and a descendant overrides it to release what it holds.
        public virtual void Destroy() { }
        public void Dispose() => Destroy();
    }

    // ------------------------------------------------------------------ streams
    /// <summary>Passes .NET's Stream.Write on to TStream's Delphi-form Write, which returns the byte count.</summary>
    public abstract class TStreamWriteBridge : Stream
    {
        public sealed override void Write(byte[] buffer, int offset, int count) => WriteCount(buffer, offset, count);
        internal abstract int WriteCount(byte[] buffer, int offset, int count);
    }

    /// <summary>The Delphi stream: a .NET stream with ReadBuffer/WriteBuffer that raise when short.
    /// A descendant overrides either the .NET members or the Delphi ones (Read with ref, Write returning
    /// the count, Seek with TSeekOrigin, SetSize); Position and Size then come from Seek as in Delphi.</summary>
    public abstract class TStream : TStreamWriteBridge
    {
        public long Size { get => Length; set => SetLength(value); }

        public override bool CanRead => true;
        public override bool CanSeek => true;
        public override bool CanWrite => true;
        public override void Flush() { }

        public override long Position { get => Seek(0, TSeekOrigin.soCurrent); set => Seek(value, TSeekOrigin.soBeginning); }
        public override long Length
        {
            get
            {
                long pos = Seek(0, TSeekOrigin.soCurrent);
                long end = Seek(0, TSeekOrigin.soEnd);
                Seek(pos, TSeekOrigin.soBeginning);
                return end;
            }
        }
        public override void SetLength(long value) => SetSize(value);
        public virtual void SetSize(long newSize) => throw new NotSupportedException();

        internal override int WriteCount(byte[] buffer, int offset, int count) => Write(buffer, offset, count);
        public new abstract int Write(byte[] buffer, int offset, int count);

        public override long Seek(long offset, SeekOrigin origin) => Seek(offset, (TSeekOrigin)(int)origin);
        public virtual long Seek(long offset, TSeekOrigin origin) => throw new NotSupportedException();
        public int Seek(int offset, int origin) => (int)Seek(offset, (SeekOrigin)origin);

        public int Read(byte[] buffer, int count) => Read(buffer, 0, count);
        public override int Read(byte[] buffer, int offset, int count) => Read(ref buffer, offset, count);
        public virtual int Read(ref byte[] buffer, int offset, int count) => throw new NotSupportedException();
        public int Read(ref byte[] buffer, int count) => Read(ref buffer, 0, count);
        public int Write(byte[] buffer, int count) { Write(buffer, 0, count); return count; }

        public void ReadBuffer(byte[] buffer, int count)
        {
            if (count > 0 && ReadFully(buffer, 0, count) != count) throw new EReadError("Stream read error");
        }
        public void ReadBuffer(byte[] buffer, int offset, int count)
        {
            if (count > 0 && ReadFully(buffer, offset, count) != count) throw new EReadError("Stream read error");
        }
        public void ReadBuffer(ref byte value, int count) { var b = ReadBytes(count); value = b[0]; }
        public void ReadBuffer(ref bool value, int count) { var b = ReadBytes(count); value = b[0] != 0; }
        public void ReadBuffer(ref short value, int count) { var b = ReadBytes(count); value = BitConverter.ToInt16(Pad(b, 2), 0); }
        public void ReadBuffer(ref ushort value, int count) { var b = ReadBytes(count); value = BitConverter.ToUInt16(Pad(b, 2), 0); }
        public void ReadBuffer(ref int value, int count) { var b = ReadBytes(count); value = BitConverter.ToInt32(Pad(b, 4), 0); }
        public void ReadBuffer(ref uint value, int count) { var b = ReadBytes(count); value = BitConverter.ToUInt32(Pad(b, 4), 0); }
        public void ReadBuffer(ref long value, int count) { var b = ReadBytes(count); value = BitConverter.ToInt64(Pad(b, 8), 0); }
        public void ReadBuffer(ref double value, int count) { var b = ReadBytes(count); value = BitConverter.ToDouble(Pad(b, 8), 0); }
        public void ReadBuffer(ref char value, int count) { var b = ReadBytes(count); value = count == 1 ? (char)b[0] : BitConverter.ToChar(Pad(b, 2), 0); }

        private byte[] ReadBytes(int count)
        {
            var b = new byte[count];
            ReadBuffer(b, count);
            return b;
        }
        private static byte[] Pad(byte[] b, int size) { if (b.Length >= size) return b; var r = new byte[size]; Array.Copy(b, r, b.Length); return r; }

        private int ReadFully(byte[] buffer, int offset, int count)
        {
            int total = 0;
            while (total < count)
            {
                int n = Read(buffer, offset + total, count - total);
                if (n <= 0) break;
                total += n;
            }
            return total;
        }

        public void WriteBuffer(byte[] buffer, int count) { if (count > 0) Write(buffer, 0, count); }
        public void WriteBuffer(byte[] buffer, int offset, int count) { if (count > 0) Write(buffer, offset, count); }
        public void WriteBuffer(byte value, int count) => WriteBuffer(new[] { value }, count);
        public void WriteBuffer(bool value, int count) => WriteBuffer(new[] { (byte)(value ? 1 : 0) }, count);
        public void WriteBuffer(short value, int count) => WriteBuffer(BitConverter.GetBytes(value), count);
        public void WriteBuffer(ushort value, int count) => WriteBuffer(BitConverter.GetBytes(value), count);
        public void WriteBuffer(int value, int count) => WriteBuffer(BitConverter.GetBytes(value), count);
        public void WriteBuffer(uint value, int count) => WriteBuffer(BitConverter.GetBytes(value), count);
        public void WriteBuffer(long value, int count) => WriteBuffer(BitConverter.GetBytes(value), count);
        public void WriteBuffer(double value, int count) => WriteBuffer(BitConverter.GetBytes(value), count);
        public void WriteBuffer(char value, int count) => WriteBuffer(count == 1 ? new[] { (byte)value } : BitConverter.GetBytes(value), count);

        /// <summary>Copies Count bytes from Source (all of it from the start when Count is 0).</summary>
        public long CopyFrom(Stream source, long count)
        {
            if (count == 0) { source.Position = 0; count = source.Length; }
            long result = count;
            var buffer = new byte[Math.Min(count, 61440) <= 0 ? 1 : Math.Min(count, 61440)];
            while (count > 0)
            {
                int n = (int)Math.Min(count, buffer.Length);
                int read = source.Read(buffer, 0, n);
                if (read != n) throw new EReadError("Stream read error");
                Write(buffer, 0, n);
                count -= n;
            }
            return result;
        }

        public void Free() => Dispose();
    }

    /// <summary>A stream over another .NET stream.</summary>
    public class THandleStream : TStream
    {
        protected Stream FStream;
        public THandleStream(Stream stream) { FStream = stream; }
        public override bool CanRead => FStream.CanRead;
        public override bool CanSeek => FStream.CanSeek;
        public override bool CanWrite => FStream.CanWrite;
        public override long Length => FStream.Length;
        public override long Position { get => FStream.Position; set => FStream.Position = value; }
        public override int Read(byte[] buffer, int offset, int count) => FStream.Read(buffer, offset, count);
        public override int Write(byte[] buffer, int offset, int count) { FStream.Write(buffer, offset, count); return count; }
        public override long Seek(long offset, SeekOrigin origin) => FStream.Seek(offset, origin);
        public override void SetLength(long value) => FStream.SetLength(value);
        public override void Flush() => FStream.Flush();
        protected override void Dispose(bool disposing) { if (disposing) FStream?.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>A file stream opened with Delphi's fm* mode (create, open for read/write, share flags).</summary>
    public class TFileStream : THandleStream
    {
        public readonly string FileName;

        public TFileStream(string fileName, int mode) : base(Open(fileName, (uint)mode)) { FileName = fileName; }
        public TFileStream(string fileName, uint mode) : base(Open(fileName, mode)) { FileName = fileName; }
        public TFileStream(string fileName, ushort mode) : base(Open(fileName, mode)) { FileName = fileName; }

        private static Stream Open(string fileName, uint mode)
        {
            FileShare share;
            switch (mode & 0xF0)
            {
                case 0x10: share = FileShare.None; break;          // fmShareExclusive
                case 0x20: share = FileShare.Read; break;          // fmShareDenyWrite
                case 0x30: share = FileShare.Write; break;         // fmShareDenyRead
                case 0x40: share = FileShare.ReadWrite; break;     // fmShareDenyNone
                default: share = FileShare.ReadWrite; break;       // fmShareCompat
            }
            try
            {
                if ((mode & 0xFFFF) == 0xFFFF || (mode & 0xFF00) == 0xFF00) // fmCreate
                    return new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite, share == FileShare.ReadWrite ? FileShare.Read : share);
                FileAccess access;
                switch (mode & 3)
                {
                    case 1: access = FileAccess.Write; break;
                    case 2: access = FileAccess.ReadWrite; break;
                    default: access = FileAccess.Read; break;
                }
                return new FileStream(fileName, FileMode.Open, access, share);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                if ((mode & 0xFF00) == 0xFF00) throw new EFCreateError($"Cannot create file \"{fileName}\". {e.Message}");
                throw new EFOpenError($"Cannot open file \"{fileName}\". {e.Message}");
            }
        }
    }

    /// <summary>A stream in memory.</summary>
    public class TMemoryStream : THandleStream
    {
        public TMemoryStream() : base(new MemoryStream()) { }
        public byte[] Memory => ((MemoryStream)FStream).GetBuffer();
        public void Clear() => FStream.SetLength(0);
        public void LoadFromStream(Stream stream) { FStream.SetLength(0); stream.Position = 0; stream.CopyTo(FStream); FStream.Position = 0; }
        public void LoadFromFile(string fileName) { using (var fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) LoadFromStream(fs); }
        public void SaveToStream(Stream stream) { long p = FStream.Position; FStream.Position = 0; FStream.CopyTo(stream); FStream.Position = p; }
        public void SaveToFile(string fileName) { using (var fs = new FileStream(fileName, FileMode.Create, FileAccess.Write)) SaveToStream(fs); }
        public byte[] ToArray() => ((MemoryStream)FStream).ToArray();
    }

    /// <summary>A memory stream holding a string.</summary>
    public class TStringStream : TMemoryStream
    {
        private readonly Encoding FEncoding;
        public TStringStream(string s) : this(s, Borland.Delphi.Units.System.Ansi) { }
        public TStringStream(string s, Encoding encoding)
        {
            FEncoding = encoding;
            var b = encoding.GetBytes(s ?? "");
            Write(b, 0, b.Length);
            Position = 0;
        }
        public string DataString => FEncoding.GetString(ToArray());
        public string ReadString(int count)
        {
            var b = new byte[Math.Min(count, Length - Position)];
            int n = Read(b, 0, b.Length);
            return FEncoding.GetString(b, 0, n);
        }
        public void WriteString(string s) { var b = FEncoding.GetBytes(s ?? ""); Write(b, 0, b.Length); }
    }
}

namespace Borland.Vcl.Units
{
    /// <summary>The Classes unit's routines and constants.</summary>
    public static class Classes
    {
        public const ushort fmCreate = 0xFFFF;
    }

    public static class Contnrs { }
    public static class SyncObjs { }
}
