/*
 * Holds a key in encoded byte form and leaves subclasses to name the format through getFormat.
 */
using System;
using KeySpec = java.security.spec.KeySpec;

namespace java.security.spec
{
	public abstract class EncodedKeySpec : KeySpec
	{
		private sbyte[] encodedKey;
		public abstract System.String getFormat();
		
		/// <exception cref="java.lang.CloneNotSupportedException"></exception>
		public virtual object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		public override System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		
		public EncodedKeySpec(sbyte[] encodedKey)
		{
			// Copies the input, so later changes to the caller's array do not reach the stored
			// key; a null array throws here.
			this.encodedKey = (sbyte[]) ((sbyte[]) encodedKey.Clone());
		}
		
		public virtual sbyte[] getEncoded()
		{
			// Returns a fresh copy on each call, so callers cannot alter the stored bytes.
			return (sbyte[]) ((sbyte[]) encodedKey.Clone());
		}
	}
}
