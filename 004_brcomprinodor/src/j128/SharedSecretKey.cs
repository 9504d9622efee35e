/*
 * Represents one share as a point (x, y) of two big integers. It is built either from the
 * coordinates or by decoding an ASN1SharedSecretKey, and getEncoded fills the same ASN.1 type to
 * produce bytes. Equality and hashing look at both coordinates, which lets sets of keys detect
 * repeated points.
 */
namespace br.com.prinodor.j128
{
	using System;
	using global::com.ms.vjsharp.cor;
	using global::com.ms.vjsharp.lang;
	
	[JavaInterfaces("1;javax/crypto/SecretKey;")]
	public class SharedSecretKey : javax.crypto.SecretKey
	{
		private readonly br.com.prinodor.math.BigInteger x;
		private readonly br.com.prinodor.math.BigInteger y;
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public SharedSecretKey(sbyte[] encodedValue)
		{
			br.com.prinodor.j128.ASN1SharedSecretKey ssk = new br.com.prinodor.j128.ASN1SharedSecretKey();
			((br.com.prinodor.asn1.ASN1Object) ssk).decode(encodedValue);
			this.x = ssk.getX().getValue();
			this.y = ssk.getY().getValue();
		}
		public SharedSecretKey(br.com.prinodor.math.BigInteger x, br.com.prinodor.math.BigInteger y)
		{
			this.x = x;
			this.y = y;
		}
		
		public virtual System.String getAlgorithm()
		{
			return "SharedSecret";
		}
		
		public virtual System.String getFormat()
		{
			return "RAW";
		}
		
		public virtual sbyte[] getEncoded()
		{
			// Returns the ASN.1 encoding of x and y; if encoding fails the stack trace is printed
			// and null is returned.
			br.com.prinodor.j128.ASN1SharedSecretKey ssk = new br.com.prinodor.j128.ASN1SharedSecretKey();
			ssk.setX(this.x);
			ssk.setY(this.y);
			sbyte[] b = null;
			try
			{
				b = ((br.com.prinodor.asn1.ASN1Object) ssk).getBytes();
			}
			catch (br.com.prinodor.asn1.EncodingException ee)
			{
				ee.printStackTrace();
			}
			return b;
		}
		
		public virtual br.com.prinodor.math.BigInteger getX()
		{
			return this.x;
		}
		
		public virtual br.com.prinodor.math.BigInteger getY()
		{
			return this.y;
		}
		
		public override System.String ToString()
		{
			return new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append("[x = ").Append((System.Object) this.x).ToString()).Append("\ny = ").ToString()).Append((System.Object) this.y).ToString()).Append("]").ToString();
		}
		
		public override bool Equals(System.Object o)
		{
			// The type test also makes a null argument return false.
			if (!(o is br.com.prinodor.j128.SharedSecretKey))
				return false;
			br.com.prinodor.j128.SharedSecretKey ssk = (br.com.prinodor.j128.SharedSecretKey) o;
			bool isEqual;
			if (!ssk.x.Equals((System.Object) this.x) || !ssk.y.Equals((System.Object) this.y))
				isEqual = false;
			else
				isEqual = true;
			return isEqual;
		}
		public override int GetHashCode()
		{
			// Combines both coordinate hashes, so keys that Equals reports equal also hash alike.
			return x.GetHashCode() ^ y.GetHashCode();
		}
		
		[JavaFlags(4227076)]

        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			{
				ObjectImpl.clone(this);
			}
			return base.MemberwiseClone();
		}
	}
}
