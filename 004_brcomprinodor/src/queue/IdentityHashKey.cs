/*
 * Wraps an object so that hash-based maps treat keys by reference: two wrappers are equal only
 * when they hold the very same object instance.
 */
using System;

namespace br
{
	namespace com
	{
		namespace prinodor
		{
			namespace queue
			{
				[global::com.ms.vjsharp.cor.JavaFlags(32)]
				public class IdentityHashKey
				{
					public IdentityHashKey(System.Object key)
					{
						this.key = key;
					}
					public override bool Equals(System.Object o)
					{
						// Both operands are typed System.Object, so == compares references; two
						// distinct strings with equal text give false.
						return (o is IdentityHashKey) && (key == ((IdentityHashKey) o).key)?true:false;
					}
					public override int GetHashCode()
					{
						System.Object k = key;
						// Strings hash through the Java string hash routine, other objects through
						// their own GetHashCode; a null key reaches k.GetHashCode() and throws.
						return k is System.String?global::com.ms.vjsharp.lang.StringImpl.hashCode((System.String) k):k.GetHashCode();
					}
					[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
					[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
					public virtual System.Object MemberwiseClone()
					{
						global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
						return base.MemberwiseClone();
					}
					[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
					public override System.String ToString()
					{
						return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
					}
					private System.Object key;
				}
			}
		}
	}
}
