using System;
using java.lang;
using java.security;
using javax.crypto;

namespace br.com.prinodor.j128
{
	/// <summary> This class implements the key for IDEA.</summary>
	public class IDEASecretKey:SecretKey
	{		
		/// <summary> Generates a  IDEA key with the given encoded key material.
		/// 
		/// </summary>
		/// <param name="encoded"></param>
		public IDEASecretKey(sbyte[] encoded)
		{
			// check for valid key material
			if (encoded == null)
				throw new InvalidKeyException("null key");
			else if (encoded.Length < 5)
				throw new InvalidKeyException("small key length - less than 40 bits");
			
			// assign key material
			this.encoded = encoded;
		}
		
		/// <summary> Calculates a hash code value for the object.
		/// Objects that are equal will also have the same hashcode.
		/// </summary>
		public override int GetHashCode()
		{
			// The hash is built from unsigned byte values with multiplier 31. For example, bytes
			// {1, 2} give 31*1 + 2 = 33, and a byte of -1 counts as 255.
			int result = 0;
			if (encoded != null)
			{
				for (int i = 0; i < encoded.Length; i++)
					result = 31 * result + (int) (encoded[i] & 0xFF);
			}
			return result;
		}
		
		
		/// <summary> Returns the standard algorithm name for this key. For
		/// example, "DES" would indicate that this key is a DES key.
		/// </summary>
		/// <returns> the name of the algorithm associated with this key.
		/// 
		/// </returns>
		public virtual System.String getAlgorithm()
		{
			return "IDEA";
		}
		
		
		
		/// <summary> Returns the name of the format of this key's material.
		/// 
		/// </summary>
		/// <returns> the format name ("RAW").
		/// 
		/// </returns>
		public virtual System.String getFormat()
		{
			return "RAW";
		}
		
		
		
		/// <summary> Returns the key material of this key.
		/// 
		/// </summary>
		/// <returns> the key material.
		/// 
		/// </returns>
		public virtual sbyte[] getEncoded()
		{
			// A copy is returned, so callers cannot change the stored key material through the
			// result.
			return (sbyte[]) encoded.Clone();
		}


		/// <summary> Creates and returns a copy of this object.
		/// 
		/// </summary>
		/// <returns>A clone of this instance.
		/// </returns>
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			// The copy is shallow, so the clone shares the encoded array with this key.
			return base.MemberwiseClone();
		}
		
		
		
		/// <summary> Returns a string representation of this key object.
		/// 
		/// </summary>
		/// <returns>A string that contains information about this key.
		/// </returns>
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		
		/// <summary>
		/// The constructor makes sure this is never null and holds at least 5 bytes.
		/// </summary>
		private sbyte[] encoded;	// the key material
	}
}
