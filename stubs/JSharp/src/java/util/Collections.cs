// Stand-in for the J# runtime (vjslib): java.util collection interfaces and classes, kept in System.Collections.Generic containers.
using System;
using System.Collections.Generic;
using System.Text;

namespace java.util
{
    public interface Iterator
    {
        bool hasNext();
        object next();
        void remove();
    }

    public interface Enumeration
    {
        bool hasMoreElements();
        object nextElement();
    }

    public interface Comparator
    {
        int compare(object o1, object o2);
    }

    /// <summary>
    /// Unlike Java's Collection interface, this one does not declare containsAll or removeAll.
    /// </summary>
    public interface Collection
    {
        int size();
        bool isEmpty();
        bool contains(object o);
        Iterator iterator();
        object[] toArray();
        object[] toArray(object[] a);
        bool add(object o);
        bool remove(object o);
        bool addAll(Collection c);
        bool retainAll(Collection c);
        void clear();
    }

    public interface List : Collection
    {
        object get(int index);
        object set(int index, object element);
        void add(int index, object element);
        object remove(int index);
        int indexOf(object o);
        bool addAll(int index, Collection c);
    }

    public interface Set : Collection
    {
    }

    public interface SortedSet : Set
    {
    }

    /// <summary>
    /// Unlike Java's Map, isEmpty, containsValue and putAll are not declared on this interface.
    /// </summary>
    public interface Map
    {
        int size();
        bool containsKey(object key);
        object get(object key);
        object put(object key, object value);
        object remove(object key);
        void clear();
        Set keySet();
        Collection values();
        Set entrySet();

        /// <summary>
        /// There is no setValue here, and entrySet hands out copies, so an entry cannot write into
        /// its map as a Java entry's setValue does.
        /// </summary>
        public interface Entry
        {
            object getKey();
            object getValue();
        }
    }

    public interface SortedMap : Map
    {
        object firstKey();
        object lastKey();
    }

    public class NoSuchElementException : java.lang.RuntimeException
    {
        public NoSuchElementException() { }
        public NoSuchElementException(string message) : base(message) { }
    }

    /// <summary>Java equality: both null, or a.Equals(b).</summary>
    internal static class Eq
    {
        internal static bool eq(object a, object b) { return a == null ? b == null : a.Equals(b); }
        internal static int hash(object o) { return o == null ? 0 : o.GetHashCode(); }
        internal static string str(object o, object self) { return o == self ? "(this Collection)" : o == null ? "null" : o.ToString(); }

        internal static int compare(Comparator c, object a, object b)
        {
            if (c != null) return c.compare(a, b);
            if (a is java.lang.Comparable) return ((java.lang.Comparable)a).compareTo(b);
            if (a is string) return com.ms.vjsharp.lang.StringImpl.compareTo((string)a, (string)b);
            // Objects that are neither Comparable, string nor IComparable fail this cast with
            // InvalidCastException, where Java throws ClassCastException.
            return ((IComparable)a).CompareTo(b);
        }
    }

    internal sealed class ComparatorAdapter : IComparer<object>
    {
        private readonly Comparator c;
        internal ComparatorAdapter(Comparator c) { this.c = c; }
        public int Compare(object a, object b) { return Eq.compare(c, a, b); }
    }

    /// <summary>An iterator over a snapshot; remove() hands the element back to its owner.</summary>
    internal sealed class SnapshotIterator : Iterator, Enumeration
    {
        /// <summary>
        /// Changes made to the owner after the iterator is created don't show. They also never
        /// throw ConcurrentModificationException, unlike Java's fail-fast iterators.
        /// </summary>
        private readonly object[] items;
        private readonly Action<object> remover;
        private int pos;
        private bool canRemove;

        internal SnapshotIterator(object[] items, Action<object> remover) { this.items = items; this.remover = remover; }

        public bool hasNext() { return pos < items.Length; }
        public object next()
        {
            if (pos >= items.Length) throw new NoSuchElementException();
            canRemove = true;
            return items[pos++];
        }
        public void remove()
        {
            if (!canRemove || remover == null) throw new java.lang.IllegalStateException();
            canRemove = false;
            remover(items[pos - 1]);
        }
        public bool hasMoreElements() { return hasNext(); }
        public object nextElement() { return next(); }
    }

    public abstract class AbstractCollection : Collection
    {
        public abstract int size();
        public abstract Iterator iterator();

        public virtual bool isEmpty() { return size() == 0; }

