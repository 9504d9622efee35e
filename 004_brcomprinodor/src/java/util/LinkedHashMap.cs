/*
 * Keeps a HashMap's keys in insertion order by recording each new key in a Vector beside the
 * hashed entries. put appends a key only when the map lacks it, and remove takes it out of both
 * the Vector and the map. keySet returns a view whose iterator walks that Vector by index. The
 * constructor must create the Vector before any put or remove can run.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace java.util
{
	/// <summary>
	/// <p>This is a subclass of HashMap which enables you to traverse
	/// a table in the order that the elements were put in.  This subclass
	/// exists for compatibility with Sun's Java Security package.
	/// </p>
	/// <p>Note that this class (like HashMap) is NOT synchronized.</p>
	/// </summary>
	
	public class LinkedHashMap:HashMap {
		
	  private const long serialVersionUID = 3801124242820219131L;
		
	  /// <summary>
	  /// Holds each key once, in the order it was first put; filled by put and trimmed by remove.
	  /// </summary>
	  private Vector keys;
		
	  public override object put(object key, object value) {
	// The check runs before base.put, so re-putting a key keeps its old place: put(a), put(b),
	// put(a) leaves the order a, b.
	if (!containsKey(key)) {
		keys.addElement(key);
	}
	return base.put(key, value);
	  }
		
	  public override object remove(object k) {
	// Vector.removeElement drops the first matching key; base.remove then drops the hashed entry.
	keys.removeElement(k);
	return base.remove(k);
	  }
	
	[InnerAttribute]
	[JavaFlags(34)]
	[JavaInterfaces("1;java/util/Set;")]
	private class MySet:Set {
	  /// <summary>
	  /// The map whose live keys Vector backs this view.
	  /// </summary>
	  private LinkedHashMap owner;

	  public virtual int size() {
		throw new java.lang.RuntimeException("not implemented yet!");
	  }

	  public virtual bool isEmpty() {
		throw new java.lang.RuntimeException("not implemented yet!");
	  }

	  public virtual bool contains(object o) {
		throw new java.lang.RuntimeException("not implemented yet!");
	  }

	  /// <summary>
	  /// Each call returns a new iterator that starts at the first key of the owner's current
	  /// order.
	  /// </summary>
	  public virtual Iterator iterator() {
		return new LinkedHashMap.MyIterator(owner);
	  }

	  public virtual object[] toArray() {
		throw new java.lang.RuntimeException("not implemented yet!");
	  }

	  public virtual object[] toArray(object[] a) {
		throw new java.lang.RuntimeException("not implemented yet!");
	  }

	  public virtual bool add(object o) {
		throw new java.lang.RuntimeException("not implemented yet!");
	  }

	  public virtual bool remove(object o) {
		throw new java.lang.RuntimeException("not implemented yet!");
	  }

	  public virtual bool containsAll(Collection c) {
		throw new java.lang.RuntimeException("not implemented yet!");
	  }

	  public virtual bool addAll(Collection c) {
		throw new java.lang.RuntimeException("not implemented yet!");
	  }

	  public virtual bool retainAll(Collection c) {
		throw new java.lang.RuntimeException("not implemented yet!");
	  }

	  public virtual bool removeAll(Collection c) {
		throw new java.lang.RuntimeException("not implemented yet!");
	  }

	  public virtual void clear() {
		throw new java.lang.RuntimeException("not implemented yet!");
	  }

	  [JavaFlags(2)]
	  public MySet(LinkedHashMap map) {
		owner = map;
	  }

	[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	[JavaFlags(4227076)]
	public virtual object MemberwiseClone() {
	  ObjectImpl.clone(this);
	  return base.MemberwiseClone();
	}

	[JavaFlags(4227073)]
	public override string ToString() {
	  return ObjectImpl.jloToString(this);
	}
	}

	[InnerAttribute]
	[JavaFlags(34)]
	[JavaInterfaces("1;java/util/Iterator;")]
	private class MyIterator:Iterator {
	  /// <summary>
	  /// Index of the next key to return, starting at 0.
	  /// </summary>
	  private int i;
	  private LinkedHashMap owner;

	  public virtual bool hasNext() {
		// The size is read on every call, so keys added during iteration are also reached.
		return i < owner.keys.size();
	  }

	  /// <summary>
	  /// With keys [a, b], the first call returns a and sets i to 1; the next returns b and sets i
	  /// to 2.
	  /// </summary>
	  public virtual object next() {
		object thisKey = owner.keys.elementAt(i);
		i = i+1;
		return thisKey;
	  }

	  public virtual void remove() {
		throw new java.lang.RuntimeException("not implemented yet!");
	  }

	  [JavaFlags(2)]
	  public MyIterator(LinkedHashMap map) {
		owner = map;
	  }

	[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	[JavaFlags(4227076)]
	public virtual object MemberwiseClone() {
	  ObjectImpl.clone(this);
	  return base.MemberwiseClone();
	}

	[JavaFlags(4227073)]
	public override string ToString() {
	  return ObjectImpl.jloToString(this);
	}
	}

	  public override Set keySet() {
	// A new view bound to this map is built on each call.
	return new LinkedHashMap.MySet(this);
	  }

	  public override Set entrySet() {
	// Entries come straight from HashMap, so their order is not the insertion order.
	return base.entrySet();
	  }

	  public LinkedHashMap():base()
	  {
		this.keys = new Vector();
		return;
	  }
	}


}
