/*
 * Sequence of a required DigestAlgorithmIdentifier followed by a required Digest octet string.
 * recalculateContentSize and encodeContent both visit the two fields in that order and fail on the
 * first one that is null. decodeContent reads them back in the same order into existing or new
 * objects. Setters reject null and return this for chaining, and several overloads offer ways to
 * build the Digest.
 */
using System;
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkcs.pkcs7.asn1
{
	
	
	
	public partial class DigestInfo:br.com.prinodor.asn1.ASN1Sequence
	{
		private DigestAlgorithmIdentifier digestAlgorithm;
		private Digest digest;
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override void recalculateContentSize(br.com.prinodor.asn1.Encoder encoder)
		{
			// Example: an algorithm of size 15 and a digest of size 22 give 37. A missing field
			// raises RuntimeException, and the message names the first null field in field order.
			int contentSize = 0;
			
			if (digestAlgorithm == null)
				throw new java.lang.RuntimeException("Campo digestAlgorithm nao pode ser nulo");
			digestAlgorithm._recalculateSize(encoder);
			contentSize += digestAlgorithm.get_Size();
			
			if (digest == null)
				throw new java.lang.RuntimeException("Campo digest nao pode ser nulo");
			digest._recalculateSize(encoder);
			contentSize += digest.get_Size();
			
			set_ContentSize(contentSize);
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override void encodeContent(br.com.prinodor.asn1.Encoder encoder)
		{
			// Applies the same null rules as sizing, but reports them as EncodingException.
			if (digestAlgorithm == null)
				throw new br.com.prinodor.asn1.EncodingException("Campo digestAlgorithm nao pode ser nulo");
			digestAlgorithm._encode(encoder);
			
			if (digest == null)
				throw new br.com.prinodor.asn1.EncodingException("Campo digest nao pode ser nulo");
			digest._encode(encoder);
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void decodeContent(br.com.prinodor.asn1.Decoder decoder, int length)
		{
			// The length is not consulted: both fields are required, so both are always read,
			// reusing objects that already exist.
			if (digestAlgorithm == null)
				digestAlgorithm = new DigestAlgorithmIdentifier();
			digestAlgorithm._decode(decoder);
			
			if (digest == null)
				digest = new Digest();
			digest._decode(decoder);
		}
		
		public  override void toString(System.String tab, java.lang.StringBuffer sb)
		{
			// A present field prints a label plus its own output indented two more spaces; a null
			// field prints a fixed null line.
			sb.append(new java.lang.StringBuffer().append(tab).append("[seq DigestInfo : \n").ToString());
			if (digestAlgorithm != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  digestAlgorithm :").ToString());
				digestAlgorithm.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   digestAlgorithm : null\n").ToString());
			if (digest != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  digest :").ToString());
				digest.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   digest : null\n").ToString());
		}
		
		public  virtual DigestInfo setDigestAlgorithm(DigestAlgorithmIdentifier digestAlgorithm)
		{
			if (digestAlgorithm == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em digestAlgorithm");
			// Stores the caller's object itself, so later changes to that object show up here.
			this.digestAlgorithm = digestAlgorithm;
			return this;
		}
		
		public  virtual DigestAlgorithmIdentifier getDigestAlgorithm()
		{
			return digestAlgorithm;
		}
		
		public  virtual DigestInfo setDigest(Digest digest)
		{
			if (digest == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em digest");
			this.digest = digest;
			return this;
		}
		
		public  virtual DigestInfo setDigest(sbyte[] bytes)
		{
			if (bytes == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em digest");
			// Wraps the bytes in a new Digest.
			digest = new Digest(bytes);
			return this;
		}
		/// <summary>
		/// Declared to throw EncodingException, which can arise while the object is converted into
		/// a Digest.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public  virtual DigestInfo setDigest(br.com.prinodor.asn1.ASN1Object @object)
		{
			if (@object == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em digest");
			digest = new Digest(@object);
			return this;
		}
		
		public  virtual DigestInfo setDigest(br.com.prinodor.asn1.ByteSource byteSource)
		{
			if (byteSource == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em digest");
			digest = new Digest(byteSource);
			return this;
		}
		
		public  virtual Digest getDigest()
		{
			return digest;
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public  virtual void accept(PKCS7Visitor visitor)
		{
			visitor.visit(this);
		}
		public DigestInfo()
		{
		}
	}
}