        public virtual bool contains(object o)
        {
            for (Iterator i = iterator(); i.hasNext();) if (Eq.eq(o, i.next())) return true;
            return false;
        }

        public virtual object[] toArray()
        {
            object[] r = new object[size()];
            int n = 0;
            for (Iterator i = iterator(); i.hasNext();) r[n++] = i.next();
            return r;
        }

        public virtual object[] toArray(object[] a)
        {
            object[] all = toArray();
            if (a.Length < all.Length) a = (object[])Array.CreateInstance(a.GetType().GetElementType(), all.Length);
            Array.Copy(all, a, all.Length);
            if (a.Length > all.Length) a[all.Length] = null;
            return a;
        }

        public virtual bool add(object o) { throw new java.lang.UnsupportedOperationException(); }

        public virtual bool remove(object o)
        {
            for (Iterator i = iterator(); i.hasNext();)
                if (Eq.eq(o, i.next())) { i.remove(); return true; }
            return false;
        }

        public virtual bool containsAll(Collection c)
        {
            for (Iterator i = c.iterator(); i.hasNext();) if (!contains(i.next())) return false;
            return true;
        }

        public virtual bool addAll(Collection c)
        {
            bool changed = false;
            foreach (object o in c.toArray()) changed |= add(o);
            return changed;
        }

        public virtual bool retainAll(Collection c)
        {
            bool changed = false;
            for (Iterator i = iterator(); i.hasNext();)
                if (!c.contains(i.next())) { i.remove(); changed = true; }
            return changed;
        }

        public virtual void clear()
        {
            for (Iterator i = iterator(); i.hasNext();) { i.next(); i.remove(); }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder("[");
            bool first = true;
            for (Iterator i = iterator(); i.hasNext();)
            {
                if (!first) sb.Append(", ");
                first = false;
                sb.Append(Eq.str(i.next(), this));
            }
            return sb.Append(']').ToString();
        }
    }

    /// <summary>Lists kept in a System.Collections.Generic.List.</summary>
    public abstract class AbstractList : AbstractCollection, List
    {
        internal List<object> items;

        protected AbstractList() { items = new List<object>(); }
        protected AbstractList(int capacity) { items = new List<object>(capacity); }
        protected AbstractList(Collection c) { items = new List<object>(c.toArray()); }

        private void check(int index, int bound)
        {
            if (index < 0 || index >= bound) throw new java.lang.IndexOutOfBoundsException("Index: " + index + ", Size: " + items.Count);
        }

        public override int size() { return items.Count; }
        /// <summary>
        /// remove() through this iterator deletes the first element equal to the one returned, so
        /// with duplicates it can take an earlier copy. Java removes the one at the cursor.
        /// </summary>
        public override Iterator iterator() { return new SnapshotIterator(items.ToArray(), o => items.Remove(o)); }
        public override bool contains(object o) { return indexOf(o) >= 0; }
        public override object[] toArray() { return items.ToArray(); }
        public override bool add(object o) { items.Add(o); return true; }
        public override bool remove(object o)
        {
            int i = indexOf(o);
            if (i < 0) return false;
            items.RemoveAt(i);
            return true;
        }
        public override bool addAll(Collection c) { object[] a = c.toArray(); items.AddRange(a); return a.Length > 0; }
        /// <summary>
        /// A bad index throws .NET's ArgumentOutOfRangeException here rather than Java's
        /// IndexOutOfBoundsException.
        /// </summary>
        public virtual bool addAll(int index, Collection c) { object[] a = c.toArray(); items.InsertRange(index, a); return a.Length > 0; }
        public override void clear() { items.Clear(); }
        public override bool retainAll(Collection c) { return items.RemoveAll(o => !c.contains(o)) > 0; }

        public virtual object get(int index) { check(index, items.Count); return items[index]; }
        public virtual object set(int index, object element) { check(index, items.Count); object old = items[index]; items[index] = element; return old; }
        public virtual void add(int index, object element) { check(index, items.Count + 1); items.Insert(index, element); }
        public virtual object remove(int index) { check(index, items.Count); object old = items[index]; items.RemoveAt(index); return old; }
        public virtual int indexOf(object o) { for (int i = 0; i < items.Count; i++) if (Eq.eq(o, items[i])) return i; return -1; }

        public override bool Equals(object o)
        {
            List l = o as List;
            if (l == null || l.size() != items.Count) return false;
            for (int i = 0; i < items.Count; i++) if (!Eq.eq(items[i], l.get(i))) return false;
            return true;
        }

