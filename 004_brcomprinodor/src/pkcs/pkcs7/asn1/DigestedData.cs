/*
 * Sequence of four required fields in a fixed order: an integer version, a
 * DigestAlgorithmIdentifier, a nested ContentInfo and a Digest. recalculateContentSize sums their
 * sizes, encodeContent writes them and decodeContent reads them back, all in that same order.
 * Sizing and encoding stop at the first null field, with RuntimeException and EncodingException
 * respectively. Setters reject null wherever the parameter type allows it and return this for
 * chaining.
 */
using System;
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkcs.pkcs7.asn1
{
	
	
	
	public partial class DigestedData:br.com.prinodor.asn1.ASN1Sequence
	{
		/// <summary>
		/// Required, as are the three fields below; none of them is optional in any of the walks.
		/// </summary>
		private br.com.prinodor.asn1.ASN1Integer version;
		private DigestAlgorithmIdentifier digestAlgorithm;
		private ContentInfo contentInfo;
		private Digest digest;
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override void recalculateContentSize(br.com.prinodor.asn1.Encoder encoder)
		{
			// Example: parts that report sizes 3, 11, 40 and 22 give a content size of 76. If
			// version and digest are both null, the exception names version, because fields are
			// checked in order.
			int contentSize = 0;
			
			if (version == null)
				throw new java.lang.RuntimeException("Campo version nao pode ser nulo");
			version._recalculateSize(encoder);
			contentSize += version.get_Size();
			
			if (digestAlgorithm == null)
				throw new java.lang.RuntimeException("Campo digestAlgorithm nao pode ser nulo");
			digestAlgorithm._recalculateSize(encoder);
			contentSize += digestAlgorithm.get_Size();
			
			if (contentInfo == null)
				throw new java.lang.RuntimeException("Campo contentInfo nao pode ser nulo");
			contentInfo._recalculateSize(encoder);
			contentSize += contentInfo.get_Size();
			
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
			// Fields are written in the same order in which they are sized and decoded; changing
			// the order here alone would make decoded values land in the wrong fields.
			if (version == null)
				throw new br.com.prinodor.asn1.EncodingException("Campo version nao pode ser nulo");
			version._encode(encoder);
			
			if (digestAlgorithm == null)
				throw new br.com.prinodor.asn1.EncodingException("Campo digestAlgorithm nao pode ser nulo");
			digestAlgorithm._encode(encoder);
			
			if (contentInfo == null)
				throw new br.com.prinodor.asn1.EncodingException("Campo contentInfo nao pode ser nulo");
			contentInfo._encode(encoder);
			
			if (digest == null)
				throw new br.com.prinodor.asn1.EncodingException("Campo digest nao pode ser nulo");
			digest._encode(encoder);
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void decodeContent(br.com.prinodor.asn1.Decoder decoder, int length)
		{
			// The length is not consulted because every field is required; each one is read in
			// order into the existing object or into a new one.
			if (version == null)
				version = new br.com.prinodor.asn1.ASN1Integer();
			version._decode(decoder);
			
			if (digestAlgorithm == null)
				digestAlgorithm = new DigestAlgorithmIdentifier();
			digestAlgorithm._decode(decoder);
			
			if (contentInfo == null)
				contentInfo = new ContentInfo();
			contentInfo._decode(decoder);
			
			if (digest == null)
				digest = new Digest();
			digest._decode(decoder);
		}
		
		public  override void toString(System.String tab, java.lang.StringBuffer sb)
		{
			// Same layout as the other toString methods: labels, nested output two spaces deeper,
			// and a fixed line for each null field.
			sb.append(new java.lang.StringBuffer().append(tab).append("[seq DigestedData : \n").ToString());
			if (version != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  version :").ToString());
				version.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   version : null\n").ToString());
			if (digestAlgorithm != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  digestAlgorithm :").ToString());
				digestAlgorithm.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   digestAlgorithm : null\n").ToString());
			if (contentInfo != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  contentInfo :").ToString());
				contentInfo.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   contentInfo : null\n").ToString());
			if (digest != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  digest :").ToString());
				digest.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   digest : null\n").ToString());
		}
		
		public  virtual DigestedData setVersion(br.com.prinodor.asn1.ASN1Integer version)
		{
			if (version == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em version");
			// Stores a new ASN1Integer built from the argument's value rather than the argument
			// object itself.
			this.version = new br.com.prinodor.asn1.ASN1Integer(version.getValue());
			return this;
		}
		
		public  virtual DigestedData setVersion(br.com.prinodor.math.BigInteger version)
		{
			if (version == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em version");
			// Builds the ASN1Integer directly from the BigInteger.
			this.version = new br.com.prinodor.asn1.ASN1Integer(version);
			return this;
		}
		
		public  virtual DigestedData setVersion(long version)
		{
			// No null check is needed, because a long cannot be null.
			this.version = new br.com.prinodor.asn1.ASN1Integer(version);
			return this;
		}
		
		public  virtual br.com.prinodor.asn1.ASN1Integer getVersion()
		{
			return version;
		}
		
		public  virtual DigestedData setDigestAlgorithm(DigestAlgorithmIdentifier digestAlgorithm)
		{
			if (digestAlgorithm == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em digestAlgorithm");
			// Stores the caller's object itself, so later changes to it are seen at encode time.
			this.digestAlgorithm = digestAlgorithm;
			return this;
		}
		
		public  virtual DigestAlgorithmIdentifier getDigestAlgorithm()
		{
			return digestAlgorithm;
		}
		
		public  virtual DigestedData setContentInfo(ContentInfo contentInfo)
		{
			if (contentInfo == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em contentInfo");
			// Shares the caller's object in the same way as setDigestAlgorithm does.
			this.contentInfo = contentInfo;
			return this;
		}
		
		public  virtual ContentInfo getContentInfo()
		{
			return contentInfo;
		}
		
		public  virtual DigestedData setDigest(Digest digest)
		{
			if (digest == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em digest");
			this.digest = digest;
			return this;
		}
		
		public  virtual DigestedData setDigest(sbyte[] bytes)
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
		public  virtual DigestedData setDigest(br.com.prinodor.asn1.ASN1Object @object)
		{
			if (@object == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em digest");
			digest = new Digest(@object);
			return this;
		}
		
		public  virtual DigestedData setDigest(br.com.prinodor.asn1.ByteSource byteSource)
		{
			if (byteSource == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em digest");
			// Wraps the byte source in a new Digest.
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
		public DigestedData()
		{
		}
	}
}
