using System;
using System.Text;
using Integer = java.lang.Integer;
using ClassCastException = java.lang.ClassCastException;
using BigInteger = br.com.prinodor.math.BigInteger;

namespace br
{
	namespace com
	{
		namespace prinodor
		{
			namespace queue
			{
				
				/// <summary>
				/// <markup>
				/// <p> Identity class for messages. This class encapsulates the comparison
				/// and equality of the message identifications represented by IDs which
				/// are (possibly distinct) lists of bytes.</p></markup>
				/// 
				/// </summary>
				
				[global::com.ms.vjsharp.cor.JavaInterfaces("2;java/io/Serializable;java/lang/Comparable;")]
				public partial class QueueMessageIdentification : java.io.Serializable, java.lang.Comparable
				{
					/// <summary>
					/// <markup> <p> Creates a message identification from an ID represented
					/// by the specified byte array</p> </markup>
					/// 
					/// </summary>
					/// <param name="id">the identification byte array.
					/// 
					/// </param>
					//----------------------------------------
					
					public QueueMessageIdentification(sbyte[] id)
					{
						// The array is copied defensively so callers cannot change the ID, and the
						// hash, after construction.
						this.id = (sbyte[]) id.Clone();
						hash = calculateHash(id);
					}
					
					/// <summary>
					/// <markup>
					/// <p> Returns the identification as a byte array</p>
					/// </markup>
					/// </summary>
					/// <returns> the identification byte array
					/// 
					/// </returns>
					//----------------------------------------
					
					public virtual sbyte[] getId()
					{
						// A copy is returned for the same reason; changing it does not affect this
						// identification.
						return (sbyte[]) this.id.Clone();
					}
					
					/// <summary>
					/// <markup>
					/// <p> This method is usefull as hash table key</p>
					/// </markup>
					/// </summary>
					//----------------------------------------
					public override int GetHashCode()
					{
						return hash;
					}
					
					//----------------------------------------
					public override System.String ToString()
					{
						System.Text.StringBuilder buf = new System.Text.StringBuilder("[Msg ID :");
						for (int i = 0; i < id.Length; ++i)
						{
							buf.Append(' ');
							// Masking turns the signed byte into 0-255, so -1 prints as "ff" and 5
							// as "05" with the zero pad.
							int b = id[i] & 0xFF;
							if (b < 0x10)
								buf.Append('0');
							buf.Append(Integer.toHexString(b));
						}
						buf.Append(']');
						return buf.ToString();
					}
					
					//----------------------------------------
					
					/// <summary>
					/// <markup>
					/// <p> Comparison of the identifications</p>
					/// </markup>
					/// </summary>
					//----------------------------------------
					
					public override bool Equals(System.Object o)
					{
						// Comparing with a non-identification object throws InvalidCastException
						// instead of returning false.
						QueueMessageIdentification other = (QueueMessageIdentification) o;
						// The cached hash is a quick reject; equal arrays always give equal
						// hashes, so no true match is missed.
						if (GetHashCode() != other.GetHashCode())
							return false;
						return br.com.prinodor.misc.Arrays.equals(id, other.id);
					}
					
					//----------------------------------------
					
					/// <summary>
					/// <markup>
					/// <p> Compares this queue message identification with another for
					/// ordering</p>
					/// </markup>
					/// </summary>
					/// <returns> a negative integer, zero, or a positive integer as this
					/// identification is less than, equal to, or greater than the
					/// specified one
					/// 
					/// </returns>
					//----------------------------------------
					
					public virtual int compareTo(System.Object o)
					{
						if (!(o is QueueMessageIdentification))
							throw new ClassCastException(global::com.ms.vjsharp.lang.ObjectImpl.getClass(o).getName());
						
						QueueMessageIdentification other = (QueueMessageIdentification) o;
						
						// The IDs are ordered as signed big-endian integers, so {0x00,0x01} equals
						// {0x01}, and a leading 0xFF byte makes the value negative.
						BigInteger bi1 = new BigInteger(getId());
						BigInteger bi2 = new BigInteger(other.getId());
						
						// Because leading zeros are ignored, compareTo can return 0 for IDs that
						// Equals treats as different.
						return bi1.compareTo(bi2);
					}
					[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
					[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
					public virtual System.Object MemberwiseClone()
					{
						global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
						return base.MemberwiseClone();
					}
					
					private sbyte[] id;
					private int hash;
				}
			}
		}
	}
}