        public override int GetHashCode()
        {
            int h = 1;
            foreach (object o in items) h = unchecked(31 * h + Eq.hash(o));
            return h;
        }
    }

    public class ArrayList : AbstractList
    {
        public ArrayList() { }
        public ArrayList(int capacity) : base(capacity) { }
        public ArrayList(Collection c) : base(c) { }
    }

    public class LinkedList : AbstractList
    {
        public LinkedList() { }
        public LinkedList(Collection c) : base(c) { }
        public virtual object removeFirst() { if (items.Count == 0) throw new NoSuchElementException(); return remove(0); }
    }

    /// <summary>
    /// Only the Vector-named methods lock; inherited ones such as add, get and size don't. In Java
    /// every public Vector method is synchronized.
    /// </summary>
    public class Vector : AbstractList
    {
        public Vector() { }
        public Vector(int capacity) : base(capacity) { }
        /// <summary>
        /// The increment is ignored and growth is left to List&lt;object&gt;, where Java's Vector
        /// grows by that step.
        /// </summary>
        public Vector(int capacity, int increment) : base(capacity) { }

        public virtual void addElement(object o) { lock (this) items.Add(o); }
        public virtual object elementAt(int index) { lock (this) return get(index); }
        public virtual object firstElement() { lock (this) { if (items.Count == 0) throw new NoSuchElementException(); return items[0]; } }
        public virtual void setElementAt(object o, int index) { lock (this) set(index, o); }
        public virtual void insertElementAt(object o, int index) { lock (this) add(index, o); }
        public virtual void removeElementAt(int index) { lock (this) remove(index); }
        public virtual bool removeElement(object o) { lock (this) return remove(o); }
        public virtual void removeAllElements() { lock (this) items.Clear(); }
        public virtual void copyInto(object[] array) { lock (this) items.CopyTo(array); }
        public virtual void trimToSize() { lock (this) items.TrimExcess(); }
        public virtual Enumeration elements() { lock (this) return new SnapshotIterator(items.ToArray(), null); }
    }

    public class Stack : Vector
    {
        public Stack() { }
        public virtual object push(object o) { addElement(o); return o; }
        public virtual object peek() { lock (this) { if (items.Count == 0) throw new EmptyStackException(); return items[items.Count - 1]; } }
        public virtual object pop() { lock (this) { object o = peek(); items.RemoveAt(items.Count - 1); return o; } }
    }

    public class EmptyStackException : java.lang.RuntimeException
    {
        public EmptyStackException() { }
    }

    /// <summary>A map's entry: its key and value.</summary>
    internal sealed class MapEntry : Map.Entry
    {
        private readonly object key;
        private readonly object value;

        internal MapEntry(object key, object value) { this.key = key; this.value = value; }

        public object getKey() { return key; }
        public object getValue() { return value; }

        public override bool Equals(object o)
        {
            Map.Entry e = o as Map.Entry;
            return e != null && Eq.eq(key, e.getKey()) && Eq.eq(value, e.getValue());
        }

        public override int GetHashCode() { return Eq.hash(key) ^ Eq.hash(value); }
        public override string ToString() { return Eq.str(key, null) + "=" + Eq.str(value, null); }
    }

    /// <summary>Live key or entry view of a map: removal goes to the map.</summary>
    internal sealed class MapView : AbstractCollection, Set
    {
        private readonly AbstractMap map;
        private readonly int kind; // 0 keys, 1 values, 2 entries

        internal MapView(AbstractMap map, int kind) { this.map = map; this.kind = kind; }

        public override int size() { return map.size(); }

        public override Iterator iterator()
        {
            List<object> snapshot = new List<object>();
            foreach (KeyValuePair<object, object> e in map.pairs())
                snapshot.Add(kind == 0 ? e.Key : kind == 1 ? e.Value : new MapEntry(e.Key, e.Value));
            return new SnapshotIterator(snapshot.ToArray(), removeOne);
        }

        private void removeOne(object o)
        {
            if (kind == 0) map.remove(o);
            else if (kind == 2) map.remove(((Map.Entry)o).getKey());
            else
                foreach (KeyValuePair<object, object> e in map.pairs())
                    if (Eq.eq(o, e.Value)) { map.remove(e.Key); return; }
        }

        public override bool contains(object o)
        {
            if (kind == 0) return map.containsKey(o);
            if (kind == 1) return map.containsValue(o);
            Map.Entry e = o as Map.Entry;
            return e != null && map.containsKey(e.getKey()) && Eq.eq(map.get(e.getKey()), e.getValue());
        }

        public override bool remove(object o)
        {
            if (!contains(o)) return false;
            removeOne(o);
            return true;
        }

        public override void clear() { map.clear(); }

        public override bool Equals(object o)
        {
            Set s = o as Set;
            return s != null && s.size() == size() && containsAll(s);
        }

        public override int GetHashCode()
        {
            int h = 0;
            for (Iterator i = iterator(); i.hasNext();) h += Eq.hash(i.next());
            return h;
        }
    }

    public abstract class AbstractMap : Map
    {
        internal abstract IEnumerable<KeyValuePair<object, object>> pairs();

        public abstract int size();
        public abstract bool containsKey(object key);
        public abstract object get(object key);
        public abstract object put(object key, object value);
        public abstract object remove(object key);
        public abstract void clear();

        public virtual bool isEmpty() { return size() == 0; }

        public virtual bool containsValue(object value)
        {
            foreach (KeyValuePair<object, object> e in pairs()) if (Eq.eq(value, e.Value)) return true;
            return false;
        }

        public virtual void putAll(Map m)
        {
            for (Iterator i = m.entrySet().iterator(); i.hasNext();)
            {
                Map.Entry e = (Map.Entry)i.next();
                put(e.getKey(), e.getValue());
            }
        }

        /// <summary>
        /// A copy made this way shares the Dictionary or SortedDictionary with the original, so
        /// changes to one show in the other. Java's clone gives a map of its own.
        /// </summary>
        public virtual object MemberwiseClone() { return base.MemberwiseClone(); }
        public virtual Set keySet() { return new MapView(this, 0); }
        public virtual Collection values() { return new MapView(this, 1); }
        public virtual Set entrySet() { return new MapView(this, 2); }

        public override bool Equals(object o)
        {
            Map m = o as Map;
            if (m == null || m.size() != size()) return false;
            foreach (KeyValuePair<object, object> e in pairs())
                if (!m.containsKey(e.Key) || !Eq.eq(e.Value, m.get(e.Key))) return false;
            return true;
        }

        public override int GetHashCode()
        {
            int h = 0;
            foreach (KeyValuePair<object, object> e in pairs()) h += Eq.hash(e.Key) ^ Eq.hash(e.Value);
            return h;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder("{");
            bool first = true;
            foreach (KeyValuePair<object, object> e in pairs())
            {
                if (!first) sb.Append(", ");
                first = false;
                sb.Append(Eq.str(e.Key, this)).Append('=').Append(Eq.str(e.Value, this));
            }
            return sb.Append('}').ToString();
        }
    }

    /// <summary>Hash map in a Dictionary; the null key is kept under a private marker.</summary>
    public class HashMap : AbstractMap
    {
        private static readonly object NullKey = new object();
        internal readonly Dictionary<object, object> table;

        public HashMap() { table = new Dictionary<object, object>(); }
        public HashMap(int capacity) { table = new Dictionary<object, object>(capacity); }
        public HashMap(Map m) : this() { putAll(m); }

        private static object wrap(object k) { return k ?? NullKey; }
        private static object unwrap(object k) { return k == NullKey ? null : k; }

        internal override IEnumerable<KeyValuePair<object, object>> pairs()
        {
            List<KeyValuePair<object, object>> l = new List<KeyValuePair<object, object>>(table.Count);
            foreach (KeyValuePair<object, object> e in table) l.Add(new KeyValuePair<object, object>(unwrap(e.Key), e.Value));
            return l;
        }

        public override int size() { return table.Count; }
        public override bool containsKey(object key) { return table.ContainsKey(wrap(key)); }
        public override object get(object key) { object v; return table.TryGetValue(wrap(key), out v) ? v : null; }

        public override object put(object key, object value)
        {
            object k = wrap(key), old;
            table.TryGetValue(k, out old);
            table[k] = value;
            return old;
        }

        public override object remove(object key)
        {
            object k = wrap(key), old;
            if (!table.TryGetValue(k, out old)) return null;
            table.Remove(k);
            return old;
        }

        public override void clear() { table.Clear(); }
    }

    /// <summary>Synchronized map that takes no null key or value.</summary>
    public class Hashtable : HashMap
    {
        public Hashtable() { }
        public Hashtable(int capacity) : base(capacity) { }

        public override object put(object key, object value)
        {
            if (key == null || value == null) throw new java.lang.NullPointerException();
            lock (this) return base.put(key, value);
        }

        /// <summary>
        /// get, remove and containsKey take null and answer as for a missing key, where Java's
        /// Hashtable throws NullPointerException. size, clear and the views don't lock.
        /// </summary>
        public override object get(object key) { lock (this) return base.get(key); }
        public override object remove(object key) { lock (this) return base.remove(key); }
        public override bool containsKey(object key) { lock (this) return base.containsKey(key); }
        public virtual bool contains(object value) { return containsValue(value); }

        public virtual Enumeration keys()
        {
            lock (this) return new SnapshotIterator(keySet().toArray(), null);
        }

        public virtual Enumeration elements()
        {
            lock (this) return new SnapshotIterator(values().toArray(), null);
        }
    }

    public class TreeMap : AbstractMap, SortedMap
    {
        private readonly SortedDictionary<object, object> tree;

        public TreeMap() : this((Comparator)null) { }
        /// <summary>
        /// SortedDictionary refuses a null key with ArgumentNullException even when the comparator
        /// could take it. Java's TreeMap throws NullPointerException or passes null to the
        /// comparator.
        /// </summary>
        public TreeMap(Comparator c) { tree = new SortedDictionary<object, object>(new ComparatorAdapter(c)); }

        internal override IEnumerable<KeyValuePair<object, object>> pairs() { return new List<KeyValuePair<object, object>>(tree); }

        public override int size() { return tree.Count; }
        public override bool containsKey(object key) { return tree.ContainsKey(key); }
        public override object get(object key) { object v; return tree.TryGetValue(key, out v) ? v : null; }
        public override object put(object key, object value)
        {
            object old;
            tree.TryGetValue(key, out old);
            tree[key] = value;
            return old;
        }
        public override object remove(object key)
        {
            object old;
            if (!tree.TryGetValue(key, out old)) return null;
            tree.Remove(key);
            return old;
        }
        public override void clear() { tree.Clear(); }

        public virtual object firstKey()
        {
            foreach (object k in tree.Keys) return k;
            throw new NoSuchElementException();
        }

        public virtual object lastKey()
        {
            object last = null;
            bool any = false;
            foreach (object k in tree.Keys) { last = k; any = true; }
            if (!any) throw new NoSuchElementException();
            return last;
        }
    }

    public class HashSet : AbstractCollection, Set
    {
        private static readonly object Present = new object();
        internal readonly AbstractMap map;

        public HashSet() { map = new HashMap(); }
        public HashSet(Collection c) : this() { addAll(c); }
        internal HashSet(AbstractMap map) { this.map = map; }

        public override int size() { return map.size(); }
        public override Iterator iterator() { return map.keySet().iterator(); }
        public override bool contains(object o) { return map.containsKey(o); }
        public override bool add(object o) { return map.put(o, Present) == null; }
        public override bool remove(object o) { return map.remove(o) == Present; }
        public override void clear() { map.clear(); }

        public override bool Equals(object o)
        {
            Set s = o as Set;
            return s != null && s.size() == size() && containsAll(s);
        }

        public override int GetHashCode()
        {
            int h = 0;
            for (Iterator i = iterator(); i.hasNext();) h += Eq.hash(i.next());
            return h;
        }
    }

    /// <summary>
    /// TreeSet derives from HashSet here, so a TreeSet passes an is HashSet test, which it does not
    /// in Java.
    /// </summary>
    public class TreeSet : HashSet, SortedSet
    {
        public TreeSet() : base(new TreeMap()) { }
        public TreeSet(Comparator c) : base(new TreeMap(c)) { }
    }

    public class Collections
    {
        private Collections() { }

        /// <summary>Stable sort (insertion), as Java's sort is stable.</summary>
        public static void sort(List list, Comparator c)
        {
            object[] a = list.toArray();
            object[] sorted = new object[a.Length];
            int n = 0;
            foreach (object o in a)
            {
                int pos = n;
                // Insertion takes time in the square of the size, where Java's merge sort takes n
                // log n; equal elements keep their order in both.
                while (pos > 0 && Eq.compare(c, sorted[pos - 1], o) > 0) { sorted[pos] = sorted[pos - 1]; pos--; }
                sorted[pos] = o;
                n++;
            }
            for (int i = 0; i < sorted.Length; i++) list.set(i, sorted[i]);
        }

        public static Map synchronizedMap(Map m) { return new SynchronizedMap(m); }
        public static Map unmodifiableMap(Map m) { return new UnmodifiableMap(m); }
        public static List unmodifiableList(List l) { return new UnmodifiableList(l); }

        private sealed class SynchronizedMap : Map
        {
            private readonly Map m;
            internal SynchronizedMap(Map m) { this.m = m; }
            public int size() { lock (this) return m.size(); }
            public bool containsKey(object key) { lock (this) return m.containsKey(key); }
            public object get(object key) { lock (this) return m.get(key); }
            public object put(object key, object value) { lock (this) return m.put(key, value); }
            public object remove(object key) { lock (this) return m.remove(key); }
            public void clear() { lock (this) m.clear(); }
            /// <summary>
            /// The views are the wrapped map's own and are not guarded, where Java wraps them so
            /// they lock on the same object.
            /// </summary>
            public Set keySet() { lock (this) return m.keySet(); }
            public Collection values() { lock (this) return m.values(); }
            public Set entrySet() { lock (this) return m.entrySet(); }
            public override bool Equals(object o) { lock (this) return m.Equals(o); }
            public override int GetHashCode() { lock (this) return m.GetHashCode(); }
            public override string ToString() { lock (this) return m.ToString(); }
        }

        private sealed class UnmodifiableMap : Map
        {
            private readonly Map m;
            internal UnmodifiableMap(Map m) { this.m = m; }
            public int size() { return m.size(); }
            public bool containsKey(object key) { return m.containsKey(key); }
            public object get(object key) { return m.get(key); }
            public object put(object key, object value) { throw new java.lang.UnsupportedOperationException(); }
            public object remove(object key) { throw new java.lang.UnsupportedOperationException(); }
            public void clear() { throw new java.lang.UnsupportedOperationException(); }
            public Set keySet() { return new UnmodifiableSet(m.keySet()); }
            /// <summary>
            /// Values are copied into a HashSet, so duplicates collapse and later changes to the
            /// map don't show. Java gives a live view that keeps every value.
            /// </summary>
            public Collection values() { return new UnmodifiableSet(new HashSet(m.values())); }
            public Set entrySet() { return new UnmodifiableSet(m.entrySet()); }
            public override bool Equals(object o) { return m.Equals(o); }
            public override int GetHashCode() { return m.GetHashCode(); }
            public override string ToString() { return m.ToString(); }
        }

        private sealed class UnmodifiableSet : AbstractCollection, Set
        {
            private readonly Collection c;
            internal UnmodifiableSet(Collection c) { this.c = c; }
            public override int size() { return c.size(); }
            /// <summary>
            /// retainAll reaches the iterator's null remover and throws IllegalStateException,
            /// where Java throws UnsupportedOperationException.
            /// </summary>
            public override Iterator iterator() { return new SnapshotIterator(c.toArray(), null); }
            public override bool contains(object o) { return c.contains(o); }
            public override bool remove(object o) { throw new java.lang.UnsupportedOperationException(); }
            public override void clear() { throw new java.lang.UnsupportedOperationException(); }
        }

        private sealed class UnmodifiableList : AbstractList
        {
            /// <summary>
            /// The list is copied, so it doesn't follow changes to the source as Java's view does.
            /// retainAll and addAll at an index still change the copy instead of throwing.
            /// </summary>
            internal UnmodifiableList(List l) : base(l) { }
            public override Iterator iterator() { return new SnapshotIterator(items.ToArray(), null); }
            public override bool add(object o) { throw new java.lang.UnsupportedOperationException(); }
            public override void add(int index, object element) { throw new java.lang.UnsupportedOperationException(); }
            public override object set(int index, object element) { throw new java.lang.UnsupportedOperationException(); }
            public override bool remove(object o) { throw new java.lang.UnsupportedOperationException(); }
            public override object remove(int index) { throw new java.lang.UnsupportedOperationException(); }
            public override bool addAll(Collection c) { throw new java.lang.UnsupportedOperationException(); }
            public override void clear() { throw new java.lang.UnsupportedOperationException(); }
        }
    }

    public class Arrays
    {
        private Arrays() { }
        /// <summary>
        /// Returns a copy in a growable ArrayList, where Java's list is fixed-size and writes
        /// through to the array.
        /// </summary>
        public static List asList(object[] a) { ArrayList l = new ArrayList(a.Length); l.items.AddRange(a); return l; }
    }
}
